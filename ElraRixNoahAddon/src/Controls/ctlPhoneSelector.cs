/*
 * Shows up to three labelled phone numbers in a combo box, listing each as number and type but
 * keeping only the bare number in Text. Selecting, closing the drop-down or leaving copies the
 * selected number into Text, and entering reselects the item whose number matches Text.
 */
using System;
using System.Windows.Forms;

namespace ElraRix.Noah.Addon.Controls
{
    public class ctlPhoneSelector : ctlComboBoxCustom
    {
       
        public void SetData(string home, string work, string mobile)
        {
            // Text is cleared first so a number from earlier data does not linger. Blank or
            // whitespace numbers are skipped, so the list holds zero to three items.
            Text = string.Empty;
            Items.Clear();
            if (!string.IsNullOrWhiteSpace(home)) 
                Items.Add(new Phone(home, "Home"));

            if (!string.IsNullOrWhiteSpace(work))
                Items.Add(new Phone(work, "Work"));
            
            if (!string.IsNullOrWhiteSpace(mobile))
                Items.Add(new Phone(mobile, "Mobile"));
            // Selecting the first item fires OnSelectedIndexChanged, which puts its number in
            // Text.
            if (Items.Count > 0)
                this.SelectedIndex = 0;
        }

        private class Phone
        {
            public Phone(string number, string type)
            {
                Type = type;
                Number = number;
            }

            public string Type { get; private set; }
            public string Number { get; private set; }

            public override string ToString()
            {
                // An item appears as, for example, "555 - Home", while Text gets only "555".
                return string.Format("{0} - {1}", Number, Type);
            }

            public override bool Equals(object obj)
            {
                // Only Number is compared, so entries with the same number but different types are
                // equal.
                return obj is Phone other && Number == other.Number;
            }

            public override int GetHashCode()
            {
                return (Number ?? string.Empty).GetHashCode();
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (SelectedItem != null)
                this.Text = (SelectedItem as Phone).Number;

        }

        protected override void OnEnter(EventArgs e)
        {
            foreach (Phone p in Items)
            {
                // Matching is exact, so text with extra spaces selects nothing and the current
                // selection stays.
                if (p.Number == this.Text)
                {
                    SelectedItem = p;
                    return;
                }
            }
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            if (SelectedItem != null)
                this.Text = (SelectedItem as Phone).Number;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if(SelectedItem != null)
                this.Text = (SelectedItem as Phone).Number;
        }
    }
}

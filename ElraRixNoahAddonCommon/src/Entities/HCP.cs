/*
 * A provider's name, title, business and contact details, stored as XML by AddonData and shown
 * through ToString.
 */
using System;

namespace ElraRix.Noah.Addon.Common.Entities
{
    /// <summary>
    /// A health care professional (provider) who signs the form.
    /// </summary>
    public class HCP
    {
        /// <summary>
        /// A new provider gets a fresh ID. When XmlSerializer loads one, it sets the stored ID
        /// after construction, so the host key stays the same.
        /// </summary>
        public Guid ID { get; set; } = Guid.NewGuid();
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Title { get; set; }
        public string BusinessName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }

        public override string ToString()
        {
            // "Smith", "Jane" with title "AuD" give "Smith, Jane (AuD)", and a blank title gives
            // "Smith, Jane"; this text is also the list's sort key.
            return string.IsNullOrWhiteSpace(Title) ? $"{LastName}, {FirstName}" : $"{LastName}, {FirstName} ({Title})";
        }
    }
}

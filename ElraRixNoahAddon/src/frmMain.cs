/*
 * Drives a Noah add-on window through four pages: filling in patient and provider details, waiting
 * while a package is built, e-signing, and the result. It registers with Noah, then reads the API
 * property, which connects on first use, loads the saved addon data, fills the provider list and
 * tracks the current patient. The page controls signal progress through events, and each handler
 * calls one Goto method that makes exactly one page visible and highlights the matching step
 * header. Background work on the wait page runs on worker tasks, and results come back to the UI
 * thread through Invoke or BeginInvoke.
 */
using ElraRix.Noah.Addon.Common.Entities;
using ElraRix.Noah.Addon.Controls;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ElraRix.Noah.Addon.Common;
using ElraRix.Noah.Addon.Utilities;
using System.Threading.Tasks;
using ElraRix.Noah.Addon.Pre47;
using ElraRix.Noah.Addon.V47;
using System.Security.Cryptography;

using ElraRix.Noah.Addon.Entities;

namespace ElraRix.Noah.Addon
{
    public partial class frmMain : Form
    {
        const Int16 ManufacturerModuleID = 1; // Dealer Module ID
        const Int32 OtherModuleID = 13631489; // Program Module ID

        /// <summary>
        /// Created lazily by the API property and set back to null by DisconnectFromNoah, so the
        /// next read of API builds and connects a new instance.
        /// </summary>
        NoahInterfaceBase api;

        bool noLastUsedSave = false; // cbxDoctor_SelectedIndexChanged exits here if this flag is raised
        int currentDoctorIndex = -1; // current item index in cbxDoctor_SelectedIndexChanged, updated AFTER we exit if needed

        /// <summary>
        /// Colours and fonts for the step labels; SetHeaderActive switches a label between the
        /// current and inactive pair.
        /// </summary>
        Color currentPageHeaderColor = Color.FromArgb(255, 255, 255);
        Color inactivePageHeaderColor = Color.FromArgb(197, 216, 239);
        Font currentPageHeaderFont;
        Font inactivePageHeaderFont;



        public frmMain()
        {
            InitializeComponent();
            // Both header fonts come from the designer font of lblCertification, so restyling that
            // label in the designer changes both header styles.
            inactivePageHeaderFont = lblCertification.Font;
            currentPageHeaderFont = new Font( inactivePageHeaderFont, FontStyle.Bold | FontStyle.Underline);

            this.ActiveControl = ctlFillAndVerify1;
            ctlFillAndVerify1.Location = new Point(0, 0);
            ctlFillAndVerify1.Dock = DockStyle.Fill;

            // The wait page is moved from pnlContent onto the form, sized to the whole client area
            // and brought to the front, so while it shows it also covers the header and the step
            // labels.
            ctlWait1.Parent = this;
            ctlWait1.SetBounds(ClientRectangle.X, ClientRectangle.Y, ClientRectangle.Width, ClientRectangle.Height);
            ctlWait1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ctlWait1.BringToFront();

            // dock the signing and outcome pages
            ctlSignAndSubmit1.Dock = DockStyle.Fill;
            ctlComplete1.Dock = DockStyle.Fill;
            // Sets the starting state: the fill page is shown and the other three pages are
            // hidden.
            GotoFillAndVerify();

        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Registration uses its own short-lived interface; the connection the form keeps
                // comes from the API property read on the next line.
                RegisterWithNoah();
                #region regular
                // Reading API connects on first use, loads addon data and binds providers;
                // assigning the result back stores the same instance.
                API = this.API;
                if (API.CurrentPatient == null)
                {
                    
                    
                    try
                    {
                        
                        //Get the first patient
                        int PatientId;

                        // With no search fields, the code relies on SetPatientByInfo to pick a
                        // patient; if it returns false or throws, the form closes.
                        int[] SearchFields = null;
                        int LockedByUserId;
                        if ((API.SetPatientByInfo(SearchFields, out PatientId, out LockedByUserId)))
                        {
                            ctlFillAndVerify1.Patient = API.CurrentPatient;
                        }
                        else
                        {
                            //We don't get a patient, so set us for closure

                            BeginInvoke(
                            (MethodInvoker)delegate
                            {
                                Close();
                            }
                            );
                        }
                        
                    }
                    catch
                    {
                        //We don't get a patient, so set us for closure

                        BeginInvoke(
                        (MethodInvoker)delegate
                        {
                            Close();
                        }
                        );
                    }
                }
                #endregion regular

                // The welcome screen is queued too, so it opens after Load has finished, and only
                // when a patient exists and the user has not turned it off.
                if (API.CurrentPatient != null && !AddonData.Instance.SkipWelcomeScreen)
                {
                    BeginInvoke((MethodInvoker)delegate
                    {
                        ShowWelcomeScreen();
                    });
                }

            }
            catch (Exception ex)
            {
                // A failure anywhere in the load sequence, registration included, is shown once
                // and the form then closes.
                MessageBox.Show(this, $"{ex.Message}", "Error Registering with Noah 4 Application", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        private void ShowWelcomeScreen()
        {
            using (var dlNoFirstTime = new frmFirstStartup())
            {
                var result = dlNoFirstTime.ShowDialog(this);
                switch (result)
                {
                    // OK means the user wants to add a first provider: a blank HCP is edited, then
                    // saved, added to the in-memory list, made the last used one and rebound into
                    // the combo box.
                    case DialogResult.OK:
                        var hcp = new HCP();
                        using (var frm = new frmEditHCP(API, hcp))
                        {
                            if (frm.ShowDialog(this) == DialogResult.OK)
                            {
                                try
                                {
                                    AddonData.SaveDoctor(API, hcp);
                                    AddonData.Instance.Doctors.Add(hcp);
                                    AddonData.SaveLastUsed(API, hcp);
                                    BindDoctors();
                                    // The skip flag is saved last, so if any earlier save throws,
                                    // the welcome screen appears again on the next start. A Cancel
                                    // or any other result saves nothing and the welcome screen
                                    // also returns.
                                    AddonData.SaveSkipWelcomeScreen(API, true);
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(this, $"{ex.Message}", "Error Saving Addon Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        break;
                    case DialogResult.No:
                        try
                        {
                            AddonData.SaveSkipWelcomeScreen(API, true);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(this, $"{ex.Message}", "Error Saving Addon Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                }
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static void RegisterWithNoah()
        {

            // The version sent to Noah is the file version of the running add-on assembly.
            var ver = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

            using (var api = NoahFactory.NewInterface)
            {
                api.RegisterWithNoah(
                    "ElraRix Practitioner Certification Form",
                    ver.FileVersion,
                    ManufacturerModuleID,
                    Application.ExecutablePath
                );
            }
        }

        NoahInterfaceBase API
        {
            get
            {
                if (api == null)
                {
                    // Notify is subscribed before Connect, so notifications raised during
                    // connection also reach the handler.
                    api = NoahFactory.NewInterface; // Factory will determine which API ver to pull in
                    api.Notify += EventPublisher_Notify;
                    // If Connect returns false, the unconnected instance is still kept and
                    // returned, no addon data is loaded, and later reads do not try again because
                    // the field is no longer null.
                    if (api.Connect(OtherModuleID))
                    {
                        AddonData.Load(api);
                        BindDoctors();
                        ctlFillAndVerify1.Patient = api.CurrentPatient;
                    }
                }
                return api;
            }
            set { api = value; }
        }
        private void BindDoctors()
        {
            // Index 0 is always the "Manage Providers..." entry; providers follow, sorted by their
            // ToString text. cbxDoctor_SelectedIndexChanged and cbxDoctor_DrawItem both depend on
            // this layout.
            cbxDoctor.Items.Clear();
            cbxDoctor.Items.Add("Manage Providers...");
            HCP lastUsed = null;
            foreach (var hcp in AddonData.Instance.Doctors.OrderBy(d => d.ToString()))
            {
                cbxDoctor.Items.Add(hcp);
                // If several providers share LastUsedID, the last one in sorted order is selected.
                if (hcp.ID == AddonData.Instance.LastUsedID)
                {
                    lastUsed = hcp;
                }
            }

            if (lastUsed != null)
            {
                // Selecting the stored provider raises SelectedIndexChanged; the flag stops that
                // handler from saving the same last-used value back, and finally clears the flag
                // even if the handler throws.
                noLastUsedSave = true;
                try
                {
                    cbxDoctor.SelectedItem = lastUsed;
                }
                finally
                {
                    noLastUsedSave = false;
                }
            }
        }

        private void EventPublisher_Notify(object sender, EventArgs e)
        {
            try
            {
                // PatientAdded is ignored. ExitNoah disconnects at once. PatientChanged rereads
                // the current patient on the UI thread, where the fill page control is updated.
                if (e is NoahNotifyEventArgs args)
                {
                    switch (args.Notification)
                    {
                        case Common.Entities.NoahNotificationType.PatientAdded:
                            break;
                        case Common.Entities.NoahNotificationType.ExitNoah:
                            DisconnectFromNoah();
                            break;
                        case Common.Entities.NoahNotificationType.PatientChanged:
                            BeginInvoke((MethodInvoker)delegate
                            {
                                ctlFillAndVerify1.Patient = API.CurrentPatient;
                            });
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, $"{ex.Message}", "Noah Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            DisconnectFromNoah();
        }
        private void DisconnectFromNoah()
        {
            if (api != null)
            {
                // The handler is detached before Disconnect and the field is cleared before
                // Dispose. A second call from FormClosing after ExitNoah then does nothing.
                api.Notify -= EventPublisher_Notify;
                api.Disconnect();
                var apiToDispose = api;
                api = null;
                apiToDispose.Dispose();
            }
        }

        private void cbxDoctor_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            using (Brush b = new SolidBrush((e.State & DrawItemState.Selected) == DrawItemState.Selected ? SystemColors.HighlightText : SystemColors.ControlText))
            {
                // The closed box always shows "Select..." in italics, whatever is selected. The
                // dropdown shows the management entry in italics and providers in the regular
                // font, and an index of -1 draws an empty string.
                if ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)
                {
                    using (Font f = new Font(e.Font, FontStyle.Italic))
                    {
                        e.Graphics.DrawString("Select...", f, b, new PointF(e.Bounds.Left + 2, e.Bounds.Top + 2));
                    }
                }
                else if (e.Index == 0)
                {
                    using (Font f = new Font(e.Font, FontStyle.Italic))
                    {
                        e.Graphics.DrawString(cbxDoctor.Items[e.Index].ToString(), f, b, new PointF(e.Bounds.Left + 2, e.Bounds.Top + 2));
                    }
                }
                else
                {
                    e.Graphics.DrawString(e.Index < 0 ? string.Empty : cbxDoctor.Items[e.Index].ToString(), e.Font, b, new PointF(e.Bounds.Left + 2, e.Bounds.Top + 2));
                }
            }

            e.DrawFocusRectangle();
        }
        private void cbxDoctor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking "Manage Providers..." first restores the earlier selection, then opens the
            // manager. For example, with index 3 selected, choosing 0 sets the index back to 3,
            // which raises this handler again through the else branch: it reassigns the HCP and
            // saves it as last used, and only then does the dialog open. With no earlier choice,
            // the index goes back to -1.
            if (cbxDoctor.SelectedIndex == 0)
            {
                cbxDoctor.SelectedIndex = currentDoctorIndex;
                ManageHCPList();
            }
            else
            {
                currentDoctorIndex = cbxDoctor.SelectedIndex;
                if (cbxDoctor.SelectedItem is HCP provider)
                {
                    // Each real selection passes the provider to the fill page before the
                    // last-used value is saved.
                    ctlFillAndVerify1.HCP = provider;
                    if (!noLastUsedSave)
                    {
                        // A failed save is swallowed, so the selection still takes effect.
                        try
                        {
                            AddonData.SaveLastUsed(API, provider);
                        }
                        catch
                        {
                            // don't throw here because this is just saving the last used ID
                        }
                    }
                }
            }
        }

        private void ManageHCPList()
        {
            using (var frm = new frmManageHCPs(API))
            {
                // The manager dialog takes the size of the main form. The list is rebuilt after
                // the dialog closes, so any providers added or removed there show up.
                frm.Size = this.Size;
                frm.ShowDialog();
                BindDoctors();
            }
        }
        private void SetHeaderActive(Label label, bool isActive)
        {
            label.ForeColor = isActive ? currentPageHeaderColor : inactivePageHeaderColor;
            label.Font = isActive ? currentPageHeaderFont : inactivePageHeaderFont;
        }
        private void GotoFillAndVerify()
        {
            SetHeaderActive(lblFillAndVerify, true);
            SetHeaderActive(lblCertification, false);
            ctlFillAndVerify1.Visible = true;
            ctlWait1.Visible = false;
            ctlSignAndSubmit1.Visible = false;
            ctlComplete1.Visible = false;

        }
        private void GotoWait()
        {
            // Neither step header is highlighted on the wait page or on the result page.
            SetHeaderActive(lblFillAndVerify, false);
            SetHeaderActive(lblCertification, false);
            ctlFillAndVerify1.Visible = false;
            ctlWait1.Visible = true;
            ctlSignAndSubmit1.Visible = false;
            ctlComplete1.Visible = false;
        }
        private void GotoCertification()
        {
            SetHeaderActive(lblFillAndVerify, false);
            SetHeaderActive(lblCertification, true);
            ctlFillAndVerify1.Visible = false;
            ctlWait1.Visible = false;
            ctlSignAndSubmit1.Visible = true;
            ctlComplete1.Visible = false;
        }

        private void GotoComplete()
        {
            SetHeaderActive(lblFillAndVerify, false);
            SetHeaderActive(lblCertification, false);
            ctlFillAndVerify1.Visible = false;
            ctlWait1.Visible = false;
            ctlSignAndSubmit1.Visible = false;
            ctlComplete1.Visible = true;

        }

        private void ctlFillAndVerify1_Contunue(object sender, ctlFillAndVerify.ContinueEventArgs e)
        {
            //Fill

            ctlWait1.SetData(e.Patient, e.HCP);
            // Removing each handler before adding it again keeps a single subscription when the
            // user continues more than once.
            ctlWait1.MouseUp -= CtlWait1_MouseUp;
            ctlWait1.MouseUp += CtlWait1_MouseUp;
            ctlWait1.PreviewKeyDown -= CtlWait1_PreviewKeyDown;
            ctlWait1.PreviewKeyDown += CtlWait1_PreviewKeyDown;
            GotoWait();

            //Create the package in the background
            Task.Run(() => ctlWait1.CreatePackage()).ContinueWith(t =>
            {
                Invoke((MethodInvoker)delegate
                {
                    using (var frm = new frmError(t.Exception?.InnerException))
                    {
                        frm.ShowDialog(this);
                    }
                    GotoFillAndVerify();
                });
            }, TaskContinuationOptions.OnlyOnFaulted);


        }

        private void CtlWait1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void CtlWait1_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void lnkSettings_Click(object sender, EventArgs e)
        {
            ManageHCPList();
        }
        private void lnkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmHelp.ShowHelp();
        }
        private void ctlWait1_DocumentReceived(object sender, PackageEventArgs e)
        {
            // BeginInvoke runs the page switch and SetPackage on the UI thread, whatever thread
            // raises the event; the signing page is made visible before it gets the package.
            this.BeginInvoke((MethodInvoker)delegate
            {
                GotoCertification();
                ctlSignAndSubmit1.SetPackage(e);
            });
        }

        private void ctlSignAndSubmit1_Cancel(object sender, EventArgs e)
        {
            GotoFillAndVerify();
        }

        private void ctlSignAndSubmit1_Signed(object sender, PackageEventArgs e)
        {
            // The journal text is built from the provider's and the patient's first and last
            // names, and it is added in Noah with the signed document.
            string journal = $"{e.HCP.FirstName} {e.HCP.LastName} has signed PCF Form for patient {e.Patient.FirstName} {e.Patient.LastName}";
            API.AddJournalAction(e.SignedDocument, "PCF Form Signed", journal);

            // The success text is written again on every signing, because Rejected replaces it
            // with the failure message on the same control.
            ctlComplete1.Status = "Thank You\r\n\r\n\r\nProfessional Certification Form was successfully signed and submitted";
            ctlComplete1.Succeeded = true;

            GotoComplete();
        }
        private void ctlSignAndSubmit1_Rejected(object sender, EventArgs e)
        {
            // A rejection or a timed-out session leads to the same result page, marked as not
            // succeeded.
            ctlComplete1.Status = "Professional Certification Form was NOT signed and submitted or signing session had timed out";
            ctlComplete1.Succeeded = false;

            GotoComplete();
        }
        private void DebugHeaderClicked(object sender, EventArgs e)
        {
            
        }

        private void lnkSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ManageHCPList();
        }

        private void ctlComplete1_GoHome(object sender, EventArgs e)
        {
            GotoFillAndVerify();
        }

        private void ctlComplete1_RenewSession(object sender, EventArgs e)
        {
            // Retrying does not call SetData again, so ReceiveDocument works on the data ctlWait1
            // holds from the last Continue. On failure, the steps are the same as when package
            // creation fails.
            GotoWait();

            //Receive the document in the background
            Task.Run(() => ctlWait1.ReceiveDocument()).ContinueWith(t =>
            {
                Invoke((MethodInvoker)delegate
                {
                    using (var frm = new frmError(t.Exception?.InnerException))
                    {
                        frm.ShowDialog(this);
                    }
                    GotoFillAndVerify();
                });
            }, TaskContinuationOptions.OnlyOnFaulted);
        }
    }
}

/*
 * Drive the add-on's provider dialogs against a fresh simulated host from Ui.NewHost, typing into
 * and clicking their controls by name. Saved results are checked through a new connection, whose
 * Connect reloads AddonData.Instance from the host, so the assertions read stored data rather than
 * the forms' own objects. Each Ui.OnDialog handler is registered before the click that opens the
 * dialog it answers.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElraRix.Noah.Addon.Common;
using ElraRix.Noah.Addon.Common.Entities;
using ElraRix.Noah.Addon.Controls;
using ElraRix.Noah.Addon.V47;
using Xunit;

namespace ElraRix.Noah.Addon.Tests
{
    public class DialogTests
    {
        static NoahInterfaceBase Connect()
        {
            var api = new NoahInterface47();
            Assert.True(api.Connect(13631489));
            return api;
        }

        /// <summary>
        /// The list is the one loaded by this connection and is still returned after the connection
        /// is disposed.
        /// </summary>
        static List<HCP> ProvidersInHost()
        {
            using (Connect())
                return AddonData.Instance.Doctors;
        }

        /// <summary>
        /// Shared answer for the editor: the email is the value the tests look for afterwards, and
        /// OK becomes usable only once it is set.
        /// </summary>
        static void FillEmailAndOk(frmEditHCP dialog)
        {
            Ui.Find<TextBox>(dialog, "txtEmail").Text = "dana@clinic.example";
            Ui.Click(dialog, "btnOK");
        }

        [Fact]
        public void Editor_StartsANewProviderFromTheHostUser_AndNeedsAnEmail()
        {
            Ui.NewHost();
            var hcp = new HCP();
            using (var api = Connect())
            using (var frm = new frmEditHCP(api, hcp))
            {
                // The empty HCP gets these names from the host's user in the host that Ui.NewHost
                // sets up.
                Assert.Equal("Dana", Ui.Find<TextBox>(frm, "txtFirstName").Text);
                Assert.Equal("Whitfield", Ui.Find<TextBox>(frm, "txtLastName").Text);
                var ok = Ui.Find<Button>(frm, "btnOK");
                Assert.False(ok.Enabled);
                FillEmailAndOk(frm);
                Assert.True(ok.Enabled);
                Assert.Equal("Whitfield", hcp.LastName);
                Assert.Equal("dana@clinic.example", hcp.Email);
            }
        }

        [Fact]
        public void Manager_AddsEditsAndDeletesProviders_InTheHost()
        {
            Ui.NewHost();
            using (var api = Connect())
            using (var frm = new frmManageHCPs(api))
            {
                frm.Show();
                Ui.OnDialog<frmEditHCP>(FillEmailAndOk);
                Ui.Click(frm, "btnAdd");
                Assert.Equal("dana@clinic.example", ProvidersInHost().Single().Email);

                Ui.OnDialog<frmEditHCP>(dialog =>
                {
                    Ui.Find<TextBox>(dialog, "txtTitle").Text = "Au.D.";
                    Ui.Click(dialog, "btnOK");
                });
                Ui.Click(frm, "btnEdit");
                Assert.Equal("Au.D.", ProvidersInHost().Single().Title);

                // Reading back replaced AddonData.Instance: pick the row again, as a user would.
                Ui.Find<ListBox>(frm, "lstHCPs").SelectedIndex = 0;
                Ui.Click(frm, "btnDelete");
                Assert.Empty(ProvidersInHost());
            }
        }

        [Theory]
        [InlineData("btnOK", 1)]
        [InlineData("btnNo", 0)]
        public void Welcome_OkAddsAndSelectsTheFirstProvider_AndOkOrNoEndsTheWelcome(string answer, int providers)
        {
            Ui.NewHost();
            Ui.OnDialog<frmFirstStartup>(dialog =>
            {
                // Registered inside the welcome handler, so it is in place before that click opens
                // the editor.
                Ui.OnDialog<frmEditHCP>(FillEmailAndOk);
                Ui.Click(dialog, answer);
            });
            using (var frm = new frmMain())
            {
                frm.Show();
                Ui.WaitFor(() => AddonData.Instance.SkipWelcomeScreen);
                Assert.Equal(providers, AddonData.Instance.Doctors.Count);
                Assert.Equal(providers == 1, Ui.Find<ctlFillAndVerify>(frm, "ctlFillAndVerify1").HCP != null);
                frm.Close();
            }
            // A new connection shows that the flag and the provider count reached the host, and
            // not only the in-memory data.
            using (Connect())
            {
                Assert.True(AddonData.Instance.SkipWelcomeScreen);
                Assert.Equal(providers, AddonData.Instance.Doctors.Count);
            }
        }
    }
}

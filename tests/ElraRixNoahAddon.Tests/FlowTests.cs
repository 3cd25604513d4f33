/*
 * Cover the path from patient to signature. ctlFillAndVerify checks the form and hands on provider
 * and patient. ctlWait builds the signing package from them. frmMain runs the whole round trip
 * against the in-process signing stub and the simulated host. The signer's side is played by
 * posting to the stub's page with WebClient, and the host's XML file is read back to see whether a
 * journal action was written.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using ElraRix.Noah.Addon.Common.Entities;
using ElraRix.Noah.Addon.Controls;
using ElraRix.Noah.Addon.Entities;
using ElraRix.Noah.Addon.V47;
using Xunit;

namespace ElraRix.Noah.Addon.Tests
{
    public class FlowTests
    {
        /// <summary>
        /// Fully filled provider; its Email is the signer address that the package and the signing
        /// tests expect.
        /// </summary>
        static HCP Provider() => new HCP
        {
            FirstName = "Ann", LastName = "Lee", Title = "Au.D.", BusinessName = "Harbor Hearing", Address1 = "1 Main St",
            Address2 = "", City = "Bangor", State = "ME", Zip = "04401", Phone = "207-555-0100", Email = "ann@clinic.example"
        };

        [Fact]
        public void Continue_IsRefusedWithoutProviderOrName_ElseRaisedWithTheEditedPatient()
        {
            using (var ctl = new ctlFillAndVerify())
            {
                ctlFillAndVerify.ContinueEventArgs raised = null;
                ctl.Contunue += (s, e) => raised = e;
                ctl.Patient = new PatientData { FirstName = "Margaret", LastName = "Olsen", City = "Portland", Email = "m@example.com", WorkTelephone = "207-555-0178", MobileTelephone = "207-555-0199" };
                var message = Ui.Find<Label>(ctl, "lblMessage");

                // No HCP is set yet, so the event must not fire and lblMessage must say why.
                Ui.Click(ctl, "btnContinue");
                Assert.Null(raised);
                Assert.NotEmpty(message.Text);

                var hcp = Provider();
                ctl.HCP = hcp;
                // A last name made only of a space counts as missing, so Continue is still
                // refused.
                Ui.Find<TextBox>(ctl, "txtLastName").Text = " ";
                Ui.Click(ctl, "btnContinue");
                Assert.Null(raised);

                Ui.Find<TextBox>(ctl, "txtLastName").Text = "Olsen-Gray";
                Ui.Click(ctl, "btnContinue");
                Assert.Same(hcp, raised.HCP);
                Assert.Equal("Olsen-Gray", raised.Patient.LastName);
                Assert.Equal("Portland", raised.Patient.City);
                // The patient's Phone must come from WorkTelephone (0178), not from
                // MobileTelephone (0199).
                Assert.Equal("207-555-0178", raised.Patient.Phone);
                Assert.Empty(message.Text);
            }
        }

        [Fact]
        public void CreatePackage_GivesASigningLink_AndTheFormFieldsWithTheValues()
        {
            var patient = new PatientData
            {
                FirstName = "Margaret", LastName = "Olsen", Address1 = "12 Harbor Lane", Address2 = "Apt 4", City = "Portland",
                State = "ME", Zip = "04101", Phone = " 207-555-0141 ", Email = "m.olsen@example.com"
            };
            var hcp = Provider();
            using (var wait = new ctlWait())
            {
                PackageEventArgs received = null;
                wait.DocumentReceived += (s, e) => received = e;
                wait.SetData(patient, hcp);
                // DocumentReceived must be raised before CreatePackage returns, because received
                // is read straight after.
                wait.CreatePackage();

                Assert.Equal(hcp.Email, received.SignerEmail);
                var fields = received.Package.Documents.Single().Signatures.Single().Fields.ToDictionary(f => f.Name, f => f.Value);
                var expected = AddonData.BuildFieldMap(hcp, patient);
                Assert.Equal(19, fields.Count);
                Assert.Equal(expected.Keys.OrderBy(k => k), fields.Keys.OrderBy(k => k));
                foreach (var pair in expected)
                    Assert.Equal(pair.Value is DateTime date ? date.ToString("MM-dd-yyyy") : pair.Value, fields[pair.Key]);
                // The stub's page lists field values, so this shows that the two address lines
                // reach some field joined by one space.
                Assert.Contains("12 Harbor Lane Apt 4", new WebClient().DownloadString(received.SigningUrl));
                // The provider is the only signer and no field fails its check, so signing marks
                // the one signature and the stub sets the package to COMPLETED.
                var signed = new WebClient().UploadValues(received.SigningUrl, new NameValueCollection { ["action"] = "sign" });
                Assert.Contains("COMPLETED", System.Text.Encoding.UTF8.GetString(signed));
            }
        }

        [Theory]
        [InlineData("sign", true)]
        [InlineData("decline", false)]
        public void SigningFromTheMainForm_EndsOnTheOutcomePage(string action, bool signed)
        {
            var host = Ui.NewHost();
            using (var api = new NoahInterface47())
            {
                api.Connect(13631489);
                var hcp = Provider();
                // A saved provider, chosen as last used, with the welcome skipped, lets frmMain
                // open straight on the form with that provider set.
                AddonData.SaveDoctor(api, hcp);
                AddonData.SaveLastUsed(api, hcp);
                AddonData.SaveSkipWelcomeScreen(api, true);
            }
            // The stub writes each signing link to the console, and capturing that output is how
            // the test gets the URL. The finally block restores the real output.
            var console = new StringWriter();
            var stdout = Console.Out;
            Console.SetOut(console);
            try
            {
                using (var frm = new frmMain())
                {
                    frm.Show();
                    var fill = Ui.Find<ctlFillAndVerify>(frm, "ctlFillAndVerify1");
                    Assert.Equal("Margaret", Ui.Find<TextBox>(fill, "txtFirstName").Text);
                    Assert.Equal("ann@clinic.example", fill.HCP.Email);

                    Ui.Click(fill, "btnContinue");
                    Ui.WaitFor(() => console.ToString().Contains("sign?token="));
                    // The first http URL in the captured text is the signing link.
                    var url = Regex.Match(console.ToString(), @"http://\S+").Value;
                    new WebClient().UploadValues(url, new NameValueCollection { ["action"] = action });

                    var complete = Ui.Find<ctlComplete>(frm, "ctlComplete1");
                    Ui.WaitFor(() => complete.Visible);
                    Assert.Equal(signed, complete.Succeeded);
                    // A signed package leaves one journal action in the host file; a declined one
                    // leaves none.
                    Assert.Equal(signed ? 1 : 0, XElement.Load(host).Element("Actions").Elements("Action").Count());
                    frm.Close();
                }
            }
            finally
            {
                Console.SetOut(stdout);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void MainForm_WithNoCurrentPatient_TakesTheHostsChoice_OrCloses(bool hostHasPatients)
        {
            // Removing the Current attribute leaves the host with no chosen patient. The added
            // Setup entry under manufacturer 208 stores the SkipWelcomeScreen setting directly in
            // the host.
            Ui.NewHost(root =>
            {
                root.Element("Patients").SetAttributeValue("Current", null);
                root.Element("ManufacturerSetup").Add(new XElement("Setup", new XAttribute("ManufacturerID", 208), new XAttribute("Key", "SkipWelcomeScreen"), "VHJ1ZQ=="));
                if (!hostHasPatients)
                    root.Element("Patients").RemoveNodes();
            });
            using (var frm = new frmMain())
            {
                var closed = false;
                frm.FormClosed += (s, e) => closed = true;
                frm.Show();
                // Waits for whichever comes first: the form closing, or the name box being filled
                // from the host's choice.
                Ui.WaitFor(() => closed || Ui.Find<TextBox>(frm, "txtFirstName").Text != "");
                Assert.Equal(!hostHasPatients, closed);
                frm.Close();
            }
        }
    }
}

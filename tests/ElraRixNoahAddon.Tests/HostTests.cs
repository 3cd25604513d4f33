/*
 * Check the add-on's two host interfaces, NoahInterface47 and NoahInterface451, against the
 * simulated host from Ui.NewHost. Saved data must survive a reconnect, and host notifications must
 * reach Notify. Journal entries and the module registration must land in the host's XML file, and
 * the factory must pick the interface for the loaded host. Theories run the same steps through
 * both types via Activator, so each type needs a public parameterless constructor and must derive
 * from NoahInterfaceBase.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ElraRix.Noah.Addon.Common;
using ElraRix.Noah.Addon.Common.Entities;
using ElraRix.Noah.Addon.Pre47;
using ElraRix.Noah.Addon.Utilities;
using ElraRix.Noah.Addon.V47;
using Xunit;

namespace ElraRix.Noah.Addon.Tests
{
    public class HostTests
    {
        const int OtherModuleID = 13631489;

        static NoahInterfaceBase Connect(Type type)
        {
            var api = (NoahInterfaceBase)Activator.CreateInstance(type);
            Assert.True(api.Connect(OtherModuleID));
            return api;
        }

        [Theory]
        [InlineData(typeof(NoahInterface47))]
        [InlineData(typeof(NoahInterface451))]
        public void ProvidersLastUsedAndWelcomeFlag_AreReadBackAfterANewConnect(Type type)
        {
            Ui.NewHost();
            var hcp = new HCP { FirstName = "Ann", LastName = "Lee", Email = "ann@clinic.example", Phone = "555" };
            using (var api = Connect(type))
            {
                Assert.Equal("Margaret", api.CurrentPatient.FirstName);
                AddonData.SaveDoctor(api, hcp);
                AddonData.SaveLastUsed(api, hcp);
                AddonData.SaveSkipWelcomeScreen(api, true);
            }
            // A second connection reloads AddonData.Instance, so these reads show what the first
            // connection stored in the host.
            using (Connect(type))
            {
                var saved = Assert.Single(AddonData.Instance.Doctors);
                Assert.Equal(hcp.ID, saved.ID);
                Assert.Equal("ann@clinic.example", saved.Email);
                Assert.Equal(hcp.ID, AddonData.Instance.LastUsedID);
                Assert.True(AddonData.Instance.SkipWelcomeScreen);
            }
        }

        [Theory]
        [InlineData(typeof(NoahInterface47), "ModuleFocus PatientChanged")]
        [InlineData(typeof(NoahInterface451), "SwitchPatient PatientChanged")]
        public void HostNotification_ReachesNotify_AndRefreshesThePatient(Type type, string notifications)
        {
            var host = Ui.NewHost();
            using (var api = Connect(type))
            {
                var seen = new List<NoahNotificationType>();
                // The list is locked because both the handler and the WaitFor poll use it, and the
                // handler may run off the test thread.
                api.Notify += (s, e) => { lock (seen) seen.Add(((NoahNotifyEventArgs)e).Notification); };
                // Edits the host file in place: the first patient is renamed and two notifications
                // are queued. The two interface versions expect a different first notification
                // name.
                Ui.EditHost(host, root =>
                {
                    root.Element("Patients").Elements("Patient").First().SetAttributeValue("FirstName", "Maggie");
                    root.Element("Notifications").Value = notifications;
                });
                Ui.WaitFor(() => { lock (seen) return seen.Count == 2; });
                // The enum names joined with spaces must equal the queued text, so their order is
                // checked as well as their count.
                Assert.Equal(notifications, string.Join(" ", seen));
                Assert.Equal("Maggie", api.CurrentPatient.FirstName);
            }
        }

        [Theory]
        [InlineData(typeof(NoahInterface47), "Pdf", "4")]
        [InlineData(typeof(NoahInterface451), "", "0")]
        public void JournalEntry_LandsInTheHost(Type type, string fastViewFormat, string fastViewSize)
        {
            var host = Ui.NewHost();
            using (var api = Connect(type))
                Assert.Equal(1, api.AddJournalAction(new byte[] { 1, 2, 3, 4 }, "PCF Form Signed", "signed"));
            var action = XElement.Load(host).Element("Actions").Elements("Action").Single();
            Assert.Equal("PCF Form Signed", (string)action.Attribute("Description"));
            Assert.Equal(fastViewFormat, (string)action.Attribute("FastViewFormat"));
            Assert.Equal(fastViewSize, (string)action.Attribute("FastViewSize"));
            // The action's text is the base64 of the journal text passed as the last argument.
            Assert.Equal("signed", System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(action.Value)));
        }

        [Fact]
        public void RegisterWithNoah_RecordsTheModuleWithItsVersion()
        {
            var host = Ui.NewHost();
            frmMain.RegisterWithNoah();
            var module = XElement.Load(host).Element("Registrations").Elements("Module").Single();
            Assert.Equal("ElraRix Practitioner Certification Form", (string)module.Attribute("Name"));
            Assert.Equal("208", (string)module.Attribute("ManufacturerId"));
            Assert.Equal("1.0.0", (string)module.Attribute("Version"));
        }

        [Fact]
        public void Factory_ChoosesTheInterfaceOfTheLoadedHostVersion()
        {
            using (var api = NoahFactory.NewInterface)
                Assert.IsType<NoahInterface47>(api);
        }
    }
}

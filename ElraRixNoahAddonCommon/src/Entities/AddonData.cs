/*
 * Keeps the add-on's providers, last-used provider ID and welcome-screen choice in one static
 * Instance, mirrored in the host's manufacturer setup as UTF-8 text entries, and reads the
 * signing-service settings from the app config. Load builds a fresh object from every stored key
 * and swaps it in, and each Save or Delete method writes a single entry. SaveLastUsed and
 * SaveSkipWelcomeScreen update Instance as well, while SaveDoctor and DeleteDoctor leave Doctors
 * for the caller to change.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace ElraRix.Noah.Addon.Common.Entities
{
    /// <summary>
    /// The add-on's own data, kept in the host's manufacturer setup under the manufacturer ID the
    /// module registers with, and its settings from the exe's App.config.
    /// </summary>
    public class AddonData
    {
        public const int ManufacturerID = 208;
        /// <summary>
        /// A provider is stored under this prefix followed by its ID in the Guid's default text
        /// form, so SaveDoctor and DeleteDoctor address the same entry for one provider.
        /// </summary>
        const string DoctorKeyPrefix = "HCP.";
        const string LastUsedKey = "LastUsedID";
        const string SkipWelcomeScreenKey = "SkipWelcomeScreen";
        static readonly XmlSerializer hcpSerializer = new XmlSerializer(typeof(HCP));

        public static AddonData Instance { get; private set; } = new AddonData();

        public List<HCP> Doctors { get; } = new List<HCP>();
        public Guid LastUsedID { get; set; }
        public bool SkipWelcomeScreen { get; set; }

        /// <summary>
        /// These and the timeout read the config on each access, and a missing key gives null here.
        /// The timeout parses with the invariant culture, so "1.5" means 90 seconds on any machine.
        /// </summary>
        public static string ESLAPIKey => ConfigurationManager.AppSettings["ESLAPIKey"];
        public static string ESLAPIUrl => ConfigurationManager.AppSettings["ESLAPIUrl"];
        public static string ESLHost => ConfigurationManager.AppSettings["ESLHost"];
        public static string ESLTemplateId => ConfigurationManager.AppSettings["ESLTemplateId"];

        /// <summary>
        /// How long the provider has to sign before the signing session counts as timed out.
        /// </summary>
        public static TimeSpan ESLSessionTimeout =>
            TimeSpan.FromMinutes(double.Parse(ConfigurationManager.AppSettings["ESLSessionTimeoutMinutes"], CultureInfo.InvariantCulture));

        /// <summary>
        /// Replaces Instance with what the host holds.
        /// </summary>
        public static void Load(NoahInterfaceBase api)
        {
            var data = new AddonData();
            // Entries whose key matches none of the known ones are skipped; a malformed value
            // throws out of Load.
            foreach (var setup in api.GetManufacturerSetup(ManufacturerID, api.GetManufacturerSetupKeys(ManufacturerID)))
            {
                var text = Encoding.UTF8.GetString(setup.Data);
                if (setup.Key.StartsWith(DoctorKeyPrefix))
                    data.Doctors.Add((HCP)hcpSerializer.Deserialize(new StringReader(text)));
                else if (setup.Key == LastUsedKey)
                    data.LastUsedID = Guid.Parse(text);
                else if (setup.Key == SkipWelcomeScreenKey)
                    data.SkipWelcomeScreen = bool.Parse(text);
            }
            // Assigned only after every entry has parsed, so a failure above leaves the earlier
            // Instance in place.
            Instance = data;
        }

        static void Put(NoahInterfaceBase api, string key, string text)
        {
            api.PutManufacturerSetup(new ManufacturerSetup(ManufacturerID, key, Encoding.UTF8.GetBytes(text)));
        }

        public static void SaveDoctor(NoahInterfaceBase api, HCP hcp)
        {
            var writer = new StringWriter();
            hcpSerializer.Serialize(writer, hcp);
            Put(api, DoctorKeyPrefix + hcp.ID, writer.ToString());
        }

        public static void DeleteDoctor(NoahInterfaceBase api, HCP hcp)
        {
            api.DeleteManufacturerSetup(ManufacturerID, DoctorKeyPrefix + hcp.ID);
        }

        public static void SaveLastUsed(NoahInterfaceBase api, HCP hcp)
        {
            // The host is written before Instance, so a failing write leaves Instance as it was.
            Put(api, LastUsedKey, hcp.ID.ToString());
            Instance.LastUsedID = hcp.ID;
        }

        public static void SaveSkipWelcomeScreen(NoahInterfaceBase api, bool skip)
        {
            // bool.ToString gives "True" or "False", which bool.Parse in Load reads back.
            Put(api, SkipWelcomeScreenKey, skip.ToString());
            Instance.SkipWelcomeScreen = skip;
        }

        /// <summary>
        /// The form's field names with their values; the signing date is a DateTime.
        /// </summary>
        public static IDictionary<string, object> BuildFieldMap(HCP hcp, PatientData patient)
        {
            // Address lines are joined by a space and trimmed, so "12 Main St" with an empty
            // second line gives "12 Main St", and a null line adds nothing. Phone and Email must
            // not be null, since Trim is called on them; the other values pass through as they
            // are. SigningDate is today's local date at midnight.
            return new Dictionary<string, object>
            {
                ["CustomerFirstName"] = patient.FirstName,
                ["CustomerLastName"] = patient.LastName,
                ["CustomerStreet"] = (patient.Address1 + " " + patient.Address2).Trim(),
                ["CustomerCity"] = patient.City,
                ["CustomerState"] = patient.State,
                ["CustomerZIP"] = patient.Zip,
                ["CustomerPhone2"] = patient.Phone.Trim(),
                ["CustomerEmail"] = patient.Email.Trim(),
                ["AudiologistFirstName"] = hcp.FirstName,
                ["AudiologistLastName"] = hcp.LastName,
                ["AudiologistTitle"] = hcp.Title,
                ["AudiologistBusiness"] = hcp.BusinessName,
                ["AudiologistStreet"] = (hcp.Address1 + " " + hcp.Address2).Trim(),
                ["AudiologistCity"] = hcp.City,
                ["AudiologistState"] = hcp.State,
                ["AudiologistZIP"] = hcp.Zip,
                ["AudiologistPhone"] = hcp.Phone.Trim(),
                ["AudiologistEmail"] = hcp.Email.Trim(),
                ["SigningDate"] = DateTime.Today
            };
        }
    }
}

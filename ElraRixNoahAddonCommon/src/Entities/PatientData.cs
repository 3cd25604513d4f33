/*
 * A plain holder for the current patient's details as the host interface exposes them through
 * CurrentPatient. AddonData.BuildFieldMap reads the name, address, phone and email fields and
 * calls Trim on Phone and Email, so those two must not be null there.
 */
namespace ElraRix.Noah.Addon.Common.Entities
{
    public class PatientData
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string PreferredLanguage { get; set; }
        public string SmartphoneType { get; set; }
        public bool HasInternetAtHome { get; set; }
        public bool HasLandlinePhoneAtHome { get; set; }
        public string HomeTelephone { get; set; }
        public string WorkTelephone { get; set; }
        public string MobileTelephone { get; set; }
    }
}

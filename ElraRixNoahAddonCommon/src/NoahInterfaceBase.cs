/*
 * Lets the add-on work with the host through one abstract type covering the current patient and
 * user, manufacturer setup storage, patient selection, module registration and journal entries.
 * Host notifications are passed on through Notify.
 */
using System;
using ElraRix.Noah.Addon.Common.Entities;

namespace ElraRix.Noah.Addon.Common
{
    /// <summary>
    /// What the add-on needs of the Noah 4 host, whichever host version implements it.
    /// </summary>
    public abstract class NoahInterfaceBase : IDisposable
    {
        public PatientData CurrentPatient { get; protected set; }

        public abstract string CurrentUser { get; }

        public event EventHandler Notify;

        /// <summary>
        /// For implementations to raise Notify. The argument is a NoahNotifyEventArgs but the event
        /// is a plain EventHandler, so handlers cast it; with no handlers nothing happens.
        /// </summary>
        protected void DoNotify(NoahNotifyEventArgs e)
        {
            Notify?.Invoke(this, e);
        }

        public abstract bool Connect(int moduleID);
        public abstract void Disconnect();
        public abstract void Dispose();
        public abstract string[] GetManufacturerSetupKeys(int manufacturerID);
        public abstract ManufacturerSetup[] GetManufacturerSetup(int manufacturerID, string[] keys);
        public abstract void PutManufacturerSetup(ManufacturerSetup setup);
        public abstract void DeleteManufacturerSetup(int manufacturerID, string key);
        public abstract bool SetPatientByInfo(int[] patientInfo, out int patientId, out int lockedbyuserid);
        public abstract void RegisterWithNoah(string moduleName, string version, short moduleID, string exePath);
        public abstract int AddJournalAction(byte[] pdf, string description, string body);
    }
}

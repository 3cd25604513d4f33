/*
 * Adapts the Noah module API to NoahInterfaceBase by converting manufacturer setup records,
 * patient data, registration data and journal actions between the host's types and the add-on's
 * entities. The ModuleAPI is created on first use through API and released in Dispose, which
 * disconnects first. Connect attaches EventPublisher_Notify, connects with this object as the
 * callback handler, refreshes CurrentPatient and loads AddonData. Host notifications then pass
 * through EventPublisher_Notify, which refreshes the patient on a switch and re-raises each one
 * through DoNotify. Disconnect detaches the handler before closing the connection.
 */
using Himsa.Noah.Modules;
using System;
using System.Collections.Generic;
using ElraRix.Noah.Addon.Common.Entities;
using ElraRix.Noah.Addon.Common;
using ElraRix.Noah.Addon.Common.Utilities;
using ManufacturerSetup = ElraRix.Noah.Addon.Common.Entities.ManufacturerSetup;

namespace ElraRix.Noah.Addon.Pre47
{
    public class NoahInterface451 : NoahInterfaceBase, ICallbackHandler
    {
        /// <summary>
        /// Backing field for API. It is null until first access and again after Dispose, so a later
        /// access through API builds a fresh ModuleAPI.
        /// </summary>
        protected ModuleAPI api;
        protected ModuleAPI API => api ?? (api = new ModuleAPI());

        /// <summary>
        /// Null when the host reports no current user.
        /// </summary>
        public override string CurrentUser => API.CurrentUser?.Name;

        public override void Dispose()
        {
            // Nothing happens when no instance exists, so calling Dispose twice or before any use
            // is harmless.
            if (api != null)
            {
                // Disconnect reaches the existing instance through API because the field is still
                // set at this point.
                Disconnect();
                // The field is cleared before the old instance is disposed, so any later access
                // through API creates a new ModuleAPI instead of returning the disposed one.
                var apiToDispose = api;
                api = null;
                apiToDispose.Dispose();
            }
        }

        #region Config Setting

        public override string[] GetManufacturerSetupKeys(int manufacturerID)
        {
            return API.GetManufacturerSetupKeys(manufacturerID);
        }

        public override ManufacturerSetup[] GetManufacturerSetup(int manufacturerID, string[] keys)
        {
            var list = new List<ManufacturerSetup>();
            var hostSetups = API.GetManufacturerSetup(manufacturerID, keys);
            // A null or empty host result gives an empty array, never null.
            if ((hostSetups != null) && (hostSetups.Length != 0))
            {
                foreach (var hostSetup in hostSetups)
                {
                    list.Add(new ManufacturerSetup(hostSetup.ManufacturerID, hostSetup.Key, hostSetup.Data));
                }
            }
            return list.ToArray();
        }

        public override void PutManufacturerSetup(ManufacturerSetup setup)
        {
            var hostSetup = new Himsa.Noah.Modules.ManufacturerSetup(setup.ManufacturerID, setup.Key, setup.Data);
            // The host call takes an array, so the single setup is wrapped in a one-element array.
            API.PutManufacturerSetup(new Himsa.Noah.Modules.ManufacturerSetup[] { hostSetup });
        }

        public override void DeleteManufacturerSetup(int manufacturerID, string key)
        {
            API.DeleteManufacturerSetup(manufacturerID, key);
        }
        #endregion

        public override bool SetPatientByInfo(int[] patientInfo, out int patientId, out int lockedbyuserid)
        {
            // Always 0, because the host call reports no locking user.
            lockedbyuserid = 0;
            var result = API.SetPatientByInfo(patientInfo, out patientId);
            // Only on success is the cached patient refreshed and SwitchPatient raised, so
            // subscribers read the new patient's data.
            if (result)
            {
                UpdateCurrentPatient();
                DoNotify(new NoahNotifyEventArgs(NoahNotificationType.SwitchPatient));
            }
            return result;
        }

        public override void RegisterWithNoah(string moduleName, string version, short moduleID, string exePath)
        {
            // Both the executable path and the button DLL path are set to exePath, and the version
            // string passes through VersionUtils.FormatVersion before registration.
            using (var registrationData = new RegistrationData
            {
                ModuleName = moduleName,
                ModuleCategory = 2,
                ExePath = exePath,
                ManufacturerId = AddonData.ManufacturerID,
                ManufacturerModuleId = moduleID,
                ButtonDLLPath = exePath,
                HelpPath = string.Empty,
                PrintHandler = string.Empty,
                Show = true,
                ActionMake = new List<Himsa.Noah.Modules.Registration.DataType>
                 {
                     new Himsa.Noah.Modules.Registration.DataType
                     {
                          DataTypeCode = 1,
                          DataFmtStd= 100
                     }
                 },
                ActionShow = new List<Himsa.Noah.Modules.Registration.DataType>
                     {
                              new Himsa.Noah.Modules.Registration.DataType
                                   {
                                       DataTypeCode = 1,
                                       DataFmtStd= 100
                                    },
                              new Himsa.Noah.Modules.Registration.DataType
                                   {
                                      DataTypeCode = 1,
                                      DataFmtStd= 200
                                   }
                     },
                Protocols = null,
                ModuleAlias = new List<Himsa.Noah.Modules.Registration.ModuleAlias>
                     {
                         new Himsa.Noah.Modules.Registration.ModuleAlias
                             {
                                   ManufacturerId = AddonData.ManufacturerID,
                                   ModuleId = 1
                             }
                     },
                IMCServer = string.Empty,
                UninstallCmd = string.Empty,
                Version = VersionUtils.FormatVersion(version)
            })
            using (var registration = new Himsa.Noah.Modules.Registration())
                registration.RegisterModule(registrationData);
        }

        #region ICallbackHandler Implementation
        private void EventPublisher_Notify(object sender, EventArgs e)
        {
            // Events that are not NotifyEventArgs are ignored and are not forwarded.
            var args = e as NotifyEventArgs;
            if (args != null)
            {
                switch (args.Notification)
                {
                    case NotificationType.SwitchPatient:
                        {
                            // The cache is refreshed before the notification is re-raised, so
                            // handlers of SwitchPatient see the new patient.
                            UpdateCurrentPatient();
                            break;
                        }
                }

                // Every NotifyEventArgs notification is forwarded with its original type,
                // including SwitchPatient.
                DoNotify(new NoahNotifyEventArgs(args.Notification));
            }
        }
        private void UpdateCurrentPatient()
        {
            // When the host has no current patient, CurrentPatient keeps its previous value rather
            // than being cleared.
            if (API != null && API.CurrentPatient != null)
            {
                // Province maps to State and PostalCode to Zip. Fields with no host counterpart
                // are set to empty strings or false.
                CurrentPatient = new PatientData
                {
                    FirstName = API.CurrentPatient.FirstName,
                    LastName = API.CurrentPatient.LastName,
                    Address1 = API.CurrentPatient.Address1,
                    Address2 = API.CurrentPatient.Address2,
                    City = API.CurrentPatient.City,
                    State = API.CurrentPatient.Province,
                    Zip = API.CurrentPatient.PostalCode,
                    Email = API.CurrentPatient.Email,
                    Phone = string.Empty,
                    PreferredLanguage = string.Empty,
                    SmartphoneType = string.Empty,
                    HasInternetAtHome = false,
                    HasLandlinePhoneAtHome = false,
                    HomeTelephone = API.CurrentPatient.HomeTelephone,
                    WorkTelephone = API.CurrentPatient.WorkTelephone,
                    MobileTelephone = API.CurrentPatient.MobileTelephone
                };
            }
        }
        public override bool Connect(int moduleID)
        {
            // The handler is attached before connecting so notifications raised during the connect
            // call are not missed, and detached again when the connect fails.
            API.EventPublisher.Notify += EventPublisher_Notify;
            ConnectRes connectRes = API.Connect(moduleID, this, false, true);
            if (connectRes == ConnectRes.NoError)
            {
                UpdateCurrentPatient();

                // AddonData is loaded only after a successful connect, and this interface is
                // passed to it.
                AddonData.Load(this);

                // Check launch info
                var info = API.GetLaunchInfo();
                if (info != null)
                {
                    if (info.Print)
                    {
                        if (info.Action != null)
                        {
                        }
                    }
                    else
                    {
                        if (info.ActionGroup.HasValue)
                        {
                        }
                    }
                }

                return true;
            }

            API.EventPublisher.Notify -= EventPublisher_Notify;
            return false;
        }

        public override void Disconnect()
        {
            API.EventPublisher.Notify -= EventPublisher_Notify;
            API.Disconnect();
        }

        /// <summary>
        /// Host callback for the handler registered in Connect. Returning false refuses patient
        /// switches requested by the host.
        /// </summary>
        public bool CanSwitchPatient()
        {
            return false;
        }

        /// <summary>
        /// Host callback that always agrees to disconnect.
        /// </summary>
        public bool AcceptToDisconnect()
        {
            return true;
        }
    #endregion

    public override int AddJournalAction(byte[] pdf, string description, string body)
        {
            // Each call groups its action under the current local time.
            var action = new Himsa.Noah.Modules.Action
            {
                DataType = new Himsa.Noah.Modules.DataType
                {
                    Code = 256,
                    Format = 100,
                    FormatExt = 0,
                },
                Description = description,
                ActionGroup = DateTime.Now
            };

            // Encoding.ASCII replaces characters outside ASCII with '?', so non-ASCII text in body
            // is not kept exactly.
            action.SetPublicData(System.Text.Encoding.ASCII.GetBytes(body));
            // Returns whatever the current session's Actions.Add returns for the new action.
            return API.CurrentSession.Actions.Add(action);
        }
    }
}

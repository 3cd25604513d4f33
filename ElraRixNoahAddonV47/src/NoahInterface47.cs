/*
 * Adapts the Noah ModuleAPI to the NoahInterfaceBase contract, so every override goes through one
 * ModuleAPI instance that is created on first use. Host notifications arrive in
 * EventPublisher_Notify and are relayed through DoNotify. The current patient is copied into a
 * PatientData snapshot after a successful Connect, on focus and patient-connect notifications, and
 * after a successful SetPatientByInfo. Manufacturer setup calls convert between the host's setup
 * type and the addon's own ManufacturerSetup. Dispose disconnects first and only then releases the
 * API.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Himsa.Noah;
using Himsa.Noah.Modules;
using ActionEntity = Himsa.Noah.Modules.Action;
using ManufacturerSetup = ElraRix.Noah.Addon.Common.Entities.ManufacturerSetup;

using ElraRix.Noah.Addon.Common;
using ElraRix.Noah.Addon.Common.Entities;
using ElraRix.Noah.Addon.Common.Utilities;


namespace ElraRix.Noah.Addon.V47 {
    /// <summary>
    /// Connect passes this instance to the host as its callback handler, alongside the base-class
    /// overrides.
    /// </summary>
    public class NoahInterface47 : NoahInterfaceBase, ICallbackHandler {
        #region Member Fields

        /// <summary>
        /// Null until API is first read, and null again after Dispose.
        /// </summary>
        protected ModuleAPI api;

        #endregion
        #region Properties

        protected ModuleAPI API {
            // The getter never returns null, and reading it after Dispose builds a fresh
            // ModuleAPI.
            get { return api ?? (api = new ModuleAPI()); }

        }

        public override string CurrentUser {
            get {
                // Null when the host reports no current user.
                if (API.CurrentUser != null) {
                    return API.CurrentUser.Name;
                } else {
                    return null;
                }
            }
        }

        #endregion
        #region Methods

        private void EventPublisher_Notify(object sender, EventArgs e) {
            NotifyEventArgs notifyNoah = e as NotifyEventArgs;
            // EventArgs that are not NotifyEventArgs are ignored without being forwarded.
            if (notifyNoah != null) {

                // The refresh runs before DoNotify so that listeners already see the new patient.
                // Every NotifyEventArgs is forwarded, whatever its type.
                if ((notifyNoah.Notification == NotificationType.ModuleFocus) || (notifyNoah.Notification == NotificationType.ConnectPatient)) {
                    UpdateCurrentPatient();
                }

                this.DoNotify(new NoahNotifyEventArgs(notifyNoah.Notification));
            }
        }

        private void UpdateCurrentPatient() {
            // With no current patient, CurrentPatient keeps its previous value rather than being
            // cleared.
            if ((API != null) && (API.CurrentPatient != null)) {
                // Province and PostalCode map to State and Zip. Fields the host does not supply
                // get empty strings or false.
                CurrentPatient = new PatientData {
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
                    MobileTelephone = API.CurrentPatient.MobileTelephone,
                };
            }
        }

        #endregion
        #region NoahInterfaceBase overrides 

        public override bool Connect(int moduleID) {
            // The handler is attached before connecting so that notifications raised during
            // connection are not missed. It is removed again if the connection fails.
            API.EventPublisher.Notify += new EventHandler(EventPublisher_Notify);
            ConnectRes connectResult = API.Connect(moduleID, this, false, true);
            if (connectResult == ConnectRes.Success) {
                // The patient snapshot and AddonData.Load run only after a successful connection,
                // with this connected instance.
                UpdateCurrentPatient();

                AddonData.Load(this);

                LaunchInfo launchInfo = API.GetLaunchInfo();
                if (launchInfo != null) {
                    if (launchInfo.Print) {
                        ActionEntity action = launchInfo.Action;
                        if (action != null) {
                            FastView fastView = action.GetFastView();
                            if (fastView != null && fastView.Format == FastViewDataFormat.Pdf) {
                            }
                        }
                    } else {

                        if (launchInfo.ActionGroup != null) {
                        }
                    }
                }

                // Success does not depend on what the launch info contains.
                return true;
            } else {
                // A new delegate instance still removes the handler, because delegate equality
                // compares target and method.
                API.EventPublisher.Notify -= new EventHandler(EventPublisher_Notify);
                return false;
            }
        }

        public override void Disconnect() {
            if (API != null) {
                API.EventPublisher.Notify -= new EventHandler(EventPublisher_Notify);
                API.Disconnect();
            }
        }

        public override void DeleteManufacturerSetup(int manufacturerID, string key) {
            API.DeleteManufacturerSetup(manufacturerID, key);
        }

        /// <summary>
        /// Disconnect must run while api is still set: it goes through API, so clearing the field
        /// first would make the getter build a new ModuleAPI.
        /// </summary>
        public override void Dispose() {
            if (api != null) {
                Disconnect();

                ModuleAPI apiToDispose = api;
                api = null;
                apiToDispose.Dispose();
            }
        }

        public override ManufacturerSetup[] GetManufacturerSetup(int manufacturerID, string[] keys) {
            List<ManufacturerSetup> setupList = new List<ManufacturerSetup>();

            // A null or empty host result yields an empty array, never null.
            Himsa.Noah.Modules.ManufacturerSetup[] setup = API.GetManufacturerSetup(manufacturerID, keys);
            if ((setup != null) && (setup.Length > 0)) {
                foreach (Himsa.Noah.Modules.ManufacturerSetup s in setup) {
                    setupList.Add(new ManufacturerSetup(s.ManufacturerID, s.Key, s.Data));
                }
            }

            return setupList.ToArray();
        }

        public override string[] GetManufacturerSetupKeys(int manufacturerID) {
            return API.GetManufacturerSetupKeys(manufacturerID);
        }

        public override void PutManufacturerSetup(ManufacturerSetup setup) {
            // The single setup is wrapped in a one-element array, which is the form the host call
            // takes.
            Himsa.Noah.Modules.ManufacturerSetup hostSetup = new Himsa.Noah.Modules.ManufacturerSetup(setup.ManufacturerID, setup.Key, setup.Data);
            API.PutManufacturerSetup(new Himsa.Noah.Modules.ManufacturerSetup[] { hostSetup });
        }

        public override void RegisterWithNoah(string moduleName, string version, short moduleID, string exePath) {

            // The nested using statements dispose both the registration data and the Registration
            // object once RegisterModule returns. ButtonDLLPath reuses exePath. The manufacturer
            // ID comes from AddonData and the version string is passed through
            // VersionUtils.FormatVersion.
            using (Himsa.Noah.Modules.RegistrationData data = new Himsa.Noah.Modules.RegistrationData {
                ModuleName = moduleName,
                ModuleCategory = 2,
                ExePath = exePath,
                ManufacturerId = AddonData.ManufacturerID,
                ManufacturerModuleId = moduleID,
                ButtonDLLPath = exePath,
                HelpPath = string.Empty,
                PrintHandler = string.Empty,
                Show = true,
                ActionMake = new List<Himsa.Noah.Modules.Registration.DataType>() {
                    new Himsa.Noah.Modules.Registration.DataType() {
                        DataTypeCode = 1,
                        DataFmtStd = 100,
                    }
                },
                ActionShow = new List<Himsa.Noah.Modules.Registration.DataType>() {
                    new Himsa.Noah.Modules.Registration.DataType() {
                        DataTypeCode = 1,
                        DataFmtStd = 100,
                    },
                    new Himsa.Noah.Modules.Registration.DataType() {
                        DataTypeCode = 1,
                        DataFmtStd = 200,
                    }
                },
                Protocols = null,
                ModuleAlias = new List<Himsa.Noah.Modules.Registration.ModuleAlias>() {
                    new Himsa.Noah.Modules.Registration.ModuleAlias() {
                        ManufacturerId = AddonData.ManufacturerID,
                        ModuleId = 1,
                    },
                },
                IMCServer = string.Empty,
                UninstallCmd = string.Empty,
                Version = VersionUtils.FormatVersion(version),
            }) {
                using (Himsa.Noah.Modules.Registration reg = new Himsa.Noah.Modules.Registration()) {
                    reg.RegisterModule(data);
                }
            }
        }

        public override bool SetPatientByInfo(int[] patientInfo, out int patientId, out int lockedbyuserid) {
            // lockedbyuserid is always 0 here, and only patientId comes from the host.
            lockedbyuserid = 0;

            bool result = API.SetPatientByInfo(patientInfo, out patientId);
            // On success this mirrors the host-driven path: the snapshot is refreshed first, then
            // a ConnectPatient notification is raised.
            if (result) {
                UpdateCurrentPatient();

                this.DoNotify(new NoahNotifyEventArgs(NoahNotificationType.ConnectPatient));
            }

            return result;
        }


        /// <summary>
        /// Part of the callback answers given to the host: patient switching is always refused,
        /// while disconnecting is always accepted.
        /// </summary>
        public bool CanSwitchPatient() {
            return false;
        }

        public bool AcceptToDisconnect() {
            return true;
        }


        public override int AddJournalAction(byte[] pdf, string description, string body) {
            // The PDF is attached to the action as its fast view data.
            FastView fastview = new FastView {
                Data = pdf,
                Format = FastViewDataFormat.Pdf,
            };

            ActionEntity action = new ActionEntity {
                DataType = new DataType {
                    Code = 256,
                    Format = 100,
                    FormatExt = 0,
                },
                Description = description,
                ActionGroup = DateTime.Now,
            };
            // Encoding.ASCII replaces every character outside ASCII with '?', so the stored body
            // loses such characters.
            action.SetPublicData(Encoding.ASCII.GetBytes(body));
            action.SetFastView(fastview);

            // This requires an open session, which comes from a successful Connect. The value
            // returned by Actions.Add is passed straight back to the caller.
            return API.CurrentSession.Actions.Add(action);
        }

        #endregion
    }
}

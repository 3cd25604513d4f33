// Stand-in for the Noah 4 host's module API (Himsa.Noah.Modules), which can't be had here.
// It keeps the host's state in one XML file: NOAH_HOST_FILE if set, else noah-host.xml beside
// this assembly. While connected it polls that file and raises the notifications named in it.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace Himsa.Noah.Modules
{
    public enum ConnectRes { Success = 0, NoError = 0, Error = 1 }

    public enum NotificationType { PatientAdded, PatientChanged, SwitchPatient, ConnectPatient, ModuleFocus, ExitNoah }

    public interface ICallbackHandler
    {
        bool CanSwitchPatient();
        bool AcceptToDisconnect();
    }

    public class NotifyEventArgs : EventArgs
    {
        public NotifyEventArgs(NotificationType notification) { Notification = notification; }
        public NotificationType Notification { get; }
    }

    public class EventPublisher
    {
        public event EventHandler Notify;
        internal void Raise(object sender, NotifyEventArgs e) => Notify?.Invoke(sender, e);
    }

    public class User
    {
        public string Name { get; internal set; }
    }

    public class Patient
    {
        readonly XElement e;
        internal Patient(XElement element) { e = element; }
        string A(string name) => (string)e.Attribute(name) ?? string.Empty;
        public string FirstName => A("FirstName");
        public string LastName => A("LastName");
        public string Address1 => A("Address1");
        public string Address2 => A("Address2");
        public string City => A("City");
        public string Province => A("Province");
        public string PostalCode => A("PostalCode");
        public string Email => A("Email");
        public string HomeTelephone => A("HomeTelephone");
        public string WorkTelephone => A("WorkTelephone");
        public string MobileTelephone => A("MobileTelephone");
    }

    public class LaunchInfo
    {
        public bool Print { get; set; }
        public Action Action { get; set; }
        public DateTime? ActionGroup { get; set; }
    }

    public class ManufacturerSetup
    {
        public ManufacturerSetup(int manufacturerID, string key, byte[] data)
        {
            ManufacturerID = manufacturerID;
            Key = key;
            Data = data;
        }
        public int ManufacturerID { get; }
        public string Key { get; }
        public byte[] Data { get; }
    }

    public class Session
    {
        internal Session(ModuleAPI api) { Actions = new Actions(api); }
        public Actions Actions { get; }
    }

    public class Actions
    {
        readonly ModuleAPI api;
        internal Actions(ModuleAPI api) { this.api = api; }

        /// <summary>Writes the action into the host file's journal and returns its new id.</summary>
        public int Add(Action action)
        {
            var id = 0;
            api.Change(root =>
            {
                var actions = HostFile.Section(root, "Actions");
                id = actions.Elements("Action").Select(a => (int)a.Attribute("Id")).DefaultIfEmpty(0).Max() + 1;
                var fastView = action.GetFastView();
                // Only the fast view's format and byte count go into the file, not its bytes,
                // whereas the host keeps the fast view with the journal action.
                actions.Add(new XElement("Action",
                    new XAttribute("Id", id),
                    new XAttribute("Description", action.Description ?? string.Empty),
                    new XAttribute("ActionGroup", action.ActionGroup),
                    new XAttribute("DataType", $"{action.DataType?.Code}/{action.DataType?.Format}/{action.DataType?.FormatExt}"),
                    new XAttribute("FastViewFormat", fastView?.Format.ToString() ?? string.Empty),
                    new XAttribute("FastViewSize", fastView?.Data?.Length ?? 0),
                    Convert.ToBase64String(action.PublicData ?? new byte[0])));
            });
            return id;
        }
    }

    internal static class HostFile
    {
        internal static readonly object Sync = new object();

        internal static string Path
        {
            get
            {
                var path = Environment.GetEnvironmentVariable("NOAH_HOST_FILE");
                return string.IsNullOrEmpty(path)
                    ? System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(HostFile).Assembly.Location), "noah-host.xml")
                    : path;
            }
        }

        internal static string Save(string path, XElement root)
        {
            var text = root.ToString();
            File.WriteAllText(path, text);
            return text;
        }

        internal static XElement Section(XElement root, string name)
        {
            var section = root.Element(name);
            if (section == null)
                root.Add(section = new XElement(name));
            return section;
        }
    }

    public class ModuleAPI : IDisposable
    {
        readonly string file = HostFile.Path;
        string lastText;
        string currentId;
        ICallbackHandler handler;
        Timer watcher;

        public ModuleAPI() { CurrentSession = new Session(this); }

        public EventPublisher EventPublisher { get; } = new EventPublisher();
        public Session CurrentSession { get; }

        public User CurrentUser => Load().Element("User") is XElement user ? new User { Name = (string)user.Attribute("Name") } : null;

        public Patient CurrentPatient
        {
            get
            {
                var patient = Patients(Load()).FirstOrDefault(p => (string)p.Attribute("Id") == currentId);
                return patient == null ? null : new Patient(patient);
            }
        }

        XElement Load()
        {
            lock (HostFile.Sync)
                return XElement.Load(file);
        }

        static System.Collections.Generic.IEnumerable<XElement> Patients(XElement root) =>
            root.Element("Patients")?.Elements("Patient") ?? Enumerable.Empty<XElement>();

        internal void Change(Action<XElement> edit)
        {
            lock (HostFile.Sync)
            {
                var root = XElement.Load(file);
                edit(root);
                lastText = HostFile.Save(file, root);
            }
        }

        /// <summary>
        /// The module ID and both flags are ignored here, and success needs only a readable,
        /// well-formed host file, whereas the host uses the module ID to know which module
        /// connects.
        /// </summary>
        public ConnectRes Connect(int moduleId, ICallbackHandler callbackHandler, bool unused1, bool unused2)
        {
            lock (HostFile.Sync)
            {
                try
                {
                    lastText = File.ReadAllText(file);
                    currentId = (string)XElement.Parse(lastText).Element("Patients")?.Attribute("Current");
                }
                catch (Exception)
                {
                    return ConnectRes.Error;
                }
                handler = callbackHandler;
                watcher?.Dispose();
                watcher = new Timer(_ => Watch(), null, 300, 300);
                return ConnectRes.Success;
            }
        }

        /// <summary>
        /// Another program changed the file: take its current patient (asking the module first when
        /// it would replace ours), then raise and clear the notifications it names.
        /// </summary>
        void Watch()
        {
            string[] names;
            ICallbackHandler callbacks;
            lock (HostFile.Sync)
            {
                callbacks = handler; // a notification below may disconnect us
                XElement root;
                try
                {
                    var text = File.ReadAllText(file);
                    if (watcher == null || text == lastText)
                        return;
                    lastText = text;
                    root = XElement.Parse(text);
                }
                catch (Exception)
                {
                    return; // missing or half-written: read again on the next tick
                }
                var id = (string)root.Element("Patients")?.Attribute("Current");
                if (id != currentId && (currentId == null || handler.CanSwitchPatient()))
                    currentId = id;
                var notifications = root.Element("Notifications");
                names = (notifications?.Value ?? string.Empty).Split(new[] { ' ', ',', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (names.Length > 0)
                {
                    notifications.Value = string.Empty;
                    lastText = HostFile.Save(file, root);
                }
            }
            foreach (var name in names)
            {
                if (!Enum.TryParse(name, out NotificationType type))
                    continue;
                if (type == NotificationType.ExitNoah && !callbacks.AcceptToDisconnect())
                    continue;
                EventPublisher.Raise(this, new NotifyEventArgs(type));
            }
        }

        public void Disconnect()
        {
            lock (HostFile.Sync)
            {
                watcher?.Dispose();
                watcher = null;
                handler = null;
            }
        }

        public void Dispose() => Disconnect();

        /// <summary>
        /// Always an empty LaunchInfo here (Print false, Action and ActionGroup null), as if the
        /// module were started plainly, whereas the host reports how it launched the module.
        /// </summary>
        public LaunchInfo GetLaunchInfo() => new LaunchInfo();

        System.Collections.Generic.IEnumerable<XElement> Setups(XElement root, int manufacturerID) =>
            HostFile.Section(root, "ManufacturerSetup").Elements("Setup").Where(s => (int)s.Attribute("ManufacturerID") == manufacturerID);

        public string[] GetManufacturerSetupKeys(int manufacturerID) =>
            Setups(Load(), manufacturerID).Select(s => (string)s.Attribute("Key")).ToArray();

        public ManufacturerSetup[] GetManufacturerSetup(int manufacturerID, string[] keys) =>
            Setups(Load(), manufacturerID)
                .Where(s => keys == null || keys.Contains((string)s.Attribute("Key")))
                .Select(s => new ManufacturerSetup(manufacturerID, (string)s.Attribute("Key"), Convert.FromBase64String(s.Value)))
                .ToArray();

        public void PutManufacturerSetup(ManufacturerSetup[] setups) => Change(root =>
        {
            foreach (var setup in setups)
            {
                Setups(root, setup.ManufacturerID).Where(s => (string)s.Attribute("Key") == setup.Key).Remove();
                HostFile.Section(root, "ManufacturerSetup").Add(new XElement("Setup",
                    new XAttribute("ManufacturerID", setup.ManufacturerID),
                    new XAttribute("Key", setup.Key),
                    Convert.ToBase64String(setup.Data)));
            }
        });

        public void DeleteManufacturerSetup(int manufacturerID, string key) =>
            Change(root => Setups(root, manufacturerID).Where(s => (string)s.Attribute("Key") == key).Remove());

        /// <summary>
        /// With no info this is the host's patient chooser: it takes the first patient. False when
        /// there is none, or when the connected module refuses to leave its current patient.
        /// </summary>
        public bool SetPatientByInfo(int[] info, out int patientId)
        {
            lock (HostFile.Sync)
            {
                var root = XElement.Load(file);
                var patient = Patients(root).FirstOrDefault(p => info == null || (int)p.Attribute("Id") == info[0]);
                var id = (string)patient?.Attribute("Id");
                patientId = patient == null ? 0 : (int)patient.Attribute("Id");
                if (patient == null || (currentId != null && id != currentId && handler?.CanSwitchPatient() == false))
                    return false;
                currentId = id;
                root.Element("Patients").SetAttributeValue("Current", id);
                lastText = HostFile.Save(file, root);
                return true;
            }
        }
    }
}

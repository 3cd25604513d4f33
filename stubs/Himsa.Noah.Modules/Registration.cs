// Stand-in for the Noah 4 host's module registration: it records the module in the host file
// (see ModuleAPI.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Himsa.Noah.Modules
{
    public class RegistrationData : IDisposable
    {
        public string ModuleName { get; set; }
        public short ModuleCategory { get; set; }
        public string ExePath { get; set; }
        public int ManufacturerId { get; set; }
        public short ManufacturerModuleId { get; set; }
        public string ButtonDLLPath { get; set; }
        public string HelpPath { get; set; }
        public string PrintHandler { get; set; }
        public bool Show { get; set; }
        public List<Registration.DataType> ActionMake { get; set; }
        public List<Registration.DataType> ActionShow { get; set; }
        public List<string> Protocols { get; set; }
        public List<Registration.ModuleAlias> ModuleAlias { get; set; }
        public string IMCServer { get; set; }
        public string UninstallCmd { get; set; }
        public string Version { get; set; }

        public void Dispose() { }
    }

    public class Registration : IDisposable
    {
        public class DataType
        {
            public short DataTypeCode { get; set; }
            public short DataFmtStd { get; set; }
        }

        public class ModuleAlias
        {
            public short ManufacturerId { get; set; }
            public int ModuleId { get; set; }
        }

        /// <summary>Records the module in the host file, replacing an earlier registration of it.</summary>
        public void RegisterModule(RegistrationData data)
        {
            var path = HostFile.Path;
            lock (HostFile.Sync)
            {
                var root = XElement.Load(path);
                var modules = HostFile.Section(root, "Registrations");
                modules.Elements("Module")
                    .Where(m => (int)m.Attribute("ManufacturerId") == data.ManufacturerId && (int)m.Attribute("ModuleId") == data.ManufacturerModuleId)
                    .Remove();
                // Only these fields are recorded. The action data types, protocols, aliases, help,
                // button and print-handler paths and the uninstall command are dropped, whereas
                // the host's registration keeps them.
                modules.Add(new XElement("Module",
                    new XAttribute("ManufacturerId", data.ManufacturerId),
                    new XAttribute("ModuleId", data.ManufacturerModuleId),
                    new XAttribute("Name", data.ModuleName ?? string.Empty),
                    new XAttribute("Category", data.ModuleCategory),
                    new XAttribute("Version", data.Version ?? string.Empty),
                    new XAttribute("ExePath", data.ExePath ?? string.Empty),
                    new XAttribute("Show", data.Show)));
                HostFile.Save(path, root);
            }
        }

        public void Dispose() { }
    }
}

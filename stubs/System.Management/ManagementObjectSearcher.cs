// Stand-in for WMI (System.Management). Mono compiles the framework's System.Management but
// throws NotImplementedException on every query, and WMI is a Windows service that can't be had
// here. This library keeps the members that showmysoft calls and answers the WMI class named in
// the query from this machine: Win32_ComputerSystem and Win32_Bios from /sys/class/dmi/id,
// Win32_Processor from /proc/cpuinfo, and Win32_Product from the registry's Installer products.
// A value the machine doesn't have stays null. Every scope is answered from this machine, and
// the credentials are not checked: sign-in is not rebuilt.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly ObjectQuery query;

        public ManagementObjectSearcher(string queryString) : this(null, new ObjectQuery(queryString))
        {
        }

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            // Only the last space-separated word of the query is read as the class name. A query
            // ending in a WHERE clause therefore matches no case and yields an empty collection,
            // where WMI would filter the instances. An unknown class likewise gives an empty
            // collection here, where WMI throws a ManagementException.
            string className = query.QueryString.Split(' ').Last();
            var objects = new List<ManagementObject>();
            switch (className.ToLowerInvariant())
            {
                case "win32_computersystem":
                    objects.Add(new ManagementObject {
                        ["Manufacturer"] = ReadDmi("sys_vendor"),
                        ["Model"] = ReadDmi("product_name"),
                        ["SystemType"] = RuntimeInformation.OSArchitecture + "-based PC" });
                    break;
                case "win32_bios":
                    objects.Add(new ManagementObject { ["SerialNumber"] = ReadDmi("product_serial") });
                    break;
                case "win32_processor":
                    string model = File.ReadAllLines("/proc/cpuinfo").FirstOrDefault(l => l.StartsWith("model name"));
                    objects.Add(new ManagementObject { ["Name"] = model?.Substring(model.IndexOf(':') + 1).Trim() });
                    break;
                case "win32_product":
                    const string products = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Installer\UserData\S-1-5-18\Products";
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(products))
                    {
                        foreach (string product in key?.GetSubKeyNames() ?? new string[0])
                        {
                            using (RegistryKey properties = key.OpenSubKey(product + @"\InstallProperties"))
                            {
                                objects.Add(new ManagementObject {
                                    ["Name"] = properties?.GetValue("DisplayName"),
                                    ["Version"] = properties?.GetValue("DisplayVersion") });
                            }
                        }
                    }
                    break;
            }
            return new ManagementObjectCollection(objects);
        }

        private static string ReadDmi(string name)
        {
            try
            {
                return File.ReadAllText("/sys/class/dmi/id/" + name).Trim();
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return null;
            }
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    /// <summary>One WMI instance: its properties by name, case-insensitive as in WMI.</summary>
    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            // A property name that was never set gives null in this stub, unlike WMI's indexer,
            // which throws a ManagementException for a property the class lacks.
            get { return properties.TryGetValue(propertyName, out object value) ? value : null; }
            internal set { properties[propertyName] = value; }
        }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string query)
        {
            QueryString = query;
        }

        internal string QueryString { get; }
    }

    public class SelectQuery : ObjectQuery
    {
        public SelectQuery(string queryOrClassName) : base(queryOrClassName)
        {
        }
    }

    public class ManagementScope
    {
        public ManagementScope(string path)
        {
        }

        public ConnectionOptions Options { get; set; }
    }

    public class ConnectionOptions
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public ImpersonationLevel Impersonation { get; set; }
        public AuthenticationLevel Authentication { get; set; }
    }

    public enum ImpersonationLevel
    {
        Impersonate = 3
    }

    public enum AuthenticationLevel
    {
        PacketPrivacy = 6
    }
}

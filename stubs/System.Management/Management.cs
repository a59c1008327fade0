// Stand-in for WMI (System.Management), a Windows service that Mono lacks. It answers the two
// queries LANStateHelper makes from the network interfaces in sysfs (/sys/class/net), or in the
// folder that WMI_NET_DIR names.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementException : Exception
    {
        public ManagementException(string message, Exception inner) : base(message, inner) { }
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> props = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { object v; props.TryGetValue(propertyName, out v); return v; }
        }
    }

    /// <summary>The objects a query returns; the stand-in holds no native handle to release.</summary>
    public class ManagementObjectCollection : List<ManagementObject>, IDisposable
    {
        public void Dispose() { }
    }

    /// <summary>
    /// Runs "SELECT * FROM Class [WHERE Property = value]" on root\WMI MSNdis_PhysicalMediumType
    /// and root\CIMV2 Win32_NetworkAdapter, an object an interface; other classes give none.
    /// </summary>
    public class ManagementObjectSearcher : IDisposable
    {
        readonly string scope;
        readonly string query;

        public ManagementObjectSearcher(string scope, string queryString)
        {
            this.scope = scope;
            this.query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            Match m = Regex.Match(query, @"FROM\s+(\w+)(?:\s+WHERE\s+(\w+)\s*=\s*'?([^']*?)'?\s*)?$", RegexOptions.IgnoreCase);
            string cls = (scope + ":" + m.Groups[1].Value).ToUpperInvariant();
            ManagementObjectCollection result = new ManagementObjectCollection();
            if (cls != @"ROOT\WMI:MSNDIS_PHYSICALMEDIUMTYPE" && cls != @"ROOT\CIMV2:WIN32_NETWORKADAPTER")
                return result;
            string netDir = Environment.GetEnvironmentVariable("WMI_NET_DIR") ?? "/sys/class/net";
            try
            {
                foreach (string dir in Directory.GetDirectories(netDir))
                {
                    string name = Path.GetFileName(dir);
                    ManagementObject mo = new ManagementObject();
                    if (cls.StartsWith(@"ROOT\WMI"))
                    {
                        mo.props["InstanceName"] = name;
                        mo.props["NdisPhysicalMediumType"] = Directory.Exists(Path.Combine(dir, "wireless")) ? 9u : 0u;
                    }
                    else
                    {
                        mo.props["Description"] = name;
                        mo.props["NetConnectionStatus"] = File.ReadAllText(Path.Combine(dir, "operstate")).Trim() == "up" ? (ushort)2 : (ushort)7;
                        mo.props["PhysicalAdapter"] = Directory.Exists(Path.Combine(dir, "device"));
                    }
                    if (!m.Groups[2].Success || string.Equals("" + mo[m.Groups[2].Value], m.Groups[3].Value, StringComparison.OrdinalIgnoreCase))
                        result.Add(mo);
                }
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                throw new ManagementException("Cannot read " + netDir + ": " + e.Message, e);
            }
            return result;
        }

        public void Dispose() { }
    }
}

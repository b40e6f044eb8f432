// Stand-in for System.Management's WMI query (Windows service; Mono does not implement it): answers "Win32_Battery" from Linux's power-supply folder, /sys/class/power_supply or the folder that POWER_SUPPLY_DIR names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    /// <summary>
    /// Runs a query for Win32_Battery: each subfolder of the power-supply folder whose "type"
    /// file reads "Battery" is one battery, in name order.
    /// </summary>
    public class ManagementObjectSearcher
    {
        readonly string query;

        public ManagementObjectSearcher(string query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            // Only checks that the query text names Win32_Battery, ignoring the select list and
            // any WHERE clause, unlike WMI, which evaluates the whole WQL query; any other class
            // throws NotSupportedException here.
            if (query.IndexOf("Win32_Battery", StringComparison.OrdinalIgnoreCase) < 0)
                throw new NotSupportedException($"Only Win32_Battery can be queried here: {query}");
            var root = Environment.GetEnvironmentVariable("POWER_SUPPLY_DIR");
            if (string.IsNullOrEmpty(root))
                root = "/sys/class/power_supply";
            var batteries = !Directory.Exists(root) ? new List<ManagementBaseObject>() : Directory.GetDirectories(root)
                .OrderBy(d => Path.GetFileName(d), StringComparer.Ordinal)
                .Where(d => Read(d, "type") == "Battery")
                .Select(Battery)
                .ToList();
            return new ManagementObjectCollection(batteries);
        }

        static ManagementBaseObject Battery(string folder)
        {
            ushort status;
            switch (Read(folder, "status"))
            {
                case "Discharging": status = 1; break;
                case "Full": status = 3; break;
                case "Charging": status = 6; break;
                default: status = 2; break;
            }
            var properties = new Dictionary<string, object>
            {
                ["DeviceID"] = Path.GetFileName(folder),
                ["BatteryStatus"] = status,
                ["EstimatedChargeRemaining"] = ushort.TryParse(Read(folder, "capacity"), out var capacity) ? (object)capacity : null,
            };
            return new ManagementBaseObject(properties);
        }

        static string Read(string folder, string file)
        {
            var path = Path.Combine(folder, file);
            return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
        }
    }

    public class ManagementObjectCollection
    {
        readonly List<ManagementBaseObject> items;

        internal ManagementObjectCollection(List<ManagementBaseObject> items)
        {
            this.items = items;
        }

        public int Count => items.Count;

        public ManagementObjectEnumerator GetEnumerator() => new ManagementObjectEnumerator(items);

        public class ManagementObjectEnumerator
        {
            readonly List<ManagementBaseObject> items;
            int index = -1;

            internal ManagementObjectEnumerator(List<ManagementBaseObject> items)
            {
                this.items = items;
            }

            public bool MoveNext() => ++index < items.Count;

            public ManagementBaseObject Current => items[index];
        }
    }

    public class ManagementBaseObject
    {
        readonly Dictionary<string, object> properties;

        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        /// <summary>
        /// Only DeviceID, BatteryStatus and EstimatedChargeRemaining exist here, and any other name
        /// throws KeyNotFoundException, whereas the real class throws ManagementException for an
        /// unknown property.
        /// </summary>
        public object GetPropertyValue(string propertyName) => properties[propertyName];
    }
}

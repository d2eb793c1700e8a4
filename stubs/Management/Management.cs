// Stand-in for WMI (System.Management), compiled into CryptoGraphy because Mono's own
// System.Management throws NotImplementedException. Only what ConfigurationInfo.getMacAddress
// calls: the Win32_NetworkAdapterConfiguration class, whose instances carry "IPEnabled" and
// "MacAddress" (00:1A:2B:3C:4D:5E) read from the machine's real adapters through
// System.Net.NetworkInformation.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace System.Management
{
    internal class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string className)
        {
            this.className = className;
        }

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> list = new List<ManagementObject>();
            if (className != "Win32_NetworkAdapterConfiguration")
                throw new ManagementException("Not found: " + className);
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.NetworkInterfaceType == NetworkInterfaceType.Loopback) continue;
                byte[] mac = nic.GetPhysicalAddress().GetAddressBytes();
                ManagementObject mo = new ManagementObject();
                // Here IPEnabled means the adapter is up and has a hardware address. WMI's
                // IPEnabled reports whether TCP/IP is bound and enabled, so the two can differ.
                mo.properties["IPEnabled"] = nic.OperationalStatus == OperationalStatus.Up && mac.Length > 0;
                mo.properties["MacAddress"] = mac.Length == 0 ? null : BitConverter.ToString(mac).Replace('-', ':');
                list.Add(mo);
            }
            return new ManagementObjectCollection(list);
        }
    }

    internal class ManagementObject
    {
        internal readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            // An unknown property name gives null here, while WMI's indexer throws
            // ManagementException.
            get { return properties.TryGetValue(propertyName, out object value) ? value : null; }
        }
    }

    internal class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    internal class ManagementException : Exception
    {
        public ManagementException(string message) : base(message) { }
    }
}

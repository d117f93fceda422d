using System;
using System.IO;
using System.Net.NetworkInformation;

namespace velbeRia
{
    /// <summary>
    /// The hardware identity sent with a licence query: network address, volume serial number of
    /// the system disk and processor id. Each comes from WBMachineInfo (WMI); where WMI cannot
    /// answer (Mono throws NotImplementedException), from what the system itself shows.
    /// </summary>
    public class WBComputerId
    {
        private string m_macAdress;
        private string m_volumeSerialNumber;
        private string m_cpuId;

        public WBComputerId()
        {
            WBMachineInfo info = new WBMachineInfo();
            try
            {
                m_macAdress = info.GetMACAddress();
            }
            catch (Exception)
            {
                m_macAdress = macAdressFromNetworkInterfaces();
            }
            try
            {
                m_volumeSerialNumber = info.GetVolumeSerialOnSystemDisk();
            }
            catch (Exception)
            {
                m_volumeSerialNumber = volumeIdOfRootFileSystem();
            }
            try
            {
                m_cpuId = info.GetCPUId();
            }
            catch (Exception)
            {
                m_cpuId = cpuIdFromCpuInfo();
            }
        }

        public string MacAdress
        {
            get { return m_macAdress; }
        }

        public string VolumeSerialNumber
        {
            get { return m_volumeSerialNumber; }
        }

        public string CpuId
        {
            get { return m_cpuId; }
        }

        /// <summary>
        /// The address of the first working network card that is not the loopback, as
        /// GetMACAddress gives it (hex digits without separators).
        /// </summary>
        private static string macAdressFromNetworkInterfaces()
        {
            try
            {
                foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback ||
                        adapter.OperationalStatus != OperationalStatus.Up)
                    {
                        continue;
                    }
                    string address = adapter.GetPhysicalAddress().ToString();
                    if (address.Length > 0)
                    {
                        return address;
                    }
                }
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// The machine id that the system gives its installation (/etc/machine-id), which stands
        /// for the serial number of the system disk.
        /// </summary>
        private static string volumeIdOfRootFileSystem()
        {
            try
            {
                return File.ReadAllText("/etc/machine-id").Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The identification fields of the first processor in /proc/cpuinfo (vendor, family, model,
        /// stepping; on ARM implementer, architecture, variant, part, revision), joined by '-'.
        /// </summary>
        private static string cpuIdFromCpuInfo()
        {
            string[] keys = { "vendor_id", "cpu family", "model", "stepping",
                              "CPU implementer", "CPU architecture", "CPU variant", "CPU part", "CPU revision" };
            string[] values = new string[keys.Length];
            try
            {
                foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
                {
                    if (line.Trim().Length == 0)
                    {
                        break;
                    }
                    int colon = line.IndexOf(':');
                    if (colon < 0)
                    {
                        continue;
                    }
                    int index = Array.IndexOf(keys, line.Substring(0, colon).Trim());
                    if (index >= 0)
                    {
                        values[index] = line.Substring(colon + 1).Trim();
                    }
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
            return string.Join("-", Array.FindAll(values, delegate(string value) { return value != null; }));
        }
    }
}

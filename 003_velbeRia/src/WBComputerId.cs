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
        /// Vendor, family, model and stepping of the first processor in /proc/cpuinfo.
        /// </summary>
        private static string cpuIdFromCpuInfo()
        {
            try
            {
                string vendor = "", family = "", model = "", stepping = "";
                foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
                {
                    int colon = line.IndexOf(':');
                    if (colon < 0)
                    {
                        if (vendor.Length > 0)
                        {
                            break;
                        }
                        continue;
                    }
                    string name = line.Substring(0, colon).Trim();
                    string value = line.Substring(colon + 1).Trim();
                    if (name == "vendor_id") vendor = value;
                    else if (name == "cpu family") family = value;
                    else if (name == "model") model = value;
                    else if (name == "stepping") stepping = value;
                }
                return vendor + "-" + family + "-" + model + "-" + stepping;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}

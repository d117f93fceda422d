/*
 * Reports the host's Windows version, edition and service pack, plus processor facts, for display
 * as strings. GetOSName picks a base name from the major and minor numbers of
 * Environment.OSVersion and adds detail from the native calls: for 5.x, GetOSProductType builds an
 * edition suffix from GetVersionEx and GetSystemMetrics; for 6.0, GetOSProductType2 builds a whole
 * name from GetProductInfo; for 6.1 to 6.3, GetVersionEx only decides desktop or server.
 * GetOSInfoLight joins that name with the service pack text from GetOSServicePack. Each method
 * fills its own OSVERSIONINFOEX, so calls share no state and can be made in any order. The CPU
 * methods read the WMI Win32_Processor class and turn any exception into a fixed message.
 */
using System;
using System.Runtime.InteropServices;
using System.Management; //add system.management as a reference

namespace velbeRia
{
    /// <summary>
    /// Holds only constants, nested types and native declarations, so every method reads the system
    /// afresh on each call and instances are interchangeable.
    /// </summary>
    class WBEnvironment
    {
        /*
         * OS name helper code
         * 
         * http://www.codeguru.com/forum/showthread.php?s=&threadid=333790
         * http://windowssdk.msdn.microsoft.com/en-us/library/ms724358.aspx
         * http://msdn.microsoft.com/en-us/library/ms724833.aspx
         * http://blog.codegent.com/post/.NET-Framework-and-Windows-Vista-Editions.aspx
         * http://windowssdk.msdn.microsoft.com/en-us/library/ms724833.aspx
         */

        #region DLL helper code

        [DllImport("kernel32.dll", EntryPoint = "GetVersionEx")]
        private static extern bool GetVersionEx(ref OSVERSIONINFOEX osVersionInfo);

        /// <summary>
        /// GetProductInfo writes an edition code into RetProdType, which GetOSProductType2 maps to
        /// a name through the PRODUCT_ constants below.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetProductInfo")]
        private static extern bool GetProductInfo(uint OSMajorVer,uint OSMinorVer, uint SPMajorVer, uint SPMinorVer, ref uint RetProdType);

        /// <summary>
        /// GetSystemMetrics takes one of the SM_ indices and returns nonzero when that feature is
        /// present; the IsXP methods treat any nonzero value as true.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetSystemMetrics")]
        private static extern uint GetSystemMetrics(uint info);

        [StructLayout(LayoutKind.Explicit)]
        public class SYSTEM_INFO
        {
            [FieldOffset(0)]
            public UInt64 OemId;

            [FieldOffset(4)]
            public UInt64 PageSize;

            [FieldOffset(16)]
            public UInt64 ActiveProcessorMask;

            [FieldOffset(20)]
            public UInt64 NumberOfProcessors;

            [FieldOffset(24)]
            public UInt64 ProcessorType;
        }

        /// <summary>
        /// Marshalled sequentially by reference into GetVersionEx, so field order and widths must
        /// mirror the native structure; dwOSVersionInfoSize must be set to Marshal.SizeOf of this
        /// struct before every call, as each caller here does. With the default character set,
        /// szCSDVersion occupies an inline buffer of 128 characters.
        /// </summary>
        private struct OSVERSIONINFOEX
        {
            public int dwOSVersionInfoSize;
            public int dwMajorVersion;
            public int dwMinorVersion;
            public int dwBuildNumber;
            public int dwPlatformId;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string szCSDVersion;
            public Int16 wServicePackMajor;
            public Int16 wServicePackMinor;
            /// <summary>
            /// Bits tested against the VER_SUITE_ constants in GetOSProductType.
            /// </summary>
            public Int16 wSuiteMask;
            /// <summary>
            /// Compared with VER_NT_WORKSTATION (1); GetOSName treats any other value, such as 2 or
            /// 3, as a server.
            /// </summary>
            public byte wProductType;
            public byte wReserved;
        }
        // constants for the type of the OS
        const int VER_NT_WORKSTATION = 1;
        const int VER_NT_DOMAIN_CONTROLLER = 2;
        const int VER_NT_SERVER = 3;
        /// <summary>
        /// Each suite flag is a single bit, so a test of the form (mask &amp; flag) == flag is true
        /// exactly when that bit is set in wSuiteMask; GetOSProductType reads only the personal,
        /// enterprise, datacenter and blade bits.
        /// </summary>
        const int VER_SUITE_SMALLBUSINESS = 0x00000001; 
        const int VER_SUITE_ENTERPRISE = 0x00000002; 
        const int VER_SUITE_TERMINAL = 0x00000010; 
        const int VER_SUITE_DATACENTER = 0x00000080; 
        const int VER_SUITE_SINGLEUSERTS = 0x00000100; 
        const int VER_SUITE_PERSONAL = 0x00000200; 
        const int VER_SUITE_BLADE = 0x00000400; 

        // constants for GetProductInfo / Vista ServerType (l<svr><type>) and ProductType (t<desktop><type>)
        const uint PRODUCT_BUSINESS = 0x00000006; // Business Edition
        const uint PRODUCT_BUSINESS_N = 0x00000010; // Business Edition (N)
        const uint PRODUCT_CLUSTER_SERVER = 0x00000012; // Cluster Server Edition
        const uint PRODUCT_DATACENTER_SERVER = 0x00000008; // Server Datacenter Edition (full installation)
        const uint PRODUCT_DATACENTER_SERVER_CORE = 0x0000000C; // Server Datacenter Edition (core installation)
        const uint PRODUCT_ENTERPRISE = 0x00000004; // Enterprise Edition
        const uint PRODUCT_ENTERPRISE_N = 0x0000001B; // Enterprise Edition (N)
        const uint PRODUCT_ENTERPRISE_SERVER = 0x0000000A; // Server Enterprise Edition (full installation)
        const uint PRODUCT_ENTERPRISE_SERVER_CORE = 0x0000000E; // Server Enterprise Edition (core installation)
        const uint PRODUCT_ENTERPRISE_SERVER_IA64 = 0x0000000F; // Server Enterprise Edition for Itanium-based Systems
        const uint PRODUCT_HOME_BASIC = 0x00000002; // Home Basic Edition
        const uint PRODUCT_HOME_BASIC_N = 0x00000005; // Home Basic Edition (N)
        const uint PRODUCT_HOME_PREMIUM = 0x00000003; // Home Premium Edition
        const uint PRODUCT_HOME_PREMIUM_N = 0x0000001A; // Home Premium Edition (N)
        const uint PRODUCT_HOME_SERVER = 0x00000013; // Home Server Edition
        const uint PRODUCT_SERVER_FOR_SMALLBUSINESS = 0x00000018; // Server for Small Business Edition
        const uint PRODUCT_SMALLBUSINESS_SERVER = 0x00000009; // Small Business Server
        const uint PRODUCT_SMALLBUSINESS_SERVER_PREMIUM = 0x00000019; // Small Business Server Premium Edition
        const uint PRODUCT_STANDARD_SERVER = 0x00000007; // Server Standard Edition (full installation)
        const uint PRODUCT_STANDARD_SERVER_CORE = 0x0000000D; // Server Standard Edition (core installation)
        const uint PRODUCT_STARTER = 0x0000000B; // Starter Edition
        const uint PRODUCT_STORAGE_ENTERPRISE_SERVER = 0x00000017; // Storage Server Enterprise Edition
        const uint PRODUCT_STORAGE_EXPRESS_SERVER = 0x00000014; // Storage Server Express Edition
        const uint PRODUCT_STORAGE_STANDARD_SERVER = 0x00000015; // Storage Server Standard Edition
        const uint PRODUCT_STORAGE_WORKGROUP_SERVER = 0x00000016; // Storage Server Workgroup Edition
        const uint PRODUCT_UNDEFINED = 0x00000000; // An unknown product
        const uint PRODUCT_ULTIMATE = 0x00000001; // Ultimate Edition
        const uint PRODUCT_ULTIMATE_N = 0x0000001C; // Ultimate Edition (N)
        const uint PRODUCT_WEB_SERVER = 0x00000011; // Web Server Edition (full installation)
        const uint PRODUCT_WEB_SERVER_CORE = 0x0000001D; // Web Server Edition (core installation)
        /// <summary>
        /// 0xABCDABCD is larger than int.MaxValue, which is why its case label in the int switch of
        /// GetOSProductType2 needs an unchecked cast while all other codes convert directly.
        /// </summary>
        const uint PRODUCT_UNLICENSED = 0xABCDABCD; // Unlicensed product

        //Get System Metrics constants, used by IsWindowsXP "extended" functions
        const uint SM_MEDIACENTER = 87;
        /// <summary>
        /// Indices for GetSystemMetrics, read only by the three IsXP methods.
        /// </summary>
        const uint SM_TABLETPC = 86;
        const uint SM_STARTER = 88;


        #endregion

        #region OS functions

        /// <summary>
        /// Concatenates the name and the service pack text, both of which call GetVersionEx
        /// themselves.
        /// </summary>
        public string GetOSInfoLight()
        {//this function uses only the number in system.Environment.OSversion.Version
            string OSlight = "";

            int major = System.Environment.OSVersion.Version.Major;
            int minor = System.Environment.OSVersion.Version.Minor;
            int majorrev = System.Environment.OSVersion.Version.MajorRevision;
            int minorrev = System.Environment.OSVersion.Version.MinorRevision;
            int build = System.Environment.OSVersion.Version.Revision;

            // For example "Windows XP Professional" followed by ", SP2" gives "Windows XP
            // Professional, SP2"; on a system with no service pack the name comes back alone.
            OSlight = OSlight + GetOSName();
            OSlight = OSlight + GetOSServicePack();

            return OSlight;
        }

        /// <summary>
        /// Raw major number of Environment.OSVersion, e.g. 5 for the 5.x family that GetOSName
        /// names 2000, XP or Server 2003.
        /// </summary>
        public int getOSMajorVersion()
        {
            int major = System.Environment.OSVersion.Version.Major;
            return major;
        }

        public int getOSMinorVersion()
        {
            int minor = System.Environment.OSVersion.Version.Minor;
            return minor;
        }

        /// <summary>
        /// True only for version 5.0, the same pair that GetOSName names " 2000".
        /// </summary>
        public bool IsOSWindows2000()
        {
            int major = System.Environment.OSVersion.Version.Major;
            int minor = System.Environment.OSVersion.Version.Minor;

            if (major == 5 && minor == 0)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// GetOSProductType consults these three checks only for 5.x workstations with the personal
        /// suite bit, in the order tablet, media center, starter, so the first one that reports
        /// nonzero decides the suffix.
        /// </summary>
        public bool IsXPForTabletPC()
        {
            if (GetSystemMetrics(SM_TABLETPC) != 0)
            {
                return true;
            }
            else return false;
        }

        public bool IsXPMediaCenter()
        {
            if (GetSystemMetrics(SM_MEDIACENTER) != 0)
            {
                return true;
            }
            else return false;
        }

        public bool IsXPStarterEdition()
        {
            if (GetSystemMetrics(SM_STARTER) != 0)
            {
                return true;
            }
            else return false;
        }


        
        /// <summary>
        /// Maps major 4 to NT 4.0, major 5 to 2000/XP/Server 2003 plus an edition suffix, 6.0 to a
        /// GetProductInfo name and 6.1 to 6.3 to 7, 8 and 8.1 or their servers. Any other major
        /// returns an empty string.
        /// </summary>
        public string GetOSName()
        {
            // A fresh struct with its size set is needed because GetVersionEx reads
            // dwOSVersionInfoSize to know how much it may fill.
            OSVERSIONINFOEX osVersionInfo = new OSVERSIONINFOEX();
            System.OperatingSystem os = System.Environment.OSVersion;
            osVersionInfo.dwOSVersionInfoSize = Marshal.SizeOf(typeof(OSVERSIONINFOEX));
            int major = System.Environment.OSVersion.Version.Major;
            int minor = System.Environment.OSVersion.Version.Minor;
            string name = "";

            // A major number with no case, such as 3, leaves name as the empty string.
            switch (major)
            {
                case 4:
                    name = "Windows NT 4.0";
                    break;
                case 5:
                    name = "Windows";
                    // A minor outside 0 to 2 still yields "Windows" followed by whatever suffix
                    // GetOSProductType returns.
                    if (minor == 0)
                    {
                        name += " 2000";
                    }
                    else if (minor == 1)
                    {//XP releases have more details
                        name += " XP";
                    }
                    else if (minor == 2)
                    {
                        name += " Server 2003";
                    }
                    // For example 5.1 on a workstation without the personal bit gives "Windows XP"
                    // plus " Professional".
                    name += GetOSProductType();
                    break;
                // For 6.0, GetOSProductType2 supplies the whole Vista or Server 2008 name,
                // including the "Windows " prefix. 6.1 to 6.3 are 7, 8 and 8.1, or their servers.
                case 6:
                    // GetOSProductType2 returns the complete text, so nothing is prefixed here;
                    // that text may be empty for an unlisted product code.
                    if (minor == 0)
                    {
                        name += GetOSProductType2();
                        break;
                    }
                    // If GetVersionEx fails, server stays false and the desktop names are used.
                    // For example 6.2 with wProductType 3 gives "Windows Server 2012", and with 1
                    // gives "Windows 8".
                    bool server = GetVersionEx(ref osVersionInfo) && osVersionInfo.wProductType != VER_NT_WORKSTATION;
                    name = "Windows";
                    if (minor == 1)
                    {
                        name += server ? " Server 2008 R2" : " 7";
                    }
                    else if (minor == 2)
                    {
                        name += server ? " Server 2012" : " 8";
                    }
                    else if (minor == 3)
                    {
                        name += server ? " Server 2012 R2" : " 8.1";
                    }
                    // A minor above 3 leaves name as just "Windows".
                    break;
            }

            return name;
        }

        /// <summary>
        /// Returns a suffix with a leading space only when the major version is 5; any other major
        /// version, or a failed GetVersionEx call, yields the empty string.
        /// </summary>
        public string GetOSProductType()
        {//only for http://msdn2.microsoft.com/en-us/library/ms724833.aspx#VERSIONINFO
         // http://msdn2.microsoft.com/en-us/library/ms724831.aspx
            OSVERSIONINFOEX osVersionInfo = new OSVERSIONINFOEX();
            System.OperatingSystem os = System.Environment.OSVersion;
            osVersionInfo.dwOSVersionInfoSize = Marshal.SizeOf(typeof(OSVERSIONINFOEX));
            if (!GetVersionEx(ref osVersionInfo))
                return "";
            
            //Windows 2000/XP only
            if (os.Version.Major == 5)
            {
                // Workstations are split by the personal bit into home variants and "
                // Professional".
                if (osVersionInfo.wProductType == VER_NT_WORKSTATION)
                {
                    // Because tablet is checked first, a system reporting both tablet and media
                    // center gets " For Tablet PC".
                    if ((osVersionInfo.wSuiteMask & VER_SUITE_PERSONAL) == VER_SUITE_PERSONAL)
                    {//only XP has home edition
                        if (IsXPForTabletPC())
                        {
                            return " For Tablet PC";
                        }
                        else if (IsXPMediaCenter())
                        {
                            return " Media Center";
                        }
                        else if (IsXPStarterEdition())
                        {
                            return " Starter Edition";
                        }
                        else
                        {
                            return " Home Edition";
                        }
                    }
                    else
                    {//both versions have Professional edition
                        return " Professional";
                    }
                }
                else if (os.Version.Minor == 0)
                {//servers have far more consistent naming
                    if (os.Version.Minor == 0)
                    {//2000 server
                        // Datacenter is tested before enterprise, so a mask carrying both bits
                        // reports " Datacenter Server".
                        if ((osVersionInfo.wSuiteMask & VER_SUITE_DATACENTER) == VER_SUITE_DATACENTER)
                        {
                            return " Datacenter Server";
                        }
                        else if ((osVersionInfo.wSuiteMask & VER_SUITE_ENTERPRISE) == VER_SUITE_ENTERPRISE)
                        {//advanced server suite mask is enterprise
                            return " Advanced Server";
                        }
                        else
                        {
                            return " Server";
                        }
                    }
                }
                else
                {
                    // Remaining non-workstation 5.x systems (minor 1 or 2) use the 2003 edition
                    // names, tested in the order datacenter, enterprise, blade. For example a mask
                    // of 0x0402 has the enterprise bit and gives " Enterprise Edition" even though
                    // the blade bit is also set.
                    if ((osVersionInfo.wSuiteMask & VER_SUITE_DATACENTER) == VER_SUITE_DATACENTER)
                    {
                        return " Datacenter Edition";
                    }
                    else if ((osVersionInfo.wSuiteMask & VER_SUITE_ENTERPRISE) == VER_SUITE_ENTERPRISE)
                    {
                        return " Enterprise Edition";
                    }
                    else if ((osVersionInfo.wSuiteMask & VER_SUITE_BLADE) == VER_SUITE_BLADE)
                    {
                        return " Web Edition";
                    }
                    else
                    {
                        return " Standard Edition";
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Turns the GetProductInfo code into a full "Windows Vista ..." or "Windows Server 2008
        /// ..." name; GetOSName calls it only for version 6.0.
        /// </summary>
        private string GetOSProductType2()
        {//my second, consise version
            OSVERSIONINFOEX osVersionInfo = new OSVERSIONINFOEX();
            osVersionInfo.dwOSVersionInfoSize = Marshal.SizeOf(typeof(OSVERSIONINFOEX));
            uint OSMajor = (uint) System.Environment.OSVersion.Version.Major;
            uint OSMinor = (uint) System.Environment.OSVersion.Version.Minor;

            uint SPMajor = (uint) osVersionInfo.wServicePackMajor;
            uint SPMinor = (uint) osVersionInfo.wServicePackMinor;

            uint edType = 0;
            string edition = "Windows ";

            // A failed call only writes a console message; the switch still runs on edType, and if
            // it is still 0 the PRODUCT_UNDEFINED case gives "Windows An unknown product".
            if (!GetProductInfo(OSMajor, OSMinor, SPMajor, SPMinor, ref edType))
            {
                Console.WriteLine("Error retrieving vista version!");
            }

            // Switches on int, so each uint constant is cast; most cases append to the "Windows "
            // prefix set above.
            switch ((int)edType)
            {
                case (int)PRODUCT_BUSINESS:
                            edition += "Vista - Business Edition";
                            break;
               case (int)PRODUCT_BUSINESS_N:
                            edition += "Vista - Business Edition N"; 
                            break;
               case (int)PRODUCT_CLUSTER_SERVER:
                            edition += "Server 2008 - Cluster Server Edition"; 
                            break;
               case (int)PRODUCT_DATACENTER_SERVER:
                            edition += "Server 2008 - Server Datacenter Edition (full installation)"; 
                            break;
               case (int)PRODUCT_DATACENTER_SERVER_CORE:
                            edition += "Server 2008 - Server Datacenter Edition (core installation)"; 
                            break;
               case (int)PRODUCT_ENTERPRISE:
                            edition += "Vista - Enterprise Edition"; 
                            break;
               case (int)PRODUCT_ENTERPRISE_N:
                            edition += "Vista - Enterprise Edition N"; 
                            break;
               case (int)PRODUCT_ENTERPRISE_SERVER:
                            edition += "Server 2008 - Server Enterprise Edition (full installation)"; 
                            break;
               case (int)PRODUCT_ENTERPRISE_SERVER_CORE:
                            edition += "Server 2008 - Server Enterprise Edition (core installation)"; 
                            break;
               case (int)PRODUCT_ENTERPRISE_SERVER_IA64:
                            edition += "Server 2008 - Server Enterprise Edition for Itanium-based Systems"; 
                            break;
               case (int)PRODUCT_HOME_BASIC:
                            edition += "Vista - Home Basic Edition"; 
                            break;
               case (int)PRODUCT_HOME_BASIC_N:
                            edition += "Vista - Home Basic Edition N"; 
                            break;
               case (int)PRODUCT_HOME_PREMIUM:
                            edition += "Vista - Home Premium Edition"; 
                            break;
               case (int)PRODUCT_HOME_PREMIUM_N:
                            edition += "Vista - Home Premium Edition N"; 
                            break;
               case (int)PRODUCT_HOME_SERVER:
                            edition += "Server 2008 - Home Server Edition"; 
                            break;
               case (int)PRODUCT_SERVER_FOR_SMALLBUSINESS:
                            edition += "Server 2008 - Server for Small Business Edition"; 
                            break;
               case (int)PRODUCT_SMALLBUSINESS_SERVER:
                            edition += "Server 2008 - Small Business Server"; 
                            break;
               case (int)PRODUCT_SMALLBUSINESS_SERVER_PREMIUM:
                            edition += "Server 2008 - Small Business Server Premium Edition"; 
                            break;
               case (int)PRODUCT_STANDARD_SERVER:
                            edition += "Server 2008 - Server Standard Edition (full installation)"; 
                            break;
               case (int)PRODUCT_STANDARD_SERVER_CORE:
                            edition += "Server 2008 - Server Standard Edition (core installation)"; 
                            break;
               case (int)PRODUCT_STARTER:
                            edition += "Vista - Starter Edition"; 
                            break;
               case (int)PRODUCT_STORAGE_ENTERPRISE_SERVER:
                            edition += "Server 2008 - Storage Server Enterprise Edition"; 
                            break;
               case (int)PRODUCT_STORAGE_EXPRESS_SERVER:
                            edition += "Server 2008 - Storage Server Express Edition"; 
                            break;
               case (int)PRODUCT_STORAGE_STANDARD_SERVER:
                            edition += "Server 2008 - Storage Server Standard Edition"; 
                            break;
               case (int)PRODUCT_STORAGE_WORKGROUP_SERVER:
                            edition += "Server 2008 - Storage Server Workgroup Edition"; 
                            break;
               case (int)PRODUCT_UNDEFINED:
                            edition += "An unknown product"; 
                            break;
               case (int)PRODUCT_ULTIMATE:
                            edition += "Vista - Ultimate Edition"; 
                            break;
               case (int)PRODUCT_ULTIMATE_N:
                            edition += "Vista - Ultimate Edition N"; 
                            break;
               case (int)PRODUCT_WEB_SERVER:
                            edition += "Server 2008 - Web Server Edition (full installation)"; 
                            break;
               case (int)PRODUCT_WEB_SERVER_CORE:
                            edition += "Server 2008 - Web Server Edition (core installation)"; 
                            break;
               // This case replaces the prefix instead of appending, so its result does not start
               // with "Windows ".
               case unchecked((int)PRODUCT_UNLICENSED):
                            edition = "Unlicensed Vista/Server 2008"; 
                            break;
               // Any code not listed returns the empty string, which GetOSName then returns
               // unchanged.
               default:
                       edition = ""; 
                       break;
            }

            return edition;
        }

        /// <summary>
        /// Builds ", SP&lt;major&gt;" and adds ".&lt;minor&gt;" only when both numbers are above
        /// zero, so 2 and 0 give ", SP2", 1 and 1 give ", SP1.1", and a major of 0 gives ""
        /// whatever the minor is.
        /// </summary>
        public string GetOSServicePack()
        {
            
            OSVERSIONINFOEX osVersionInfo = new OSVERSIONINFOEX();
            osVersionInfo.dwOSVersionInfoSize = Marshal.SizeOf(typeof(OSVERSIONINFOEX));
            string SP = "";

            // Without a successful call the fields hold no data, so an empty string is returned.
            if (!GetVersionEx(ref osVersionInfo))
                return "";

            if (osVersionInfo.wServicePackMajor > 0)
            {
                SP = ", SP" + osVersionInfo.wServicePackMajor.ToString();
                if (osVersionInfo.wServicePackMinor > 0)
                {
                    SP = SP + "." + osVersionInfo.wServicePackMinor.ToString();
                }
            }

            return SP;
        }

        /// <summary>
        /// Build number of Environment.OSVersion converted to text, with no separators or prefix.
        /// </summary>
        public string GetOSBuild()
        {
            string build = System.Environment.OSVersion.Version.Build.ToString();

            return build;
        }

        public string GetOSRevision()
        {
            string revision = System.Environment.OSVersion.Version.Revision.ToString();

            return revision;
        }

        #endregion

        #region Hardware functions

        /// <summary>
        /// Queries every Win32_Processor instance through WMI and keeps the trimmed Name of the
        /// last one enumerated.
        /// </summary>
        public string getCPUName()
        {
            string cpuName = "";
           
            // Win32_Processor WMI class
            // http://msdn.microsoft.com/library/en-us/wmisdk/wmi/win32_processor.asp

            try
            {
                ManagementClass cimobject2 = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc2 = cimobject2.GetInstances();

                // Each instance overwrites cpuName, so on a machine with several processor
                // instances the last one wins, and with none the result is the empty string.
                foreach (ManagementObject mo in moc2)
                {
                    cpuName = mo["Name"].ToString();
                }
                return cpuName.Trim();
            }
            catch
            {
                // Any exception, including a null Name value whose ToString call fails, ends here
                // and returns this fixed text instead of throwing.
                return "Could not retreive the CPU name";
            }
        }

        /// <summary>
        /// Same pattern as getCPUName, reading ProcessorId: the last instance wins, no instances
        /// give "", and any exception gives the fixed message.
        /// </summary>
        public string getCPUId()
        {
            string processorId = "";

            // Win32_Processor WMI class
            // http://msdn.microsoft.com/library/en-us/wmisdk/wmi/win32_processor.asp
            try
            {
                ManagementClass cimobject2 = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc2 = cimobject2.GetInstances();

                foreach (ManagementObject mo in moc2)
                {
                    processorId = mo["ProcessorId"].ToString();
                }

                return processorId.Trim();
            }
            catch
            {
                return "Could not retreive the CPU id";
            }
        }

        // Get CPU data width (this can be used to determine which microarchitecture is installed on the machine
        public string getCPUDataWidth()
        {
            // DataWidth is the processor's data width in bits, so a typical result is "32" or
            // "64"; as in the other CPU methods the last instance wins and exceptions give a fixed
            // message.
            string dataWidth = "";

            try
            {
                ManagementClass cimobject2 = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc2 = cimobject2.GetInstances();

                foreach (ManagementObject mo in moc2)
                {
                    dataWidth = mo["DataWidth"].ToString();
                }

                return dataWidth.Trim();
            }
            catch
            {
                return "Could not retreive the CPUdata width";
            }

        }

        #endregion
    }
}

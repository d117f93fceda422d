using System;
using System.Management;
using System.IO;


namespace velbeRia
{

	public class WBMachineInfo
	{
		/// <summary>
		/// Accepts "C" or "C:", and null or empty means drive C. The colon is stripped and added
		/// again to build the WMI key deviceid="C:".
		/// </summary>
		public string GetVolumeSerial(string strDriveLetter)
		{
			if(strDriveLetter == "" || strDriveLetter == null)
			{
				strDriveLetter = "C";
			}
			if(strDriveLetter[strDriveLetter.Length - 1] == ':')
			{
				strDriveLetter = strDriveLetter.Remove(strDriveLetter.Length - 1);
			}
			ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"" + strDriveLetter + ":\"");
			disk.Get();
			// A null serial makes ToString throw.
			return disk["VolumeSerialNumber"].ToString();
		}

		public string GetVolumeSerialOnSystemDisk()
		{
			return GetVolumeSerial(getHddNameWhereWindowsIsInstalled());
		}


		string getHddNameWhereWindowsIsInstalled()
		{
			string res = System.IO.Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.System));
			try
			{
				// Keeps text up to and including the first colon, so "C:\" becomes "C:". Without a
				// colon, IndexOf gives -1 and Remove(0) returns an empty string, which
				// GetVolumeSerial treats as C. A null root ends up as "c:".
				res = res.Remove(res.IndexOf(':') + 1);
			}
			catch
			{
				res = "c:";
			}
			
			return res;
		}

		public string GetMACAddress()
		{
			//create out management class object using the
			//Win32_NetworkAdapterConfiguration class to get the attributes
			//of the network adapter
			ManagementClass mgmt = 
				new ManagementClass("Win32_NetworkAdapterConfiguration");
			//create our ManagementObjectCollection to get the attributes with
			ManagementObjectCollection objCol = mgmt.GetInstances();
			string address = string.Empty;  //initialize an empty string for assignment
			//loop through all network adapters
			foreach(ManagementObject obj in objCol)
			{
				if(address == string.Empty)  // only return MAC Address from first card
					//Network card IPEnabled  == true
				{
					if((bool)obj["IPEnabled"] == true) 
					{
						address = obj["MacAddress"].ToString();
					}
				}
				//dispose of our object
				obj.Dispose();
			}
			// The first IP-enabled adapter is used, and 00:1A:2B:3C:4D:5E becomes 001A2B3C4D5E.
			// The result is empty when no adapter is IP-enabled.
			address = address.Replace(":","");
			//return the mac address
			return address;

		}

		public string GetCPUId()
		{
			string cpuInfo = string.Empty;
			ManagementClass mc = new ManagementClass("Win32_Processor");
			ManagementObjectCollection moc = mc.GetInstances();
			foreach (ManagementObject mo in moc)
			{
				// Only the first processor is read. The result is empty when there is none, and a
				// null ProcessorId throws.
				if (cpuInfo == string.Empty)
				{// only return cpuInfo from first CPU
					cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
				}
			}
			return cpuInfo;
		}
	}
}

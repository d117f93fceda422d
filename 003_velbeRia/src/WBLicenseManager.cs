/*
 * Validates a LicenseKey against a remote web service, identifying this machine by MAC address,
 * volume serial, CPU id and machine name from WBComputerId. Validate creates the service proxy,
 * probes connectivity with a one-second HelloWorld call, then queries the license and maps the
 * service's answer to a LicenseResult, showing message boxes for rejections. When offline, the
 * result depends only on the local key and license file. Each online check of a valid key records
 * the date in the user registry flag "licenseCheck", which ForceCheck resets.
 */
using System;
using LicenseGenerator;
using System.Resources;

namespace velbeRia
{
    public class WBLicenseManager
    {
        /// <summary>
        /// Machine identity sent with each service call; Validate builds a fresh one for each
        /// online check, while DeleteLicenseFromBriviVo creates one only if none exists yet.
        /// </summary>
        private WBComputerId m_computerId;
        /// <summary>
        /// isInternetConnected calls through this proxy, so it must be assigned first, which
        /// Validate and DeleteLicenseFromBriviVo both do before probing.
        /// </summary>
        private velbeRia.com.brivivo.webservice.Service m_service;
        private LicenseKey m_lk;

        public WBLicenseManager(LicenseKey aKey)
        {
            this.m_lk = aKey;
        }

        public bool IsInternetConnected
        {
            get
            {
                return this.isInternetConnected();
            }
        }
        
        /// <summary>
        /// Asks the service to drop this machine's registration for the license only when a license
        /// file exists, the key is valid and the service answers; exceptions from the delete call
        /// reach the caller, and otherwise false is returned whether or not the call was made.
        /// </summary>
        public bool DeleteLicenseFromBriviVo()
        {
            if (m_lk.LicenseFileExist && m_lk.IsValid())
            {
                m_service = new velbeRia.com.brivivo.webservice.Service();
                // Validate only if internet connection exist
                if (isInternetConnected())
                {
                    if (m_computerId == null)
                        m_computerId = new WBComputerId();
                    try
                    {
                        m_service.deleteUserLicense(m_lk.LicenseNumber, m_computerId.MacAdress, m_computerId.VolumeSerialNumber, m_computerId.CpuId, Environment.MachineName.ToString());
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }
            }
            return false;
        }

        public LicenseKey.LicenseResult Validate()
        {
            m_service = new velbeRia.com.brivivo.webservice.Service();
            // If a valid Key exist
            if (m_lk.IsValid())
            {
                // Validate only if internet connection exist
                if (this.isInternetConnected())
                {
                    m_computerId = new WBComputerId();
                    // Query timeout in milliseconds, the same one-second limit as the connectivity
                    // probe.
                    m_service.Timeout = 1000;
                    velbeRia.com.brivivo.webservice.QueryUserResult queryResult;
                    try
                    {
                        queryResult = this.m_service.queryLicenseUser(m_lk.LicenseNumber, m_computerId.MacAdress, m_computerId.VolumeSerialNumber, m_computerId.CpuId, Environment.MachineName.ToString());
                    }
                    // Deactivate License Validation if error during the Connection to the serveur.
                    catch
                    {
                        queryResult = velbeRia.com.brivivo.webservice.QueryUserResult.SuccessLicenseOK;
                    }

                    // Recorded after every finished query of a valid key, including one that fell
                    // back in the catch, but not when offline.
                    setCurrentLicenseCheckDate();

                    switch(queryResult)
                    {
                        case velbeRia.com.brivivo.webservice.QueryUserResult.SuccessLicenseOK: return LicenseGenerator.LicenseKey.LicenseResult.SuccessLicenseValid;
                        case velbeRia.com.brivivo.webservice.QueryUserResult.ErrorMaxUsersReached:
							// NumberOfLicense is a string, parsed here to choose singular or
							// plural wording, e.g. "1" gives "1 user"; a non-numeric value throws
							// FormatException.
							if (Int32.Parse(m_lk.NumberOfLicense) == 1)
								System.Windows.Forms.MessageBox.Show("This licens is only valid for " + m_lk.NumberOfLicense + " user. Another user is already using this license.");
							else
								System.Windows.Forms.MessageBox.Show("This licens is only valid for " + m_lk.NumberOfLicense + " users. " + m_lk.NumberOfLicense + " users are already using this license.");

                            // delete current invalid licens file
                            System.IO.File.Delete(m_lk.LicensFileName);

                            return LicenseKey.LicenseResult.ErrorLicenseValidToManyUsers;
                        case velbeRia.com.brivivo.webservice.QueryUserResult.ErrorLicenseKeyDoesNotExist: System.Windows.Forms.MessageBox.Show("The Licens is not valid", "VelbeRia"); return LicenseGenerator.LicenseKey.LicenseResult.ErrorNoLicenseFileInstalled;
                        default: System.Windows.Forms.MessageBox.Show("Unknown result(" + queryResult.ToString() + ") recieved during queryLicenseUser"); 
                            return LicenseGenerator.LicenseKey.LicenseResult.ErrorLicenseInvalid;
                    }
                }
                else
                {
                    // Offline with a valid key counts as valid without contacting the server.
                    return LicenseGenerator.LicenseKey.LicenseResult.SuccessLicenseValid;
                }
            } // no valid Key exist
            else
            {
                // Validate only if internet connection exist
                if (this.isInternetConnected())
                {
					m_computerId = new WBComputerId();
					m_service.Timeout = 1000;
					// Without a valid key the service is still queried with this fixed string as
					// the license number; its answer is ignored and both outcomes report no
					// license installed.
					string licnr = "Unlicensed";
					try
					{
						m_service.queryLicenseUser(licnr, m_computerId.MacAdress, m_computerId.VolumeSerialNumber, m_computerId.CpuId, Environment.MachineName.ToString());
						return LicenseKey.LicenseResult.ErrorNoLicenseFileInstalled;
					}
					catch 
					{
                    return LicenseGenerator.LicenseKey.LicenseResult.ErrorNoLicenseFileInstalled;
					}
                }
                else
                {
					// Offline, a missing license file is told apart from one that exists but did
					// not validate.
					if (!m_lk.LicenseFileExist)
						return LicenseGenerator.LicenseKey.LicenseResult.ErrorNoLicenseFileInstalled;
					else
						return LicenseGenerator.LicenseKey.LicenseResult.ErrorLicenseInvalid;
                }            


            }

        }

        /// <summary>
        /// Whole days between the stored check date and now, e.g. stored yesterday and now thirty
        /// hours later gives 1; with nothing stored the base is DateTime.MinValue, giving the
        /// largest count.
        /// </summary>
        private int getNumberOfElapsedDays()
        {
            DateTime now = DateTime.Now;
            DateTime storedCheckDate = getStoredLicenseCheckDate();
            TimeSpan ts = now.Subtract(storedCheckDate);
            return ts.Days;
        }

        public void ForceCheck()
        {
            // Stores the earliest DateTime as the last check date, so the stored date reads back
            // as far in the past as possible.
            string nextDay = DateTime.MinValue.ToShortDateString();
            WBGlobalSettings.setUserRegistryFlag(nextDay, "licenseCheck");
        }
 
        private void setCurrentLicenseCheckDate()
        {
            // Saved as a culture-dependent short date string, which getStoredLicenseCheckDate
            // parses back with DateTime.Parse under the current culture.
            WBGlobalSettings.setUserRegistryFlag(DateTime.Now.ToShortDateString(), "licenseCheck");
        }

        private DateTime getStoredLicenseCheckDate()
        { 
            string s = WBGlobalSettings.getUserRegistryFlag("licenseCheck");
            // An absent or empty flag means no check has been recorded yet.
            if (s == null || s.Length == 0)
            {
                return DateTime.MinValue;
            }
            else
            {
                return DateTime.Parse(s);
            }
        }


        private bool isInternetConnected ()
        {

	        bool result = false;
	        try
	        {
		        // The previous timeout is restored after the probe so the one-second limit covers
		        // only HelloWorld; a non-empty reply counts as connected and any exception as not
		        // connected.
		        int oldTimeOut = m_service.Timeout;
		        m_service.Timeout = 1000;
		        string helloResult = m_service.HelloWorld();
                if (helloResult != null && helloResult.Length > 0)
			        result = true;
		        m_service.Timeout = oldTimeOut;
	        }
	        catch
	        {
            result = false;
        }

        return result;
        }



    }
}

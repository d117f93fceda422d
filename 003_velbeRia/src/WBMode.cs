using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using LicenseGenerator;

namespace velbeRia
{
    /// <summary>
    /// What the licence allows. StateFree: a valid licence file is installed, so every mode is free
    /// to choose. StateTrial: no licence, the 60-day PRO trial is running. StateUnlicensed: no
    /// licence and no trial running.
    /// </summary>
    public enum LicenseStates
    {
        StateFree,
        StateTrial,
        StateUnlicensed
    }

    /// <summary>
    /// The program's mode: Light ("Free") or Professional ("PRO"). PRO needs a valid licence file
    /// (signed, see LicenseKey, and not refused by the licence service) or the 60-day trial.
    /// The mode and the day the trial started are kept as user registry flags.
    /// </summary>
    public class WBMode
    {
        public const int TrialDays = 60;
        private const string LicenseFileName = "velbeRia.iblf";
        private const string ModeFlag = "VelbeRiaMode";
        private const string TrialStartFlag = "ProTrialStart";
        private const string DateFormat = "yyyy-MM-dd";

        private FormMain m_frmMain;
        private VelbeRiaModes m_mode = VelbeRiaModes.Light;
        private LicenseKey m_licenseKey = new LicenseKey();
        private bool m_licensed = false;

        /// <summary>
        /// Reads the installed licence file (checked against the licence service) and the stored
        /// mode. An installed file that fails its check sets the Light version, and so does an
        /// ended trial without a licence.
        /// </summary>
        public WBMode(FormMain frmMain)
        {
            m_frmMain = frmMain;
            m_mode = storedMode();
            string installed = InstalledLicenseFile;
            if (File.Exists(installed))
            {
                if (CheckLicenseFile(installed) != LicenseKey.LicenseResult.SuccessLicenseValid)
                {
                    showMessage(WBGlobalSettings.GetString("MODE_The_VelbeRia_system_has_been_manipulated") + " " +
                        WBGlobalSettings.GetString("MODE_VelbeRia_will_be_set_to_Light_version"));
                    SetMode(VelbeRiaModes.Light, true);
                    return;
                }
                m_licenseKey = new LicenseKey(installed);
                m_licensed = m_licenseKey.Validate() == LicenseKey.LicenseResult.SuccessLicenseValid;
            }
            else
            {
                // Without a licence file the licence service is still told of this installation
                // ("Unlicensed", see WBLicenseManager.Validate); nothing is licensed by its answer.
                m_licenseKey.Validate();
            }
            if (m_mode == VelbeRiaModes.Professional && !isProfessionalAllowed())
            {
                showMessage(WBGlobalSettings.GetString("MODE_VelbeRia_will_be_set_to_Light_version"));
                SetMode(VelbeRiaModes.Light, true);
            }
        }

        /// <summary>
        /// Installs a licence file (opened or dropped *.iblf): a valid, signed file is copied to
        /// the licence folder, checked against the licence service and, when accepted, sets PRO.
        /// The state of the current mode object is kept otherwise.
        /// </summary>
        public WBMode(FormMain frmMain, string licenseFile)
        {
            m_frmMain = frmMain;
            WBMode current = frmMain != null ? frmMain.mode : null;
            if (current != null)
            {
                m_mode = current.m_mode;
                m_licenseKey = current.m_licenseKey;
                m_licensed = current.m_licensed;
            }
            else
            {
                m_mode = storedMode();
            }
            installLicense(licenseFile);
        }

        public VelbeRiaModes Mode
        {
            get { return m_mode; }
        }

        public string ModeText
        {
            get { return m_mode == VelbeRiaModes.Professional ? "PRO" : "Free"; }
        }

        public LicenseKey LicenseKey
        {
            get { return m_licenseKey; }
        }

        /// <summary>
        /// Where the licence file is installed.
        /// </summary>
        public static string InstalledLicenseFile
        {
            get { return Path.Combine(WBGlobalSettings.Settings.PathCommonLicense, LicenseFileName); }
        }

        public LicenseStates IsLicensed()
        {
            if (m_licensed)
            {
                return LicenseStates.StateFree;
            }
            if (isTrialStarted() && GetDaysLeftFor60daysTrial() > 0)
            {
                return LicenseStates.StateTrial;
            }
            return LicenseStates.StateUnlicensed;
        }

        /// <summary>
        /// PRO is refused (the Light version stays) without a licence when the trial is over.
        /// </summary>
        public void SetMode(VelbeRiaModes newMode, bool save)
        {
            if (newMode == VelbeRiaModes.Professional && !isProfessionalAllowed())
            {
                showMessage(WBGlobalSettings.GetString("MODE_VelbeRia_will_be_set_to_Light_version"));
                newMode = VelbeRiaModes.Light;
            }
            m_mode = newMode;
            if (save)
            {
                WBGlobalSettings.setUserRegistryFlag(m_mode.ToString(), ModeFlag);
            }
        }

        /// <summary>
        /// True while the trial has not been started or still has days left.
        /// </summary>
        public bool CouldTest60DaysProVersionTrial()
        {
            return GetDaysLeftFor60daysTrial() > 0;
        }

        /// <summary>
        /// Starts the trial today; a trial is started only once.
        /// </summary>
        public void Start60DaysProVersion()
        {
            if (!isTrialStarted())
            {
                WBGlobalSettings.setUserRegistryFlag(DateTime.Today.ToString(DateFormat, CultureInfo.InvariantCulture), TrialStartFlag);
            }
        }

        public int GetDaysLeftFor60daysTrial()
        {
            string stored = WBGlobalSettings.getUserRegistryFlag(TrialStartFlag);
            if (stored == null || stored.Length == 0)
            {
                return TrialDays;
            }
            DateTime start;
            if (!DateTime.TryParseExact(stored, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out start))
            {
                return 0;
            }
            return DaysLeft(start, DateTime.Today);
        }

        /// <summary>
        /// Days of the trial left on day today when it started on trialStart: 60 on the first day,
        /// 0 from day 61 on. A start after today (the clock set back) leaves none.
        /// </summary>
        public static int DaysLeft(DateTime trialStart, DateTime today)
        {
            if (today.Date < trialStart.Date)
            {
                return 0;
            }
            int used = (today.Date - trialStart.Date).Days;
            return Math.Max(0, TrialDays - used);
        }

        /// <summary>
        /// SuccessLicenseValid when the file has the licence format and its key is the signature
        /// of its content, else ErrorLicenseInvalid (a changed or made-up file, or no licence file).
        /// </summary>
        public static LicenseKey.LicenseResult CheckLicenseFile(string fileName)
        {
            try
            {
                LicenseKey key = new LicenseKey(fileName);
                if (key.IsValid())
                {
                    return LicenseKey.LicenseResult.SuccessLicenseValid;
                }
            }
            catch (Exception)
            {
            }
            return LicenseKey.LicenseResult.ErrorLicenseInvalid;
        }

        private void installLicense(string licenseFile)
        {
            if (CheckLicenseFile(licenseFile) != LicenseKey.LicenseResult.SuccessLicenseValid)
            {
                showMessage(WBGlobalSettings.GetString("MODE_Invalid_License_File"));
                return;
            }
            string target = InstalledLicenseFile;
            if (!Path.GetFullPath(licenseFile).Equals(Path.GetFullPath(target)))
            {
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(licenseFile, target, true);
                }
                catch (Exception e)
                {
                    showMessage(WBGlobalSettings.GetString("MODE_Could_not_copy_the_license_File_to") + " " +
                        Path.GetDirectoryName(target) + "\n" + WBGlobalSettings.GetString("MODE_Reason") + " " + e.Message);
                    return;
                }
            }
            LicenseKey key = new LicenseKey(target);
            // The licence service may refuse the licence; it says why itself.
            if (key.Validate() != LicenseKey.LicenseResult.SuccessLicenseValid)
            {
                return;
            }
            m_licenseKey = key;
            m_licensed = true;
            SetMode(VelbeRiaModes.Professional, true);
            showMessage(WBGlobalSettings.GetString("MODE_License_File_successfylly_installed"));
        }

        private bool isProfessionalAllowed()
        {
            return m_licensed || (isTrialStarted() && GetDaysLeftFor60daysTrial() > 0);
        }

        private bool isTrialStarted()
        {
            string stored = WBGlobalSettings.getUserRegistryFlag(TrialStartFlag);
            return stored != null && stored.Length > 0;
        }

        private static VelbeRiaModes storedMode()
        {
            string stored = WBGlobalSettings.getUserRegistryFlag(ModeFlag);
            return VelbeRiaModes.Professional.ToString().Equals(stored) ? VelbeRiaModes.Professional : VelbeRiaModes.Light;
        }

        private void showMessage(string text)
        {
            MessageBox.Show(text, "VelbeRia");
        }
    }
}

using System;
using System.Drawing.Printing;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Help > About: the program, its mode and licence, the embossers' drivers and the system's
	/// culture and code page, one "name: value" line each.
	/// </summary>
	public class FormAbout : WBDialogForm
	{
		private TextBox textBoxAbout;
		private StringBuilder lines = new StringBuilder();

		public FormAbout(FormMain frm)
		{
			Text = WBGlobalSettings.ApplicationTitle;
			Assembly assembly = typeof(FormAbout).Assembly;
			add("ABOUT_Application", WBGlobalSettings.ApplicationTitle + " " + WBGlobalSettings.ApplicationVersion + " " + frm.mode.ModeText);
			object[] company = assembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
			if (company.Length > 0)
				add("ABOUT_Company", ((AssemblyCompanyAttribute)company[0]).Company);
			add("ABOUT_Text_Component", TeVersion.TERDLL + " (" + typeof(AxToc).Assembly.GetName().Version + ")");

			LicenseGenerator.LicenseKey key = frm.mode.LicenseKey;
			if (!key.LicenseFileExist)
			{
				add("ABOUT_The_License_is", GetString("ABOUT_NOT_Exist"));
				// What the licence service is told for an installation without a licence (WBLicenseManager).
				add("ABOUT_Licence_Number", "Unlicensed");
			}
			else
			{
				add("ABOUT_The_License_is", GetString(frm.mode.IsLicensed() == LicenseStates.StateFree ? "ABOUT_Valid" : "ABOUT_NOT_Valid"));
				add("ABOUT_Licenced_to", key.CustomerName);
				add("ABOUT_Licence_Number", key.LicenseNumber);
				add("ABOUT_Number_of_Licences", key.NumberOfLicense);
			}

			string current = WBGlobalSettings.getUserRegistryFlag("CurrentBrailleEmbosser");
			WBPrinterObject[] embossers = WBPrinter.enumPrinterObjects(WBPrinter.PrinterObjectEnumFlags.PRINTER_ENUM_BRAILLE);
			if (embossers != null)
			{
				foreach (WBPrinterObject embosser in embossers)
				{
					// The driver version comes packed, one byte per part (0x00020105 is 2.1.5).
					uint version = WBPrinterDriver.getPrinterDriverVersion(embosser.PrinterName);
					string driver = embosser.PrinterName + ": " + embosser.DriverName + " " + (version >> 16) + "." + ((version >> 8) & 0xFF) + "." + (version & 0xFF);
					add(embosser.PrinterName.Equals(current) ? "ABOUT_Driver_Current_Embosser" : "ABOUT_Driver_Addin_Embosser", driver);
				}
			}
			add("ABOUT_Default_Printer", new PrinterSettings().PrinterName);

			add("ABOUT_Current_Culture", CultureInfo.CurrentCulture.DisplayName);
			add("ABOUT_Current_menu_language", CultureInfo.CurrentUICulture.DisplayName);
			try
			{
				add("ABOUT_Current_input_language", InputLanguage.CurrentInputLanguage.Culture.DisplayName);
			}
			catch (Exception)
			{
				// No input language where the system has no keyboard layouts to report.
			}
			add("ABOUT_ActiveCodePage", CultureInfo.CurrentCulture.TextInfo.ANSICodePage + " (" + Encoding.Default.WebName + ")");
			add("ABOUT_Operating_System", Environment.OSVersion.ToString());
			add("ABOUT_Operating_build", Environment.OSVersion.Version.Build.ToString());
			add("ABOUT_Machine_Name", Environment.MachineName);
			add("ABOUT_Processor_Count", Environment.ProcessorCount.ToString());
			add("ABOUT_Processor_Type", Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit");
			add("ABOUT_System_Directory", Environment.SystemDirectory);
			add("ABOUT_MyDocuments_Directory", Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments));
			add("ABOUT_MyDesktop_Path", Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));

			textBoxAbout = new TextBox();
			textBoxAbout.Multiline = true;
			AddWide(textBoxAbout, 300);
			textBoxAbout.ReadOnly = true;
			textBoxAbout.ScrollBars = ScrollBars.Vertical;
			textBoxAbout.Text = lines.ToString();
			AddButtons();
			buttonCancel.Visible = false;
			CancelButton = buttonOK;
			ActiveControl = buttonOK;
		}

		private void add(string key, string value)
		{
			lines.Append(GetString(key)).Append(": ").Append(value).Append("\r\n");
		}
	}
}

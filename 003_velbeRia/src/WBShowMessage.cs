namespace velbeRia
{

	using System;
	using Microsoft.Win32;
	using System.Windows.Forms;

	/// <summary>
	/// The per-message "don't show again" flags are kept under HKCU at registryPath\messages, with
	/// the enum name as the value name.
	/// </summary>
	public static class WBShowMessage
	{

		private static string registryPathToMessages = WBGlobalSettings.registryPath + "\\messages";

      	/// <summary>
      	/// Texts are fetched once at type initialization. The last entry is findMessage's fallback
      	/// for an unknown id, so entry order matters.
      	/// </summary>
      	public static WBmsg[] messages =	{	new WBmsg(WBMessages.DOCUMENT_ALREADY_OPENED,WBGlobalSettings.GetString("MSG_Doc_Already_Open"),false)
												,new WBmsg(WBMessages.TEMPLATE_CONTAINS_TEXT,WBGlobalSettings.GetString("MSG_Template_Contains_Text"),true)
												,new WBmsg(WBMessages.SAVE_TEMPLATE_IN_OTHERFOLDER,WBGlobalSettings.GetString("MSG_Template_Wrong_Location"),true)
												,new WBmsg(WBMessages.SAVE_DOC_IN_TEMPLATEFOLDER,WBGlobalSettings.GetString("MSG_Save_Doc_in_Template_Folder"),true)
												,new WBmsg(WBMessages.RESTORE_TO_FACTORYSETTING,WBGlobalSettings.GetString("MSG_Are_You_Sure"),true)
												,new WBmsg(WBMessages.OPEN_FILE_WITH_TRANSLATED_TEMPLATE,WBGlobalSettings.GetString("MSG_Open_documentWith_Translated_template"),false)
												,new WBmsg(WBMessages.TEMPLATE_NOT_NORMAL_AS_DEFAULT_STYLE,WBGlobalSettings.GetString("MSG_Heading_Defined_As_Default_Style"),true)
												,new WBmsg(WBMessages.OPEN_PEFDOCUMENT,WBGlobalSettings.GetString("MSG_Open_PEF_Document"),true)};




		public static DialogResult ShowMessage(WBMessages messageToDisplay)
		{
			WBmsg m = findMessage(messageToDisplay);
			// A suppressed message skips the dialog and returns the affirmative answer: Yes for
			// yes/no messages, OK otherwise.
			if(!getMessageDisplayStatus(m))
			{
                FormMessage f = new FormMessage(m);
				return f.ShowDialog();
			}
			else
			{
				if(m.m_YesNoButton)
					return DialogResult.Yes;
				else
					return DialogResult.OK;
			}
		}




		public static DialogResult ShowMessage(WBMessages messageToDisplay, bool YesNoButton)
		{
			WBmsg m = findMessage(messageToDisplay);
			// This changes the shared array entry, so the button style stays for later calls with
			// the same id.
			m.m_YesNoButton = YesNoButton;
			if(!getMessageDisplayStatus(m))
			{
				FormMessage f = new FormMessage(m);
				return f.ShowDialog();
			}
			else
			{
				if(m.m_YesNoButton)
					return DialogResult.Yes;
				else
					return DialogResult.OK;
			}
		}



		private static WBmsg findMessage(WBMessages msg)
		{
			WBmsg m = messages[messages.Length -1 ]; // return in the unlikely event that it was not found
			for(int i=0; i < messages.Length;i++)
			{
				if(messages[i].m_id == msg)
				{
					m = messages[i];
					break;
				}
			}
			return m;
		}



		public static void saveMessageDisplayStatus(WBmsg m, bool display)
		{
			// Open the registry for edit
			RegistryKey reg = Registry.CurrentUser.OpenSubKey(registryPathToMessages,true);
			// CreateSubKey also opens an existing key, so an empty key is reused and a missing one
			// is created.
			if(reg == null || reg.ValueCount == 0)
			{
				if(reg != null)
					reg.Close();
				reg = Registry.CurrentUser.CreateSubKey(registryPathToMessages);
				// A bool is written as the string "True" or "False", which getMessageDisplayStatus
				// compares against.
				reg.SetValue(m.m_id.ToString(),display);
				reg.Close();
			}
			else
			{
				reg.SetValue(m.m_id.ToString(),display);
				reg.Close();
			}
		}



		/// <summary>
		/// True means the message is suppressed. A missing key, an empty key or a missing value all
		/// mean the dialog is shown, and a non-string value makes the cast throw.
		/// </summary>
		private static Boolean getMessageDisplayStatus(WBmsg m)
		{
			// return value. Return false if we cannot find the value
			Boolean ret = false;
			// Open the registry for reading
			RegistryKey reg = Registry.CurrentUser.OpenSubKey(registryPathToMessages);
			// if the registry key does not exist, return false
			if(reg == null || reg.ValueCount == 0)
			{
				if(reg != null)
					reg.Close();	
			}
			// else we read the value stored and return if notification should be displayed or not
			else
			{
				// get value from reg
				String s = ((String)reg.GetValue(m.m_id.ToString()));
				// == null means that not value is stored
				if(s == null)
					return false;	// false means that notification should be displayed
				// set ret = True if reg returns "True", else false
				ret = s.Equals("True") ? true: false;
				reg.Close();
				// return ret
				return ret;
			}
			return ret;
		}
	}
}

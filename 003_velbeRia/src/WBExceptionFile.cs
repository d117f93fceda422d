/*
 * A rule file with a read-only Common flag, set only by the two-argument constructor and false
 * otherwise, whose full path is looked up through the ExceptionFiles singleton.
 */
using System;

namespace velbeRia
{
	[Serializable()]
	public class WBExceptionFile : WBRuleFile
	{
		private bool common;


		public WBExceptionFile() : base()
		{}

		public WBExceptionFile(string strFullPath) : base(strFullPath)
		{ }

		public WBExceptionFile(string strFullPath, bool aCommon) : base (strFullPath)
		{
			this.common=aCommon;
		}



		

		


		public bool Common
		{
			get
			{
				return common;
			}
		}


		/// <summary>
		/// Declared with new, so this version is used only through a WBExceptionFile-typed
		/// reference; through WBRuleFile the base property applies.
		/// </summary>
		public new string NameFullPath
		{
			get
			{
                // Retunerar namnet på filen med hele sökvägen
                return ExceptionFiles.GetInstance().GetFullPathName(this);
            }
		}

		
	}
}

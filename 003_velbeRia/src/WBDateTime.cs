using System;
using System.Globalization; // for DateTime handling

namespace velbeRia
{
	/// <summary>
	/// Summary description for WBDateTime.
	/// </summary>
	public class WBDateTime
	{
		
		public string title;
		public string format;
		
		public WBDateTime(string aFormat)
		{
			
			//Set the formatting to that of the current culture, i.e. UK date format or US date format
			CultureInfo culture = CultureInfo.CurrentCulture;
			
			// The pattern is applied on each ToString call, so every call shows the current time.
			// It must not be null.
			format = aFormat;

		}
	
		public override string ToString()
		{

			// mapping .NET format to Word format
			// replace  am/pm with tt
			// see http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpguide/html/cpconcustomdatetimeformatstrings.asp

			string s;
			DateTime date1 = DateTime.Now;


			// need to clone the culture to allow us to edit it
			CultureInfo culture = (CultureInfo)CultureInfo.CurrentCulture.Clone();

			string myFormat = (string)this.format.Clone();
			// Only lowercase "am/pm" is mapped. For example, "h:mm am/pm" becomes "h:mm tt",
			// giving "3:07 PM" under an English culture.
			myFormat = myFormat.Replace("am/pm","tt");

			s = date1.ToString(myFormat, culture);
			return s;
	
		}

	}
}

using System;

namespace LicenseGenerator
{
	/// <summary>
	/// Thrown by LicenseKey when a licence file lacks one of the elements or attributes of the
	/// licence format.
	/// </summary>
	public class InvalidLicenseFormatException : Exception
	{
		public InvalidLicenseFormatException()
			: base("The license file does not have the license format.")
		{
		}
	}
}

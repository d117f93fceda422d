/*
 * Holds a license as an in-memory XML document. The document has a licenseKey root with a version
 * attribute, a product element with its own version, a customerInfo group of name, license number
 * and count, and a key element. One constructor builds an empty skeleton, which is filled through
 * the properties, signed with a private RSA key and written by Save. The other constructor loads
 * an existing file and checks its shape. The text properties read and write the XML nodes
 * directly, so Sign, IsValid and Save all see the same values, and IsValid recomputes the signed
 * bytes and checks the stored key against the embedded public key.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Security.Cryptography;

namespace LicenseGenerator
{
	/// <summary>
	/// LicenseKey is just a simple class wrapper for a digitally signed 
	/// Xml.
	/// </summary>
	public class LicenseKey
	{
		// license result
		public enum LicenseResult
		{
			/// <summary>
			/// Values are fixed explicitly, so code that stores or compares them as integers keeps
			/// working if members are reordered.
			/// </summary>
			SuccessLicenseValid = 0, 
			ErrorNoLicenseFileInstalled = 1,
			ErrorLicenseValidToManyUsers = 2,
			ErrorLicenseInvalid = 3
		};
		
		/// <summary>
		/// Created by init in both constructors with this instance passed in; it is public, and
		/// Validate only forwards to it.
		/// </summary>
		public velbeRia.WBLicenseManager m_licenseManager;
		//---------------------------------------------------------------------
		// Helper methods
		//--------------------------------------------------------------------
		public LicenseResult Validate()
		{
			return m_licenseManager.Validate();
		}
		//---------------------------------------------------------------------
		//---------------------------------------------------------------------

		private XmlDocument m_xmlLicenseKey = new XmlDocument();
		/// <summary>
		/// Set only at the end of the file-loading constructor, after every required node was
		/// found; it stays false for a key built in memory.
		/// </summary>
		private bool m_fileExist;

		// license file path
		private string m_fileName;
		/// <summary>
		/// Builds the empty skeleton: a licenseKey root with version 1.0, a product with an empty
		/// version attribute, customerInfo holding customerName, licenseNumber and
		/// NumberOfLicenses, then key. Every node field is set here, so the properties can be used
		/// at once.
		/// </summary>
		public LicenseKey()
		{
			init();

			XmlNode customerInfo = m_xmlLicenseKey.CreateElement("customerInfo");
			m_licenseKey = m_xmlLicenseKey.CreateElement("licenseKey");
			m_licenseVersion = m_xmlLicenseKey.CreateAttribute("version");
			m_productName = m_xmlLicenseKey.CreateElement("product");
			m_productVersion = m_xmlLicenseKey.CreateAttribute("version");
			customerInfo = m_xmlLicenseKey.CreateElement("customerInfo");
			m_customerName = m_xmlLicenseKey.CreateElement("customerName");
			m_licenseNumber = m_xmlLicenseKey.CreateElement("licenseNumber");
			m_NumberOfLicenses = m_xmlLicenseKey.CreateElement("NumberOfLicenses");
			m_key = m_xmlLicenseKey.CreateElement("key");

			// Child order fixes the layout Save writes: product, customerInfo, key.
			m_xmlLicenseKey.AppendChild(m_licenseKey);
			m_licenseKey.AppendChild(m_productName);
			m_licenseKey.AppendChild(customerInfo);
			m_licenseKey.AppendChild(m_key);

			m_licenseKey.Attributes.Append(m_licenseVersion);
			m_productName.Attributes.Append(m_productVersion);

			customerInfo.AppendChild(m_customerName);
			customerInfo.AppendChild(m_licenseNumber); 
			customerInfo.AppendChild(m_NumberOfLicenses);

			m_licenseVersion.Value = "1.0";

		}

		/// <summary>
		/// Loads a license file. The arguments are checked first, so a bad name fails before any
		/// file access, and XmlDocument.Load throws on malformed XML.
		/// </summary>
		public LicenseKey(string fileName)
		{
			init();

#region Argument and Exception checking
			//------------------------------------------

			if(fileName == null)
			{
				throw new ArgumentNullException("fileName");
			}
			if(fileName.Length == 0)
			{
				throw new ArgumentOutOfRangeException("fileName");
			}
			if(!File.Exists(fileName))
			{
				throw new FileNotFoundException("License key file does not exist.", fileName);
			}
			//--------------------------------------------
#endregion

			// Read XML
			m_xmlLicenseKey.Load(fileName);
			

			// Every lookup below is required, and the first missing element or attribute throws
			// InvalidLicenseFormatException, so a constructed instance has all node fields
			// non-null. Paths are relative to the root, e.g. customerInfo/customerName.
			m_licenseKey = m_xmlLicenseKey.SelectSingleNode("/licenseKey");
			if(m_licenseKey == null)
			{
				throw new InvalidLicenseFormatException();
			}

			m_productName = m_licenseKey.SelectSingleNode("product");
			if(m_productName == null)
			{
				throw new InvalidLicenseFormatException();
			}

			m_customerName = m_licenseKey.SelectSingleNode("customerInfo/customerName");
			if(m_customerName == null)
			{
				throw new InvalidLicenseFormatException();
			}
			
			m_licenseNumber = m_licenseKey.SelectSingleNode("customerInfo/licenseNumber");
			if(m_licenseNumber == null)
			{
				throw new InvalidLicenseFormatException();
			}
			m_NumberOfLicenses = m_licenseKey.SelectSingleNode("customerInfo/NumberOfLicenses");
			if(m_NumberOfLicenses == null)
			{
				throw new InvalidLicenseFormatException();
			}

			m_key = m_licenseKey.SelectSingleNode("key");
			if(m_key == null)
			{
				throw new InvalidLicenseFormatException();
			}

			m_licenseVersion = m_licenseKey.Attributes["version"];
			if(m_licenseVersion == null)
			{
				throw new InvalidLicenseFormatException();
			}

			m_productVersion = m_productName.Attributes["version"];
			if(m_productVersion == null)
			{
				throw new InvalidLicenseFormatException();
			}

			m_fileExist = true;
			m_fileName = fileName;

		}

		public bool LicenseFileExist
		{
			// Did we have a license file. If not we are working
			// with the default license key. (which is invalid)
			get{return m_fileExist;}
		}

		public string LicensFileName
		{
			get{return m_fileName;}
		}

		/// <summary>
		/// Each property reads and writes the backing XML node itself, so a set becomes part of
		/// both the signed data and the saved file at once.
		/// </summary>
		public string ProductName
		{
			get { return m_productName.InnerText; }
			set { m_productName.InnerText = value; }
		}

		public string ProductVersion
		{
			get { return m_productVersion.Value;}
			set { m_productVersion.Value = value; }
		}

		public string CustomerName
		{
			get{return m_customerName.InnerText;}
			set{ m_customerName.InnerText = value; }
		}

		
		public string LicenseNumber
		{
			get{return m_licenseNumber.InnerText;}
			set{ m_licenseNumber.InnerText = value; }
		}

		public string NumberOfLicense
		{
			get{return m_NumberOfLicenses.InnerText;}
			set{ m_NumberOfLicenses.InnerText = value; }
		}

		public string Key
		{
			get{return m_key.InnerText;}
			set{ m_key.InnerText = value; }
		}

		/// <summary>
		/// These are the bytes that are signed and verified: the five fields joined with no
		/// separators in this fixed order, then UTF-8 encoded. For product A, version 1.0, customer
		/// B, number 7 and count 5 the string is A1.0B75. The key element is left out because it
		/// holds the signature; reordering or adding fields makes every existing key fail IsValid.
		/// </summary>
		private byte[] SignatureData
		{
			get
			{
				StringBuilder builder = new StringBuilder(100);
				
				builder.Append(ProductName);
				builder.Append(ProductVersion);
				builder.Append(CustomerName);
				builder.Append(LicenseNumber);
				builder.Append(NumberOfLicense);

				return Encoding.UTF8.GetBytes(builder.ToString());	
			}
		}

		private string m_publicKey = "<RSAKeyValue><Modulus>yPHHAd71GVKzT96XQJekjhv6uPXbmQDpFNQW8WV2TiL0rTonZOPPSQ4ct1a9Gh5qhis58sgiF+MrqlKM4p04Kw==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
		private string PublicKey
		{
			get{return m_publicKey;}
		}

		/// <summary>
		/// Replaces the public key used by IsValid only when the sender's type name, as given by
		/// Type.ToString including any namespace, equals FormLicenseGenerator; any other sender
		/// leaves it unchanged. A null sender throws on GetType.
		/// </summary>
		public void setPublicKey(System.Object sender, string key)
		{

			System.Type type = sender.GetType();
			if(type.ToString().Equals("FormLicenseGenerator"))
			{
				m_publicKey = key;
			}
		}


		/// <summary>
		/// One SHA-1 instance is shared by Sign and IsValid, so both hash SignatureData the same
		/// way.
		/// </summary>
		private SHA1CryptoServiceProvider sha1Provider = new SHA1CryptoServiceProvider();

		/// <summary>
		/// Needs an RSA provider holding the private key. The SHA-1 signature of SignatureData is
		/// stored as base64 in the key element, so call this after all other fields are set and
		/// before Save.
		/// </summary>
		public void Sign(RSACryptoServiceProvider rsaProvider)
		{
			 Key = Convert.ToBase64String(rsaProvider.SignData(SignatureData, sha1Provider));
		}

		/// <summary>
		/// Loads the public key into a fresh provider and verifies the stored key against the
		/// current SignatureData; changing any field after signing makes this return false.
		/// </summary>
		public bool IsValid()
		{
			RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider();
			rsaProvider.FromXmlString(PublicKey);

			// A key that is empty or not base64 is no valid signature (it throws instead).
			try
			{
				return rsaProvider.VerifyData(SignatureData, sha1Provider, Convert.FromBase64String(Key));
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Writes the whole document as UTF-8, indented by four spaces, replacing any existing file
		/// of that name.
		/// </summary>
		internal void Save(string fileName)
		{
			XmlTextWriter xmlWriter = new XmlTextWriter(fileName, Encoding.UTF8);
			xmlWriter.Formatting = Formatting.Indented;
			xmlWriter.Indentation = 4;

			m_xmlLicenseKey.WriteTo(xmlWriter);

			xmlWriter.Close();
		}

		/// <summary>
		/// Called first in both constructors, so the manager is created before any node is set up.
		/// </summary>
		private void init()
		{
			m_licenseManager = new velbeRia.WBLicenseManager(this);
		}

		private XmlNode m_licenseKey;
		private XmlNode m_licenseNumber;
		private XmlNode m_NumberOfLicenses;
		private XmlNode m_productName;
		private XmlNode m_customerName;
		private XmlNode m_key;

		private XmlAttribute m_licenseVersion;
		private XmlAttribute m_productVersion;
	}

}

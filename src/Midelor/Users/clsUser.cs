/*
 * Holds one user's profile, loaded from a "user" XML element by the internal constructor and
 * written back by ToXML with matching attribute names. Most property setters raise a shared
 * modified flag, which Modified combines with the contact's own flag to report unsaved changes.
 * Several display switches are derived from the contact's country code. Registration checks and
 * sign-up pass the contact details to RegistrationTools.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Net;
using System.ComponentModel;
using Midelor.DFShared;
using Midelor.Registration;

namespace Midelor.Users
{
	[Serializable]
	public class clsUser
	{
		/// <summary>
		/// Holds the last answer from IsRegistered; it is false until that method runs.
		/// </summary>
		private bool isRegistered = false;
		private string userID;
		private Contact contactInfo;
		private ProxyInfo proxyInfo;
		private double energyUsage;
		private string multiplierTable;
		private string customerNum;
		private bool defaultUser;
		private bool currentUser;
		private ProductMarkets productMarket;
		/// <summary>
		/// Set by every property setter except CurrentUser's; the XML constructor assigns fields
		/// directly, so a freshly loaded user starts unmodified.
		/// </summary>
		private bool modified;

		public string UserID
		{
			get { return userID; }
			set 
			{
				userID = value;
				modified = true;
			}
		}

		public Contact ContactInfo
		{
			get { return contactInfo; }
			set 
			{ 
				contactInfo = value;
				modified = true;
			}
		}

		public ProxyInfo ProxyInfo
		{
			get { return proxyInfo; }
			set 
			{
				proxyInfo = value;
				modified = true;
			}
		}

		public double EnergyUsage
		{
			get { return energyUsage; }
			set 
			{
				energyUsage = value;
				modified = true;
			}
		}

		public string MultiplierTable
		{
			get { return multiplierTable; }
			set 
			{
				multiplierTable = value;
				modified = true;
			}
		}

		public string CustomerNum
		{
			get { return customerNum; }
			set 
			{
				customerNum = value;
				modified = true;
			}
		}

		public bool DefaultUser
		{
			get { return defaultUser; }
			set 
			{
				defaultUser = value;
				modified = true;
			}
		}

		/// <summary>
		/// Its setter leaves modified alone, so changing which user is current is not counted as a
		/// profile change.
		/// </summary>
		public bool CurrentUser
		{
			get { return currentUser; }
			set { currentUser = value; }
		}

		public ProductMarkets ProductMarket
		{
			get { return productMarket; }
			set 
			{
				productMarket = value;
				modified = true;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public string ProductMarketName
		{
			// Looks up the enum field named by the current value and returns its first
			// InvariantNameAttribute, or an empty string when that field carries none.
			get
			{
				string invariantName = "";
				InvariantNameAttribute[] invariantNames =
					(InvariantNameAttribute[])
					Attribute.GetCustomAttributes(typeof(ProductMarkets).GetField(productMarket.ToString()), typeof(InvariantNameAttribute));
				if (invariantNames.GetLength(0) > 0)
				{
					invariantName = invariantNames[0].InvariantName;
				}
				return invariantName;
			}
		}
		/// <summary>
		/// Returns True when any of the class properties were modified.
		/// </summary>
		public bool Modified
		{
			get
			{
				// contactInfo is expected to be non-null here; both constructors make sure of
				// that.
				return (modified || contactInfo.Modified);
			}
		}

		public bool ShowEnergySavings
		{
			get
			{
				bool b = false;
				// The code is upper-cased before comparing, so "mx" and "MX" both give true.
				if (contactInfo.Country.CountryCode.ToUpper().Equals("US") ||
					contactInfo.Country.CountryCode.ToUpper().Equals("MX") ||
					contactInfo.Country.CountryCode.ToUpper().Equals("CA"))
				{
					b = true;
				}
				return b;
			}
		}

		public bool ShowListPrices
		{
			get
			{
				bool b = false;
				if (contactInfo.Country.CountryCode.ToUpper().Equals("US"))
				{
					b = true;
				}
				return b;
			}
		}

		public bool ShowDriveCost
		{
			get
			{
				bool b = true;
				if (contactInfo.Country.CountryCode.ToUpper().Equals("US") ||
					contactInfo.Country.CountryCode.ToUpper().Equals("MX") ||
					contactInfo.Country.CountryCode.ToUpper().Equals("CA"))
				{
					b = true;
				}
				return b;
			}
		}

		public bool ShowDetailedTension
		{
			get
			{
				bool b = false;
				if (contactInfo.Country.CountryCode.ToUpper().Equals("US") ||
					contactInfo.Country.CountryCode.ToUpper().Equals("MX") ||
					contactInfo.Country.CountryCode.ToUpper().Equals("CA"))
				{
					b = true;
				}
				return b;
			}
		}

		public clsUser()
		{
			contactInfo = new Contact();
			proxyInfo = new ProxyInfo();
		}

		internal clsUser(XmlNode node)
		{
			// Userid, EnergyUsage, MultiplierTable, CustomerNum and DefaultUser must be present,
			// because their Value is read without a null check.
			userID = node.Attributes.GetNamedItem("Userid").Value;
			energyUsage = double.Parse(node.Attributes.GetNamedItem("EnergyUsage").Value);
			multiplierTable = node.Attributes.GetNamedItem("MultiplierTable").Value;
			customerNum = node.Attributes.GetNamedItem("CustomerNum").Value;
			XmlNode xmlProductMarket = node.Attributes.GetNamedItem("ProductMarket");
			// A missing or empty ProductMarket attribute falls back to the enum's default value
			// instead of failing in Enum.Parse.
			if (Util.IsNotNull(xmlProductMarket) && xmlProductMarket.Value.Length > 0)
			{
				productMarket = (ProductMarkets)Enum.Parse(typeof(ProductMarkets), xmlProductMarket.Value);
			}
			else
			{
				productMarket = default(ProductMarkets);
			}
			defaultUser = bool.Parse(node.Attributes.GetNamedItem("DefaultUser").Value);
			// CurrentUser is optional and stays false when absent.
			if (Util.IsNotNull(node.Attributes.GetNamedItem("CurrentUser")))
			{
				currentUser = bool.Parse(node.Attributes.GetNamedItem("CurrentUser").Value);
			}
			// Only children named "contact" and "proxyinfo" are used; if a name repeats, the last
			// one wins.
			foreach (XmlNode n in node.ChildNodes)
			{
				if (n.Name == "contact")
				{
					contactInfo = new Contact(n);
				}
				if (n.Name == "proxyinfo")
				{
					proxyInfo = new ProxyInfo(n);
				}
			}
			//This line remains for backward compatability.
			//It insures that the older registration file is read correctly.
			if (ReferenceEquals(null, contactInfo))
			{
				// With no "contact" child, the contact fields are read from the user element
				// itself.
				contactInfo = new Contact(node);
			}
		}

		public override string ToString()
		{
			// For example, UserID "u1" with both flags set gives "u1 (default) (current)".
			return (UserID + (DefaultUser == true ? " (default)" : "") + (CurrentUser == true ? " (current)" : ""));
		}

		internal string ToXML()
		{
			StringBuilder xmlText = new StringBuilder();
			xmlText.Append("<user");
			// Text values go through HtmlEncode so quotes and angle brackets cannot break the
			// attribute; numbers, booleans and the enum are written as their plain ToString forms,
			// which the constructor parses back.
			xmlText.AppendFormat(" Userid=\"{0}\"", HtmlEncode(UserID));
			xmlText.AppendFormat(" EnergyUsage=\"{0}\"", EnergyUsage);
			xmlText.AppendFormat(" MultiplierTable=\"{0}\"", HtmlEncode(MultiplierTable));
			xmlText.AppendFormat(" CustomerNum=\"{0}\"", HtmlEncode(CustomerNum));
			xmlText.AppendFormat(" DefaultUser=\"{0}\"", DefaultUser);
			xmlText.AppendFormat(" CurrentUser=\"{0}\"", CurrentUser);
			xmlText.AppendFormat(" ProductMarket=\"{0}\"", ProductMarket);
			xmlText.AppendFormat(">\n{0}\n", contactInfo.ToXML());
			if (Util.IsNotNull(proxyInfo))
			{
				xmlText.AppendFormat(">\n{0}\n", proxyInfo.ToXML());
			}
			xmlText.Append(@"</user>");
			return xmlText.ToString();
		}

		private string HtmlEncode(string val)
		{
			// A null value is returned unchanged, and AppendFormat then writes it as an empty
			// attribute.
			if (Util.IsNotNull(val))
			{
				string result;
				// Ampersands must be replaced first, or the entities added below get escaped
				// again, e.g. "<" would end up as "&amp;lt;".
				result = val.Replace("&", "&amp;");
				result = result.Replace("\"", "&quot;");
				result = result.Replace("'", "&apos;");
				result = result.Replace("<", "&lt;");
				result = result.Replace(">", "&gt;");
				return result;
			}
			return val;
		}

		public bool IsRegistered(string programNamePrefix, double programVersion, IWebProxy Proxy)
		{
			// The email address identifies the user to the registration check, and the result is
			// kept in isRegistered as well as returned.
			isRegistered = RegistrationTools.IsRegistered(contactInfo.EmailAddress, programNamePrefix,
				programVersion, Proxy);
			return isRegistered;
		}

		public bool Register(string programNamePrefix, double programVersion, IWebProxy Proxy)
		{
			// The state is sent by its LocalName and the country by its EnglishName, not by their
			// codes.
			return RegistrationTools.Register(programNamePrefix, programVersion, contactInfo.EmailAddress,
				contactInfo.FirstName, contactInfo.LastName, contactInfo.Company, contactInfo.Address1,
				contactInfo.Address2, contactInfo.City, contactInfo.State.LocalName, contactInfo.ZipCode,
				contactInfo.Country.EnglishName, contactInfo.PhoneNum, Proxy);
		}

	}

}

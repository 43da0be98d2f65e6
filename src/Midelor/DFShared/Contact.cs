/*
 * Holds one person's contact details as mutable strings plus a Region.State and Region.Nation, and
 * converts them to and from XML attributes and display text. Every property setter marks the
 * object modified. Both constructors assign fields directly, so a new contact starts unmodified.
 * The XmlNode constructor reads the same attribute names that ToXML writes, so ToXML output loaded
 * into an XmlNode rebuilds the contact, apart from the state and country fallbacks noted below.
 * ToStringMultiLine and ToXML call string methods on each text property, so those properties must
 * not be null when they run.
 */
using System;
using System.Text;
using System.Xml;

namespace Midelor.DFShared
{
    /// <summary>
    /// Represents an individual contact person
    /// </summary>
    [Serializable]
    public class Contact
    {
        private string firstName;
        private string lastName;
        private string title;
        private string emailAddress;
        private string company;
        private string phoneNum;
        private string faxNum;
        private string address1;
        private string address2;
        private string city;
        private Region.State state;
        private string zipCode;
        private Region.Nation country;

        /// <summary>
        /// Each property setter sets this to true, even when the assigned value is unchanged.
        /// Nothing in the class resets it, so only the Modified setter can clear it.
        /// </summary>
        private bool modified;

        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; modified = true; }
        }

        public string LastName
        {
            get { return lastName; }
            set { lastName = value; modified = true; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; modified = true; }
        }

        public string EmailAddress
        {
            get { return emailAddress; }
            set { emailAddress = value; modified = true; }
        }

        public string Company
        {
            get { return company; }
            set { company = value; modified = true; }
        }

        public string PhoneNum
        {
            get { return phoneNum; }
            set { phoneNum = value; modified = true; }
        }

        public string FaxNum
        {
            get { return faxNum; }
            set { faxNum = value; modified = true; }
        }

        public string Address1
        {
            get { return address1; }
            set { address1 = value; modified = true; }
        }

        public string Address2
        {
            get { return address2; }
            set { address2 = value; modified = true; }
        }

        public string City
        {
            get { return city; }
            set { city = value; modified = true; }
        }

        public Region.State State
        {
            get { return state; }
            set { state = value; modified = true; }
        }

        public string ZipCode
        {
            get { return zipCode; }
            set { zipCode = value; modified = true; }
        }

        public Region.Nation Country
        {
            get { return country; }
            set { country = value; modified = true; }
        }

        public bool Modified
        {
            get { return modified; }
            set { modified = value; }
        }

        /// <summary>
        /// Default Contructor sets all fields to sane defaults
        /// </summary>
        public Contact()
        {
            // Strings start empty rather than null, so ToStringMultiLine and ToXML can call Length
            // and Replace on them without checks.
            firstName = "";
            lastName = "";
            emailAddress = "";
            company = "";
            phoneNum = "";
            faxNum = "";
            address1 = "";
            address2 = "";
            city = "";
            state = new Midelor.DFShared.Region.State();
            zipCode = "";
            country = new Region.Nation();
            title = "";
        }
        /// <summary>
        /// Constructs a new instance of the contact class and populates its fields from the specified XML node
        /// </summary>
        /// <param name="node"></param>
        public Contact(System.Xml.XmlNode node)
        {
            // Each of these attributes must be present. GetNamedItem returns null for a missing
            // name, and reading Value on that null throws NullReferenceException.
            firstName = node.Attributes.GetNamedItem("FirstName").Value;
            lastName = node.Attributes.GetNamedItem("LastName").Value;
            emailAddress = node.Attributes.GetNamedItem("EmailAddress").Value;
            company = node.Attributes.GetNamedItem("Company").Value;
            phoneNum = node.Attributes.GetNamedItem("PhoneNum").Value;
            faxNum = node.Attributes.GetNamedItem("FaxNum").Value;
            address1 = node.Attributes.GetNamedItem("Address1").Value;
            address2 = node.Attributes.GetNamedItem("Address2").Value;
            city = node.Attributes.GetNamedItem("City").Value;

            // The state keeps its default values unless both StateName and StateCode are present
            // and non-empty; a name without a code, or the reverse, is dropped.
            state = new Midelor.DFShared.Region.State();
            XmlNode lname = node.Attributes.GetNamedItem("StateName");
            XmlNode scode = node.Attributes.GetNamedItem("StateCode");
            if ( Util.IsNotNull(lname) 
                && lname.Value.Length > 0
                && Util.IsNotNull(scode) 
                && scode.Value.Length > 0 )
            {
                state.LocalName = lname.Value;
                state.StateCode = scode.Value;
            }

            zipCode = node.Attributes.GetNamedItem("ZipCode").Value;

            // Country falls back to Nation("US", "North America") when CountryCode or
            // CountryMarket is absent or empty. For example, CountryCode="FR" with
            // CountryMarket="" still yields the US fallback.
            XmlNode ccode = node.Attributes.GetNamedItem("CountryCode");
            XmlNode cmarketname = node.Attributes.GetNamedItem("CountryMarket");
            if (Util.IsNotNull(ccode) && ccode.Value.Length > 0 && Util.IsNotNull(cmarketname) && cmarketname.Value.Length > 0 )
                country = new Region.Nation(ccode.Value, cmarketname.Value);
            else
                country = new Region.Nation("US", "North America");

            // Title is the only text field read through XmlHelper rather than directly from the
            // attribute map.
            title = XmlHelper.GetStringAttribute(node, "Title", "");
        }
        /// <summary>
        /// Provides a string representation of this object
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns a single space when both names are empty.
            return firstName + " " + lastName;
        }

        /// <summary>
        /// Returns a string representation of this object formatted for display in multi-line fields
        /// </summary>
        /// <returns></returns>
        public string ToStringMultiLine()
        {
            // A contact missing either name is shown only as the Unspecified resource text,
            // whatever else it holds.
            if (this.FirstName.Length == 0 || this.LastName.Length == 0)
                return SharedResources.Unspecified;

            StringBuilder sb = new StringBuilder();
            // The first line is "First Last"; each optional field after it gets its own line only
            // when it is non-empty.
            sb.AppendFormat("{0} {1}", this.FirstName, this.LastName);
            if (this.Title.Length > 0)
                sb.Append("\n" + this.Title);
            if (this.Company.Length > 0)
                sb.Append("\n" + this.Company);
            if (this.Address1.Length > 0)
                sb.Append("\n" + this.Address1);
            if (this.Address2.Length > 0)
                sb.Append("\n" + this.Address2);
            // Builds a "City, State Zip" line. City "Springfield", state LocalName "Ohio" and
            // ZipCode "12345" give "Springfield, Ohio 12345"; with all three empty, the line is
            // skipped.
            string lastln = (this.City.Length > 0 ? (this.City + ", ") : "");
            if (Util.IsNotNull(this.State) && this.State.LocalName.Length > 0)
                lastln += this.State.LocalName + " ";
            lastln += this.ZipCode;
            if (lastln.Length > 0)
                sb.Append("\n" + lastln);

            // The country line is always added, even when no address fields are set.
            sb.Append("\n" + this.Country.NativeName);
            // The asterisk is stripped from the phone label resource, while the fax label is used
            // as stored. Both lines begin with a space after the newline.
            if (this.PhoneNum.Length > 0)
                sb.AppendFormat("\n {0} {1}", SharedResources.frmUserEdit_lblPhone.Replace("*",""), this.PhoneNum);
            if (this.FaxNum.Length > 0)
                sb.AppendFormat("\n {0} {1}", SharedResources.frmUserEdit_lblFax, this.FaxNum);

            if (this.EmailAddress.Length > 0)
                sb.Append("\n" + this.EmailAddress);

            return sb.ToString();
        }

        private string HtmlEncode(string val)
        {
            // "&" must be replaced first; doing it later would turn the "&" of entities already
            // inserted into "&amp;".
            string outval = val.Replace("&", "&amp;");
            // Example: "A&B <x>" becomes "A&amp;B &lt;x&gt;", which can sit inside a double-quoted
            // attribute value.
            outval = outval.Replace("\"", "&quot;");
            outval = outval.Replace("'", "&apos;");
            outval = outval.Replace("<", "&lt;");
            outval = outval.Replace(">", "&gt;");

            return outval;
        }

        /// <summary>
        /// Constructs an XML representation of this object
        /// </summary>
        /// <returns></returns>
        public string ToXML()
        {
            // Writes a self-closing contact element using the attribute names the XmlNode
            // constructor reads. Title is written too, so it survives a round trip.
            StringBuilder sb = new StringBuilder();
            sb.Append("<contact");
            sb.AppendFormat(" FirstName=\"{0}\"", HtmlEncode( this.FirstName) );
            sb.AppendFormat(" LastName=\"{0}\"", HtmlEncode( this.LastName) );
            sb.AppendFormat(" EmailAddress=\"{0}\"", HtmlEncode( this.EmailAddress) );
            sb.AppendFormat(" Company=\"{0}\"", HtmlEncode( this.Company) );
            sb.AppendFormat(" Title=\"{0}\"", HtmlEncode( this.Title) );
            sb.AppendFormat(" PhoneNum=\"{0}\"", HtmlEncode( this.PhoneNum) );
            sb.AppendFormat(" FaxNum=\"{0}\"", HtmlEncode( this.FaxNum) );
            sb.AppendFormat(" Address1=\"{0}\"", HtmlEncode( this.Address1) );
            sb.AppendFormat(" Address2=\"{0}\"", HtmlEncode( this.Address2) );
            sb.AppendFormat(" City=\"{0}\"", HtmlEncode( this.City) );
            // StateName and StateCode are written only when State is set. A state with an empty
            // name or code comes back as a default State when the XML is read again.
            if (Util.IsNotNull(this.State))
            {
                sb.AppendFormat(" StateName=\"{0}\"", HtmlEncode( this.State.LocalName) );
                sb.AppendFormat(" StateCode=\"{0}\"", HtmlEncode( this.State.StateCode) );
            }
            sb.AppendFormat(" ZipCode=\"{0}\"", HtmlEncode( this.ZipCode) );
            // An empty CountryCode or Market written here is read back as the US fallback.
            sb.AppendFormat(" CountryCode=\"{0}\"", HtmlEncode( this.Country.CountryCode) );
            sb.AppendFormat(" CountryMarket=\"{0}\"", HtmlEncode( this.Country.Market) );
            sb.Append("/>");

            return sb.ToString();
        }
    }
}

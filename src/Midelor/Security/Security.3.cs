/*
 * Issues and checks codes that tie a program to the C: volume serial and an expiry day count, all
 * written as base-32 digits with split checksums. GenerateInstallCode builds the install code from
 * the serial and the current day, and GenerateSiteKey turns the Switches list plus a kill date
 * into a site key. Validate checks the install code against the volume, then the key through
 * CheckSiteKey and Expired, and on success ExpandFromSiteCode fills Switches from OleDb tables by
 * following parent-child switch rows. The codes and a check-summed LUD value persist in
 * Security.xml in the program's application-data folder through WriteCodes and Deserialize.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Text;

/*  SecErrNoInstallCode
 *  SecErrBadInstallCode
 *  SecErrNoKey
 *  SecErrBadKey
 *  SecErrExpired
 *  SecErrOK
 */

namespace Midelor.Security
{
    [XmlRoot("Security", Namespace = "", IsNullable = false)]
    public class Security
    {        
        /// <summary>
        /// Digit alphabet for the base-32 codes: a character's index is its digit value, and
        /// IntToString and StringToInt handle digits least significant first, so 33 encodes as "NN"
        /// (1 + 1×32). StringToInt uppercases before lookup, so lowercase input decodes the same.
        /// </summary>
        const string CharMap = "MNPABC56DEF34GHJKLQUVWXYZ27RST89";
        
        /// <summary>
        /// Values are powers of two, but every method here returns a single one of them, never a
        /// combination.
        /// </summary>
        public enum SecErr
        {
            SecErrNoInstallCode = 0x01,
            SecErrBadInstallCode = 0x02,
            SecErrNoKey = 0x04,
            SecErrBadKey = 0x08,
            SecErrExpired = 0x10,
            SecErrOK = 0x20
        }

        /// <summary>
        /// Supplies the volume serial used by GetSerialNumber; only VolumeSerialNumber is read, and
        /// the name buffers are filled and then ignored.
        /// </summary>
        [DllImport("kernel32.dll")]
            private static extern long GetVolumeInformation(
                string PathName, StringBuilder VolumeNameBuffer,
                uint VolumeNameSize, ref int VolumeSerialNumber, 
                ref uint MaximumComponentLength, ref uint FileSystemFlags, 
                StringBuilder FileSystemNameBuffer, uint FileSystemNameSize);

        /// <summary>
        /// Security.xml elements come from the public properties, which XmlSerializer writes under
        /// their own names, since it handles only public members.
        /// </summary>
        [XmlElement("SiteKey")]
        private string _siteKey;

        [XmlElement("InstallCode")]
        private string _installCode;

        [XmlElement("LUD")]
        private string _lud;

        [XmlElement("EmailAddress")]
        private string _emailAddress;

        [XmlIgnore]
        public udtUserRights UserRights = new udtUserRights();

        [XmlIgnore]
        public int UserNumber;

        /// <summary>
        /// Depth counter raised and lowered around each recursive ExpandSwitch call, so it returns
        /// to its starting value after a full expansion; Equals compares it.
        /// </summary>
        private int SwitchLevel;

        private string _progName;
        
        [XmlIgnore]
        public List<Switch> Switches;

        [XmlIgnore]
        private string m_RegPath;

        public Security()
        {
            m_RegPath = "";
            UserNumber = 0;
            Switches = new List<Switch>();
            _progName = "";
        }

        /// <summary>
        /// Takes only RegPath, UserNumber, the program name and the Switches list, and the list is
        /// the same instance, so switches added or removed through either object show in both; the
        /// codes and UserRights are not copied.
        /// </summary>
        public Security(Security s2)
        {
            m_RegPath = s2.RegPath;
            UserNumber = s2.UserNumber;
            Switches = s2.Switches;
            _progName = s2._progName;
        }

        public Security(string ProgramName)
        {
            m_RegPath = "";
            UserNumber = 0;
            Switches = new List<Switch>();
            _progName = ProgramName;
        }

        public string SiteKey
        {
            get
            {
                return _siteKey;
            }
            set
            {
                _siteKey = value;
            }
        }

        public string InstallCode
        {
            get
            {
                return _installCode;
            }
            set
            {
                _installCode = value;
            }
        }

        public string LUD
        {
            get
            {
                return _lud;
            }
            set
            {
                _lud = value;
            }
        }

        public string EmailAddress
        {
            get
            {
                return _emailAddress;
            }
            set
            {
                _emailAddress = value;
            }
        }

        public string RegPath
        {
            get { return m_RegPath; }
            set { m_RegPath = value; }
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (this.GetType() != obj.GetType()) return false;

            Security sec = (Security) obj;
            return Equals(sec);
        }

        /// <summary>
        /// Compares field by field, including the private codes and SwitchLevel, then Switches
        /// element by element in order, so the same switches in another order compare unequal. sec
        /// must not be null here; the == operator screens nulls before calling this.
        /// </summary>
        public bool Equals(Security sec)
        {
            if (_installCode == sec._installCode &&
                _siteKey == sec._siteKey &&
                _lud == sec._lud &&
                _emailAddress == sec._emailAddress &&
                SwitchLevel == sec.SwitchLevel &&
                UserNumber == sec.UserNumber &&
                UserRights == sec.UserRights &&
                Switches.Count == sec.Switches.Count)
            {
                for (int i = 0; i < Switches.Count; i++)
                {
                    if (Switches[i] != sec.Switches[i])
                        return false;
                }
                return true;
            }
            return false;
        }

        public static bool operator==(Security lhs, Security rhs)
        {
            // Casting to object in the null test below keeps the comparison from calling this
            // operator again; identical references, including two nulls, are equal without
            // touching fields.
            if (object.ReferenceEquals(lhs, rhs))
                return true;

            if ((object)lhs == null || (object)rhs == null)
                return false;

            return lhs.Equals(rhs);
        }
        public static bool operator !=(Security lhs, Security rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// A constant hash keeps equal objects hashing alike whatever fields Equals compares; every
        /// instance lands in the same bucket of a hash table.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        
        /// <summary>
        /// Copies the codes, UserNumber and UserRights from s2 and refills Switches with s2's
        /// Switch objects themselves, so a later change to a switch's Value through one Security
        /// shows in the other. _progName, RegPath and SwitchLevel are left as they were.
        /// </summary>
        public void Clone(Security s2)
        {
            _installCode = s2._installCode;
            _siteKey = s2._siteKey;
            _lud = s2._lud;
            _emailAddress = s2._emailAddress;
            UserNumber = s2.UserNumber;
            UserRights.Clone(s2.UserRights);
            for (int i = Switches.Count - 1; i >= 0; i--)
                Switches.RemoveAt(i);
            for (int i = 0; i < s2.Switches.Count; i++)
                Switches.Add(s2.Switches[i]);
        }

        public void ClearSwitches()
        {
            while (Switches.Count > 0)
                Switches.RemoveAt(0);
        }

        public void ExpandFromSiteCode(string InstallCode, string KeyCode, string ConnectionString)
        {
            ExpandFromSiteCode( InstallCode,  KeyCode,  ConnectionString, null);
        }

        /// <summary>
        /// Opens its own connection from ConnectionString and closes it on both normal paths; a key
        /// whose checksum fails leaves Switches untouched. With appID null the failure is shown in
        /// a message box, otherwise it passes silently. Switches is not cleared first, so earlier
        /// entries stay and merge through SetSwitches.
        /// </summary>
        public void ExpandFromSiteCode(string InstallCode, string KeyCode, string ConnectionString, string appID)
        {
            string str;
            int SwitchNo;
            int SwitchValue;
            OleDbConnection con=new OleDbConnection();
            con.ConnectionString = ConnectionString;
            con.Open();
            if (!VerifyCheckSum(InstallCode, KeyCode)) {
                if (appID == null)
                    MessageBox.Show("Invalid checksum value in the KeyCode.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                con.Close();
                return;
            }
            str = RemoveCheckSumChars(KeyCode);
            // RemoveCheckSumChars drops three characters, so this start index is (KeyCode.Length -
            // 3) - (KeyCode.Length - 5) = 2, which skips the two expiry-day digits and leaves the
            // switch triples. For an 8-character key the stripped 5 characters become 3.
            str = str.Substring(str.Length - (KeyCode.Length - 5));
            // The first triple's switch number doubles as UserNumber and is applied with value 1;
            // its third character is never read, so GenerateSiteKey's first switch is the one that
            // plays this role.
            UserNumber =(int) StringToInt(str.Substring(0, 2));
            SwitchNo = (int)StringToInt(str.Substring(0, 2));
            SetSwitches(SwitchNo, 1, ref con, appID);
            ExpandSwitch(SwitchNo, 1, ref con, appID);
            // Each pass drops the triple just handled and reads the next: two digits of switch
            // number (0 to 1023) and one of value (0 to 31). Keys from GenerateSiteKey leave a
            // multiple of three characters here, so each pass finds a full triple.
            while (str.Length > 3)
            {
                str = str.Substring(3);
                SwitchNo = (int)StringToInt(str.Substring(0, 2));
                SwitchValue = (int)StringToInt(str.Substring(2, 1));
                ExpandSwitch(SwitchNo, SwitchValue, ref con, appID);
            }
            con.Close();
        }

        public void ExpandSwitch(int SwitchNo, ref OleDbConnection con)
        {
            ExpandSwitch(SwitchNo, -1, ref con, null);
        }

        public void ExpandSwitch(int SwitchNo, ref OleDbConnection con, string appID)
        {
            ExpandSwitch(SwitchNo, -1, ref con, appID);
        }

        public void ExpandSwitch(int SwitchNo, int SwitchValue, ref OleDbConnection con)
        {
            ExpandSwitch(SwitchNo, SwitchValue, ref con, null);
        }

        /// <summary>
        /// Walks ExpandedSwitches depth first from SwitchNo: each child is expanded with its row's
        /// own Value when that is non-zero, otherwise with the parent's SwitchValue, and after its
        /// children the switch itself goes through SetSwitches. With SwitchValue -1 nothing is
        /// recorded for this switch or for children that inherit -1. The recursion relies on the
        /// parent-child rows holding no cycle.
        /// </summary>
        public void ExpandSwitch(int SwitchNo, int SwitchValue, ref OleDbConnection con, string appID)
        {
            // SwitchNo is an int, so the pasted text is limited to digits and sign; appID goes in
            // as the positional ? parameter, which OleDb binds by order rather than by name.
            string query = "SELECT * FROM ExpandedSwitches WHERE parentswitch = " + SwitchNo.ToString() ;

            if( appID != null )
            {
                query = query + " AND app_id=?";
            }

            OleDbCommand cmd = new OleDbCommand(query, con);
            if (appID != null)
                cmd.Parameters.AddWithValue("app_id", appID);
            OleDbDataReader reader = cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    SwitchLevel++;
                    // Utilities.nzInt is checked against both int.MinValue and 0 as the no-value
                    // cases; either one hands the parent's value down.
                    if (Utilities.nzInt(reader, reader.GetOrdinal("Value")) == int.MinValue || Utilities.nzInt(reader, reader.GetOrdinal("Value")) == 0)
                    {
                        if (SwitchValue != -1)
                            ExpandSwitch(Utilities.nzInt(reader, reader.GetOrdinal("ChildSwitch")), SwitchValue, ref con, appID);
                        else
                            ExpandSwitch(Utilities.nzInt(reader, reader.GetOrdinal("ChildSwitch")), ref con, appID);
                    }
                    else
                    {
                        ExpandSwitch(Utilities.nzInt(reader, reader.GetOrdinal("ChildSwitch")), Utilities.nzInt(reader, reader.GetOrdinal("Value")), ref con, appID);
                    }
                    SwitchLevel--;
                }
            }
            reader.Close();
            // This SetSwitches overload passes a null appID, so the Switches lookup here is not
            // filtered by app_id even when the expansion was.
            if (SwitchValue != -1)
                SetSwitches(SwitchNo, SwitchValue, ref con);
        }

        /// <summary>
        /// GetSerialNumber yields 0 when the C: volume cannot be read, and that 0 is encoded like
        /// any serial.
        /// </summary>
        public string GenerateInstallCode(bool WriteToXML)
        {
            long SerialNumber = GetSerialNumber("C:\\");
            return GenerateInstallCode(SerialNumber, WriteToXML);
        }

        public string GenerateInstallCode(long SerialNum, bool WriteToXML)
        {
            // Layout: two install-day digits, the three-digit serial, then the last install-day
            // digit. IntToString keeps three base-32 digits, so the serial is stored as its
            // absolute value modulo 32768.
            string InstallCode = EmbedInstallDate(IntToString(SerialNum, 3));
            if (WriteToXML)
                WriteInstallCode(InstallCode);
            return (InstallCode);
        }

        /// <summary>
        /// Builds the switch text from Switches in list order, three characters per switch,
        /// prefixes two expiry-day digits and wraps the result in a checksum, giving 3×n + 5
        /// characters for n switches. Example: one switch {SwitchNo 33, Value 2} gives "NNP", then
        /// the two day digits go in front, then the checksum's first two digits in front and its
        /// last digit at the end, eight characters in all.
        /// </summary>
        public string GenerateSiteKey(String InstallCode, System.DateTime KillDate, bool ShowWarnings, bool WriteToXML)
        {
            int i;
            string SwitchText = "";
            string SiteKey;

            for (i = 0; i < Switches.Count; i++)
            {
                SwitchText += IntToString(Switches[i].SwitchNo, 2);
                SwitchText += IntToString(Switches[i].Value, 1);
            }

            SiteKey = EmbedKillDate(SwitchText, KillDate, InstallCode, ShowWarnings);
            // The checksum covers InstallCode too, so a key only verifies against the install code
            // it was made for.
            SiteKey = EmbedCheckSum(SiteKey, CheckSum(InstallCode, SiteKey));
            if(WriteToXML)
                WriteSiteKey(SiteKey);

            return (SiteKey);

        }

        /// <summary>
        /// Reads the two day digits just inside the leading checksum pair; keys shorter than 5
        /// characters yield 0.
        /// </summary>
        public int GetExpirationDays(String KeyCode)
        {
            int temp;
            if (KeyCode.Length < 5) return 0;
            temp = (int)StringToInt(RemoveCheckSumChars(KeyCode).Substring(0, 2));
            return (temp);
        }

        /// <summary>
        /// Reverses EmbedInstallDate: the two leading and one trailing digits are joined into a
        /// three-digit number and the 32768 subtracted there is added back before
        /// Utilities.ToVBDate turns it into a date. Example: a code starting "MN" and ending "M"
        /// gives "MNM" = 0 + 1×32 + 0 = 32, then 32800.
        /// </summary>
        public System.DateTime GetInstallDate(string InstallCode)
        {
            if (InstallCode.Length >= 3)
            {
                long InstallTemp;

                string InstallTemp2 = InstallCode.Substring(0, 2) + InstallCode.Substring(InstallCode.Length - 1, 1);
                InstallTemp = StringToInt((InstallTemp2));
                InstallTemp += (long)(Math.Pow(2, 15));
                return Utilities.ToVBDate((double)InstallTemp);
            }
            else
                return Utilities.ToVBDate(default(DateTime), 0 );
        }

        /// <summary>
        /// Decodes switches straight from the key without a database; the first triple becomes
        /// UserNumber and a switch with value 1, as in ExpandFromSiteCode. UserNumber on this
        /// object is set as a side effect, while the returned list is separate from the Switches
        /// field.
        /// </summary>
        public List<Switch> GetSwitchesFromSiteCode(string KeyCode)
        {
            string str;
            int SwitchNo;
            int SwitchValue;
            List<Switch> Switches = new List<Switch>();
            // Under seven characters no full switch triple can follow the checksum and day digits,
            // so an empty list is returned and UserNumber is left as is.
            if (KeyCode.Length < 7) return Switches;
            str = RemoveCheckSumChars(KeyCode);
            str = str.Substring(str.Length - (KeyCode.Length - 5));

            UserNumber = (int)StringToInt(str.Substring(0, 2));
            SwitchNo = (int)StringToInt(str.Substring(0, 2));

            Switch sw = new Switch();
            sw.SwitchNo = UserNumber;
            sw.Value = 1;
            Switches.Add(sw);
            
            while (str.Length > 3)
            {
                str = str.Substring(3);
                SwitchNo = (int)StringToInt(str.Substring(0, 2));
                SwitchValue = (int)StringToInt(str.Substring(2, 1));
                sw = new Switch();
                sw.SwitchNo = SwitchNo;
                sw.Value = SwitchValue;
                Switches.Add(sw);
            }

            return Switches;
        }

        /// <summary>
        /// Same decoding as the other overload, but each switch number is looked up through
        /// GetSwitchFromDatabase and kept only when a Switches row exists, so the result carries
        /// type and description and may be shorter than the key. With no length check, a KeyCode
        /// under 7 characters makes the Substring calls throw.
        /// </summary>
        public List<Switch> GetSwitchesFromSiteCode(string KeyCode, ref OleDbConnection con, string appID)
        {
            string str;
            int SwitchNo;
            int SwitchValue;
            List<Switch> Switches = new List<Switch>();
            
            str = RemoveCheckSumChars(KeyCode);
            str = str.Substring(str.Length - (KeyCode.Length - 5));

            UserNumber = (int)StringToInt(str.Substring(0, 2));
            SwitchNo = (int)StringToInt(str.Substring(0, 2));
            Switch sw = GetSwitchFromDatabase(UserNumber, 1, ref con, appID);
            if( sw != null )
                Switches.Add(sw);
            
            while (str.Length > 3)
            {
                str = str.Substring(3);
                SwitchNo = (int)StringToInt(str.Substring(0, 2));
                SwitchValue = (int)StringToInt(str.Substring(2, 1));
                sw = GetSwitchFromDatabase(SwitchNo, SwitchValue, ref con, appID);
                if (sw != null)
                    Switches.Add(sw);
            }

            return Switches;
        }

        /// <summary>
        /// Returns a Switch with the requested number and value plus Type and Description from the
        /// first matching row, or null when no row matches; callers skip nulls, so switch numbers
        /// missing from the table never enter a list.
        /// </summary>
        public Switch GetSwitchFromDatabase(int SwitchNo, int SwitchValue, ref OleDbConnection con, string appID)
        {
            string query = "select * from Switches where SwitchNo = " + SwitchNo.ToString();

            if( appID != null )
            {
                query = query + " AND app_id=?";                
            }

            OleDbCommand cmd= new OleDbCommand(query, con);
            if (appID != null)
                cmd.Parameters.AddWithValue("app_id", appID);
            OleDbDataReader rs = cmd.ExecuteReader();
            Switch sw = new Switch();
            sw.SwitchNo = SwitchNo;
            sw.Value = SwitchValue;
            if (rs.HasRows)
            {
                rs.Read();
                sw.SwitchType = Utilities.nzString(rs, rs.GetOrdinal("Type"));
                sw.Description = Utilities.nzString(rs, rs.GetOrdinal("Description"));
                rs.Close();   
            }
            else
            {
                rs.Close();
                return null;
            }
            return sw;
        }

        public void GetPermissions(ref bool[] Permissions)
        {
        }

        /// <summary>
        /// Reads Security.xml from the application-data folder for _progName and copies the result
        /// in through Clone. UserNumber and Switches are XmlIgnore'd, so the loaded object carries
        /// 0 and an empty list, and Clone puts those into this object too.
        /// </summary>
        public void Deserialize()
        {
            Security s = new Security();
            string path = Utilities.GetApplicationDataPath(_progName);

            XmlSerializer serializer = new XmlSerializer(this.GetType());

            TextReader reader = new StreamReader(path + "\\Security.xml");
            this.Clone((Security)serializer.Deserialize(reader));
            reader.Close();
        }

        public void SetSwitches(int SwitchNo, int SwitchValue, string ConnectionString)
        {
            OleDbConnection con = new OleDbConnection();
            con.ConnectionString = ConnectionString;
            con.Open();
            SetSwitches(SwitchNo, SwitchValue, ref con, null);
            con.Close();
        }

        public void SetSwitches(int SwitchNo, int SwitchValue, ref OleDbConnection con)
        {
            SetSwitches(SwitchNo, SwitchValue, ref con, null);
        }

        /// <summary>
        /// Keeps the smallest value per switch: an existing entry with a larger value is lowered to
        /// SwitchValue. An entry already at or below SwitchValue does not set found, so the lookup
        /// below still runs and, when the row exists, appends a second entry for the same number;
        /// the query methods read the first match. Example: holding {5, 3}, SetSwitches(5, 1, ...)
        /// lowers it to 1; SetSwitches(5, 4, ...) then appends {5, 4}.
        /// </summary>
        public void SetSwitches(int SwitchNo, int SwitchValue, ref OleDbConnection con, string appID)
        {
            Boolean found = false;
            foreach (Switch sw in Switches)
            {
                if (sw.SwitchNo == SwitchNo)
                {
                    if (sw.Value > SwitchValue)
                    {
                        sw.Value = SwitchValue;
                        found = true;
                        break;
                    }
                }
            }

            if (!found)
            {
                Switch NewSw = GetSwitchFromDatabase(SwitchNo, SwitchValue, ref con, appID);
                if (NewSw != null)
                    Switches.Add(NewSw);
            }            
        }

        public void ShowSwitches()
        {
            for (int i = 0; i < Switches.Count; i++)
            {
            }
        }

        /// <summary>
        /// Returns the first matching entry's value, or -1 when the switch is absent;
        /// SwitchDescription and SwitchType follow the same first-match rule and return an empty
        /// string when absent.
        /// </summary>
        public int SwitchValue( int SwitchNo )
        {
            int i;
            int RetVal= -1;
            for (i = 0; i < Switches.Count; i++)
            {
                Switch sw = Switches[i];
                if (sw.SwitchNo == SwitchNo)
                {
                    RetVal = sw.Value;
                    break;
                }
            }

            return RetVal;
        }

        public string SwitchDescription(int SwitchNo)
        {
            int i;
            string RetVal = string.Empty;
            for (i = 0; i < Switches.Count; i++)
            {
                Switch sw = Switches[i];
                if (sw.SwitchNo == SwitchNo)
                {
                    RetVal = sw.Description;
                    break;
                }
            }

            return RetVal;
        }


        public string SwitchType(int SwitchNo)
        {
            int i;
            string RetVal = string.Empty;
            for (i = 0; i < Switches.Count; i++)
            {
                Switch sw = Switches[i];
                if (sw.SwitchNo == SwitchNo)
                {
                    RetVal = sw.SwitchType;
                    break;
                }
            }

            return RetVal;
        }

        public SecErr Validate(string DBConnectionString)
        {
            return Validate(DBConnectionString, true);
        }


        /// <summary>
        /// Order: empty InstallCode, then the install code against the C: volume serial, then the
        /// site key; only an OK key triggers ExpandFromSiteCode. InstallCode must not be null,
        /// since GetInstallDate reads its length before the empty test.
        /// </summary>
        public SecErr Validate(string DBConnectionString, bool AllowInputIfMissing)
        {

            System.DateTime InstallDate;
            SecErr securityResult;

            InstallDate = GetInstallDate(InstallCode);

            if (InstallCode == "")
            {
                return (SecErr.SecErrNoInstallCode);
            }

            if (CheckInstallCode())
            {
                securityResult = CheckSiteKey(AllowInputIfMissing);
                if (securityResult == SecErr.SecErrOK)
                    ExpandFromSiteCode(InstallCode, SiteKey, DBConnectionString);
                if (securityResult == SecErr.SecErrNoKey)
                    return SecErr.SecErrNoKey;
                return securityResult;
            }

            return (SecErr.SecErrBadInstallCode);
        }

        public void WriteInstallCode(string Code)
        {
            _installCode = Code;
            WriteCodes();
        }

        public void WriteSiteKey(string Key)
        {
            _siteKey = Key;
            WriteCodes();
        }

        public void WriteLUD( string lud )
        {
            _lud = lud;
            WriteCodes();
        }

        /// <summary>
        /// Serializes a fresh copy made through Clone rather than this object, so RegPath goes out
        /// as the copy's empty string. The file is overwritten whole, and each of WriteInstallCode,
        /// WriteSiteKey and WriteLUD rewrites it.
        /// </summary>
        public void WriteCodes()
        {
            Security s2 = new Security();
            s2.Clone(this);
            
            string path = Utilities.GetApplicationDataPath(_progName);

            XmlSerializer serializer = new XmlSerializer(this.GetType());

            TextWriter writer = new StreamWriter(path + "\\Security.xml");
            
            serializer.Serialize(writer, s2);
            writer.Close();
        }

        public bool CheckInstallCode()
        {
            long SerialNumber = GetSerialNumber("C:\\");
            return CheckInstallCode(SerialNumber);
        }

        /// <summary>
        /// Compares the characters between the two leading and one trailing date digits with the
        /// three-digit encoding of VolSN, so only the serial's absolute value modulo 32768 matters.
        /// An install code of 3 or fewer characters leaves InstallSN empty and never matches.
        /// </summary>
        public bool CheckInstallCode(long VolSN)
        {
            string VolSNStr = IntToString(VolSN, 3);
            string InstallSN = "";
            if (InstallCode.Length > 3)
                InstallSN = InstallCode.Substring(2, InstallCode.Length - 3);
            if (VolSNStr == InstallSN)
                return true;
            else
                return false;
        }

        public SecErr CheckSiteKey()
        {
            return CheckSiteKey(true);
        }

        public SecErr CheckSiteKey(bool AllowInputIfMissing)
        {
            return CheckSiteKey(AllowInputIfMissing, true, true);
        }

        /// <summary>
        /// With AllowInputIfMissing true, an empty or failing key is blanked in memory and reported
        /// as SecErrNoKey without reaching Expired. With it false, a failing key still goes through
        /// Expired, which can show warnings and record a new LUD, before SecErrBadKey is returned.
        /// </summary>
        public SecErr CheckSiteKey(bool AllowInputIfMissing, bool ShowWarnings, bool WriteToXML)
        {
            if(SiteKey == "" || !VerifyCheckSum(InstallCode, SiteKey ) )
                if (AllowInputIfMissing)
                {
                    SiteKey = "";
                }
            
            if (SiteKey == "")
                return SecErr.SecErrNoKey;

            if (Expired(InstallCode, SiteKey, ShowWarnings, WriteToXML))
            {   // User's expired !!
                if (ShowWarnings)
                    MessageBox.Show("Program has expired. Please contact Fabrikam for an updated copy.");
                return SecErr.SecErrExpired;
            }

            if (!VerifyCheckSum(InstallCode, SiteKey))
                return SecErr.SecErrBadKey;

            return SecErr.SecErrOK;
        }

        /// <summary>
        /// Splits InstallCode + KeyCode into three-character chunks (at most 50, so 150
        /// characters), decodes each, rotates it left within 15 bits i + 1 times, sums, and reduces
        /// modulo 32768 so the result fits three digits. Example rotations: 3 becomes 6; 16384,
        /// with bit 14 set, becomes 1.
        /// </summary>
        private long CheckSum(string InstallCode, string KeyCode)
        {
            string str;
            int i, x;
            long tmpVal;
            long retVal = 0;
            string temp;

            str = InstallCode + KeyCode;

            for (i = 0; i < 50; i++)
            {
                // The last chunk may be one or two characters; a chunk holding a character outside
                // CharMap decodes as 0.
                if (3 * i >= str.Length)
                    temp = "";
                else
                    if (3 * i + 3 >= str.Length)
                        temp = str.Substring(3 * i);
                    else
                        temp = str.Substring(3 * i, 3);
                if (temp.Length == 0)
                    break;
                tmpVal = StringToInt(temp);
                for (x = 0; x <= i; x++)
                {
                    if ((tmpVal & (long)Math.Pow(2, 14)) != 0)
                        tmpVal = (tmpVal - (long)Math.Pow(2, 14)) * 2 + 1;
                    else
                        tmpVal *= 2;
                }
                retVal = (retVal + tmpVal);
            }

            retVal = retVal % (long)Math.Pow(2, 15);

            return retVal;
        }

        /// <summary>
        /// Splits the three-digit checksum around the code, first two digits in front and the last
        /// at the end, which is the layout VerifyCheckSum, VerifyLUDCheckSum and
        /// RemoveCheckSumChars expect. KeyCode is uppercased on the way.
        /// </summary>
        private string EmbedCheckSum(string KeyCode, long CheckSum)
        {
            string str = IntToString(CheckSum, 3);
            string strRetVal = str.Substring(0, 2) + KeyCode.ToUpper() + str.Substring(str.Length - 1, 1);

            return strRetVal;
        }

        private string EmbedInstallDate(string InstallCode)
        {
            System.DateTime NullDate = new System.DateTime(1899, 12, 29, 12, 0, 0);
            int temp = System.DateTime.Now.Subtract(NullDate).Days;
            long Days;

            Days = (long)Utilities.ToVBDays(System.DateTime.Now, true);
            // GetInstallDate adds the same 32768 back; the round trip holds only while the shifted
            // day count stays in 0 to 32767, since three digits and Math.Abs lose anything else.
            Days -= (long)(Math.Pow(2, 15));
            
            string tmp = IntToString(Days, 3);
            string RetVal = tmp.Substring(0, 2) + InstallCode + tmp.Substring(tmp.Length - 1, 1);
            return RetVal;
        }

        /// <summary>
        /// Stores the day count from the install date to KillDate in two digits, which hold 0 to
        /// 1023; a count outside that range is written as 0, after a warning when ShowWarnings is
        /// set.
        /// </summary>
        private string EmbedKillDate(string SwitchText, System.DateTime KillDate, string InstallCode, bool ShowWarnings)
        {
            int temp = KillDate.Subtract(GetInstallDate(InstallCode)).Days;
            int temp2 = (int)Utilities.ToVBDays(GetInstallDate(InstallCode), KillDate, false);
            string RetVal;
            if (temp2 > 1023 || temp2 < 0)
            {
                if (ShowWarnings)
                    MessageBox.Show("Expiration date must be less than 1023 days from installation date.");
                RetVal = IntToString(0, 2) + SwitchText;
            }
            else
            {
                RetVal = IntToString(temp2, 2) + SwitchText;
            }
            return RetVal;
        }

        private bool Expired(string InstallCode, string SiteKey)
        {
            return Expired(InstallCode, SiteKey, true, true);
        }

        /// <summary>
        /// Expired when now is past the expiration date built from the install date and the key's
        /// day count, or when a stored LUD fails its checksum or lies later than now. Either way a
        /// new LUD is built from the current time; when RecordInRegistry is true, WriteLUD stores
        /// it in Security.xml.
        /// </summary>
        private bool Expired(string InstallCode, string SiteKey, bool ShowWarning, bool RecordInRegistry)
        {

            System.DateTime InstallDate;
            int ExpirationDays;
            System.DateTime ExpirationDate;
            int intDaysLeft;
            System.DateTime dteLUDTest = new System.DateTime();
            
            string strLUD = "";
            bool Expired = false;

            InstallDate = GetInstallDate(InstallCode);
            ExpirationDate = Utilities.ToVBDate(InstallDate, GetExpirationDays(SiteKey));

            intDaysLeft = (int)Utilities.ToVBDays(System.DateTime.Now, ExpirationDate, false);

            if (System.DateTime.Now > ExpirationDate)
                Expired = true;

            strLUD = this.LUD;
            if (strLUD != "" && strLUD != null)
            {
                if (VerifyLUDCheckSum(strLUD))
                {
                    System.DateTime NullDate = new System.DateTime(1899, 12, 30, 12, 0, 0);
                    // The LUD body is a decimal count in thousandths of a day, so dividing by 1000
                    // restores the day value; the second assignment, through Utilities.ToVBDate,
                    // is the one the comparison uses.
                    dteLUDTest = new System.DateTime(NullDate.AddDays(double.Parse(RemoveCheckSumChars(strLUD)) / 1000).Ticks);
                    dteLUDTest = Utilities.ToVBDate( double.Parse(RemoveCheckSumChars(strLUD)) / 1000);
                    if (dteLUDTest > System.DateTime.Now)
                        Expired = true;
                }
                else
                    Expired = true;
            }

            // Current day count times 1000, rounded, less 42, as a decimal string, then wrapped in
            // LUDCheckSum digits.
            strLUD = (Math.Round(Utilities.ToVBDays(System.DateTime.Now, false) * 1000) - 42).ToString();
            strLUD = EmbedCheckSum(strLUD, LUDCheckSum(strLUD));

            if (RecordInRegistry)
                WriteLUD(strLUD);


            // intDaysLeft below 30 includes zero and negative counts as well.
            if (ShowWarning && intDaysLeft < 30)
                MessageBox.Show(Utilities.SetDataIntoText("This program will expire in %1 days", true, intDaysLeft, null, null, null, null));

            return Expired;
        }

        /// <summary>
        /// The Win32 call's result is not checked; if it fails, VolSerialNum keeps 0. A negative
        /// serial from the int is sign-extended into the long, and IntToString later takes its
        /// absolute value.
        /// </summary>
        public long GetSerialNumber(string strDriveLetter)
        {
            int VolSerialNum = 0;
            uint temp2 = 0;
            StringBuilder temp3 = new StringBuilder(256);
            uint temp4 = 0;
            StringBuilder temp5 = new StringBuilder(256);

            try { // without kernel32 (Mono off Windows) the serial stays 0
            GetVolumeInformation(strDriveLetter, 
                temp3, 
                (uint)temp3.Capacity, 
                ref VolSerialNum, 
                ref temp2, 
                ref temp4, 
                temp5,
                (uint)temp5.Capacity);
            } catch (TypeLoadException) { }
            return VolSerialNum; 
        
        }

        /// <summary>
        /// Decodes the characters between the date digits; for a code from GenerateInstallCode that
        /// is the serial's absolute value modulo 32768, not the full serial.
        /// </summary>
        public long GetSerialNumberFromInstallCode()
        {
            return StringToInt(InstallCode.Substring(2, InstallCode.Length - 3));
        }

        /// <summary>
        /// Writes StringLength base-32 digits, least significant first, dropping higher digits.
        /// Example: 1057 = 1 + 1×32 + 1×1024 gives "NNN" with length 3 and "NN" with length 2.
        /// </summary>
        private string IntToString(long MyInt, int StringLength)
        {
            int i, j;
            string RetVal = "";

            MyInt = Math.Abs(MyInt);

            for (i = 0; i < StringLength; i++)
            {
                j = ((int)((MyInt / Math.Pow(32, i)))) % 32;

                RetVal += CharMap.Substring(j, 1);
            }
            return RetVal;
        }

        /// <summary>
        /// Same chunked rotate-and-sum as CheckSum, applied to the decimal LUD string alone; the
        /// digits 0 and 1 are not in CharMap, so any chunk holding one decodes as 0.
        /// </summary>
        private long LUDCheckSum(string LUDCode)
        {
            int i, x;
            long tmpVal;
            long retVal = 0;
            string temp;

            for (i = 0; i < 50; i++)
            {
                if (3 * i >= LUDCode.Length)
                    temp = "";
                else if (3 * i + 2 >= LUDCode.Length)
                    temp = LUDCode.Substring(3 * i);
                else
                    temp = LUDCode.Substring(3 * i, 3);
                if (temp.Length == 0)
                    break;
                tmpVal = StringToInt(temp);
                for (x = 0; x <= i; x++)
                {
                    if ((tmpVal & (long)Math.Pow(2, 14)) != 0)
                        tmpVal = (tmpVal - (long)Math.Pow(2, 14)) * 2 + 1;
                    else
                        tmpVal *= 2;
                }
                retVal = (retVal + tmpVal);
            }

            retVal = retVal % (long)Math.Pow(2, 15);

            return retVal;
        }

        /// <summary>
        /// Drops the two leading and one trailing checksum digits; the input needs at least 3
        /// characters.
        /// </summary>
        private string RemoveCheckSumChars(string KeyCode)
        {
            return KeyCode.Substring(2, KeyCode.Length - 3);
        }

        /// <summary>
        /// Reads up to five base-32 digits, least significant first; longer strings, or any
        /// character outside CharMap, give 0. Example: "NN" gives 1 + 1×32 = 33.
        /// </summary>
        private long StringToInt(string MyString)
        {
            int i;
            long RetVal = 0;
            int temp;

            if (MyString.Length > 5)
            {
                RetVal = 0;
            }

            else
            {
                for (i = 0; i < MyString.Length; i++)
                {
                    temp = CharMap.IndexOf(MyString.Substring(i, 1).ToUpper());
                    if (temp < 0)
                    {
                        RetVal = 0;
                        break;
                    }
                    RetVal += temp * (long)Math.Pow(32, i);
                } // i
            }

            return (RetVal);
        }

        /// <summary>
        /// Recomputes CheckSum over InstallCode plus the key body and compares it with the value
        /// rebuilt from the key's first two and last digits; an empty code or key fails at once.
        /// </summary>
        private bool VerifyCheckSum(string InstallCode, string KeyCode)
        {
            int i;
            bool lFunc;

            if(KeyCode == "" || InstallCode == "")
            {
                lFunc=false;
                return lFunc;
            }

            i = (int)CheckSum(InstallCode, RemoveCheckSumChars(KeyCode));
            string.Concat(KeyCode.Substring(0, 2), KeyCode.Substring(KeyCode.Length - 1, 1));

            if (i == (int)StringToInt(KeyCode.Substring(0, 2) + KeyCode.Substring(KeyCode.Length - 1, 1)))
                lFunc = true;
            else
                 lFunc= false;

            return lFunc;
        }

        /// <summary>
        /// Same comparison for an LUD value, whose checksum covers only its own body.
        /// </summary>
        private bool VerifyLUDCheckSum(string LUDCode)
        {
            int i;
            bool lFunc;

            if (LUDCode == "")
            {
                lFunc = false;
                return lFunc;
            }

            i = (int)LUDCheckSum(RemoveCheckSumChars(LUDCode));
            if (i == (int)StringToInt(LUDCode.Substring(0, 2) + LUDCode.Substring(LUDCode.Length - 1, 1)))
                lFunc = true;
            else
                lFunc = false;

            return lFunc;
        }

        private void WriteRegistration()
        {
        }
    }
}

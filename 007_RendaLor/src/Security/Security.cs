using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;

namespace RendaLor.Security
{
    /// <summary>
    /// Handles setting and extracting switches from a secure key.
    /// The install code is built from the volume serial number of the disk,
    /// the site key holds the switches and the expiration days.
    /// 
    /// To decompose a site key, populate InstallCode and SiteKey and call Validate
    /// or ExpandFromSiteCode; the switches are then available in Switches.
    /// </summary>
    [Serializable]
    [XmlRootAttribute("Security", Namespace="", IsNullable=false)]
    public class Security
    {
        /// <summary>
        /// Contains zero-indexed character map for keycodes
        /// Instead of A-Z and 1-9 we use MNPABC56DEF34GHJKLQUVWXYZ27RST89
        /// </summary>
        const string CharMap = "MNPABC56DEF34GHJKLQUVWXYZ27RST89";
        /// <summary>
        /// Compared in Equals. ExpandSwitch raises it before each nested expansion and lowers it
        /// afterwards.
        /// </summary>
        int SwitchLevel;     // tracks the recursion depth while expanding switches
        string _siteKey;
        string _installCode;
        string _lud; //last used date
        string _emailAddress;
        /// <summary>
        /// Set from the first two switch characters whenever a site key is expanded or read. It is
        /// not written to the XML file.
        /// </summary>
        [XmlIgnore]public int UserNumber;
        string _progName;

        /// <summary>
        /// Not serialized. It is rebuilt by expanding the site key after the codes are loaded.
        /// </summary>
        [NonSerialized][XmlIgnore]public List<Switch> Switches;

        [NonSerialized]
        [XmlIgnore]
        private string _regPath;


        /// <summary>
        /// Retrieves the volume information of a drive
        /// </summary>
        /// <param name="strDriveLetter"></param>
        /// <param name="lpVolumeNameBuffer"></param>
        /// <param name="nVolumeNameSize"></param>
        /// <param name="VolumeSerialNumber"></param>
        /// <param name="MaximumComponentLength"></param>
        /// <param name="FileSystemFlags"></param>
        /// <param name="lpFileSystemNameBuffer"></param>
        /// <param name="nFileSystemNameSize"></param>
        /// <returns></returns>
        [DllImport("kernel32.dll", EntryPoint = "GetVolumeInformation")]
        private static extern long GetVolumeInformation(
            string strDriveLetter,
            StringBuilder lpVolumeNameBuffer,
            uint nVolumeNameSize,
            ref int VolumeSerialNumber,
            ref uint MaximumComponentLength,
            ref uint FileSystemFlags,
            StringBuilder lpFileSystemNameBuffer,
            uint nFileSystemNameSize
            );



        //Constructor
        public Security()
        {
            // This constructor is used by XML Serializing so it must exist
            RegPath = string.Empty;
            UserNumber = 0;
            Switches = new List<Switch>();
            _progName = string.Empty;
        }

        /// <summary>
        /// Copies only RegPath, UserNumber, Switches and the program name, so the codes stay null.
        /// Switches is the same list object as s2's, so adding to or clearing either instance
        /// changes both.
        /// </summary>
        public Security(Security s2)
        {
            RegPath = s2.RegPath;
            UserNumber = s2.UserNumber;
            Switches = s2.Switches;
            _progName = s2._progName;
        }

        

        /// <summary>
        /// ProgramName selects the application-data folder that the codes file is read from and
        /// written to.
        /// </summary>
        public Security(string ProgramName)
        {
            RegPath = string.Empty;
            UserNumber = 0;
            Switches = new List<Switch>();
            _progName = ProgramName;
        }

        #region "Serialized Class Properties"
        /// <summary>
        /// Holds the SiteKey
        /// </summary>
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

        /// <summary>
        /// Holds the InstallCode
        /// </summary>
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

        /// <summary>
        /// Last used date (AKA LUD)
        /// </summary>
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

        /// <summary>
        /// Email Address in XML file
        /// </summary>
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
        #endregion

        #region"Combined XML/Non Serialized Class Properties"

        /// <summary>
        /// Registry path goes in the xml file and the nonserialized part
        /// </summary>
        public string RegPath
        {
            get
            {
                return _regPath;
            }
            set
            {
                _regPath = value;
            }
        }
        #endregion

        #region "Class Methods"

        /// <summary>
        /// Returns true if the current object equals obj
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (this.GetType() != obj.GetType())
            {
                return false;
            }
            // The type check above guarantees this cast succeeds, so a derived instance never
            // equals a base one.
            Security sec = (Security)obj;
            return this.Equals(sec);
        }

        /// <summary>
        /// Compares two instances of the Security Object to determine if they are identical
        /// </summary>
        /// <param name="sec"></param>
        /// <returns></returns>
        public bool Equals(Security sec)
        {
            //ignore registry path
            if (this._installCode == sec._installCode &&
                this._siteKey == sec._siteKey &&
                this._lud == sec._lud &&
                this._emailAddress == sec._emailAddress &&
                this.SwitchLevel == sec.SwitchLevel &&
                this.UserNumber == sec.UserNumber &&
                this.Switches.Count == sec.Switches.Count)
            {
                // RegPath and the program name are not compared. Switches must match in count and
                // order, and each pair is compared with Switch's != operator.
                for (int i = 0; i < this.Switches.Count; i++)
                {
                    if (this.Switches[i] != sec.Switches[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Determine if two Security objects have the same values
        /// Per Microsoft recommendations, we will check if reference equal
        /// and then null (converts to both left and right being reference equal)
        /// then compares using Equals
        /// </summary>
        /// <param name="lhs"></param>
        /// <param name="rhs"></param>
        /// <returns></returns>
        public static bool operator ==(Security lhs, Security rhs)
        {
            // This also returns true when both sides are null.
            if (object.ReferenceEquals(lhs, rhs))
            {
                return true;
            }

            if (((object)lhs == null) || ((object)rhs == null))
            {
                return false;
            }

            return lhs.Equals(rhs);
        }

        /// <summary>
        /// Returns true if they are not a Matched Pair
        /// </summary>
        /// <param name="lhs"></param>
        /// <param name="rhs"></param>
        /// <returns></returns>
        public static bool operator !=(Security lhs, Security rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Intentionally returns 0 as there are
        /// so many properties there's no way to 
        /// calculate it unless we found a way to
        /// recompute the entire Security object
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // A constant keeps equal objects at equal hashes, as Equals requires, but every
            // instance lands in the same hash bucket.
            return 0;
        }

        /// <summary>
        /// Clone s2 to this 
        /// </summary>
        /// <param name="s2"></param>
        public void Clone(Security s2)
        {
            // RegPath and the program name are not copied.
            this._installCode = s2._installCode;
            this._siteKey = s2._siteKey;
            this._lud = s2._lud;
            this._emailAddress = s2._emailAddress;
            this.UserNumber = s2.UserNumber;
            // The list is cleared and refilled rather than replaced, so this instance keeps its
            // own list object. The Switch entries themselves are shared with s2.
            this.Switches.Clear();
            this.Switches.AddRange(s2.Switches.ToArray());
        }

        /// <summary>
        /// Clears all switches
        /// You should typically clear all switches and reexpand the keycode each time the 
        /// keycode has been updated
        /// </summary>
        public void ClearSwitches()
        {
            this.Switches.Clear();
        }

        /// <summary>
        /// This function decomposes a SiteCode, populating the Switches() array with all
        /// the switches set by the site, site type, area and programmer
        /// </summary>
        /// <param name="InstallCode">Computer Hardware Key</param>
        /// <param name="SiteCode">Site Settings Key</param>
        /// <param name="ConnectionString">OLE DB Connection String pointing to the switches database</param>
        public void ExpandFromSiteCode(string InstallCode, string SiteCode, string ConnectionString)
        {
            // A null appID means the switch queries apply no app_id filter.
            ExpandFromSiteCode(InstallCode, SiteCode, ConnectionString, null);
        }
        public void ExpandFromSiteCode(string InstallCode, string SiteCode, string ConnectionString, string appID)
        {
            // The connection starts closed. The ref overload opens it and closes it again when it
            // is done.
            DbConnection con = new System.Data.OleDb.OleDbConnection();
            con.ConnectionString = ConnectionString;
            ExpandFromSiteCode(InstallCode, SiteCode, ref con, appID);
        }
        public void ExpandFromSiteCode(string InstallCode, string SiteCode, ref DbConnection con,string appID)
        {
            string CompareCode;
            int sn, so;

            // Only a connection that this method opened is closed at the end. A connection the
            // caller passed in open stays open.
            ConnectionState prevConState = con.State;

            if (prevConState == ConnectionState.Closed)
            {
                con.Open();
            }

            // The check characters must match the install code before anything is expanded. On a
            // mismatch Switches is left as it was.
            if (ValidateSites(InstallCode, SiteCode) == false)
            {
                //show message that upon expansion the codes don't match, so it will not expand keycode
                SecurityEventCenter.EventCenter.MessageHandler(this, new SecurityMessageEventArgs("Expand From SiteCode.MsgCodesNotMatched", "Codes do not match (do not expand SiteKey!"));
                if (prevConState == ConnectionState.Closed && con.State == ConnectionState.Open)
                {
                    con.Close();
                }
                return;
            }

            // A site key is laid out as 2 check chars, 2 expiry-day chars, a series of 3-char
            // switch groups (2 chars of switch number, 1 char of value), and 1 final check char.
            // Stripping the check chars leaves SiteCode.Length - 3 chars, and the Substring then
            // drops the 2 expiry chars. For example, a 14-char key leaves 11 chars, then 9, which
            // is three switch groups.
            CompareCode = RemoveCheckBytesOnly(SiteCode);
            CompareCode = CompareCode.Substring(CompareCode.Length - (SiteCode.Length - 5));

            // Grab User Level's number
            UserNumber = (int)base36(CompareCode.Substring(0, 2));

            // User Level must be Switch One Value One
            sn = (int)base36(CompareCode.Substring(0, 2));
            // The first group is the user switch. Its value char is skipped and its value is
            // always 1.
            SetSwitches(sn, 1, ref con, appID);
            ExpandSwitch(sn, 1, ref con, appID);

            // Each pass drops the previous group and reads the next one. The data must come in
            // whole 3-char groups; a shorter trailing group makes Substring throw.
            while (CompareCode.Length > 3)
            {
                CompareCode = CompareCode.Substring(3);
                sn = (int)base36(CompareCode.Substring(0, 2));
                so = (int)base36(CompareCode.Substring(2, 1));
                ExpandSwitch(sn, so, ref con, appID);
            }
            if (prevConState == ConnectionState.Closed && con.State == ConnectionState.Open)
            {
                con.Close();
            }
        }

        /// <summary>
        /// A SwitchValue of -1 expands whatever the switch pulls in without setting the switch
        /// itself.
        /// </summary>
        public void ExpandSwitch(int SwitchNo, ref DbConnection con)
        {
            ExpandSwitch(SwitchNo, -1, ref con, null);
        }
        public void ExpandSwitch(int SwitchNo, ref DbConnection con, string appID)
        {
            ExpandSwitch(SwitchNo, -1, ref con, appID);
        }
        public void ExpandSwitch(int SwitchNo, int SwitchValue, ref DbConnection con)
        {
            ExpandSwitch(SwitchNo, SwitchValue, ref con, null);
        }
        public void ExpandSwitch(int SwitchNo, int SwitchValue, ref DbConnection con, string appID)
        {
            // SwitchNo is an int, so it goes into the SQL text directly. appID is quoted, with its
            // single quotes doubled.
            string strSQL = "select * from switches where switch_no=" + SwitchNo.ToString();

            if (appID != null)
            {
                // Both rows for this application and rows shared by all applications (null app_id)
                // are used.
                strSQL = strSQL + " and (app_id='" + appID.Replace("'", "''") + "' or app_id is null) order by app_id";
            }
            DbCommand cmd = con.CreateCommand();
            cmd.CommandText = strSQL;
            DbDataReader rs = cmd.ExecuteReader();

            if (rs.HasRows ==true)
                {
                    while (rs.Read())
                    {
                        SwitchLevel += 1;

                        // Each row names another switch to expand. An explode of 0 or int.MinValue
                        // means the row carries no value of its own, so the caller's SwitchValue
                        // is passed on; otherwise the row's explode value is used. Recursion
                        // follows the table, so its rows must not form a cycle.
                        if (AnyDB.nzItem<int>(rs,"explode") == int.MinValue || AnyDB.nzItem<int>(rs,"explode") == 0)
                        {
                            if (SwitchValue != -1)
                            {
                                ExpandSwitch(AnyDB.nzItem<int>(rs,"explode_switch"), SwitchValue, ref con, appID);
                            }
                            else
                            {
                                ExpandSwitch(AnyDB.nzItem<int>(rs,"explode_switch"), ref con, appID);
                            }

                        }
                        else
                        {
                            ExpandSwitch(AnyDB.nzItem<int>(rs,"explode_switch"), AnyDB.nzItem<int>(rs,"explode"),ref con, appID);
                        }

                        SwitchLevel -= 1;
                    }

                }
            rs.Close();

            // The switch is set after everything it pulls in, so those switches appear earlier in
            // Switches.
            if (SwitchValue != -1)
            {
                SetSwitches(SwitchNo, SwitchValue, ref con, appID);
            }
        }

        /// <summary>
        /// This function returns an install code built from the volume serial number of the disk
        /// </summary>
        /// <returns>Install Code</returns>
        public string GenerateInstallCode(bool WriteToXML)
        {
            // Only the C drive's serial is used.
            long vsn = GetSerialNumber("C");
            return GenerateInstallCode(vsn, WriteToXML);
        }

        public string GenerateInstallCode(long SerialNum, bool WriteToXML)
        {
            string DriveSN;
            // Only the low 15 bits of the serial's absolute value survive in 3 base-32 digits.
            DriveSN = Base32(SerialNum, 3);
            string ret = BuildInstallCode(DriveSN);

            if (WriteToXML == true)
            {
                WriteInstallCode(ret);
            }
            return ret;
        }

        /// <summary>
        /// Builds an install code for a given date and serial rather than for today and this
        /// machine.
        /// </summary>
        public string GenerateInstallCode(DateTime instDate, long SerialNum, bool WriteToXML)
        {
            string DriveSN;
            DriveSN = Base32(SerialNum, 3);
            string ret = BuildInstallCode(instDate, DriveSN);

            if (WriteToXML == true)
            {
                WriteInstallCode(ret);
            }
            return ret;
        }

        /// <summary>
        /// This function returns a SiteKey based on the current settings and
        /// install code, kill date
        /// </summary>
        /// <returns>SiteKey</returns>
        public string GenerateSiteKey(string InstallCode, System.DateTime KillDate, bool ShowWarnings, bool WriteToXML)
        {
            string SwitchesEx;
            int i;
            string siteKey;
            string Digits;

            Digits = string.Empty;

            // Each switch adds 2 chars for its number and 1 for its value. Numbers must therefore
            // be below 1024 and values below 32, since Base32 drops any higher digits. For
            // example, switch 40 with value 3 gives CharMap indices 8, 1 and then 3, because 40 =
            // 1*32 + 8.
            for (i = 0; i <= Switches.Count - 1; i++)
            {
                Digits = Digits + Base32(Switches[i].SwitchNo, 2);
                Digits = Digits + Base32(Switches[i].Value, 1);
            }

            // The order matters. The expiry days are prefixed first, and the check value is then
            // computed over the install code plus those days and switches, so the key only
            // validates against this install code.
            SwitchesEx = BuildSiteCode(Digits, KillDate, InstallCode, ShowWarnings);
            siteKey = BuildSiteCode(SwitchesEx, getDays32768(InstallCode, SwitchesEx));

            if (WriteToXML == true)
            {
                WriteSiteKey(siteKey);
            }
            return siteKey;
        }

        /// <summary>
        /// This function returns the expiration days of a code
        /// </summary>
        /// <param name="KeyCode">install or site key</param>
        /// <returns>expire days</returns>
        public int GetExpirationDays(string KeyCode)
        {
            int ret;
            // The two chars after the leading check chars hold the day count, 0 to 1023. Codes
            // shorter than 8 chars count as 0 days.
            if (KeyCode.Length >= 8)
            {
                ret = (int)base36(RemoveCheckBytesOnly(KeyCode).Substring(0,2));
            }
            else
            {
                ret = 0;
            }
            return ret;
        }

        public DateTime GetInstallDate(string InstallCode)
        {
            long l;

            if (InstallCode.Length >= 3)
            {
                // The install date sits in the check positions, the first two chars and the last
                // char, read as Base32 digits 0, 1 and 2. The builder stored the day count minus
                // 32768, so that amount is added back. For example, day count 45000 is stored as
                // 12232 and read back as 45000.
                string calc = InstallCode.Substring(0, 2) + InstallCode.Substring(InstallCode.Length - 1, 1);
                l = base36(calc);
                l = l + (long)Math.Pow(2, 15);
                return ToVBDate(l);
            }
            // Codes shorter than 3 chars yield DateTime's default value.
            return ToVBDate(default(DateTime), 0);
        }

        /// <summary>
        /// This function retrieves a switch list from a site code
        /// </summary>
        /// <param name="KeyCode"></param>
        /// <returns></returns>
        public List<Switch> GetSwitchesFromSiteCode(string KeyCode)
        {
            string CompareCode;
            int sn, so;
            List<Switch> tmpSwitches = new List<Switch>();
            // Uses the same layout as ExpandFromSiteCode, but the check chars are not verified
            // here. UserNumber is overwritten as a side effect.
            CompareCode = RemoveCheckBytesOnly(KeyCode);
            CompareCode = CompareCode.Substring(CompareCode.Length - (KeyCode.Length - 5));

            // Grab User Level's number
            UserNumber = (int)base36(CompareCode.Substring(0, 2));

            // User Level must be Switch One Value One
            sn = (int)base36(CompareCode.Substring(0, 2));
            Switch tmpSwitch = new Switch();
            // The user switch always gets value 1, and its value char is skipped.
            tmpSwitch.SwitchNo = UserNumber;
            tmpSwitch.Value = 1;
            tmpSwitches.Add(tmpSwitch);
         
            while (CompareCode.Length > 3)
            {
                CompareCode = CompareCode.Substring(3);
                sn = (int)base36(CompareCode.Substring(0, 2));
                so = (int)base36(CompareCode.Substring(2, 1));

                tmpSwitch = new Switch();
                tmpSwitch.SwitchNo = sn;
                tmpSwitch.Value = so;
 
                tmpSwitches.Add(tmpSwitch);
            }

            return tmpSwitches;

        }

        /// <summary>
        /// Retrieves a switch list from a keycode given a database connection, please be aware that the table app_id field must
        /// equal appID or be null
        /// </summary>
        /// <param name="KeyCode">site key</param>
        /// <param name="con">database connection (something like a new OleDbConnection object)</param>
        /// <param name="appID">application id</param>
        /// <returns></returns>
        public List<Switch> GetSwitchesFromSiteCode(string KeyCode, ref DbConnection con, string appID)
        {
            string CompareCode;
            int sn, so;
            List<Switch> tmpSwitches = new List<Switch>();


            Switch tmpSwitch;
            CompareCode = RemoveCheckBytesOnly(KeyCode);
            CompareCode = CompareCode.Substring(CompareCode.Length - (KeyCode.Length - 5));

            // Grab User Level's number
            UserNumber = (int)base36(CompareCode.Substring(0, 2));

            // User Level must be Switch One Value One
            sn = (int)base36(CompareCode.Substring(0, 2));

            // Switches that have no row in the table are left out of the result.
            tmpSwitch = GetSwitchFromDatabase(UserNumber, 1, ref con, appID);
            if (tmpSwitch != null)
            { 
              
                tmpSwitches.Add(tmpSwitch);
            }
            while (true)
            {
                if (CompareCode.Length <= 3) break;
                CompareCode = CompareCode.Substring(3);
                sn = (int)base36(CompareCode.Substring(0, 2));
                so = (int)base36(CompareCode.Substring(2, 1));

                tmpSwitch = GetSwitchFromDatabase(sn, so, ref con, appID);
                if (tmpSwitch != null)
                {

                    tmpSwitches.Add(tmpSwitch);
                }
            }
            return tmpSwitches;
        }

        public Switch GetSwitchFromDatabase(int SwitchNo, int SwitchValue, ref DbConnection con, string appID)
        {
            string strSQL = "SELECT * from Switches WHERE switch_no=" + SwitchNo.ToString();
            if (appID != null)
            {
                strSQL = strSQL + " and (app_id='" + appID.Replace("'", "''") + "' or app_id is null) order by app_id";
            }


            // Only a connection opened here is closed again.
            ConnectionState prevConState = con.State;

            if (prevConState == ConnectionState.Closed)
            {
                con.Open();
            }
            DbCommand cmd = con.CreateCommand();
            cmd.CommandText = strSQL;
            DbDataReader rs = cmd.ExecuteReader();

            // Only the first matching row supplies the type and description. The returned value is
            // the one passed in, not one read from the table.
            Switch ret = new Switch();
            ret.SwitchNo = SwitchNo;
            ret.Value = SwitchValue;
            if (rs.HasRows == true)
            {
                rs.Read();
                
                ret.SwitchType = AnyDB.nzItem<string>(rs, "switch_type");
                ret.Description = AnyDB.nzItem<string>(rs, "switch_description");
                rs.Close();

            }
            else
            {
                rs.Close();
                if (prevConState == ConnectionState.Closed && con.State == ConnectionState.Open)
                {
                    con.Close();
                }
                // null means the table has no row for this switch number.
                return null;
            }
            if (prevConState == ConnectionState.Closed && con.State == ConnectionState.Open)
            {
                con.Close();
            }

            return ret;
        }

        /// <summary>
        /// Gets a list of only permission switches from a Switches(Length) structure with description
        /// </summary>
        /// <returns>Array holding all permission switches</returns>
        public List<Switch> GetPermissionSwitches()
        {
            List<Switch> PermSwitches = new List<Switch>();
            for (int i = 0; i < Switches.Count; i++)
            {
                // This is an exact, case-sensitive match on the type text from the switches table.
                if (Switches[i].SwitchType == "Permission")
                {
                    PermSwitches.Add(Switches[i]);
                }
            }
            return PermSwitches;
        }

        public List<Switch> GetPermissionSwitchesByRange(int permNoLow, int permNoHigh)
        {
            List<Switch> PermSwitches = new List<Switch>();
            for (int i = 0; i < Switches.Count; i++)
            {
                // Both bounds are inclusive, and the switch type is not checked.
                if (Switches[i].SwitchNo >= permNoLow && Switches[i].SwitchNo <= permNoHigh)
                {
                    PermSwitches.Add(Switches[i]);
                }
            }
            return PermSwitches;
        }
        /// <summary>
        /// This function loads the codes serialized on disk into this object
        /// </summary>
        public void Deserialize()
        {
            Security sec = new Security();
            string FullPath;
            XmlSerializer x;
            System.IO.TextReader tr;

            // Reads the file that WriteCodes or WriteCodesNonSerialize writes in the program's
            // application-data folder.
            FullPath = Shared.Security.Util.GetApplicationDataPath(_progName);
            x = new XmlSerializer(this.GetType());
            tr = new System.IO.StreamReader(FullPath + Constants.OSPathSep + Constants.security_filename);
            sec = (Security)(x.Deserialize(tr));
            // Switches is not serialized, so the loaded copy has an empty list and this instance's
            // Switches ends up empty too.
            this.Clone(sec);
            tr.Close();
        }

        /// <summary>
        /// This function sets the User switch and resets all other settings to 0
        /// </summary>
        /// <param name="UserLevel"></param>
        public void SetUser(int UserLevel)
        {
            SetUser(UserLevel, String.Empty);
        }
        public void SetUser(int UserLevel, string Description)
        {
            Switch newSwitch = new Switch();
            newSwitch.SwitchType = "User";
            newSwitch.Description = Description;
            newSwitch.SwitchNo = UserLevel;
            newSwitch.Value = 1;
            // All earlier switches are dropped, leaving the user switch alone with value 1.
            Switches.Clear();
            Switches.Add(newSwitch);
        }

        /// <summary>
        /// Set switches give a connection string
        /// </summary>
        /// <param name="SwitchNo"></param>
        /// <param name="SwitchValue"></param>
        /// <param name="ConnectionString"></param>
        public void SetSwitches(int SwitchNo, int SwitchValue, string ConnectionString)
        {
            DbConnection con = new System.Data.OleDb.OleDbConnection();
            con.ConnectionString = ConnectionString;
            // This overload opens and closes its own connection.
            con.Open();
            SetSwitches(SwitchNo, SwitchValue, ref con, null);
            con.Close();
        }


        /// <summary>
        /// Sets the switch value using the switch number provided. A switch that is not
        /// in the list yet is read from the database and added with the value set.
        /// </summary>
        /// <param name="SwitchNo">Holds the switch number to set</param>
        /// <param name="SwitchValue">Holds the new value for the switch number</param>
        public void SetSwitches(int SwitchNo, int SwitchValue, ref DbConnection con)
        {
            SetSwitches(SwitchNo, SwitchValue, ref con, null);
        }
        public void SetSwitches(int SwitchNo, int SwitchValue, ref DbConnection con, string appID)
        {
            bool SwitchFound = false;
            foreach (Switch sw in Switches)
            {
                // Only an entry whose value is at or above SwitchValue is updated, so an existing
                // value can only be lowered. When no entry qualifies, the switch is looked up and
                // appended, unless the table has no row for it.
                if (sw.SwitchNo == SwitchNo && sw.Value >= SwitchValue)
                {
                    //if switch found and its value is higher or equal than desired value - set it!
                    sw.Value = SwitchValue;
                    SwitchFound = true;
                    break;
                }
            }


            if (!SwitchFound)
            {
                Switch tmpSwitch = GetSwitchFromDatabase(SwitchNo, SwitchValue, ref con, appID);
                if (tmpSwitch != null)
                {
                    Switches.Add(tmpSwitch);
                }
            }
        }


        public void ShowSwitches()
        {
            for (int i = 0; i < Switches.Count; i++)
            {
            }

        }

        /// <summary>
        /// This function returns the value of a switch. If no switch is found it returns -1
        /// </summary>
        /// <param name="SwitchNo"></param>
        /// <returns></returns>
        public int SwitchValue(int SwitchNo)
        {
            int ret;
            int i;

            // -1 means the switch is absent. When several entries share the number, the first one
            // wins.
            ret = -1;
            for (i = 0; i < (Switches.Count); i++)
            {
                if (Switches[i].SwitchNo == SwitchNo)
                {
                    ret = Switches[i].Value;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// This function returns the description of a switch
        /// </summary>
        /// <param name="SwitchNo"></param>
        /// <returns></returns>
        public string SwitchDescription(int SwitchNo)
        {
            string ret = string.Empty;

            for (int i = 0; i < Switches.Count; i++)
            {
                if (Switches[i].SwitchNo == SwitchNo)
                {
                    ret = Switches[i].Description;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// This function returns the switch type for a given switch number
        /// </summary>
        /// <param name="SwitchNo"></param>
        /// <returns></returns>
        public string SwitchType(int SwitchNo)
        {
           string ret = string.Empty;
           for (int i = 0; i < (Switches.Count); i++)
            {
               if (Switches[i].SwitchNo == SwitchNo)
                {
                    ret = Switches[i].SwitchType;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// The values are distinct bits, but each method returns only one of them.
        /// </summary>
        public enum SecErr
        {
            SecErrNoInstallCode = 1,
            SecErrBadInstallCode = 2,
            SecErrNoKey = 4,
            SecErrBadKey = 8,
            SecErrExpired = 16,
            SecErrOK = 32
        }
        /// <summary>
        /// Validates the InstallCode and SiteKey assuming they are already assigned
        /// </summary>
        /// <param name="DBConnectionString"></param>
        /// <returns></returns>
        public SecErr Validate(string DBConnectionString)
        {
            // The connection starts closed. ExpandFromSiteCode opens it and closes it again.
            DbConnection con = new System.Data.OleDb.OleDbConnection(DBConnectionString);

            return this.Validate(ref con);
        }

        /// <summary>
        /// Validates the InstallCode and SiteKey assuming they are already assigned
        /// </summary>
        /// <param name="con"></param>
        /// <returns></returns>
        public SecErr Validate(ref DbConnection con)
        {
            // Runs with warnings on and writes the last-used date to the XML file.
            return this.Validate(ref con, true, true);
        }

        /// <summary>
        /// Validates the InstallCode and SiteKey and expands the switches if the key is valid
        /// </summary>
        /// <param name="con"></param>
        /// <param name="ShowWarnings"></param>
        /// <param name="WriteToXML"></param>
        /// <returns></returns>
        public SecErr Validate(ref DbConnection con, bool ShowWarnings, bool WriteToXML)
        {
            GetInstallDate(InstallCode);

            if (InstallCode == string.Empty)
            {
                return SecErr.SecErrNoInstallCode;
            }
            else if (this.CheckInstallCode() == true)
            {
                // Switches are expanded only for SecErrOK. An expired or bad key returns its code
                // and leaves Switches unchanged.
                SecErr tmp = this.CheckSiteKey(ShowWarnings, WriteToXML);
                SecErr rc = tmp;

                if (tmp == SecErr.SecErrOK)
                {
                    this.ExpandFromSiteCode(InstallCode, SiteKey, ref con, null);
                }
                else if (tmp == SecErr.SecErrNoKey)
                {
                    return SecErr.SecErrNoKey;
                }

                return rc;
            }
            else
            {
                return SecErr.SecErrBadInstallCode;
            }
        }


        /// <summary>
        /// Sets the install code and writes the codes to disk
        /// </summary>
        /// <param name="Code"></param>
        public void WriteInstallCode(string Code)
        {
            // The field is set and then the whole object is written, so the other codes are
            // rewritten with their current values too.
            _installCode = Code;
            this.WriteCodes();
        }

        /// <summary>
        /// Sets the site key and writes the codes to disk
        /// </summary>
        /// <param name="Key"></param>
        public void WriteSiteKey(string Key)
        {
            _siteKey = Key;
            WriteCodes();
        }

        /// <summary>
        /// Sets the last used date and writes the codes to disk
        /// </summary>
        /// <param name="lud"></param>
        public void WriteLUD(string lud)
        {
            _lud = lud;
            WriteCodes();
        }

        /// <summary>
        /// Serializes the codes to the xml file
        /// </summary>
        public void WriteCodes()
        {
            XmlSerializer x;
            System.IO.TextWriter tw;

            Security tmp_sec = new Security();
            tmp_sec.Clone(this);



            string FullPath = Shared.Security.Util.GetApplicationDataPath(_progName);
            x = new XmlSerializer(this.GetType());
            // StreamWriter truncates an existing file, so the file always holds only the latest
            // codes.
            tw = new System.IO.StreamWriter(FullPath + Constants.OSPathSep + Constants.security_filename);
            x.Serialize(tw, tmp_sec);
            tw.Close();



        }

        /// <summary>
        /// Saves the codes as plain xml without the serializer
        /// </summary>
        public void WriteCodesNonSerialize()
        {
            string FullPath;
            FullPath = Shared.Security.Util.GetApplicationDataPath(_progName);

            XmlDocument xmldoc = new XmlDocument();
            XmlDeclaration xmldecl;
            xmldecl = xmldoc.CreateXmlDeclaration("1.0", null, null);
            xmldoc.AppendChild(xmldecl);
            // The element names match the property names XmlSerializer uses for this class, so
            // Deserialize can read this file as well.
            XmlElement Security = xmldoc.CreateElement("Security");
            xmldoc.AppendChild(Security);

            XmlElement SiteKey = xmldoc.CreateElement("SiteKey");
            SiteKey.InnerText = _siteKey;
            Security.AppendChild(SiteKey);

            XmlElement InstallCode = xmldoc.CreateElement("InstallCode");
            InstallCode.InnerText = _installCode;
            Security.AppendChild(InstallCode);

            XmlElement LUD = xmldoc.CreateElement("LUD");
            LUD.InnerText = _lud;
            Security.AppendChild(LUD);

            XmlElement EmailAddress = xmldoc.CreateElement("EmailAddress");
            EmailAddress.InnerText = _emailAddress;
            Security.AppendChild(EmailAddress);

            XmlElement RegPath = xmldoc.CreateElement("RegPath");
            RegPath.InnerText = this.RegPath;
            Security.AppendChild(RegPath);

            // FileMode.Create replaces any existing file.
            FileStream xmlfile = new FileStream(FullPath + Constants.OSPathSep + Constants.security_filename, FileMode.Create, FileAccess.Write);
            xmldoc.Save(xmlfile);
            xmlfile.Close();
        }

        public void ReadCodesNonSerialize()
        {
            string FullPath;
            FullPath = Shared.Security.Util.GetApplicationDataPath(_progName);
            var xmldoc = new XmlDocument();
            xmldoc.Load(FullPath + Constants.OSPathSep + Constants.security_filename);
            XmlNode xNode;
            // The file must have a top-level Security element. Otherwise FindSecurityNode returns
            // null and the next line throws.
            xNode = FindSecurityNode(xmldoc);
            xNode = xNode.FirstChild;

            while (xNode != null)
            {
                ReadXmlNode(xNode);
                xNode = xNode.NextSibling;
            }
        }

        public XmlNode FindSecurityNode(XmlDocument xdoc)
        {
            XmlNode xNode;
            xNode = xdoc.FirstChild;
            while (xNode != null)
            {
                if (xNode.Name == "Security")
                {
                    break;
                }
                xNode = xNode.NextSibling;
            }
            // Only top-level nodes are searched. Returns null when none of them is named Security.
            return xNode;
        }

        public void ReadXmlNode(XmlNode xNode)
        {
            // Unknown elements are ignored, and a missing element leaves its field unchanged.
            switch (xNode.Name)
            {
                case "SiteKey":
                    _siteKey = xNode.InnerText;
                    break;
                case "InstallCode":
                    _installCode = xNode.InnerText;
                    break;
                case "LUD":
                    _lud = xNode.InnerText;
                    break;
                case "EmailAddress":
                    _emailAddress = xNode.InnerText;
                    break;
                case "RegPath":
                    RegPath = xNode.InnerText;
                    break;
            }
        }

        /// <summary>
        /// Check install codes based on the current volume serial number
        /// </summary>
        /// <returns>True=OK, False=Bad</returns>
        public bool CheckInstallCode()
        {
            long DriveSN;

            // GetSerialNumber returns 0 when the volume can't be read, so the check then compares
            // against serial 0.
            DriveSN = GetSerialNumber("C");

            return CheckInstallCode(DriveSN);
        }

        /// <summary>
        /// Check install codes based on a specific volume serial number
        /// </summary>
        /// <param name="VolSN"></param>
        /// <returns></returns>
        public bool CheckInstallCode(long VolSN)
        {
            string CalcCode;
            string CompareCode=string.Empty;

            // An install code is laid out as 2 date chars, 3 serial chars and 1 date char. The
            // middle part is compared with the low 15 bits of the serial. Codes of 3 chars or
            // fewer leave CompareCode empty, so they never match.
            CalcCode = Base32(VolSN, 3);

            if (InstallCode.Length > 3)
            {
                CompareCode = InstallCode.Substring(2, InstallCode.Length - 3);
            }

            if (CalcCode == CompareCode)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Check the install code and SiteKey
        /// </summary>
        /// <returns>Returns SecErr Type</returns>
        public SecErr CheckSiteKey()
        {
            return CheckSiteKey(true, true);
        }

        /// <summary>
        /// Check the install codes and SiteKey
        /// </summary>
        /// <param name="ShowWarnings"></param>
        /// <param name="WriteToXML"></param>
        /// <returns></returns>
        public SecErr CheckSiteKey(bool ShowWarnings, bool WriteToXML)
        {
            // An invalid key is erased from SiteKey rather than just rejected, so later calls
            // report SecErrNoKey.
            if (SiteKey == string.Empty)
            {
                //nothing more to do, already checked this
            }
            else
            {
                if (ValidateSites(InstallCode, SiteKey) == false)
                {
                    SiteKey = string.Empty;
                }
            }

            if (SiteKey == string.Empty)
            {
                return SecErr.SecErrNoKey;
            }
            else
            {
                // When WriteToXML is set, CheckInstallDate also writes a new last-used date, so
                // every check updates the file.
                if (CheckInstallDate(InstallCode,SiteKey, ShowWarnings, WriteToXML) == true)
                {
                    if (ShowWarnings == true)
                    {
                        SecurityEventCenter.EventCenter.MessageHandler(this, new SecurityMessageEventArgs("CheckSiteKey.MsgExpired", "Your key has expired."));
                    }
                    return SecErr.SecErrExpired;
                }
                else
                {
                    if (ValidateSites(InstallCode, SiteKey)==false)
                    {
                        //shouldn't get to this but if we do we're done
                        return SecErr.SecErrBadKey;
                    }

                    return SecErr.SecErrOK;
                }
            }
        }

        /// <summary>
        /// This function returns a 15 bit check value of the install code and a string, useful in building a length sensitive key
        /// </summary>
        /// <param name="installCode"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        private long getDays32768(string installCode, string str)
        {
            int i;
            int j;
            long value;
            string CalcStr;

            long ret = 0;
            // The install code is prefixed, so the same switch data gives a different check value
            // under another install code.
            str = installCode + str;

            // str is cut into 3-char chunks, and each chunk becomes a 15-bit number via base36.
            // Only the first 50 chunks (150 chars) count. Chunk i is rotated left by i+1 bits
            // within 15 bits, so bit 14 moves to bit 0. For example, chunk 0 with value 16384
            // becomes 1, and with value 3 becomes 6. The sum is reduced mod 32768 so it fits 3
            // Base32 digits.
            for (i = 0; i < 50; i++)
            {
                if (3 * i >= str.Length)
                {
                    CalcStr = string.Empty;
                }
                else if (3 * i + 3 >= str.Length)
                {
                    CalcStr = str.Substring(3 * i);
                }
                else
                {
                    CalcStr = str.Substring(3 * i, 3);
                }

                if (CalcStr.Length == 0)
                {
                    break;
                }

                value = base36(CalcStr);

                for (j = 0; j <= i; j++)
                {
                    if ((value & (long)Math.Pow(2, 14)) != 0)
                    {
                        value = (value - (long)Math.Pow(2, 14)) * 2 + 1;
                    }
                    else
                    {
                        value = value * 2;
                    }
                }
                ret = ret + value;
            }

            ret = ret % (long)(Math.Pow(2, 15));

            return ret;
        }
       

        /// <summary>
        /// Converts a number to "length" number of
        /// digits of base 32 code which excludes ambiguous
        /// characters: O,I,L letters and 0, 1 numbers.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        private string Base32(long value, int length)
        {
            int i;
            int t;
            string ret = string.Empty;

            // Because of Math.Abs, a negative input such as a negative volume serial encodes like
            // its positive counterpart.
            value = Math.Abs(value);

            // Digits come out least significant first, and only the low length*5 bits are kept.
            // For example, 365 with length 2 gives CharMap index 13 and then index 11, since 365 =
            // 11*32 + 13.
            for (i = 0; i < length; i++)
            {
                t = (Int32)(value / Math.Pow(32, i)) % 32;
                ret = ret + CharMap.Substring(t, 1);
            }
            return ret;
        }

        /// <summary>
        /// Computes a 15 bit check value from the chars in a string
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private long base32(string str)
        {

            int i, j;
            string CalcStr;
            long t;
            long ret = 0;


            // This is the same rotate-and-sum as getDays32768, but over str alone, so the result
            // does not depend on an install code.
            for (i = 0; i < 50; i++)
            {
                //if we have 3 i's then we have 3 digits
                //and i is zero indexed
                //3*i=0,1,2   3*i+3=3
                //3*i=3,4,5   3*i+3=6  
                if (3 * i >= str.Length)
                {
                    CalcStr = string.Empty;
                }
                else if (3 * i + 2 >= str.Length)
                {
                    CalcStr = str.Substring(3 * i);
                }
                else
                {
                    CalcStr = str.Substring(3 * i, 3);
                }

                if (CalcStr.Length == 0)
                {
                    break;
                }

                t = base36(CalcStr);
                for (j = 0; j <= i; j++)
                {
                    if ((t & (long)(Math.Pow(2, 14))) != 0)
                    {
                        t = (t - (long)(Math.Pow(2, 14))) * 2 + 1;
                    }
                    else
                    {
                        t = t * 2;
                    }
                }
                ret = ret + t;
            }
            ret = ret % (long)(Math.Pow(2, 15));
            return ret;
        }


        /// <summary>
        /// Returns switch information without the check characters
        /// </summary>
        /// <param name="KeyCode"></param>
        /// <returns></returns>
        private string RemoveCheckBytesOnly(string KeyCode)
        {
            // KeyCode needs at least 3 chars; shorter input makes Substring throw.
            return KeyCode.Substring(2, KeyCode.Length - 3);
        }

        /// <summary>
        /// Converts a code of up to 5 chars of the character map to a decimal number
        /// </summary>
        /// <param name="DataCode"></param>
        /// <returns></returns>
        private long base36(string DataCode)
        {
            int i;
            int DataVal;
            long ret = 0;

            // Char i counts 32^i, the inverse of Base32. Input longer than 5 chars yields 0, and
            // so does any char outside CharMap, even after earlier chars were added. Input is
            // upper-cased first, so lower case is accepted.
            if (DataCode.Length > 5)
            {
                ret = 0;
            }
            else
            {
                for (i = 0; i < DataCode.Length; i++)
                {
                    DataVal = CharMap.IndexOf(DataCode.Substring(i, 1).ToUpper());
                    if (DataVal < 0)
                    {
                        ret = 0;
                        break;
                    }
                    else
                    {
                        ret = ret + DataVal * (long)(Math.Pow(32, i));
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Validates a site code against the install code using its check characters
        /// </summary>
        /// <param name="InstallCode"></param>
        /// <param name="TestCode"></param>
        /// <returns></returns>
        private bool ValidateSites(string InstallCode, string TestCode)
        {
            int sn;
            bool ret;
            string strCheck;
            if (TestCode == string.Empty || InstallCode == string.Empty)
            {
                ret = false;
            }
            else
            {
                sn = (int)getDays32768(InstallCode, RemoveCheckBytesOnly(TestCode));

                // Reassembles digits 0, 1 and 2 of the stored check value from their split
                // positions, matching BuildSiteCode.
                strCheck = string.Concat(TestCode.Substring(0,2),TestCode.Substring(
                    TestCode.Length-1,1));

                if (sn == (int)base36(strCheck))
                {
                    ret = true;
                } 
                else
                {
                    ret = false;
                }
            }
            
            return ret;
        }

        /// <summary>
        /// Builds the site code from the data and its check value
        /// </summary>
        /// <param name="s"></param>
        /// <param name="checkValue"></param>
        /// <returns></returns>
        private string BuildSiteCode(string s, long checkValue)
        {
            // The 3-digit check value is split around the data: digits 0 and 1 go in front and
            // digit 2 goes at the end.
            string CalcString = Base32(checkValue, 3);
            
            return CalcString.Substring(0,2) + s.ToUpper() + CalcString.Substring(CalcString.Length-1,1); 
        }

        /// <summary>
        /// Build the install code (using now as start date)
        /// </summary>
        /// <param name="s2"></param>
        /// <returns></returns>
        private string BuildInstallCode(string s2)
        {
            return BuildInstallCode(System.DateTime.Now, s2);
        }

        /// <summary>
        /// Builds the install code using a user input start date
        /// </summary>
        /// <param name="istartDate"></param>
        /// <param name="ScreenData"></param>
        /// <returns></returns>
        private  string BuildInstallCode(DateTime istartDate, string ScreenData)
        {
            // ToVBDays adds the current time of day, and the int cast drops it, leaving whole
            // days.
            int Days = (int)ToVBDays(istartDate, false);

            // Subtracting 32768 keeps current day counts within the 15 bits of 3 digits.
            // GetInstallDate adds it back.
            Days = (int)(Days - (Math.Pow(2, 15)));
            string CalcString = Base32(Days, 3);
            return CalcString.Substring(0,2) + ScreenData + CalcString.Substring(CalcString.Length-1,1);



        }

        /// <summary>
        /// Prefixes the switch data with the days between the install date and the given kill date
        /// </summary>
        /// <param name="ScreenData"></param>
        /// <param name="startDate"></param>
        /// <param name="keySEd"></param>
        /// <param name="WarnIfDayMoreThan1024"></param>
        /// <returns></returns>
        private string BuildSiteCode(string ScreenData, System.DateTime startDate, string keySEd, bool WarnIfDayMoreThan1024)
        {
            string ret;

            // Counts whole days from the install date to the kill date. Two Base32 digits hold 0
            // to 1023.
            int Days = (int)ToVBDays(GetInstallDate(keySEd), startDate, false);
            if (Days>1023 || Days < 0 )
            {
                if (WarnIfDayMoreThan1024 == true)
                {
                    SecurityEventCenter.EventCenter.MessageHandler(this, new SecurityMessageEventArgs("Build SiteCode.Msg1024", "Site Key Expired"));
                }
                //this "Site Key Expired" key will fail
                ret = Base32(0,2) + ScreenData;
            }
            else
            {
                // For example, a kill date 365 days after installation stores 365.
                ret = Base32(Days, 2) + ScreenData;
            }



            return ret;
        }

        /// <summary>
        /// This test's the date structure in a site key
        /// </summary>
        /// <param name="s2"></param>
        /// <returns></returns>
        private bool ValidateDates(string s2)
        {
            bool ret;

            int sn;
            if (s2 == string.Empty)
            {
                ret = false;
            }
            else
            {
                // The check value for last-used codes comes from base32 over the data alone,
                // unlike site keys.
                sn = (int)base32(RemoveCheckBytesOnly(s2));
                if (sn == (int)base36(s2.Substring(0, 2) + s2.Substring(s2.Length - 1, 1)))
                {
                    ret = true;
                }
                else
                {
                    ret = false; 
                }
            }
            return ret;
        }

        /// <summary>
        /// Checks the install date with warnings shown and the xml file updated
        /// </summary>
        /// <param name="InstallCode"></param>
        /// <param name="ScreenCode"></param>
        /// <returns></returns>
        private bool CheckInstallDate(string InstallCode, string ScreenCode)
        {
            return CheckInstallDate(InstallCode, ScreenCode, true, true);
        }

        /// <summary>
        /// Checks to see if the install code checks out - returns true if the key expired or the last used date is invalid<br></br>
        /// <listheader><description>Methods</description></listheader>
        /// <list type="bullet">
        /// <item><term>InstallCode</term><description>Install Code generate by the installation  program</description></item>
        /// <item><term>ScreenCode</term> <description>Site code</description></item>
        /// <item><term>ShowWarnings</term><description>Show messages?</description></item>
        /// <item><term>WriteToXML</term> <description>Update xml file</description></item>
        /// </list>
        /// </summary>
        /// <param name="InstallCode"></param>
        /// <param name="ScreenCode"></param>
        /// <param name="ShowWarnings"></param>
        /// <param name="WriteToXML"></param>
        /// <returns></returns>
        private bool CheckInstallDate(string InstallCode, string ScreenCode, bool ShowWarnings, bool WriteToXML)
        {
            System.DateTime ID;
            int dd;
            System.DateTime ed;

            DateTime LUD_Date=default(DateTime);
            string LUD_Code = string.Empty;
            bool ReturnCode = false;

            //Set install date.
            ID = GetInstallDate(InstallCode);
            // The expiry date is the install date plus the key's expiry days. dd is the number of
            // days left and turns negative after that date.
            ed = ToVBDate(ID, GetExpirationDays(ScreenCode));
            dd = (int)ToVBDays(System.DateTime.Now, ed, false);

            //Check expire date.
            if (System.DateTime.Now > ed)
            {
                //code expired
                ReturnCode = true;

            }

            //Check backwards date.
            LUD_Code = LUD;
            // An empty or missing LUD skips the clock check, for example on first run.
            if ((LUD_Code != string.Empty) && (LUD_Code != null))
            {
                if (ValidateDates(LUD_Code) == true)
                {
                    new System.DateTime(new DateTime(1899, 12, 30, 12, 0, 0).AddDays((double.Parse(RemoveCheckBytesOnly(LUD_Code)) / 1000)).Ticks);
                    LUD_Date = ToVBDate(double.Parse(RemoveCheckBytesOnly(LUD_Code)) / 1000);



                    // A last-used date later than now means the clock has gone back, so the key
                    // counts as expired.
                    if (LUD_Date > System.DateTime.Now)
                    {
                        ReturnCode = true;
                    }
                }
                else
                {
                    //if the check doesn't match - expire immediately regardless of LUD
                    ReturnCode = true;
                }

            }

            //Save last-used date, rounded to 1000
            LUD_Code = (Math.Round(ToVBDays(System.DateTime.Now, false) * 1000)-42).ToString();

            // The last-used code is the decimal text wrapped in check chars from base32, which is
            // the form ValidateDates checks.
            LUD_Code = BuildSiteCode(LUD_Code, base32(LUD_Code));

            if (WriteToXML == true)
            {
                 // The new date is written even when the key has just been found expired.
                 WriteLUD(LUD_Code);
            }

            string tmpComment;
            //Check less 30 days.
            if (ShowWarnings == true && dd < 30)
            {

                // The warning also fires after the key has expired, when dd is negative.
                tmpComment = string.Format("Only {0} days left to renew your license (SiteCode).", dd);

                SecurityEventCenter.EventCenter.MessageHandler(this, new SecurityMessageEventArgs("CheckInstallDate.MsgDaysLeftExp", tmpComment));
                
            }

            return ReturnCode;
        }

        /// <summary>
        /// Returns the VSN on a given drive, or 0 if no disk
        /// </summary>
        /// <param name="strDriveLetter"></param>
        /// <returns></returns>
        public long GetSerialNumber(string strDriveLetter)
        {
            int VSN = 0;
            uint Null0 = 0;
            StringBuilder VolumeName = new StringBuilder(256);
            uint Null1 = 0;
            StringBuilder FileSystemName = new StringBuilder(256);

            long ret;
            // The return value is not checked, so on failure VSN stays 0.
            ret = GetVolumeInformation(strDriveLetter, VolumeName, (uint)VolumeName.Capacity, ref VSN, ref Null0, ref Null1, FileSystemName, (uint)FileSystemName.Capacity);
            // VSN is a signed int, so serials with the top bit set come back negative. Base32 uses
            // the absolute value.
            return (long)(VSN);
        }

        /// <summary>
        /// Extract the serial number from the install code
        /// </summary>
        /// <returns></returns>
        public long GetSerialNumberFromInstallCode()
        {
            // Returns only the low 15 bits of the serial's absolute value, not the whole serial,
            // because only 3 digits are stored.
            return base36(InstallCode.Substring(2, InstallCode.Length - 3));
        }
        public long GetSerialNumberFromInstallCode(string install_code)
        {
            return base36(install_code.Substring(2, install_code.Length - 3));
        }

        /// <summary>
        /// Converts a number of days since 12/30/1899 to a date
        /// </summary>
        /// <param name="days"></param>
        /// <returns></returns>
        public static DateTime ToVBDate(double days)
        {
            // Fractional days add the time of day; for example, 0.5 is noon.
            return new DateTime(1899, 12, 30, 0, 0, 0).AddDays(days);
        }

        /// <summary>
        /// Adds a number of days to a start date
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="days"></param>
        /// <returns></returns>
        public static DateTime ToVBDate(DateTime startDate, double days)
        {
            return startDate.AddDays(days);
        }

        /// <summary>
        /// Returns the days since 12/30/1899 plus the current time of day
        /// </summary>
        /// <param name="date"></param>
        /// <param name="RoundToNearestDay"></param>
        /// <returns></returns>
        public static double ToVBDays(DateTime date, bool RoundToNearestDay)
        {
            // The time part comes from the clock, not from date, so results for the same date
            // differ through the day.
            TimeSpan span = date.Subtract(new DateTime(1899, 12, 30, 0, 0, 0));
            double days = span.Days
                + DateTime.Now.Hour / 24d
                + DateTime.Now.Minute / 60d / 24d
                + DateTime.Now.Second / 60d / 60d / 24d;

            if (RoundToNearestDay)
            {
                return Math.Round(days);
            }
            return days;
        }

        /// <summary>
        /// Returns the days between two dates plus the current time of day
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="RoundToNearestDay"></param>
        /// <returns></returns>
        public static double ToVBDays(DateTime startDate, DateTime endDate, bool RoundToNearestDay)
        {
            TimeSpan span = endDate.Subtract(startDate);
            // span.Days truncates toward zero. The current time of day is then added, not the time
            // difference between the two dates.
            double days = span.Days
                + DateTime.Now.Hour / 24d
                + DateTime.Now.Minute / 60d / 24d
                + DateTime.Now.Second / 60d / 60d / 24d;

            if (RoundToNearestDay)
            {
                return Math.Round(days);
            }
            return days;
        }
        #endregion
    }

}

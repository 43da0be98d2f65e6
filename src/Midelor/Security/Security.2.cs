/*
 * Groups stateless helpers for tolerant number comparison, bit and enum flag tests, angle
 * reduction, day-count date conversion, placeholder substitution, path building and lenient string
 * parsing. The nz readers turn null or mistyped OLE DB fields into fixed fallback values, and
 * GetDBVersion relies on nzInt to read the version row through the connection string that
 * GetDBConnectionString builds. XmlHelper reads one attribute with a fallback. udtUserRights holds
 * a set of boolean permissions that start false and are filled from numbered switches of a
 * Security object, or copied from another instance.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.OleDb;
using System.Xml;
using System.Reflection;
using System.IO;

namespace Midelor.Security
{
    public static class Utilities
    {
        static public bool IsNull(object obj) { return object.ReferenceEquals(null, obj); }
        static public bool IsNotNull(object obj) { return !object.ReferenceEquals(null, obj); }

        /// <summary>
        /// Absolute tolerance used by the two-argument NearEquals overloads; for example, 1.00005
        /// and 1.0 differ by 0.00005 and count as equal.
        /// </summary>
        public const double RoundingTolerance = 0.0001;
        static public bool NearEquals(double a, double b) { return NearEquals(a, b, RoundingTolerance); }

        static public bool NearEquals(float a, float b) { return NearEquals((double)a, (double)b, RoundingTolerance); }
        static public bool NearEquals(float a, float b, double tol) { return NearEquals((double)a, (double)b, tol); }
        /// <summary>
        /// The comparison is inclusive, so a difference of exactly tol counts as equal.
        /// </summary>
        static public bool NearEquals(double a, double b, double tol) { return (Math.Abs(a - b) <= tol); }

        /// <summary>
        /// Returns true only when every bit of flagValue is also set in enumValueToCheck, so a zero
        /// flag always matches; both values are widened to ulong before masking.
        /// </summary>
        static public bool CheckEnumFlag(Enum enumValueToCheck, Enum flagValue) { return (Convert.ToUInt64(enumValueToCheck) & Convert.ToUInt64(flagValue)) == Convert.ToUInt64(flagValue); }

        /// <summary>
        /// Maps an angle in radians into the range [0, 2π) by repeated subtraction or addition: 7.0
        /// becomes about 0.7168 and -1.0 becomes about 5.2832. Each loop pass moves the angle by
        /// one turn, so large magnitudes take one pass per turn.
        /// </summary>
        static public double ReduceAngle(double angle)
        {
            const double TWOPI = 2 * Math.PI;
            while (angle >= TWOPI) { angle -= TWOPI; }
            while (angle < 0.0) { angle += TWOPI; }
            return angle;
        }

        /// <summary>
        /// Returns a copy with the masked bits forced on or off; with value 0b1010 and flag 0b0011,
        /// true gives 0b1011 and false gives 0b1000.
        /// </summary>
        static public ulong SetOrClearBits(ulong valueToSet, ulong flagToSet, bool valueOfBit)
        {
            if (valueOfBit) { valueToSet |= flagToSet; }
            else { valueToSet &= ~flagToSet; }
            return valueToSet;
        }

        /// <summary>
        /// Appends to a separated list held by the caller; a null list is treated as empty, and a
        /// separator is only inserted when the list already has text, so "a" plus "b" with ","
        /// gives "a,b".
        /// </summary>
        static public void AddStringToList(ref string list, string valueToAdd, string separator)
        {
            if (object.ReferenceEquals(null, list)) { list = ""; }
            if (list.Length > 0) { list += separator; }
            list += valueToAdd;
        }

        static public void TraceTime(string msg)
        {
            DateTime now = DateTime.Now;
            // Fields are not zero-padded, so 9:05:03.007 prints as "9:5:3:7".
            string tstr = now.Hour.ToString() + ":" + now.Minute.ToString() + ":" + now.Second.ToString() + ":" + now.Millisecond.ToString();
            Trace.WriteLine(tstr + " " + msg);
        }

        /// <summary>
        /// Counts days from 30 December 1899, the day zero of OLE Automation dates; 2.5 gives 1
        /// January 1900 at noon.
        /// </summary>
        static public DateTime ToVBDate(double days)
        {
            DateTime vbDate1 = new DateTime(1899, 12, 30, 0, 0, 0);
            return (vbDate1.AddDays(days));
        }

        static public DateTime ToVBDate(DateTime startDate, double days)
        {
            return (startDate.AddDays(days));
        }
        /// <summary>
        /// The result is the whole number of days from 30 December 1899 to date plus a fraction
        /// built from DateTime.Now's hour, minute and second; at 12:00:00 that fraction is 0.5.
        /// </summary>
        static public double ToVBDays(DateTime date, bool RoundToNearestDay)
        {
            DateTime vbDate1 = new DateTime(1899, 12, 30, 0, 0, 0);
            TimeSpan span1 = date.Subtract(vbDate1);
            double retval = span1.Days + ((double)DateTime.Now.Hour / 24.0) + (((double)DateTime.Now.Minute / 60.0) / 24.0) +
            ((((double)DateTime.Now.Second / 60.0) / 60.0) / 24.0);
            // Math.Round uses banker's rounding, so an exact .5 fraction rounds to the even day.
            if (RoundToNearestDay) { return ((double)Math.Round(retval)); }
            return retval;
        }

        /// <summary>
        /// Uses the same whole-days-plus-current-clock-fraction formula as the single-date
        /// overload, but measured from startDate rather than from the 1899 base date.
        /// </summary>
        static public double ToVBDays(DateTime startDate, DateTime endDate, bool RoundToNearestDay)
        {
            TimeSpan Span = endDate.Subtract(startDate);
            double retval = (Span.Days + ((double)DateTime.Now.Hour / 24.0) + (((double)DateTime.Now.Minute / 60.0) / 24.0) +
            ((((double)DateTime.Now.Second / 60.0) / 60.0) / 24.0));
            if (RoundToNearestDay) { return ((double)Math.Round(retval)); }
            return retval;
        }

        /// <summary>
        /// Replaces the placeholders %1 to %5 in order, with null values becoming empty text; Text
        /// itself must not be null.
        /// </summary>
        static public string SetDataIntoText(string Text, bool StripSpaces, object V1, object V2, object V3, object V4, object V5)
        {
            if (V1 == null) { V1 = ""; }
            if (V2 == null) { V2 = ""; }
            if (V3 == null) { V3 = ""; }
            if (V4 == null) { V4 = ""; }
            if (V5 == null) { V5 = ""; }
            // Order matters: a %1 value that contains "%2" is replaced again in the next step, and
            // "%10" is caught by the %1 replacement.
            if (Text.IndexOf("%1") >= 0)
            {
                Text = Text.Replace("%1", V1.ToString());
            }
            if (Text.IndexOf("%2") >= 0)
            {
                Text = Text.Replace("%2", V2.ToString());
            }
            if (Text.IndexOf("%3") >= 0)
            {
                Text = Text.Replace("%3", V3.ToString());
            }
            if (Text.IndexOf("%4") >= 0)
            {
                Text = Text.Replace("%4", V4.ToString());
            }
            if (Text.IndexOf("%5") >= 0)
            {
                Text = Text.Replace("%5", V5.ToString());
            }

            return Text;
        }

        /// <summary>
        /// Builds a folder under the roaming application data folder; an empty progname falls back
        /// to Application.ProductName, and a null progname throws on the Length check.
        /// </summary>
        static public string GetApplicationDataPath(string progname)
        {
            string Path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            if (progname.Length > 0)
            {
                Path += "\\Midelor Corporation\\" + progname;
            }
            else
            {
                Path += "\\Midelor Corporation\\" + Application.ProductName;
            }
            return Path;
        }

        static public string GetDefaultFileDataPath()
        {
            string Path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            Path += "\\Design IQ 3";
            return Path;
        }

        static public Version GetEngineVersion()
        {
            return (Assembly.GetExecutingAssembly().GetName().Version);
        }

        /// <summary>
        /// Accepts "true" or "false" in any case first, then any integer, where 0 is false and
        /// every other integer, such as -1 or 5, is true; anything else, including null or "yes",
        /// yields false.
        /// </summary>
        static public bool GetBooleanFromString(string boolStr)
        {
            Boolean retvalue;
            if (Boolean.TryParse(boolStr, out retvalue))
            {
                return retvalue;
            }
            int intvalue;
            if (Int32.TryParse(boolStr, out intvalue))
            {
                if (intvalue == 0) { return false; } else { return true; }
            }
            return false;
        }

        /// <summary>
        /// Parses with the current culture; on any failure num is reset to 0 and false is returned,
        /// so callers must check the result rather than the value.
        /// </summary>
        static public bool StringToNumber(string numStr, ref int num)
        {
            try
            {
                num = Int32.Parse(numStr);
                return true;
            }
            catch
            {
                num = 0;
                return false;
            }
        }

        /// <summary>
        /// Double.Parse follows the current culture, so "1,5" and "1.5" can parse differently on
        /// different machines; a failure leaves num at 0.0.
        /// </summary>
        static public bool StringToNumber(string numStr, ref double num)
        {
            try
            {
                num = Double.Parse(numStr);
                return true;
            }
            catch
            {
                num = 0.0;
                return false;
            }
        }

        static public string GetDBConnectionString()
        {
            // Builds a Jet OLE DB 4.0 connection string for a database file in the application's
            // startup folder.
            string DBStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\DesignIQ.swa;Jet OLEDB:Database Password=<database-password>;";
            return DBStr;
        }

        /// <summary>
        /// Reads the first row of tAdministration and joins the two version columns as
        /// "major.minor". With no rows the result is just ".", and a null column shows as
        /// Int32.MinValue text via nzInt; errors from opening or querying propagate to the caller.
        /// </summary>
        static public string GetDBVersion()
        {
            string majorStr = "";
            string minorStr = "";
            using (OleDbConnection myDbConnection = new OleDbConnection())
            {
                myDbConnection.ConnectionString = GetDBConnectionString();
                myDbConnection.Open();
                string sqlCmd = "SELECT VersionMajor,VersionMinor FROM tAdministration";
                OleDbCommand myCommand = new OleDbCommand(sqlCmd, myDbConnection);
                using (OleDbDataReader myDataReader = myCommand.ExecuteReader())
                {
                    if (myDataReader.HasRows)
                    {
                        myDataReader.Read();
                        int Majornum = nzInt(myDataReader, myDataReader.GetOrdinal("VersionMajor"));
                        majorStr = Majornum.ToString();
                        minorStr = (nzInt(myDataReader, myDataReader.GetOrdinal("VersionMinor"))).ToString();
                    }
                }
            }
            string retStr = majorStr + "." + minorStr;
            return retStr;
        }
        static public Version GetGuiVersion()
        {
            return (Assembly.GetEntryAssembly().GetName().Version);
        }

        /// <summary>
        /// Drops everything from the last dot when IncludeExtention is false, so "report.v2.txt"
        /// gives "report.v2" and ".config" gives an empty string.
        /// </summary>
        static public string GetFilenameFromString(string fullPath, bool IncludeExtention)
        {
            string retstring = System.IO.Path.GetFileName(fullPath);
            if (!IncludeExtention && retstring.LastIndexOf(".") >= 0)
            {
                retstring = retstring.Substring(0, retstring.LastIndexOf("."));
            }
            return retstring;
        }

        /// <summary>
        /// Directory.GetParent returns null for a root path such as "C:\", so the FullName access
        /// then throws.
        /// </summary>
        static public string GetPathFromString(string fullPath)
        {
            return (System.IO.Directory.GetParent(fullPath).FullName);
        }

        #region NzFunctions

        //NZ replacement functions...translates Null OleDbDataReader.GetValue to reasonable values

        static public bool nzBool(OleDbDataReader rdr, int FieldIndex)
        {
            // A null field or a column that is not Boolean both give false, so false cannot tell a
            // stored false apart from a missing or mistyped value.
            if (rdr.IsDBNull(FieldIndex)) { return false; }
            if (rdr.GetFieldType(FieldIndex) != typeof(Boolean)) { return false; }

            return (rdr.GetBoolean(FieldIndex));
        }

        static public string nzString(OleDbDataReader rdr, int FieldIndex)
        {
            // Non-string columns give an empty string instead of being converted to text.
            if (rdr.IsDBNull(FieldIndex)) { return (string.Empty); }
            if (rdr.GetFieldType(FieldIndex) != typeof(string)) { return (string.Empty); }
            return (rdr.GetString(FieldIndex));
        }

        static public int nzInt(OleDbDataReader rdr, int FieldIndex)
        {
            // Int32.MinValue is the null sentinel that callers see, for example in GetDBVersion's
            // output.
            if (rdr.IsDBNull(FieldIndex)) { return Int32.MinValue; }
            string DbVal = rdr.GetValue(FieldIndex).ToString();
            // Int64 columns are converted through their text, so values outside the Int32 range
            // make Int32.Parse throw.
            if (rdr.GetFieldType(FieldIndex) == typeof(Int64))
            {
                return Int32.Parse(rdr.GetValue(FieldIndex).ToString());
            }
            // Int16 columns are widened; every other non-null type falls through to GetInt32.
            if (rdr.GetFieldType(FieldIndex) == typeof(Int16))
            {
                return rdr.GetInt16(FieldIndex);
            }
            if (rdr.GetFieldType(FieldIndex) == typeof(Int64))
            {
                return (int)rdr.GetInt64(FieldIndex);
            }
            return (rdr.GetInt32(FieldIndex));
        }

        static public double nzDbl(OleDbDataReader rdr, int FieldIndex)
        {
            Type fldtype = rdr.GetFieldType(FieldIndex);
            // Null, string and Boolean columns all return Double.MinValue as the fallback value.
            if ((rdr.IsDBNull(FieldIndex)) || fldtype == typeof(string) || fldtype == typeof(Boolean))
            {
                return Double.MinValue;
            }
            object dblobj = rdr.GetValue(FieldIndex);
            // Going through ToString and Double.Parse accepts any numeric column type, but follows
            // the current culture's number format.
            return Double.Parse(dblobj.ToString());
        }

        #endregion

        /// <summary>
        /// Replaces every comma with a period, one per pass; "1,234,5" becomes "1.234.5". Each pass
        /// removes a comma, so the loop always ends.
        /// </summary>
        static public string CommasToPeriods(string number)
        {
            while (number.IndexOf(',') >= 0)
            {
                int loc = number.IndexOf(',');
                if (loc >= 0)
                {
                    number = number.Substring(0, loc) + '.' + number.Substring(loc + 1);
                }
            }
            return number;
        }
    }

    public static class XmlHelper
    {
        /// <summary>
        /// A missing attribute yields defaultValue, or "" when that default is null or empty; an
        /// attribute that is present returns its value even if empty.
        /// </summary>
        public static string GetStringAttribute(XmlNode node, string attName, string defaultValue)
        {
            XmlNode att = node.Attributes.GetNamedItem(attName);
            if (Utilities.IsNull(att))
            {
                if (Utilities.IsNull(defaultValue) || (defaultValue.Length == 0)) { return (""); }
                return (defaultValue);
            }
            return (att.Value);
        }
    }

    /// <summary>
    /// Nineteen permission flags, all false until SetUserRights or Clone fills them or a property
    /// setter changes them.
    /// </summary>
    public class udtUserRights
    {
        bool m_HighSpeed;
        bool m_SubMinimalDia;
        bool m_FlatPulleys;
        bool m_ModifyTension;
        bool m_EditLoads;
        bool m_ViewLife;
        bool m_ViewRoundedLife;
        bool m_PrintLife;
        bool m_BacksidePulleys;
        bool m_ModifyBelts;
        bool m_NonStandardBelts;
        bool m_SynNonStandardWidth;
        bool m_SynNonIntegerLength;
        bool m_SupressMessages;
        bool m_CDRequired;
        bool m_NetworkEnable;
        bool m_BetaFeatures;
        bool m_PTWorksAnalysis;
        bool m_MultiwrapPulleys;

        public udtUserRights()
        {
            m_HighSpeed = false;
            m_SubMinimalDia = false;
            m_FlatPulleys = false;
            m_ModifyTension = false;
            m_EditLoads = false;
            m_ViewLife = false;
            m_ViewRoundedLife = false;
            m_PrintLife = false;
            m_BacksidePulleys = false;
            m_ModifyBelts = false;
            m_NonStandardBelts = false;
            m_SynNonStandardWidth = false;
            m_SynNonIntegerLength = false;
            m_SupressMessages = false;
            m_CDRequired = false;
            m_NetworkEnable = false;
            m_BetaFeatures = false;
            m_PTWorksAnalysis = false;
            m_MultiwrapPulleys = false;
        }

        /// <summary>
        /// Maps switches 41 to 59 onto the flags in declaration order, except that 55 sets
        /// NetworkEnable and 56 sets CDRequired; only a switch value of exactly 1 grants a right,
        /// and any other value clears it.
        /// </summary>
        public void SetUserRights(Security Sec)
        {
            if (Sec.SwitchValue(41) == 1) { m_HighSpeed = true; } else { m_HighSpeed = false; }
            if (Sec.SwitchValue(42) == 1) { m_SubMinimalDia = true; } else { m_SubMinimalDia = false; }
            if (Sec.SwitchValue(43) == 1) { m_FlatPulleys = true; } else { m_FlatPulleys = false; }
            if (Sec.SwitchValue(44) == 1) { m_ModifyTension = true; } else { m_ModifyTension = false; }
            if (Sec.SwitchValue(45) == 1) { m_EditLoads = true; } else { m_EditLoads = false; }
            if (Sec.SwitchValue(46) == 1) { m_ViewLife = true; } else { m_ViewLife = false; }
            if (Sec.SwitchValue(47) == 1) { m_ViewRoundedLife = true; } else { m_ViewRoundedLife = false; }
            if (Sec.SwitchValue(48) == 1) { m_PrintLife = true; } else { m_PrintLife = false; }
            if (Sec.SwitchValue(49) == 1) { m_BacksidePulleys = true; } else { m_BacksidePulleys = false; }
            if (Sec.SwitchValue(50) == 1) { m_ModifyBelts = true; } else { m_ModifyBelts = false; }
            if (Sec.SwitchValue(51) == 1) { m_NonStandardBelts = true; } else { m_NonStandardBelts = false; }
            m_SynNonStandardWidth = (Sec.SwitchValue(52) == 1);
            m_SynNonIntegerLength = (Sec.SwitchValue(53) == 1);
            m_SupressMessages = (Sec.SwitchValue(54) == 1);

            m_NetworkEnable = (Sec.SwitchValue(55) == 1);
            m_CDRequired = (Sec.SwitchValue(56) == 1);
            m_BetaFeatures = (Sec.SwitchValue(57) == 1);
            m_PTWorksAnalysis = (Sec.SwitchValue(58) == 1);
            m_MultiwrapPulleys = (Sec.SwitchValue(59) == 1);

        }

        public bool HighSpeed { get { return (m_HighSpeed); } set { m_HighSpeed = value; } }
        public bool SubMinimalDia { get { return (m_SubMinimalDia); } set { m_SubMinimalDia = value; } }
        public bool FlatPulleys { get { return (m_FlatPulleys); } set { m_FlatPulleys = value; } }
        public bool ModifyTension { get { return (m_ModifyTension); } set { m_ModifyTension = value; } }
        public bool EditLoads { get { return (m_EditLoads); } set { m_EditLoads = value; } }
        public bool ViewLife { get { return (m_ViewLife); } set { m_ViewLife = value; } }
        public bool ViewRoundedLife { get { return (m_ViewRoundedLife); } set { m_ViewRoundedLife = value; } }
        public bool PrintLife { get { return (m_PrintLife); } set { m_PrintLife = value; } }
        public bool BacksidePulleys { get { return (m_BacksidePulleys); } set { m_BacksidePulleys = value; } }
        public bool ModifyBelts { get { return (m_ModifyBelts); } set { m_ModifyBelts = value; } }
        public bool NonStandardBelts { get { return (m_NonStandardBelts); } set { m_NonStandardBelts = value; } }
        public bool SynNonStandardWidth { get { return (m_SynNonStandardWidth); } set { m_SynNonStandardWidth = value; } }
        public bool SynNonIntegerLength { get { return (m_SynNonIntegerLength); } set { m_SynNonIntegerLength = value; } }
        public bool SupressMessages { get { return (m_SupressMessages); } set { m_SupressMessages = value; } }
        public bool CDRequired { get { return (m_CDRequired); } set { m_CDRequired = value; } }
        public bool NetworkEnable { get { return (m_NetworkEnable); } set { m_NetworkEnable = value; } }
        public bool BetaFeatures { get { return (m_BetaFeatures); } set { m_BetaFeatures = value; } }
        public bool PTWorksAnalysis { get { return (m_PTWorksAnalysis); } set { m_PTWorksAnalysis = value; } }
        public bool AllowMultiwrapPulleys { get { return m_MultiwrapPulleys;  } set { m_MultiwrapPulleys = value; } }

        /// <summary>
        /// Copies every flag from u2 into this existing instance rather than creating a new one; u2
        /// must not be null.
        /// </summary>
        public void Clone(udtUserRights u2)
        {
            this.m_HighSpeed = u2.m_HighSpeed;
            this.m_SubMinimalDia = u2.m_SubMinimalDia;
            this.m_FlatPulleys = u2.m_FlatPulleys;
            this.m_ModifyTension = u2.m_ModifyTension;
            this.m_EditLoads = u2.m_EditLoads;
            this.m_ViewLife = u2.m_ViewLife;
            this.m_ViewRoundedLife = u2.m_ViewRoundedLife;
            this.m_PrintLife = u2.m_PrintLife;
            this.m_BacksidePulleys = u2.m_BacksidePulleys;
            this.m_ModifyBelts = u2.m_ModifyBelts;
            this.m_NonStandardBelts = u2.m_NonStandardBelts;
            this.m_SynNonStandardWidth = u2.m_SynNonStandardWidth;
            this.m_SynNonIntegerLength = u2.m_SynNonIntegerLength;
            this.m_SupressMessages = u2.m_SupressMessages;
            this.m_CDRequired = u2.m_CDRequired;
            this.m_NetworkEnable = u2.m_NetworkEnable;
            this.m_BetaFeatures = u2.m_BetaFeatures;
            this.m_PTWorksAnalysis = u2.m_PTWorksAnalysis;
            this.m_MultiwrapPulleys = u2.m_MultiwrapPulleys;
        }
    }
}

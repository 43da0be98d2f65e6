/*
 * Gathers shared helpers, a torsional stiffness value type with unit conversion and formatting,
 * and a small state record. Util offers null checks, tolerance comparisons, bit flag helpers,
 * string building, trace timestamps, per-user application data paths, plain-text XML element
 * extraction, XmlSerializer deserialization and DataSet-based loading of country and state lists.
 * TorsionalStiffness pairs a number with a unit, raises change events and keeps a modified flag
 * whose notification SuspendRefresh and Refresh can hold back. It hands unit math to
 * TorsionalStiffnessConverter, which routes each conversion between different units through
 * inch-pounds per radian. TorsionalStiffnessUnitList supplies picker items, and State compares by
 * its code alone.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Resources;

namespace Midelor.DFShared
{
	/// <summary>
	/// Stateless helpers; every member is static and keeps no shared state, so calls can come in
	/// any order.
	/// </summary>
	public static class Util
	{
		/// <summary>
		/// Default absolute tolerance for NearEquals; for example 1.00005 and 1.0001 differ by
		/// 0.00005 and count as equal, while 1.0 and 1.0002 do not.
		/// </summary>
		public const double RoundingTolerance = 0.0001;

		#region ----- Some random goodies -----
		/// <summary>
		/// Uses ReferenceEquals so a type with an overloaded == operator cannot change the result.
		/// </summary>
		public static bool IsNull(object obj)
		{
			return object.ReferenceEquals((object)null, obj);
		}

		public static bool IsNotNull(object obj)
		{
			return !object.ReferenceEquals((object)null, obj);
		}

		/// <summary>
		/// The float overloads widen to double first, so every comparison ends in the
		/// absolute-difference check of the last overload.
		/// </summary>
		public static bool NearEquals(double a, double b)
		{
			return NearEquals(a, b, RoundingTolerance);
		}
		public static bool NearEquals(float a, float b)
		{
			return NearEquals(a, b, RoundingTolerance);
		}
		public static bool NearEquals(float a, float b, double tol)
		{
			return NearEquals((double)a, (double)b, tol);
		}
		/// <summary>
		/// The tolerance is absolute rather than relative, and the boundary is inclusive: with tol
		/// 0.005, values 2.000 and 2.005 compare equal.
		/// </summary>
		public static bool NearEquals(double a, double b, double tol)
		{
			return Math.Abs(a - b) <= tol;
		}

		// These "Flag" methods can operate on either 32 or 64 bit flag holders.
		// Checks if a flag is set in a value
		/// <summary>True when the text parses as a decimal number, as Decimal.Parse reads it.</summary>
		public static bool IsNumeric(string text)
		{
			decimal value;
			return Decimal.TryParse(text, out value);
		}

		/// <summary>
		/// True only when every bit of flagValue is set in the checked value; for a zero flag it is
		/// always true, since anything AND 0 equals 0.
		/// </summary>
		public static bool CheckEnumFlag(Enum enumValueToCheck, Enum flagValue)
		{
			return ((Convert.ToUInt64(enumValueToCheck) & Convert.ToUInt64(flagValue)) == Convert.ToUInt64(flagValue));
		}

		/// <summary>
		/// Sets or clears all bits of flagToSet together; for example 0b1010 with flag 0b0010 and
		/// false gives 0b1000.
		/// </summary>
		public static UInt64 SetOrClearBits(UInt64 valueToSet, UInt64 flagToSet, bool valueOfBit)
		{
			if (valueOfBit)
				valueToSet = valueToSet | flagToSet;
			else
				valueToSet = valueToSet & ~flagToSet;
			return valueToSet;
		}
		#endregion


		/// <summary>
		/// A null list is treated as empty, so the separator goes in only between items: "" plus
		/// "a" gives "a", then adding "b" with "," gives "a,b".
		/// </summary>
		public static void AddStringToList(ref string list, string valueToAdd, string separator)
		{
			if (object.ReferenceEquals(null, list)) list = "";
			if (list.Length > 0) list = list + separator;
			list = list + valueToAdd;
		}

		// This can be used to see miliseconds in the tracing statements.
		// Useful for seeing how long parts of the program are taking.
		public static void TraceTime(string msg)
		{
			// Fields are not zero-padded, so 9:05:03.007 prints as "9:5:3:7"; the text fits
			// reading by eye better than sorting.
			DateTime now = DateTime.Now;
			string s = now.Hour.ToString() + ":" +
			  now.Minute.ToString() + ":" +
			  now.Second.ToString() + ":" +
			  now.Millisecond.ToString();
			System.Diagnostics.Trace.WriteLine(s + " " + msg);
		}

		/// <summary>
		/// An empty progname falls back to the running application's product name; a null progname
		/// throws at the Length check.
		/// </summary>
		public static string GetApplicationDataPath(string progname)
		{
			string commonAppDataFolder =
			   Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			// The company folder and program name are joined with literal backslashes, not
			// Path.Combine, so the result uses Windows separators.
			if (progname.Length > 0)
				commonAppDataFolder += "\\Midelor Corporation\\" + progname;
			else
				commonAppDataFolder += "\\Midelor Corporation\\" + Application.ProductName;

			return commonAppDataFolder;
		}

		/// <summary>
		/// Same base as GetApplicationDataPath but stops at the company folder, one level above the
		/// per-program folders.
		/// </summary>
		public static string GetRootApplicationDataPath()
		{
			string commonAppDataFolder =
			   Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			commonAppDataFolder += "\\Midelor Corporation";
			return commonAppDataFolder;
		}


		// Pull the value between the node start and node end from the string.
		// Can be used to get stuff from an xml node when it has been serialized to a string.
		public static string GetXmlElementByNameFromString(string xmlSegment, string elementName)
		{
			// Matching is plain text, so a tag with attributes or whitespace such as <Name id="1">
			// will not match the start pattern.
			string startElement = "<" + elementName + ">";
			string endElement = "</" + elementName + ">";
			int startElementLen = startElement.Length;
			int endElementLen = endElement.Length;

			// Length is the gap between the end of the first opening tag and the first closing
			// tag; for "<a>xy</a>" with name "a" that is 5 - (0 + 3) = 2, giving "xy".
			int lenToGet = xmlSegment.IndexOf(endElement) - (xmlSegment.IndexOf(startElement) + startElementLen);
			string valueSegment = xmlSegment.Substring(xmlSegment.IndexOf(startElement) + startElementLen, lenToGet);
			return valueSegment;
		}

		/// <summary>
		/// The serializer is built for the requested type, so the caller casts the returned object
		/// to that same type.
		/// </summary>
		public static object DeserializeFromString(string strSerialized, Type objectType)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(objectType);
			TextReader rdr = new StringReader(strSerialized);
			object obj = xmlSerializer.Deserialize(rdr);
			rdr.Close();
			return obj;
		}

		/// <summary>
		/// Expects a "Countries" table whose rows have CountryCode, Market, EnglishName and
		/// LocalName columns; a missing table or column throws.
		/// </summary>
		public static System.Collections.Generic.List<Region.Nation> LoadCountriesFromXml(string xmlPath)
		{
			System.Collections.Generic.List<Region.Nation> countryList = new System.Collections.Generic.List<Region.Nation>();
			System.Data.DataSet dataset = new System.Data.DataSet();
			dataset.ReadXml(xmlPath);

			DataTable dt = dataset.Tables["Countries"];
			foreach (System.Data.DataRow row in dt.Rows)
			{
				// The "as string" casts turn DBNull or non-string cells into null instead of
				// throwing.
				string code = row["CountryCode"] as string;
				string market = row["Market"] as string;
				string eName = row["EnglishName"] as string;
				string lName = row["LocalName"] as string;
				Region.Nation n = new Region.Nation(code, eName, lName, market);
				countryList.Add(n);
			}
			return countryList;
		}

		/// <summary>
		/// Reads one file holding both tables and attaches states to countries by matching
		/// CountryCode, scanning every state row once per country.
		/// </summary>
		public static System.Collections.Generic.List<Region.Nation> LoadCountriesAndStatesFromXml(string xmlPath)
		{
			System.Collections.Generic.List<Region.Nation> countryList = new System.Collections.Generic.List<Region.Nation>();
			System.Data.DataSet dataset = new System.Data.DataSet();
			dataset.ReadXml(xmlPath);

			DataTable dtCountries = dataset.Tables["Countries"];
			DataTable dtStates = dataset.Tables["States"];
			foreach (System.Data.DataRow row in dtCountries.Rows)
			{
				string code = row["CountryCode"] as string;
				string market = row["Market"] as string;
				string eName = row["EnglishName"] as string;
				string lName = row["LocalName"] as string;
				Region.Nation nation = new Region.Nation(code, eName, lName, market);
				// Each nation gets a fresh list, so a country with no matching states ends up with
				// an empty list rather than null.
				nation.StateList = new System.Collections.Generic.List<Region.State>();
				// Now look at the States datatable to get any states for this country
				foreach (System.Data.DataRow stRow in dtStates.Rows)
				{
					string countryCode = stRow["CountryCode"] as string;
					// Ordinal string equality; codes differing only in case or with extra
					// whitespace do not match, so those states are left out.
					if (countryCode == nation.CountryCode)
					{
						string stCode = stRow["StateCode"] as string;
						string stLocalName = stRow["LocalName"] as string;
						Region.State state = new Region.State();
						state.LocalName = stLocalName;
						state.StateCode = stCode;
						nation.StateList.Add(state);
					}
				}
				countryList.Add(nation);
			}
			return countryList;
		}
	}

}
namespace Midelor.DFShared.Units {
using System;
	/// <summary>
	/// Value and Units are written as XML attributes, while Modified is excluded from
	/// serialization.
	/// </summary>
	[Serializable]
	public class TorsionalStiffness : IUnits
	{
		public double GetValue() { return Value; }
		public object GetUnits() { return Units; }
		public void SetValue(double value) { Value = value; }
		/// <summary>
		/// Units of any other type are ignored without error; when the type matches, the Units
		/// setter runs, raising UnitsChanged and marking the object modified.
		/// </summary>
		public void SetUnits(object units) { if (units is TorsionalStiffnessUnitType) Units = (TorsionalStiffnessUnitType)units; }

		#region "Definitions"

		protected double myValue;
		protected TorsionalStiffnessUnitType myUnits;
		#endregion
		protected bool mybShowUnits;
		#region "Events"
		public event System.EventHandler ValueChanged;
		public event System.EventHandler UnitsChanged;
		public event System.EventHandler ModifiedChanged;
		#endregion

		#region "Properties"

		protected bool mybModified;
		/// <summary>
		/// The setter raises ModifiedChanged on every assignment, even when the flag keeps its
		/// value, unless notifications are suspended.
		/// </summary>
		[XmlIgnore]
		public bool Modified
		{
			get
			{
				return mybModified;
			}
			set
			{
				mybModified = value;
				if (!object.ReferenceEquals(null, ModifiedChanged) && !mybSuspendRefresh)
					ModifiedChanged(this, new System.EventArgs());
			}
		}
		#endregion

		#region "Methods"

		#region "Event Handler Subs"
		protected void ChildModified(object sender, System.EventArgs e)
		{
			Modified = true;
		}
		#endregion

		/// <summary>
		/// Only ModifiedChanged checks this flag; ValueChanged and UnitsChanged still fire while
		/// suspended.
		/// </summary>
		protected bool mybSuspendRefresh;
		public void SuspendRefresh()
		{
			mybSuspendRefresh = true;
		}

		/// <summary>
		/// Call after SuspendRefresh to resume notifications; it reassigns the current flag so one
		/// held-back ModifiedChanged is raised.
		/// </summary>
		public void Refresh()
		{
			mybSuspendRefresh = false;
			Modified = mybModified;
		}

		#region "Constructors"
		public TorsionalStiffness()
		{
			this.myValue = 0.0;
			this.myUnits = TorsionalStiffnessUnitType.inlbperrad;
			this.mybShowUnits = true;
		}
		public TorsionalStiffness(double value, TorsionalStiffnessUnitType units)
		{
			this.myValue = value;
			this.myUnits = units;
			this.mybShowUnits = true;
		}
		/// <summary>
		/// Copies only the value and units; ShowUnits resets to true and no event subscribers are
		/// carried over.
		/// </summary>
		public TorsionalStiffness(TorsionalStiffness src)
			: this(src.Value, src.Units)
		{
		}
		#endregion

		[XmlAttribute]
		public double Value
		{
			get
			{
				return this.myValue;
			}
			set
			{
				// Exact comparison, so assigning the same value raises nothing and leaves Modified
				// as it was.
				if (this.myValue != value)
				{
					this.myValue = value;
					if (!object.ReferenceEquals(null, ValueChanged))
						ValueChanged(this, new System.EventArgs());
					Modified = true;
				}
			}
		}

		[XmlAttribute]
		public TorsionalStiffnessUnitType Units
		{
			get
			{
				return this.myUnits;
			}
			set
			{
				if (this.myUnits != value)
				{
					this.myUnits = value;
					if (!object.ReferenceEquals(null, UnitsChanged))
						UnitsChanged(this, new System.EventArgs());
					Modified = true;
				}
			}
		}

		public bool ShowUnits
		{
			get
			{
				return mybShowUnits;
			}
			set
			{
				mybShowUnits = value;
			}
		}

		// The strictest equality
		public override bool Equals(object obj)
		{
			// Values in different units never compare equal here, even when they describe the same
			// stiffness; use IsEquals to compare across units.
			TorsionalStiffness ts = obj as TorsionalStiffness;
			if (object.ReferenceEquals(null, ts))
				return false;
			return (this.Units == ts.Units && Midelor.DFShared.Util.NearEquals(Value, ts.Value));
		}


		// This version converts the other to this object's units before doing the compare.
		public bool IsEquals(object obj)
		{
			TorsionalStiffness ts = obj as TorsionalStiffness;
			if (!object.ReferenceEquals(null, ts))
			{
				// Converts a copy so the argument's value and units stay as they were.
				TorsionalStiffness tsCopy = new TorsionalStiffness(ts);
				tsCopy.SetUnitsTo(this.Units);
				// The looser 0.005 tolerance allows for rounding in conversion; it is measured in
				// this object's units.
				return (Midelor.DFShared.Util.NearEquals(Value, tsCopy.Value, .005));
			}
			return false;
		}

		/// <summary>
		/// Hashing stays by reference, so two objects that Equals treats as equal can still hash
		/// differently in a dictionary.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public double ConvertTo(TorsionalStiffnessUnitType units)
		{
			return TorsionalStiffnessConverter.Convert(this, units);
		}

		public void SetUnitsTo(TorsionalStiffnessUnitType units)
		{
			if (this.myUnits != units)
			{
				// The value is converted before the units change because ConvertTo reads the
				// current units; this path raises only ModifiedChanged, not ValueChanged or
				// UnitsChanged.
				this.myValue = this.ConvertTo(units);
				this.myUnits = units;
				Modified = true;
			}
		}

		public override string ToString()
		{
			return ToString(this.myUnits, TorsionalStiffness.DefaultPrecision(this.myUnits),
							this.mybShowUnits);
		}

		public string ToString(int decimalPlaces)
		{
			return ToString(this.Units, decimalPlaces, this.mybShowUnits, true);
		}
		public string ToString(int decimalPlaces, bool appendUnits)
		{
			return ToString(this.Units, decimalPlaces, appendUnits, true);
		}
		public string ToString(TorsionalStiffnessUnitType displayUnits, int decimalPlaces, bool appendUnits)
		{
			return ToString(displayUnits, decimalPlaces, appendUnits, true);
		}
		public string ToString(TorsionalStiffnessUnitType displayUnits, int decimalPlaces, bool appendUnits,
							 bool showZeroAsUnspecified)
		{
			return TorsionalStiffness.Format(this.Value, this.Units, displayUnits, decimalPlaces, appendUnits,
											 showZeroAsUnspecified);
		}

		// This method lets you pass in a TorsionalStiffnessUnitType whose value may be different from the currentUnits.
		public static string Format(double value, TorsionalStiffnessUnitType units, TorsionalStiffnessUnitType displayUnits, int decimalPlaces,
						   bool appendUnits, bool showZeroAsUnspecified)
		{
			double convertedValue = TorsionalStiffnessConverter.Convert(value, units, displayUnits);
			// Zero or negative results show the Unspecified resource text when requested;
			// otherwise they go on to normal formatting.
			if (convertedValue <= 0.0) // Values are non-zero unless the user sets it, or it is default.
			{
				if (showZeroAsUnspecified)
					return ResourcesMain.Unspecified;
			}

			// Conversion happens before this step, so decimalPlaces applies to the value in
			// displayUnits.
			string s = Midelor.DFShared.ConverterTools.PositiveDblToString(convertedValue, decimalPlaces, false);
			if (appendUnits)
			{
				s += " " + SharedResources.GetEnumString(displayUnits);
			}
			return s;
		}

		/// <summary>
		/// Every unit currently maps to two decimal places; the switch keeps a place for units that
		/// need another precision.
		/// </summary>
		public static int DefaultPrecision(TorsionalStiffnessUnitType units)
		{
			int dp = 2;
			switch (units)
			{
				case TorsionalStiffnessUnitType.inlbperrad:
				case TorsionalStiffnessUnitType.Nmperrad:
				default:
					dp = 2;
					break;
			}
			return dp;
		}
		#endregion
	}
	/// <summary>
	/// Each conversion between different units goes through inch-pounds per radian as a pivot, so
	/// adding a unit needs only one factor in ToInlbradFactor.
	/// </summary>
	public class TorsionalStiffnessConverter
	{
		public const double NMradToinlbrad = 8.850748089910999;
		public const double inLbradToNMrad = 0.1129848388;
		#region "Methods"
		public static double Convert(TorsionalStiffness pow, TorsionalStiffnessUnitType outputUnits)
		{
			return TorsionalStiffnessConverter.Convert(pow.Value, pow.Units, outputUnits);
		}

		/// <summary>
		/// Equal units return the input unchanged, which avoids rounding drift from a multiply and
		/// divide.
		/// </summary>
		public static double Convert(double TorsionalStiffnessValue, TorsionalStiffnessUnitType inputUnits, TorsionalStiffnessUnitType outputUnits)
		{
			if (inputUnits == outputUnits)
				return TorsionalStiffnessValue;
			// For example 10 Nm/rad becomes 10 × 8.850745025800753 = 88.50745 in-lb/rad, and
			// FromInlbrad divides by the output factor, which for in-lb/rad is skipped.
			double inlbPerRad = ToInlbrad(TorsionalStiffnessValue, inputUnits);
			return FromInlbrad(inlbPerRad, outputUnits);
		}

		private static double FromInlbrad(double TorsionalStiffnessValue, TorsionalStiffnessUnitType outputUnits)
		{
			if (outputUnits == TorsionalStiffnessUnitType.inlbperrad)
				return TorsionalStiffnessValue;
			// Dividing by the same factor ToInlbrad multiplies by makes the two steps inverse, so
			// a round trip returns the starting value up to floating point error.
			double CTDistanceNmPerRad = TorsionalStiffnessValue / ToInlbradFactor(outputUnits);
			return CTDistanceNmPerRad;
		}
		private static double ToInlbrad(double TorsionalStiffnessValue, TorsionalStiffnessUnitType inputUnits)
		{
			if (inputUnits == TorsionalStiffnessUnitType.inlbperrad)
				return TorsionalStiffnessValue;
			double CTDistanceNmPerRad = TorsionalStiffnessValue * ToInlbradFactor(inputUnits);
			return CTDistanceNmPerRad;
		}

		/// <summary>
		/// Factor is how many in-lb/rad one of the given unit equals; units not listed fall back to
		/// 1.0, the same as in-lb/rad.
		/// </summary>
		private static double ToInlbradFactor(TorsionalStiffnessUnitType inputUnits)
		{
			switch (inputUnits)
			{
				case TorsionalStiffnessUnitType.inlbperrad:
					return 1.0;

				case TorsionalStiffnessUnitType.Nmperrad:
					return 8.850745025800753; /* Nm/rad to inlb/rad */

				default:
					break;
			}
			return 1.0;
		}
		#endregion
	}

	/// <summary>
	/// Fills itself with one item per unit in the constructor, ready for binding to a list or combo
	/// box.
	/// </summary>
	public class TorsionalStiffnessUnitList : System.Collections.CollectionBase
	{
		public TorsionalStiffnessUnitList()
		{
			List.Add(new TorsionalStiffnessUnitListItem(ResourcesMain.TorsionalStiffnessUnitType_inlbperrad, TorsionalStiffnessUnitType.inlbperrad));
			List.Add(new TorsionalStiffnessUnitListItem(ResourcesMain.TorsionalStiffnessUnitType_Nmperrad, TorsionalStiffnessUnitType.Nmperrad));
		}
	}
	/// <summary>
	/// Immutable pairing of display text and unit; ToString returns the text so list controls show
	/// it without a display member being set.
	/// </summary>
	public class TorsionalStiffnessUnitListItem
	{
		#region "Definitions"
		private string myText;
		private TorsionalStiffnessUnitType myValue;
		#endregion
		#region "Methods"
		public TorsionalStiffnessUnitListItem(string text, TorsionalStiffnessUnitType value)
		{
			this.myText = text;
			this.myValue = value;
		}
		#endregion

		#region "Properties"
		public string Text
		{
			get
			{
				return this.myText;
			}
		}
		public TorsionalStiffnessUnitType Value
		{
			get
			{
				return this.myValue;
			}
		}
		#endregion
		public override string ToString()
		{
			return this.myText;
		}
	}
}
namespace Midelor.DFShared.Region
{
    using System;

    /// <summary>
    /// LocalName and StateCode start as empty strings rather than null, so ToString and Equals work
    /// on a new instance.
    /// </summary>
    [Serializable]
    public class State
    {
		public State() { }
        public override string ToString()
        {
            return LocalName;
        }

        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
                return false;
            // Requires the exact State type, so a derived class never equals a State, and equality
            // is kept symmetric.
            if (obj.GetType() != typeof(State))
                return false;
            // Only StateCode decides equality; two states with different local names but the same
            // code are equal, and a null StateCode here throws.
            if (this.StateCode.Equals(((State)obj).StateCode))
                return true;
            return false;
        }
        public string LocalName = "";
        public string StateCode = "";
    }
}

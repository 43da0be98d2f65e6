/*
 * Holds the display units for length, force, power, torque and deflection. Each of the first four
 * is paired with a decimal count and a matching numeric format string such as "0.00". Both
 * SetPrecision overloads keep each pair in step, and the precision properties, copy constructor
 * and XML loader all route through them. Constructors seed metric or US customary defaults and
 * mark the units read-only, and Clone can lift that flag. Equality compares every unit, decimal
 * count and format string, and compares the name only when both names are non-empty.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

using Midelor.DFShared.Units;
using Midelor.DFShared.Extensions;

namespace Midelor.DFShared
{
	[Serializable]
	public class UnitSchemeIQ: UnitSchemeBase
	{
		/// <summary>
		/// Selects which decimals/format pair SetPrecision updates; deflection has no entry of its
		/// own.
		/// </summary>
		public enum UnitPrecisionType
		{
			length,
			force,
			power,
			torque
		};

		//Length data
		private LengthUnitType _lUnits;
		//Force data
		private ForceUnitType _fUnits;
		//Power data
		private PowerUnitType _pUnits;
		//Torque data
		private TorqueUnitType _tUnits;
		//Deflection Data
		private LengthUnitType _deflUnits;
		private ForceUnitType _deflForceUnits;
		//Private members
		private int _lDecimals;
		private int _fDecimals;
		private int _pDecimals;
		private int _tDecimals;
		/// <summary>
		/// Format strings are kept in step with the decimal counts by SetPrecision; they are not
		/// serialized and are rebuilt when the decimals are set.
		/// </summary>
		private string _lPrecision;
		private string _fPrecision;
		private string _pPrecision;
		private string _tPrecision;

		/// <summary>
		/// Non-metric scheme with a fixed name; the bool constructor takes its name from
		/// SharedResources instead.
		/// </summary>
		public UnitSchemeIQ()
			: this(false, "US Customary - Default")
		{
		}

		public UnitSchemeIQ(bool ismetric)
			: this(ismetric, ismetric ? SharedResources.UnitScheme_SI : SharedResources.UnitScheme_USCustomary)
		{
		}

		/// <summary>
		/// Both branches mark the units read-only; precision then defaults to 2 decimals for length
		/// ("0.00") and 1 for force, power and torque ("0.0").
		/// </summary>
		public UnitSchemeIQ(bool ismetric, string name)
		{
			_Name = name;

			if (ismetric)
			{
				_lUnits = LengthUnitType.mm;
				_fUnits = ForceUnitType.N;
				_pUnits = PowerUnitType.kw;
				_tUnits = TorqueUnitType.Nm;
				_deflUnits = LengthUnitType.mm;
				_deflForceUnits = ForceUnitType.N;
				unitsreadonly = true;
			}
			else
			{
				_lUnits = LengthUnitType.inch;
				_fUnits = ForceUnitType.lbf;
				_pUnits = PowerUnitType.hp;
				_tUnits = TorqueUnitType.LbFt;
				_deflUnits = LengthUnitType.inch;
				_deflForceUnits = ForceUnitType.lbf;
				unitsreadonly = true;
			}

			SetPrecision(UnitPrecisionType.length, 2);
			SetPrecision(UnitPrecisionType.force, 1);
			SetPrecision(UnitPrecisionType.power, 1);
			SetPrecision(UnitPrecisionType.torque, 1);
		}

		/// <summary>
		/// Units and name are copied directly, but format strings are regenerated from the decimal
		/// counts, so a source whose length string was set as "0,00" gives a copy holding "0.00".
		/// </summary>
		public UnitSchemeIQ(UnitSchemeIQ us)
		{
			_lUnits = us._lUnits;
			_fUnits = us._fUnits;
			_pUnits = us._pUnits;
			_tUnits = us._tUnits;
			_Name = us._Name;
			_deflForceUnits = us._deflForceUnits;
			_deflUnits = us._deflUnits;
			SetPrecision(UnitPrecisionType.length, us._lDecimals);
			SetPrecision(UnitPrecisionType.force, us._fDecimals);
			SetPrecision(UnitPrecisionType.power, us._pDecimals);
			SetPrecision(UnitPrecisionType.torque, us._tDecimals);
			unitsreadonly = us.unitsreadonly;
		}


		[XmlElement("CurrentLengthUnits"),
		TypeConverter(typeof(LocalizedEnumConverter<EnumList>)),
		LocalizedCategory("CategoryLength"),
		DisplayName("Length Units"),
		Description("Default units of measure used for Length")]
		public LengthUnitType LengthUnits 
		{
			get { return _lUnits; }
			set { _lUnits = value; }
		}
		/// <summary>
		/// Only the decimal count is serialized; setting it rebuilds LengthPrecisionStr through
		/// SetPrecision.
		/// </summary>
		[XmlElement("LengthPrecisionDec"),
		LocalizedCategory("CategoryLength"),
		DisplayName("Precision"),
		Description("Number of decimal places used for Length values")]
		public int LengthPrecision
		{
			get { return _lDecimals; }
			set { SetPrecision(UnitPrecisionType.length, value); }
		}
		/// <summary>
		/// The format string is hidden from the property grid and from XML because it is derived
		/// from LengthPrecision.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public string LengthPrecisionStr
		{
			get { return _lPrecision; }
		}

		[XmlElement("CurrentForceUnits"),
		TypeConverter(typeof(LocalizedEnumConverter<EnumList>)),
		LocalizedCategory("CategoryForce"),
		DisplayName("Units"),
		Description("Default units of measure used for Force")]
		public ForceUnitType ForceUnits 
		{
			get { return _fUnits; }
			set { _fUnits = value; }
		}
		[XmlElement("ForcePrecisionDec"),
		LocalizedCategory("CategoryForce"),
		DisplayName("Precision"),
		Description("Number of decimal places used for Force values")]
		public int ForcePrecision
		{
			get { return _fDecimals; }
			set { SetPrecision(UnitPrecisionType.force, value); }
		}
		[XmlIgnore, Browsable(false)]
		public string ForcePrecisionStr
		{
			get { return _fPrecision; }
		}

		[XmlElement("CurrentPowerUnits"),
		TypeConverter(typeof(LocalizedEnumConverter<EnumList>)),
		LocalizedCategory("CategoryPower"),
		DisplayName("Units"),
		Description("Default units of measure used for Power")]
		public PowerUnitType PowerUnits 
		{
			get { return _pUnits; }
			set { _pUnits = value; }
		}
		[XmlElement("PowerPrecisionDec"),
		LocalizedCategory("CategoryPower"),
		DisplayName("Precision"),
		Description("Number of decimal places used for Power values")]
		public int PowerPrecision
		{
			get { return _pDecimals; }
			set { SetPrecision(UnitPrecisionType.power, value); }
		}
		[XmlIgnore, Browsable(false)]
		public string PowerPrecisionStr
		{
			get { return _pPrecision; }
		}

		[XmlElement("CurrentTorqueUnits"),
		Category("Torque Units"),
		DisplayName("Units"),
		Description("Default units of measure used for Torque")]
		public TorqueUnitType TorqueUnits 
		{
			get { return _tUnits; }
			set { _tUnits = value; }
		}
		[XmlElement("TorquePrecisionDec"),
		Category("Torque Units"),
		DisplayName("Precision"),
		Description("Number of decimal places used for Torque values")]
		public int TorquePrecision
		{
			get { return _tDecimals; }
			set { SetPrecision(UnitPrecisionType.torque, value); }
		}
		[XmlIgnore, Browsable(false)]
		public string TorquePrecisionStr
		{
			get { return _tPrecision; }
		}

		/// <summary>
		/// Deflection units have no precision of their own; the GetPrecision helpers give any
		/// LengthUnitType the length precision and any ForceUnitType the force precision.
		/// </summary>
		[XmlElement("DeflectionDistanceUnits"),
		Category("Other Units"),
		DisplayName("Deflection Distance Units"),
		Description("Default units of measure for Deflection Distance")]
		public LengthUnitType DeflectionUnits
		{
			get { return _deflUnits; }
			set { _deflUnits = value; }
		}
		[XmlElement("DeflectionForceUnits"),
		Category("Other Units"),
		DisplayName("Deflection Force Units"),
		Description("Default units of measure for Deflection Force")]
		public ForceUnitType DeflectionForceUnits
		{
			get { return _deflForceUnits; }
			set { _deflForceUnits = value; }
		}

		/// <summary>
		/// Builds "0" for zero or fewer decimals, otherwise "0." plus one zero per decimal, so 3
		/// gives "0.000". A negative count is stored as given while the string stays "0". An enum
		/// value outside the four cases changes nothing.
		/// </summary>
		public void SetPrecision(UnitPrecisionType pType, int decimals)
		{
			string prec = "0";
			int i;
			if (decimals > 0)
			{
				prec += ".";
				for (i = 0; i < decimals; i++) { prec += "0"; }
			}
			switch (pType)
			{
				case UnitPrecisionType.length:
					_lPrecision = prec;
					_lDecimals = decimals;
					break;
				case UnitPrecisionType.force:
					_fPrecision = prec;
					_fDecimals = decimals;
					break;
				case UnitPrecisionType.power:
					_pPrecision = prec;
					_pDecimals = decimals;
					break;
				case UnitPrecisionType.torque:
					_tPrecision = prec;
					_tDecimals = decimals;
					break;
			}
		}
		/// <summary>
		/// Derives the decimal count from the characters after the first '.' or, if there is none,
		/// the first ','. For example, "0.00" gives 4 - 1 - 1 = 2 and "0,000" gives 3. A separator
		/// at index 0, as in ".00", is ignored because the test needs an index above 0, so that
		/// string counts 0 decimals. The string itself is stored unchanged.
		/// </summary>
		public void SetPrecision(UnitPrecisionType pType, string precision)
		{
			int idx = 0;
			if (precision.IndexOf(".") > 0)
			{
				idx = precision.Length - precision.IndexOf(".") - 1;
			}
			else if (precision.IndexOf(",") > 0)
			{
				idx = precision.Length - precision.IndexOf(",") - 1;
			}
			switch (pType)
			{
				case UnitPrecisionType.length:
					_lPrecision = precision;
					_lDecimals = idx;
					break;
				case UnitPrecisionType.force:
					_fPrecision = precision;
					_fDecimals = idx;
					break;
				case UnitPrecisionType.power:
					_pPrecision = precision;
					_pDecimals = idx;
					break;
				case UnitPrecisionType.torque:
					_tPrecision = precision;
					_tDecimals = idx;
					break;
			}
		}

		/// <summary>
		/// Dispatches on the runtime enum type of u; any other type, or null, gives 0.
		/// </summary>
		public int GetPrecisionDecFromUnitType(object u)
		{
			if (u is LengthUnitType)
			{
				return LengthPrecision;
			}
			else if (u is ForceUnitType)
			{
				return ForcePrecision;
			}
			else if (u is PowerUnitType)
			{
				return PowerPrecision;
			}
			else if (u is TorqueUnitType)
			{
				return TorquePrecision;
			}
			return 0;
		}

		/// <summary>
		/// Uses the same dispatch and falls back to "0" for other types.
		/// </summary>
		public string GetPrecisionStrFromUnitType(object u)
		{
			if (u is LengthUnitType)
			{
				return LengthPrecisionStr;
			}
			else if (u is ForceUnitType)
			{
				return ForcePrecisionStr;
			}
			else if (u is PowerUnitType)
			{
				return PowerPrecisionStr;
			}
			else if (u is TorqueUnitType)
			{
				return TorquePrecisionStr;
			}
			return "0";
		}

		/// <summary>
		/// Each element is optional. A missing one falls back to metric units and to 2 decimals for
		/// every precision, unlike the constructors' 1 for force, power and torque. The name and
		/// the read-only flag are left unchanged.
		/// </summary>
		public void LoadFromXmlNode(XmlNode xnode)
		{
			XmlNode xn = XmlHelper.FindFirstNode(xnode, "CurrentLengthUnits");
			_lUnits = xn.IsNotNull() ? XmlHelper.DeserializeNodeValue<LengthUnitType>(xn) : LengthUnitType.mm;
			xn = XmlHelper.FindFirstNode(xnode, "LengthPrecisionDec");
			SetPrecision(UnitPrecisionType.length, xn.IsNotNull() ? XmlHelper.DeserializeNodeValue<int>(xn) : 2);
			xn = XmlHelper.FindFirstNode(xnode, "CurrentForceUnits");
			_fUnits = xn.IsNotNull() ? XmlHelper.DeserializeNodeValue<ForceUnitType>(xn) : ForceUnitType.N;
			xn = XmlHelper.FindFirstNode(xnode, "ForcePrecisionDec");
			SetPrecision(UnitPrecisionType.force, xn.IsNotNull() ? XmlHelper.DeserializeNodeValue<int>(xn) : 2);
			xn = XmlHelper.FindFirstNode(xnode, "CurrentPowerUnits");
			_pUnits = xn.IsNotNull() ? XmlHelper.DeserializeNodeValue<PowerUnitType>(xn) : PowerUnitType.kw;
			xn = XmlHelper.FindFirstNode(xnode, "PowerPrecisionDec");
			SetPrecision(UnitPrecisionType.power, xn.IsNotNull() ? XmlHelper.DeserializeNodeValue<int>(xn) : 2);
			xn = XmlHelper.FindFirstNode(xnode, "CurrentTorqueUnits");
			_tUnits = xn.IsNotNull() ? XmlHelper.DeserializeNodeValue<TorqueUnitType>(xn) : TorqueUnitType.Nm;
			xn = XmlHelper.FindFirstNode(xnode, "TorquePrecisionDec");
			SetPrecision(UnitPrecisionType.torque, xn.IsNotNull() ? XmlHelper.DeserializeNodeValue<int>(xn) : 2);
			xn = XmlHelper.FindFirstNode(xnode, "DeflectionDistanceUnits");
			_deflUnits = xn.IsNotNull() ? XmlHelper.DeserializeNodeValue<LengthUnitType>(xn) : LengthUnitType.mm;
			xn = XmlHelper.FindFirstNode(xnode, "DeflectionForceUnits");
			_deflForceUnits = xn.IsNotNull() ? XmlHelper.DeserializeNodeValue<ForceUnitType>(xn) : ForceUnitType.N;
		}

		/// <summary>
		/// Copies through the copy constructor, which keeps the read-only flag; passing true clears
		/// it on the copy only.
		/// </summary>
		public override UnitSchemeBase Clone(bool unsetreadonly)
		{
			UnitSchemeIQ tmp;
			tmp = new UnitSchemeIQ(this);
			if (unsetreadonly) { tmp.unitsreadonly = false; }
			return tmp;
		}

		/// <summary>
		/// Only an object whose exact type is UnitSchemeIQ gets the field comparison; subclasses
		/// and other types fall back to base.Equals.
		/// </summary>
		public override bool Equals(object obj)
		{
			Type t = obj.GetType();
			if (!t.Equals(typeof(UnitSchemeIQ))) {return base.Equals(obj); }
			UnitSchemeIQ us2 = (UnitSchemeIQ)obj;
			return this == us2;
		}
		public static bool operator ==(UnitSchemeIQ us1, UnitSchemeIQ us2) 
		{
			if (ReferenceEquals(us1, null)) { return ReferenceEquals(us2, null); }
			if (ReferenceEquals(us2, null)) { return false; }

			// Names are compared only when both are non-empty, so an unnamed scheme equals a named
			// one whose units and precisions match.
			if (us1.Name.Length > 0  && us2.Name.Length > 0 && us1._Name != us2._Name) { return false; }
			if (us1._lUnits != us2._lUnits) { return false; }
			if (us1._fUnits != us2._fUnits) { return false; }
			if (us1._pUnits != us2._pUnits) { return false; }
			if (us1._tUnits != us2._tUnits) { return false; }
			if (us1._lDecimals != us2._lDecimals) { return false; }
			if (us1._fDecimals != us2._fDecimals) { return false; }
			if (us1._pDecimals != us2._pDecimals) { return false; }
			if (us1._tDecimals != us2._tDecimals) { return false; }
			// Format strings are compared as well, so "0.00" and "0,00" differ even though both
			// count 2 decimals.
			if (us1._lPrecision != us2._lPrecision) { return false; }
			if (us1._fPrecision != us2._fPrecision) { return false; }
			if (us1._pPrecision != us2._pPrecision) { return false; }
			if (us1._tPrecision != us2._tPrecision) { return false; }
			if (us1._deflForceUnits != us2._deflForceUnits) { return false; }
			if (us1._deflUnits != us2._deflUnits) { return false; }

			return true;
		}
		public static bool operator !=(UnitSchemeIQ us1, UnitSchemeIQ us2) 
		{ 
			return !(us1 == us2); 
		}

		public override string ToString()
		{
			return base.ToString();
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}
}

/*
 * Holds the display unit chosen for each belt-drive quantity and turns raw numbers into text in
 * those units. The constructors either fill every unit field with a metric or a US set, or copy
 * another scheme, and each leaves the result read-only; Clone(true) is how to get an editable
 * copy, because the UnitsReadOnly setter cannot clear the flag. Equality compares all fourteen
 * unit fields, and it compares the name only when both names are non-empty. The hash uses the unit
 * fields alone so that it agrees with ==. The Format methods assume US input units unless a source
 * unit is passed, and they hand the source and display units to the Format methods of Power,
 * Force, Length and Speed.
 */
using System;
using Midelor.DFShared.Units;



namespace Midelor.DFShared
{
    /// <summary>
    /// Class containing units for all of the properties displayed in the ICD
    /// and all of the formatting functions
    /// </summary>
    [Serializable]
    public class UnitScheme
    {
        #region variables

        private string _Name;
        private PowerUnitType _DesignPowerUnits;
        private PowerUnitType _RatedPowerUnits;
        private ForceUnitType _BeltPullUnits;
        private LengthUnitType _CDUnits;
        private LengthUnitType _TWUnits;
        private ForceUnitType _InstallWeightUnits;
        private SpeedUnitType _BeltSpeedUnits = SpeedUnitType.FeetPerMin;
        private LengthUnitType _BoreUnits;
        private LengthUnitType _PitchDiameterUnits;
        private ForceUnitType _StaticTensionUnits;
        private LengthUnitType _DeflectionDistanceUnits;
        private ForceUnitType _DeflectionForceUnits;
        private InertiaUnitType _InertiaUnits;
        private TorsionalStiffnessUnitType _TorsionalStuffnessUnits;
        /// <summary>
        /// Every constructor sets or copies this flag. Once it is true, the public setter can no
        /// longer change it.
        /// </summary>
        private bool unitsreadonly = false;
        #endregion variables
        #region constructors

        /// <summary>
        /// Gives the US set named "TempUS", which is read-only like every scheme built by the other
        /// constructor.
        /// </summary>
        public UnitScheme() :
            this(false, "TempUS")//default to US
        {
        }

        /// <summary>
        /// Both branches assign all fourteen unit fields and set the read-only flag, so no unit
        /// keeps its enum default. The metric branch picks N, mm, kw, kg and MetersPerSec; the US
        /// branch picks lbf, inch, hp and FeetPerMin. Install weight uses kg or lbf from
        /// ForceUnitType.
        /// </summary>
        public UnitScheme(bool ismetric, string name)
        {
            _Name = name;
            if (ismetric)
            {//set all units to metric                
                _BeltPullUnits = ForceUnitType.N;
                _BeltSpeedUnits = SpeedUnitType.MetersPerSec;
                _BoreUnits = LengthUnitType.mm;
                _CDUnits = LengthUnitType.mm;               
                _DeflectionDistanceUnits = LengthUnitType.mm;
                _DeflectionForceUnits = ForceUnitType.N;
                _DesignPowerUnits = PowerUnitType.kw;
                _InstallWeightUnits = ForceUnitType.kg;
                _PitchDiameterUnits = LengthUnitType.mm;
                _RatedPowerUnits = PowerUnitType.kw;
                _StaticTensionUnits = ForceUnitType.N;
                _TWUnits = LengthUnitType.mm;
                _InertiaUnits = InertiaUnitType.Kgmm;
                _TorsionalStuffnessUnits = TorsionalStiffnessUnitType.Nmperrad;
                unitsreadonly = true;
            }
            else
            {//set all units to US
                _BeltPullUnits = ForceUnitType.lbf;
                _BeltSpeedUnits = SpeedUnitType.FeetPerMin;
                _BoreUnits = LengthUnitType.inch;
                _CDUnits = LengthUnitType.inch;               
                _DeflectionDistanceUnits = LengthUnitType.inch;
                _DeflectionForceUnits = ForceUnitType.lbf;
                _DesignPowerUnits = PowerUnitType.hp;
                _InstallWeightUnits = ForceUnitType.lbf;
                _PitchDiameterUnits = LengthUnitType.inch;
                _RatedPowerUnits = PowerUnitType.hp;
                _StaticTensionUnits = ForceUnitType.lbf;
                _TWUnits = LengthUnitType.inch;
                _InertiaUnits = InertiaUnitType.lbinss;
                _TorsionalStuffnessUnits = TorsionalStiffnessUnitType.inlbperrad;
                unitsreadonly = true;
            }
        }
        /// <summary>
        /// copy constructor
        /// </summary>
        /// <param name="us">what hwe are copying</param>
        public UnitScheme(UnitScheme us)
        {
            // The copy takes every field, including the name and the read-only flag, so it
            // compares equal to us under == and has the same hash.
            _BeltPullUnits = us._BeltPullUnits;
            _BeltSpeedUnits = us._BeltSpeedUnits;
            _BoreUnits = us._BoreUnits;
            _CDUnits = us._CDUnits;
            _DeflectionDistanceUnits = us._DeflectionDistanceUnits;
            _DeflectionForceUnits = us._DeflectionForceUnits;
            _DesignPowerUnits = us._DesignPowerUnits;
            _InstallWeightUnits = us._InstallWeightUnits;
            _Name = us._Name;
            _PitchDiameterUnits = us._PitchDiameterUnits;
            _RatedPowerUnits = us._RatedPowerUnits;
            _StaticTensionUnits = us._StaticTensionUnits;
            _TWUnits = us._TWUnits;
            _InertiaUnits = us._InertiaUnits;
            _TorsionalStuffnessUnits = us._TorsionalStuffnessUnits;
            unitsreadonly = us.unitsreadonly;
        }

        #endregion constructors

        #region properties

        /// <summary>
        /// Browsable(false) keeps the name out of property grids. The unit properties below carry
        /// localized display name, category and description attributes for showing there.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }


        /// <summary>
        /// The setter acts only while the flag is false. Assigning true locks it, and any later
        /// assignment is ignored without error. The unit property setters in this class assign
        /// their fields without consulting this flag.
        /// </summary>
        public bool UnitsReadOnly
        {
            get { return unitsreadonly; }
            set 
            {
                if (!unitsreadonly)
                {   // once set to true this can't be changed...its a one way street
                    unitsreadonly = value;
                }
            }
        }

        /// <summary>
        /// Torsional stiffness and inertia have no display attributes and no formatting methods
        /// here. They still take part in copying, in == and in the hash.
        /// </summary>
        public TorsionalStiffnessUnitType TorsionalStiffnessUnits
        {
            get { return _TorsionalStuffnessUnits; }
            set { _TorsionalStuffnessUnits = value; }
        }

        public InertiaUnitType InertiaUnits
        {
            get { return _InertiaUnits; }
            set { _InertiaUnits = value; }
        }        

        [LocalizedDisplayName("UnitScheme_DesignPowerUnits")]
        [LocalizedCategory("CategoryPower")]
        [LocalizedDescription("UnitScheme_DesignPowerUnitsDescription")]
        [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        public PowerUnitType DesignPowerUnits
        {
            get { return _DesignPowerUnits; }
            set { _DesignPowerUnits = value; }
        }

        [LocalizedDescription("UnitScheme_RatedPowerUnitsDescription")]
        [LocalizedDisplayName("UnitScheme_RatedPowerUnits")]
        [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        [LocalizedCategory("CategoryPower")]
        public PowerUnitType RatedPowerUnits
        {
            get { return _RatedPowerUnits; }
            set { _RatedPowerUnits = value; }
        }

        [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        [LocalizedDescription("UnitScheme_BeltPullUnitsDescription")]
        [LocalizedCategory("CategoryForce")]
        [LocalizedDisplayName("UnitScheme_BeltPullUnits")]
        public ForceUnitType BeltPullUnits
        {
            get { return _BeltPullUnits; }
            set { _BeltPullUnits = value; }
        }

        [LocalizedCategory("CategoryLength")]
        [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        [LocalizedDescription("UnitScheme_CDUnitsDescription")]
        [LocalizedDisplayName("UnitScheme_CDUnits")]
        public LengthUnitType CDUnits
        {
            get { return _CDUnits; }
            set { _CDUnits = value; }
        }

        /// <summary>
        /// TW, bore, pitch diameter and deflection distance use the ShortLengthList converter.
        /// Centre distance uses EnumList, even though all five share LengthUnitType.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter<ShortLengthList>))]
        [LocalizedDescription("UnitScheme_TWUnitsDescription")]
        [LocalizedCategory("CategoryLength")]
        [LocalizedDisplayName("UnitScheme_TWUnits")]
        public LengthUnitType TWUnits
        {
            get { return _TWUnits; }
            set { _TWUnits = value; }
        }


        [LocalizedDisplayName("UnitScheme_InstallWeightUnits")]
        [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        [LocalizedDescription("UnitScheme_InstallWeightUnitsDescription")]
        [LocalizedCategory("CategoryForce")]
        public ForceUnitType InstallWeightUnits
        {
            get { return _InstallWeightUnits; }
            set { _InstallWeightUnits = value; }
        }

        //
        //how are we displaying belt speed in the UI
        //
        [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        [LocalizedDisplayName("UnitScheme_BeltSpeedUnits")]
        [LocalizedDescription("UnitScheme_BeltSpeedUnitsDescription")]
        [LocalizedCategory("CategorySpeed")]
        public SpeedUnitType BeltSpeedUnits
        {
            get { return _BeltSpeedUnits; }
            set { _BeltSpeedUnits = value; }
        }

        [LocalizedDisplayName("UnitScheme_BoreUnits")]
        [LocalizedDescription("UnitScheme_BoreUnitsDescription")]
        [LocalizedCategory("CategoryLength")]
        [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter<ShortLengthList>))]
        public LengthUnitType BoreUnits
        {
            get { return _BoreUnits; }
            set { _BoreUnits = value; }
        }

        [LocalizedCategory("CategoryLength")]
        [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter<ShortLengthList>))]
        [LocalizedDescription("UnitScheme_PDUnitsDescription")]
        [LocalizedDisplayName("UnitScheme_PDUnits")]
        public LengthUnitType PitchDiameterUnits
        {
            get { return _PitchDiameterUnits; }
            set { _PitchDiameterUnits = value; }
        }

        [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        [LocalizedDescription("UnitScheme_TensionUnitsDescription")]
        [LocalizedCategory("CategoryForce")]
        [LocalizedDisplayName("UnitScheme_TensionUnits")]
        public ForceUnitType StaticTensionUnits
        {
            get { return _StaticTensionUnits; }
            set { _StaticTensionUnits = value; }
        }

        [LocalizedDescription("UnitScheme_DeflUnitsDescription")]
        [LocalizedCategory("CategoryLength")]
        [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter<ShortLengthList>))]
        [LocalizedDisplayName("UnitScheme_DeflUnits")]
        public LengthUnitType DeflectionDistanceUnits
        {
            get { return _DeflectionDistanceUnits; }
            set { _DeflectionDistanceUnits = value; }
        }

        [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        [LocalizedDisplayName("UnitScheme_DeflForceUnits")]
        [LocalizedCategory("CategoryForce")]
        [LocalizedDescription("UnitScheme_DeflForceUnitsDescription")]
        public ForceUnitType DeflectionForceUnits
        {
            get { return _DeflectionForceUnits; }
            set { _DeflectionForceUnits = value; }
        }

        #endregion properties

        #region functions

        //
        // create a clone of the current unitscheme
        //
        public UnitScheme Clone(bool unsetreadonly)
        {
            // The copy constructor carries the read-only flag over. Passing unsetreadonly clears
            // the flag on the copy by writing the field directly, which the UnitsReadOnly setter
            // cannot do once the flag is true.
            UnitScheme ret = new UnitScheme(this);
            if (unsetreadonly)
            {
                ret.unitsreadonly = false;
            }
            return ret;
        }

        public override bool Equals(object obj)
        {
            // Null, or any type other than exactly UnitScheme (a subclass included), goes to
            // object.Equals, which compares references.
            if (object.ReferenceEquals(obj, null) || !obj.GetType().Equals(typeof(UnitScheme)))
            {
                return base.Equals(obj);
            }
            UnitScheme thisobj = (UnitScheme)obj;

            // Defers to the field-by-field comparison in ==.
            return (this == thisobj);
        }

        #endregion functions

        #region operators

        /// <summary>
        /// Two nulls are equal, and one null against a scheme is not. Reference checks are used so
        /// this operator is not called again recursively.
        /// </summary>
        public static bool operator ==(UnitScheme us1, UnitScheme us2)
        {
            if (object.ReferenceEquals(us1, null) )
            {
                return object.ReferenceEquals(us2, null);
            }
            else  if (object.ReferenceEquals(us2, null) )
            {
                return false; // we know they aren't both null
            }

            // Names count only when both are non-empty. "A" against "" with identical units is
            // equal, while "A" against "B" is not. The read-only flag is never compared.
            if (us1.Name.Length > 0 && us2.Name.Length > 0 &&                
                us1._Name != us2._Name) { return false; }
            // Each unit field is checked in turn, and the first difference returns false.
            if (us1._BeltPullUnits != us2._BeltPullUnits) { return false; }
            if (us1._BeltSpeedUnits != us2._BeltSpeedUnits) { return false; }
            if (us1._BoreUnits != us2._BoreUnits) { return false; }
            if (us1._CDUnits != us2._CDUnits) { return false; }
            if (us1._DeflectionDistanceUnits != us2._DeflectionDistanceUnits) { return false; }
            if (us1._DeflectionForceUnits != us2._DeflectionForceUnits) { return false; }
            if (us1._DesignPowerUnits != us2._DesignPowerUnits) { return false; }
            if (us1._InstallWeightUnits != us2._InstallWeightUnits) { return false; }
            if (us1._PitchDiameterUnits != us2._PitchDiameterUnits) { return false; }
            if (us1._RatedPowerUnits != us2._RatedPowerUnits) { return false; }
            if (us1._StaticTensionUnits != us2._StaticTensionUnits) { return false; }
            if (us1._TWUnits != us2._TWUnits) { return false; }
            if (us1._InertiaUnits != us2._InertiaUnits) { return false; }
            if (us1._TorsionalStuffnessUnits != us2._TorsionalStuffnessUnits) { return false; }
            return true;
        }

        public static bool operator !=(UnitScheme us1, UnitScheme us2)
        {
            return !(us1 == us2);
        }

        public override string ToString()
        {
            return _Name;
        }

        public override int GetHashCode()
        {

            // Name and the read-only flag are left out, since == may ignore both.
            unchecked
            {
                // unchecked lets the repeated hash * 31 + field step wrap on overflow instead of
                // throwing in a checked build. It starts from 17 and mixes in all fourteen unit
                // fields in a fixed order.
                int hash = 17;
                hash = hash * 31 + _BeltPullUnits.GetHashCode();
                hash = hash * 31 + _BeltSpeedUnits.GetHashCode();
                hash = hash * 31 + _BoreUnits.GetHashCode();
                hash = hash * 31 + _CDUnits.GetHashCode();
                hash = hash * 31 + _DeflectionDistanceUnits.GetHashCode();
                hash = hash * 31 + _DeflectionForceUnits.GetHashCode();
                hash = hash * 31 + _DesignPowerUnits.GetHashCode();
                hash = hash * 31 + _InstallWeightUnits.GetHashCode();
                hash = hash * 31 + _PitchDiameterUnits.GetHashCode();
                hash = hash * 31 + _RatedPowerUnits.GetHashCode();
                hash = hash * 31 + _StaticTensionUnits.GetHashCode();
                hash = hash * 31 + _TWUnits.GetHashCode();
                hash = hash * 31 + _InertiaUnits.GetHashCode();
                hash = hash * 31 + _TorsionalStuffnessUnits.GetHashCode();
                return hash;
            }
        }

        #endregion operators

        #region formatting

        /// <summary>
        /// Takes the value as hp. The rpm goes to Power.Format along with the default precision of
        /// the design power unit.
        /// </summary>
        public string FormatDesignPower(double value, double rpm)
        {
            return FormatDesignPower(value, PowerUnitType.hp, rpm);
        }

        public string FormatDesignPower(double value, PowerUnitType units, double rpm)
        {
            return Power.Format(value, units, _DesignPowerUnits, rpm,
                    Power.DefaultPrecision(_DesignPowerUnits), true, false);
        }

        /// <summary>
        /// Takes the value as hp and uses the rated power unit and its default precision, following
        /// the same path as design power.
        /// </summary>
        public string FormatRatedPower(double value, double rpm)
        {
            return FormatRatedPower(value, PowerUnitType.hp, rpm);
        }

        public string FormatRatedPower(double value, PowerUnitType units, double rpm)
        {
            return Power.Format(value, units, _RatedPowerUnits, rpm,
                Power.DefaultPrecision(_RatedPowerUnits), true, false);
        }

        /// <summary>
        /// Defaults to showing trailing zeroes and to lbf as the source unit.
        /// </summary>
        public string FormatBeltPull(double value)
        {
            return FormatBeltPull(value, true);
        }

        public string FormatBeltPull(double value, bool showTrailingZeroes)
        {
            return FormatBeltPull(value, ForceUnitType.lbf, showTrailingZeroes);
        }

        public string FormatBeltPull(double value, ForceUnitType units, bool showTrailingZeroes)
        {
            return Force.Format(value, units, _BeltPullUnits, showTrailingZeroes);
        }

        /// <summary>
        /// Fills SharedResources.RangeOfValues with min, formatted with trailing zeroes off, and
        /// with max, formatted through FormatCD with trailing zeroes on. Unlike the bore and
        /// tension ranges there is no min &lt; max test, so equal values still give a range.
        /// </summary>
        public string FormatCD(double min, double max)
        {
            return string.Format(SharedResources.RangeOfValues,
        Length.Format(min, LengthUnitType.inch, _CDUnits, false), FormatCD(max));
        }

        /// <summary>
        /// Takes the value as inches and shows trailing zeroes.
        /// </summary>
        public string FormatCD(double value)
        {
            return FormatCD(value, true);
        }

        public string FormatCD(double value, bool showTrailingZeroes)
        {
            return FormatCD(value, LengthUnitType.inch, showTrailingZeroes);
        }

        public string FormatCD(double value, LengthUnitType units, bool showTrailingZeroes)
        {
            return Length.Format(value, units, _CDUnits, showTrailingZeroes);
        }

        /// <summary>
        /// Follows the same chain as centre distance: source in inches, trailing zeroes shown,
        /// display in the TW unit.
        /// </summary>
        public string FormatTW(double value)
        {
            return FormatTW(value, true);
        }

        public string FormatTW(double value, bool showTrailingZeroes)
        {
            return FormatTW(value, LengthUnitType.inch, showTrailingZeroes);
        }

        public string FormatTW(double value, LengthUnitType units, bool showTrailingZeroes)
        {
            return Length.Format(value, units, _TWUnits, showTrailingZeroes);
        }

        /// <summary>
        /// Takes the value as lbf and shows trailing zeroes, then displays it in the install weight
        /// unit.
        /// </summary>
        public string FormatInstallWeight(double value)
        {
            return FormatInstallWeight(value, true);
        }

        public string FormatInstallWeight(double value, bool showTrailingZeroes)
        {
            return FormatInstallWeight(value, ForceUnitType.lbf, showTrailingZeroes);
        }

        public string FormatInstallWeight(double value, ForceUnitType units, bool showTrailingZeroes)
        {
            return Force.Format(value, units, _InstallWeightUnits, showTrailingZeroes);
        }

        /// <summary>
        /// Takes the value as FeetPerMin. Speed formatting has no trailing-zero option.
        /// </summary>
        public string FormatBeltSpeed(double value)
        {
            return FormatBeltSpeed(value, SpeedUnitType.FeetPerMin);
        }

        public string FormatBeltSpeed(double value, SpeedUnitType units)
        {
            return Speed.Format(value, units, _BeltSpeedUnits);
        }

        /// <summary>
        /// When min &lt; max, gives "a - b" with each end passed through FormatBore(double).
        /// Otherwise, including when min &gt; max, only min is shown.
        /// </summary>
        public string FormatBore(double min, double max)
        {
            if (min < max)
            {
                return string.Format("{0} - {1}", FormatBore(min), FormatBore(max));
            }
            return FormatBore(min);
        }

        /// <summary>
        /// Like the range above, but both ends are taken as inches and shown in displayUnits
        /// instead of the scheme's bore unit.
        /// </summary>
        public string FormatBore(double min, double max, LengthUnitType displayUnits)
        {
            if (min < max)
            {
                return string.Format("{0} - {1}", FormatBore(min, LengthUnitType.inch, displayUnits), 
                    FormatBore(max, LengthUnitType.inch, displayUnits));
            }
            return FormatBore(min, LengthUnitType.inch, displayUnits);
        }

        /// <summary>
        /// Passing the length's own unit as both source and display unit formats it in that unit,
        /// without using _BoreUnits.
        /// </summary>
        public string FormatBore(Length len)
        {
            return FormatBore(len.Value,len.Units,len.Units);
        }

        public string FormatBore(double value)
        {
            return FormatBore(value, LengthUnitType.inch, _BoreUnits);
        }

        /// <summary>
        /// An inch display asks Length.Format for at least 1 whole and 4 fractional digits; any
        /// other display unit asks for 0 and 1. The two trailing true flags are the same in both
        /// cases.
        /// </summary>
        public string FormatBore(double value, LengthUnitType units, LengthUnitType displayUnits)
        {
            int minwhole = 0;
            int minfract = 0;
            if (displayUnits == LengthUnitType.inch)
            {//english
                minwhole = 1;
                minfract = 4;
            }
            else
            {//metric
                minwhole = 0;
                minfract = 1;
            }
            return Length.Format(value, units, displayUnits, minwhole, minfract,true, true);
        }

        public string FormatPitchDiameter(double value)
        {
            return FormatPitchDiameter(value, true);
        }

        public string FormatPitchDiameter(double value, bool showTrailingZeroes)
        {
            return FormatPitchDiameter(value, LengthUnitType.inch, showTrailingZeroes);
        }

        public string FormatPitchDiameter(double value, LengthUnitType units, bool showTrailingZeroes)
        {
            return Length.Format(value, units, _PitchDiameterUnits, showTrailingZeroes);
        }

        /// <summary>
        /// When min &lt; max, min goes through the five-argument Force.Format with both flags
        /// false, and max goes through FormatStaticTension with trailing zeroes on; both are placed
        /// in RangeOfValues. Otherwise only min is shown.
        /// </summary>
        public string FormatStaticTension(double min, double max)
        {
            if (min < max)
            {
                return string.Format(SharedResources.RangeOfValues,
            Force.Format(min, ForceUnitType.lbf, _StaticTensionUnits, false, false), FormatStaticTension(max));
            }
            return FormatStaticTension(min);
        }

        public string FormatStaticTension(double value)
        {
            return FormatStaticTension(value, true);
        }

        public string FormatStaticTension(double value, bool showTrailingZeroes)
        {
            return FormatStaticTension(value, ForceUnitType.lbf, showTrailingZeroes);
        }

        public string FormatStaticTension(double value, ForceUnitType units, bool showTrailingZeroes)
        {
            return Force.Format(value, units, _StaticTensionUnits, showTrailingZeroes);
        }

        /// <summary>
        /// Takes the value as inches and always passes true as the trailing-zero flag.
        /// </summary>
        public string FormatDeflectionDistance(double value)
        {
            return FormatDeflectionDistance(value, LengthUnitType.inch);
        }

        public string FormatDeflectionDistance(double value, LengthUnitType units)
        {
            return Length.Format(value, units, _DeflectionDistanceUnits, true);
        }

        /// <summary>
        /// Formats both ends first with both flags false. The range form is used only when min &lt;
        /// max and the two texts differ, so values that format to the same text fall back to
        /// FormatDeflectionForce(min). The unit name from GetEnumString is appended to the max end
        /// only.
        /// </summary>
        public string FormatDeflectionForce(double min, double max)
        {
            string min1 = Force.Format(min, ForceUnitType.lbf, _DeflectionForceUnits, false, false);
            string max1 = Force.Format(max, ForceUnitType.lbf, _DeflectionForceUnits, false, false);
            if (min < max && !min1.Equals(max1))
            {
                max1 = max1 + " " + SharedResources.GetEnumString(_DeflectionForceUnits);
                return string.Format(SharedResources.RangeOfValues, min1, max1);
            }
            return FormatDeflectionForce(min);
        }

        public string FormatDeflectionForce(double value)
        {
            return FormatDeflectionForce(value, ForceUnitType.lbf);
        }

        public string FormatDeflectionForce(double value, ForceUnitType units)
        {
            // Passes false in the fourth slot, which the other force formatters fill with
            // showTrailingZeroes. Deflection force is therefore always formatted that way,
            // including for a range that collapses to a single value.
            string mystr = Force.Format(value, units, _DeflectionForceUnits, false);
            return mystr;
        }
        #endregion formatting
    }
}

/*
 * Maps each quantity (design and rated power, belt pull, center and width lengths, install weight,
 * belt speed, bore, pitch diameter, static tension, deflection distance and force) to a display
 * unit, and turns numbers into text in those units. A constructor picks a full metric or imperial
 * set, or copies another scheme. Each Format method takes a value, by default in hp, lbf, inch or
 * feet per minute, and passes it to Power, Force, Length or Speed formatting along with this
 * scheme's target unit. A read-only flag is carried into copies. Equality compares every unit
 * field, and compares names only when both are non-empty.
 */
namespace RendaLor {
    using System;
    using System.ComponentModel;

    using RendaLor.Units;

    [Serializable]
    public class UnitScheme {
        /// <summary>
        /// Returned by ToString, compared by the == operator, and matched by
        /// UnitSchemeCollection.FindScheme.
        /// </summary>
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
        /// <summary>
        /// Both preset branches set this to true; the parameterless constructor then sets it back
        /// to false, so a scheme built during deserialization starts editable.
        /// </summary>
        private bool unitsreadonly;

        /// <summary>
        /// just to help serialization
        /// </summary>
        public UnitScheme() : this(false, "TempUS") { this.unitsreadonly = false; }

        /// <summary>
        /// Both branches assign every unit field, so the result never depends on the field
        /// initializer of _BeltSpeedUnits. Metric uses mm, N, kW and m/s, with kg for install
        /// weight; imperial uses inch, lbf, hp and ft/min.
        /// </summary>
        public UnitScheme(bool ismetric, string name) {
            this._Name = name;
            if (ismetric) {
                this._BeltPullUnits = ForceUnitType.N;
                this._BeltSpeedUnits = SpeedUnitType.MetersPerSec;
                this._BoreUnits = LengthUnitType.mm;
                this._CDUnits = LengthUnitType.mm;
                this._DeflectionDistanceUnits = LengthUnitType.mm;
                this._DeflectionForceUnits = ForceUnitType.N;
                this._DesignPowerUnits = PowerUnitType.kw;
                this._InstallWeightUnits = ForceUnitType.kg;
                this._PitchDiameterUnits = LengthUnitType.mm;
                this._RatedPowerUnits = PowerUnitType.kw;
                this._StaticTensionUnits = ForceUnitType.N;
                this._TWUnits = LengthUnitType.mm;
                this.unitsreadonly = true;
            }
            else {
                this._BeltPullUnits = ForceUnitType.lbf;
                this._BeltSpeedUnits = SpeedUnitType.FeetPerMin;
                this._BoreUnits = LengthUnitType.inch;
                this._CDUnits = LengthUnitType.inch;
                this._DeflectionDistanceUnits = LengthUnitType.inch;
                this._DeflectionForceUnits = ForceUnitType.lbf;
                this._DesignPowerUnits = PowerUnitType.hp;
                this._InstallWeightUnits = ForceUnitType.lbf;
                this._PitchDiameterUnits = LengthUnitType.inch;
                this._RatedPowerUnits = PowerUnitType.hp;
                this._StaticTensionUnits = ForceUnitType.lbf;
                this._TWUnits = LengthUnitType.inch;
                this.unitsreadonly = true;
            }
        }

        /// <summary>
        /// Copies field by field, including the read-only flag, so a copy of a preset stays
        /// read-only unless Clone(true) is used. A null argument throws NullReferenceException on
        /// the first field read.
        /// </summary>
        public UnitScheme(UnitScheme us) {
            this._BeltPullUnits = us._BeltPullUnits;
            this._BeltSpeedUnits = us._BeltSpeedUnits;
            this._BoreUnits = us._BoreUnits;
            this._CDUnits = us._CDUnits;
            this._DeflectionDistanceUnits = us._DeflectionDistanceUnits;
            this._DeflectionForceUnits = us._DeflectionForceUnits;
            this._DesignPowerUnits = us._DesignPowerUnits;
            this._InstallWeightUnits = us._InstallWeightUnits;
            this._Name = us._Name;
            this._PitchDiameterUnits = us._PitchDiameterUnits;
            this._RatedPowerUnits = us._RatedPowerUnits;
            this._StaticTensionUnits = us._StaticTensionUnits;
            this._TWUnits = us._TWUnits;
            this.unitsreadonly = us.unitsreadonly;
        }
        /// <summary>
        /// Browsable(false) hides Name from designers that use System.ComponentModel metadata, such
        /// as a property grid, while the unit properties below stay visible.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string Name {
            get { return this._Name; }
            set { this._Name = value; }
        }
        /// <summary>
        /// The setter only takes effect while the flag is false, so the flag can go from false to
        /// true but never back. Clone(true) is the only member here that produces an editable copy.
        /// </summary>
        public bool UnitsReadOnly {
            get { return this.unitsreadonly; }
            set { if (!this.unitsreadonly) this.unitsreadonly = value; }
        }
        [LocalizedDescription("UnitScheme_DesignPowerUnitsDescription")]
        [LocalizedCategory("CategoryPower")]
        [LocalizedDisplayName("UnitScheme_DesignPowerUnits")]
        [TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        public PowerUnitType DesignPowerUnits {
            get { return this._DesignPowerUnits; }
            set { this._DesignPowerUnits = value; }
        }
        [LocalizedDescription("UnitScheme_RatedPowerUnitsDescription")]
        [LocalizedCategory("CategoryPower")]
        [LocalizedDisplayName("UnitScheme_RatedPowerUnits")]
        [TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        public PowerUnitType RatedPowerUnits {
            get { return this._RatedPowerUnits; }
            set { this._RatedPowerUnits = value; }
        }
        [LocalizedDescription("UnitScheme_BeltPullUnitsDescription")]
        [LocalizedCategory("CategoryForce")]
        [LocalizedDisplayName("UnitScheme_BeltPullUnits")]
        [TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        public ForceUnitType BeltPullUnits {
            get { return this._BeltPullUnits; }
            set { this._BeltPullUnits = value; }
        }
        [LocalizedDescription("UnitScheme_CDUnitsDescription")]
        [LocalizedCategory("CategoryLength")]
        [LocalizedDisplayName("UnitScheme_CDUnits")]
        [TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        public LengthUnitType CDUnits {
            get { return this._CDUnits; }
            set { this._CDUnits = value; }
        }
        /// <summary>
        /// TW, bore, pitch diameter and deflection distance pass ShortLengthList as the converter's
        /// type argument, while CD passes EnumList.
        /// </summary>
        [LocalizedDescription("UnitScheme_TWUnitsDescription")]
        [LocalizedCategory("CategoryLength")]
        [LocalizedDisplayName("UnitScheme_TWUnits")]
        [TypeConverter(typeof(LocalizedEnumConverter<ShortLengthList>))]
        public LengthUnitType TWUnits {
            get { return this._TWUnits; }
            set { this._TWUnits = value; }
        }
        [LocalizedDescription("UnitScheme_InstallWeightUnitsDescription")]
        [LocalizedCategory("CategoryForce")]
        [LocalizedDisplayName("UnitScheme_InstallWeightUnits")]
        [TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        public ForceUnitType InstallWeightUnits {
            get { return this._InstallWeightUnits; }
            set { this._InstallWeightUnits = value; }
        }
        [LocalizedDescription("UnitScheme_BeltSpeedUnitsDescription")]
        [LocalizedCategory("CategorySpeed")]
        [LocalizedDisplayName("UnitScheme_BeltSpeedUnits")]
        [TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        public SpeedUnitType BeltSpeedUnits {
            get { return this._BeltSpeedUnits; }
            set { this._BeltSpeedUnits = value; }
        }
        [LocalizedDescription("UnitScheme_BoreUnitsDescription")]
        [LocalizedCategory("CategoryLength")]
        [LocalizedDisplayName("UnitScheme_BoreUnits")]
        [TypeConverter(typeof(LocalizedEnumConverter<ShortLengthList>))]
        public LengthUnitType BoreUnits {
            get { return this._BoreUnits; }
            set { this._BoreUnits = value; }
        }
        [LocalizedDescription("UnitScheme_PDUnitsDescription")]
        [LocalizedCategory("CategoryLength")]
        [LocalizedDisplayName("UnitScheme_PDUnits")]
        [TypeConverter(typeof(LocalizedEnumConverter<ShortLengthList>))]
        public LengthUnitType PitchDiameterUnits {
            get { return this._PitchDiameterUnits; }
            set { this._PitchDiameterUnits = value; }
        }
        [LocalizedDescription("UnitScheme_TensionUnitsDescription")]
        [LocalizedCategory("CategoryForce")]
        [LocalizedDisplayName("UnitScheme_TensionUnits")]
        [TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        public ForceUnitType StaticTensionUnits {
            get { return this._StaticTensionUnits; }
            set { this._StaticTensionUnits = value; }
        }
        [LocalizedDescription("UnitScheme_DeflUnitsDescription")]
        [LocalizedCategory("CategoryLength")]
        [LocalizedDisplayName("UnitScheme_DeflUnits")]
        [TypeConverter(typeof(LocalizedEnumConverter<ShortLengthList>))]
        public LengthUnitType DeflectionDistanceUnits {
            get { return this._DeflectionDistanceUnits; }
            set { this._DeflectionDistanceUnits = value; }
        }
        [LocalizedDescription("UnitScheme_DeflForceUnitsDescription")]
        [LocalizedCategory("CategoryForce")]
        [LocalizedDisplayName("UnitScheme_DeflForceUnits")]
        [TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        public ForceUnitType DeflectionForceUnits {
            get { return this._DeflectionForceUnits; }
            set { this._DeflectionForceUnits = value; }
        }

        /***
         * functions
        ***/

        /// <param name="unsetreadonly">When set to true, a side effect of this function is
        /// to set the clone's UnitsReadOnly property to false. Use this parameter to make your intent
        /// unambiguous.</param>
        public UnitScheme Clone(bool unsetreadonly) {
            // Starts from the copy constructor, so the clone inherits the source's flag unless
            // unsetreadonly clears it afterwards; the source itself is never changed.
            UnitScheme rtn = new UnitScheme(this);
            if (unsetreadonly) rtn.unitsreadonly = false;
            return rtn;
        }
        public override bool Equals(object obj) {
            // Value comparison applies only when the runtime type is exactly UnitScheme. Null,
            // other types and subclasses fall back to object.Equals, which compares references.
            if (obj == null || !obj.GetType().Equals(typeof(UnitScheme))) {
                return base.Equals(obj);
            }
            else {
                UnitScheme us = (UnitScheme)obj;
                return (this == us);
            }
        }
        /// <summary>
        /// Handles nulls through ReferenceEquals rather than ==, because using == here would call
        /// this operator again.
        /// </summary>
        public static bool operator ==(UnitScheme us1, UnitScheme us2) {
            // if both are null, return true
            if (object.ReferenceEquals(us1, null)) return object.ReferenceEquals(us2, null);
            // if us1 is not null but us2 is null, return false
            if (object.ReferenceEquals(us2, null)) return false;
            // Names only decide the result when both are non-empty. For example, "" against
            // "Metric" with identical units is equal, while "A" against "B" is unequal even if
            // every unit matches.
            if (us1.Name.Length > 0 && us2.Name.Length > 0 && us1._Name != us2._Name) return false;
            // Every one of the twelve unit fields must match; the read-only flag is not compared.
            if (us1._BeltPullUnits != us2._BeltPullUnits) return false;
            if (us1._BeltSpeedUnits != us2._BeltSpeedUnits) return false;
            if (us1._BoreUnits != us2._BoreUnits) return false;
            if (us1._CDUnits != us2._CDUnits) return false;
            if (us1._DeflectionDistanceUnits != us2._DeflectionDistanceUnits) return false;
            if (us1._DeflectionForceUnits != us2._DeflectionForceUnits) return false;
            if (us1._DesignPowerUnits != us2._DesignPowerUnits) return false;
            if (us1._InstallWeightUnits != us2._InstallWeightUnits) return false;
            if (us1._PitchDiameterUnits != us2._PitchDiameterUnits) return false;
            if (us1._RatedPowerUnits != us2._RatedPowerUnits) return false;
            if (us1._StaticTensionUnits != us2._StaticTensionUnits) return false;
            if (us1._TWUnits != us2._TWUnits) return false;
            return true;
        }
        public static bool operator !=(UnitScheme us1, UnitScheme us2) {
            return (!(us1 == us2));
        }
        public override string ToString() {
            return this._Name;
        }
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// With no units given, the value is read as hp. rpm is passed through unchanged to
        /// Power.Format along with the target unit.
        /// </summary>
        public string FormatDesignPower(double value, double rpm) {
            return FormatDesignPower(value, PowerUnitType.hp, rpm);
        }
        public string FormatDesignPower(double value, Units.PowerUnitType units, double rpm) {
            // Precision comes from Power.DefaultPrecision of the target unit, not the source unit,
            // so a kW scheme uses kW's default whatever the input unit is.
            return Power.Format(value, units, this._DesignPowerUnits, rpm,
                Power.DefaultPrecision(this._DesignPowerUnits), true, false);
        }

        public string FormatRatedPower(double value, double rpm) {
            return FormatRatedPower(value, PowerUnitType.hp, rpm);
        }
        public string FormatRatedPower(double value, Units.PowerUnitType units, double rpm) {
            // Same path as FormatDesignPower, but targets the rated-power unit, which the presets
            // set to match design power while each can be changed separately.
            return Power.Format(value, units, this._RatedPowerUnits, rpm,
                Power.DefaultPrecision(this._RatedPowerUnits), true, false);
        }

        /// <summary>
        /// The chain fills in defaults step by step: trailing zeroes shown, then input in lbf, then
        /// conversion to the belt-pull unit.
        /// </summary>
        public string FormatBeltPull(double value) {
            return FormatBeltPull(value, true);
        }
        public string FormatBeltPull(double value, bool showTrailingZeroes) {
            return FormatBeltPull(value, ForceUnitType.lbf, showTrailingZeroes);
        }
        public string FormatBeltPull(double value, Units.ForceUnitType units, bool showTrailingZeroes) {
            return Force.Format(value, units, this._BeltPullUnits, showTrailingZeroes);
        }

        /// <summary>
        /// Always prints a range, even when min equals or exceeds max. Both ends are read as
        /// inches; min is formatted without trailing zeroes and max goes through FormatCD(max),
        /// which shows them. The two strings are placed into the SharedResources.RangeOfValues
        /// pattern.
        /// </summary>
        public string FormatCD(double min, double max) {
            return String.Format(SharedResources.RangeOfValues,
                Length.Format(min, LengthUnitType.inch, this._CDUnits, false), this.FormatCD(max));
        }
        public string FormatCD(double value) {
            return FormatCD(value, true);
        }
        public string FormatCD(double value, bool showTrailingZeroes) {
            return FormatCD(value, LengthUnitType.inch, showTrailingZeroes);
        }
        public string FormatCD(double value, Units.LengthUnitType units, bool showTrailingZeroes) {
            return Length.Format(value, units, this._CDUnits, showTrailingZeroes);
        }

        public string FormatTW(double value) {
            return FormatTW(value, true);
        }
        public string FormatTW(double value, bool showTrailingZeroes) {
            return FormatTW(value, LengthUnitType.inch, showTrailingZeroes);
        }
        public string FormatTW(double value, Units.LengthUnitType units, bool showTrailingZeroes) {
            return Length.Format(value, units, this._TWUnits, showTrailingZeroes);
        }

        /// <summary>
        /// Input defaults to lbf. The metric preset sets kg here, a ForceUnitType value, so the
        /// lbf-to-kg step is left to Force.Format.
        /// </summary>
        public string FormatInstallWeight(double value) {
            return FormatInstallWeight(value, true);
        }
        public string FormatInstallWeight(double value, bool showTrailingZeroes) {
            return FormatInstallWeight(value, ForceUnitType.lbf, showTrailingZeroes);
        }
        public string FormatInstallWeight(double value, Units.ForceUnitType units, bool showTrailingZeroes) {
            return Force.Format(value, units, this._InstallWeightUnits, showTrailingZeroes);
        }

        /// <summary>
        /// Input defaults to feet per minute, and the output uses the scheme's belt speed unit. No
        /// precision or trailing-zero options are passed here.
        /// </summary>
        public string FormatBeltSpeed(double value)
        {
            return this.FormatBeltSpeed(value, SpeedUnitType.FeetPerMin);
        }

        public string FormatBeltSpeed(double value, SpeedUnitType units)
        {
            return Speed.Format(value, units, this._BeltSpeedUnits);
        }

        /// <summary>
        /// Uses a literal "{0} - {1}" pattern rather than the shared range resource. When min &gt;=
        /// max, only min is shown; for example, (0.75, 0.5) prints just 0.75 in bore units.
        /// </summary>
        public string FormatBore(double min, double max) {
            if (min < max) {
                return String.Format("{0} - {1}", this.FormatBore(min), this.FormatBore(max));
            }
            else {
                return this.FormatBore(min);
            } 
        }
        /// <summary>
        /// Both ends are read as inches but shown in the displayUnits argument instead of the
        /// scheme's bore unit, with the same collapse rule as the overload above.
        /// </summary>
        public string FormatBore(double min, double max, LengthUnitType displayUnits) {
            if (min < max) {
                return String.Format("{0} - {1}", this.FormatBore(min, LengthUnitType.inch, displayUnits),
                    this.FormatBore(max, LengthUnitType.inch, displayUnits));
            }
            else {
                return this.FormatBore(min, LengthUnitType.inch, displayUnits);
            } 
        }
        /// <summary>
        /// Shows the Length in its own units, so the scheme's bore unit is not applied here.
        /// </summary>
        public string FormatBore(Length len) {
            return this.FormatBore(len.Value, len.Units, len.Units);
        }
        public string FormatBore(double value) {
            return FormatBore(value, LengthUnitType.inch, this._BoreUnits);
        }
        public string FormatBore(double value, Units.LengthUnitType units,
                Units.LengthUnitType displayUnits)
        {
            // The precision range depends only on whether the output is inches. In inches it is 1
            // to 4 decimals, so small fractional bores keep their detail; any other unit, such as
            // mm, gets 0 to 1 decimals. Both trailing flags passed to Length.Format are fixed at
            // true.
            int min_precision = displayUnits == LengthUnitType.inch ? 1 : 0;
            int max_precision = displayUnits == LengthUnitType.inch ? 4 : 1;
            return Length.Format(value, units, displayUnits, min_precision, max_precision, true, true);
        }

        public string FormatPitchDiameter(double value) {
            return FormatPitchDiameter(value, true);
        }
        public string FormatPitchDiameter(double value, bool showTrailingZeroes) {
            return FormatPitchDiameter(value, LengthUnitType.inch, showTrailingZeroes);
        }
        /// <summary>
        /// Input in any length unit is converted to the scheme's pitch diameter unit, with the
        /// caller choosing whether trailing zeroes are shown.
        /// </summary>
        public string FormatPitchDiameter(double value, Units.LengthUnitType units, bool showTrailingZeroes) {
            return Length.Format(value, units, this._PitchDiameterUnits, showTrailingZeroes);
        }

        /// <summary>
        /// Unlike FormatCD, this collapses to a single value when min &gt;= max. In the range case,
        /// min uses the five-argument Force.Format with both flags false, and max goes through the
        /// single-value path with trailing zeroes.
        /// </summary>
        public string FormatStaticTension(double min, double max) {
            if (min < max) {
                return String.Format(SharedResources.RangeOfValues,
                    Force.Format(min, ForceUnitType.lbf, this._StaticTensionUnits, false, false), this.FormatStaticTension(max));
            }
            else {
                return this.FormatStaticTension(min);
            }
        }
        public string FormatStaticTension(double value) {
            return FormatStaticTension(value, true);
        }
        public string FormatStaticTension(double value, bool showTrailingZeroes) {
            return FormatStaticTension(value, ForceUnitType.lbf, showTrailingZeroes);
        }
        /// <summary>
        /// Input in any force unit is converted to the static tension unit; this is the end of the
        /// chain for the one- and two-argument overloads.
        /// </summary>
        public string FormatStaticTension(double value, Units.ForceUnitType units, bool showTrailingZeroes) {
            return Force.Format(value, units, this._StaticTensionUnits, showTrailingZeroes);
        }

        /// <summary>
        /// Input defaults to inches, and the output always shows trailing zeroes because true is
        /// fixed in the call below.
        /// </summary>
        public string FormatDeflectionDistance(double value) {
            return FormatDeflectionDistance(value, LengthUnitType.inch);
        }
        public string FormatDeflectionDistance(double value, LengthUnitType units) {
            return Length.Format(value, units, this._DeflectionDistanceUnits, true);
        }
        public string FormatDeflectionForce(double min, double max) {
            // Both ends are read as lbf and formatted the same way, so their text can be compared
            // before deciding between a range and a single value.
            string s_min = Force.Format(min, ForceUnitType.lbf, this._DeflectionForceUnits, false, false);
            string s_max = Force.Format(max, ForceUnitType.lbf, this._DeflectionForceUnits, false, false);
            // A range is printed only when min < max and the two formatted strings differ. For
            // example, if 10.01 and 10.04 both round to the same text, the result falls back to
            // the single-value form of min.
            if ((min < max) && (!s_min.Equals(s_max))) {
                // The unit name from SharedResources.GetEnumString is added once, after the upper
                // value, before both parts go into the RangeOfValues pattern.
                s_max = s_max + " " +
                    SharedResources.GetEnumString(this._DeflectionForceUnits);
                return String.Format(SharedResources.RangeOfValues, s_min, s_max);
            }
            else {
                return this.FormatDeflectionForce(min);
            }
        }
        public string FormatDeflectionForce(double value) {
            return this.FormatDeflectionForce(value, ForceUnitType.lbf);
        }
        public string FormatDeflectionForce(double value, Units.ForceUnitType units) {
            // Trailing zeroes are always off here, unlike the other single-value formatters that
            // default to showing them.
            string deflForce = Force.Format(value, units, this._DeflectionForceUnits, false);
            return deflForce;
        }
    }
}

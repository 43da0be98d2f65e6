using System;
using System.ComponentModel;
using System.Drawing.Design;
using Midelor.DFShared.Units;


namespace Midelor.DFShared
{
	/// <summary>
	/// A named set of display units used when formatting values.
	/// </summary>
	[Serializable]
	public class UnitScheme
	{
		/// <summary>
		/// Holds one display unit per kind of value. Format overloads without a units argument take
		/// the value in inches, lbf, hp or feet per minute and convert it to the unit stored here.
		/// The parameterless constructor gives an imperial, read-only scheme named TempUS.
		/// </summary>
		private string _Name;
		private PowerUnitType _DesignPowerUnits;
		private PowerUnitType _RatedPowerUnits;
		private ForceUnitType _BeltPullUnits;
		private LengthUnitType _CDUnits;
		private LengthUnitType _TWUnits;
		private ForceUnitType _InstallWeightUnits;
		private LengthUnitType _BoreUnits;
		private LengthUnitType _PitchDiameterUnits;
		private ForceUnitType _StaticTensionUnits;
		private LengthUnitType _DeflectionDistanceUnits;
		private ForceUnitType _DeflectionForceUnits;
		private InertiaUnitType _InertiaUnits;
		private TorsionalStiffnessUnitType _TorsionalStuffnessUnits;
		private bool unitsreadonly;
		private SpeedUnitType _BeltSpeedUnits = SpeedUnitType.FeetPerMin;

		/// <summary>
		/// Construct a new UnitScheme
		/// </summary>
		public UnitScheme() : this( false, "TempUS" ) 
		{
			
		}

		/// <summary>
		/// Construct a new UnitScheme using English or Metric units.
		/// </summary>
		/// <param name="ismetric">True for metric</param>
		/// <param name="name">Name of the unit scheme</param>
		public UnitScheme( bool ismetric, string name ) 
		{
			// Both branches set every unit field and mark the scheme read-only. A new unit field
			// needs a value in each branch.
			_Name = name;
			if ( ismetric )
			{
				_BeltPullUnits = ForceUnitType.N;
				_BeltSpeedUnits  = SpeedUnitType.MetersPerSec;
				_BoreUnits  = LengthUnitType.mm;
				_CDUnits  = LengthUnitType.mm;
				_DeflectionDistanceUnits = LengthUnitType.mm;
				_DeflectionForceUnits = ForceUnitType.N;
				_DesignPowerUnits  = PowerUnitType.kw;
                _InstallWeightUnits = ForceUnitType.kg;
				_PitchDiameterUnits  = LengthUnitType.mm;
				_RatedPowerUnits  = PowerUnitType.kw;
				_StaticTensionUnits  = ForceUnitType.N;
				_TWUnits  = LengthUnitType.mm;
                _InertiaUnits = InertiaUnitType.Kgmm;
                _TorsionalStuffnessUnits = TorsionalStiffnessUnitType.Nmperrad;
				unitsreadonly = true;
			}
			else
			{
				_BeltPullUnits       = ForceUnitType.lbf;
				_BeltSpeedUnits      = SpeedUnitType.FeetPerMin;
				_BoreUnits           = LengthUnitType.inch;
				_CDUnits             = LengthUnitType.inch;
				_DeflectionDistanceUnits   = LengthUnitType.inch;
				_DeflectionForceUnits  = ForceUnitType.lbf;
				_DesignPowerUnits    = PowerUnitType.hp;
				_InstallWeightUnits  = ForceUnitType.lbf;
				_PitchDiameterUnits  = LengthUnitType.inch;
				_RatedPowerUnits     = PowerUnitType.hp;
				_StaticTensionUnits  = ForceUnitType.lbf;
				_TWUnits             = LengthUnitType.inch;
                _InertiaUnits = InertiaUnitType.lbinss;
                _TorsionalStuffnessUnits = TorsionalStiffnessUnitType.inlbperrad;
				unitsreadonly = true;
			}
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="us"></param>
		public UnitScheme( UnitScheme us )
		{
			// Copies every field, including the read-only flag, so a copy of a read-only scheme is
			// also read-only.
			_BeltPullUnits       = us._BeltPullUnits;
			_BeltSpeedUnits      = us._BeltSpeedUnits;
			_BoreUnits           = us._BoreUnits;
			_CDUnits             = us._CDUnits;
			_DeflectionDistanceUnits   = us._DeflectionDistanceUnits;
			_DeflectionForceUnits  = us._DeflectionForceUnits;
			_DesignPowerUnits    = us._DesignPowerUnits;
			_InstallWeightUnits  = us._InstallWeightUnits;
			_Name                = us._Name;
			_PitchDiameterUnits  = us._PitchDiameterUnits;
			_RatedPowerUnits     = us._RatedPowerUnits;
			_StaticTensionUnits  = us._StaticTensionUnits;
			_TWUnits             = us._TWUnits;

            _InertiaUnits = us._InertiaUnits;
            _TorsionalStuffnessUnits = us._TorsionalStuffnessUnits;

			unitsreadonly        = us.unitsreadonly;
		}

        /// <summary>
		/// Get/set the name of the unit scheme.
		/// </summary>
        [Browsable(false)]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

		/// <summary>
		/// Toggle the readonly attribute. Once set to true it cannot be changed.
		/// </summary>
		public bool UnitsReadOnly
		{
			get
			{
				return unitsreadonly;
			}
			set
			{
				// Once true, the flag stays true and assigning false has no effect. New schemes
				// start read-only, so a writable scheme comes from Clone(true) or from copying a
				// writable one. The unit setters in this class do not consult the flag.
				if ( !unitsreadonly ) 
				{
					unitsreadonly = value;
				}
			}
		}

        /// <summary>
        /// Torsional stiffness units
        /// </summary>
        public TorsionalStiffnessUnitType TorsionalStiffnessUnits
        {
            get
            {
                return _TorsionalStuffnessUnits;
            }
            set
            {
                _TorsionalStuffnessUnits = value;
            }
        }

        /// <summary>
        /// Inertia units
        /// </summary>
        public InertiaUnitType InertiaUnits
        {
            get
            {
                return _InertiaUnits;
            }
            set
            {
                _InertiaUnits = value;
            }
        }

        /// <summary>
        /// Design power units
        /// </summary>
        [LocalizedDisplayName("UnitScheme_DesignPowerUnits")]
        [LocalizedCategory("CategoryPower")]
        [LocalizedDescription("UnitScheme_DesignPowerUnitsDescription")]
        [TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        public PowerUnitType DesignPowerUnits
		{
			get
			{
				return _DesignPowerUnits;
			}
			set
			{
				_DesignPowerUnits = value;
			}
		}

		/// <summary>
		/// Rated power units
		/// </summary>
        [TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        [LocalizedCategory("CategoryPower")]
        [LocalizedDisplayName("UnitScheme_RatedPowerUnits")]
        [LocalizedDescription("UnitScheme_RatedPowerUnitsDescription")]
		public PowerUnitType RatedPowerUnits
		{
			get
			{
				return _RatedPowerUnits;
			}
			set
			{
				_RatedPowerUnits = value;
			}
		}

		/// <summary>
		/// Belt Pull units
		/// </summary>
        [LocalizedDisplayName("UnitScheme_BeltPullUnits")]
        [TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        [LocalizedCategory("CategoryForce")]
        [LocalizedDescription("UnitScheme_BeltPullUnitsDescription")]
        public ForceUnitType BeltPullUnits
		{
			get
			{
				return _BeltPullUnits;
			}
			set
			{
				_BeltPullUnits = value;
			}
		}

		/// <summary>
		/// Center Distance units
		/// </summary>
        [LocalizedDescription("UnitScheme_CDUnitsDescription")]
        [LocalizedDisplayName("UnitScheme_CDUnits")]
        [TypeConverter( typeof( LocalizedEnumConverter<EnumList> ) )]
        [LocalizedCategory("CategoryLength")]
        public LengthUnitType CDUnits
		{
			get
			{
				return _CDUnits;
			}
			set
			{
				_CDUnits = value;
			}
		}

        /// <summary>
        /// Turn Width units
        /// </summary>
        [LocalizedCategory("CategoryLength")]
        [LocalizedDisplayName("UnitScheme_TWUnits")]
        [LocalizedDescription("UnitScheme_TWUnitsDescription")]
        [TypeConverter(typeof(LocalizedEnumConverter<ShortLengthList>))]
        public LengthUnitType TWUnits
        {
            get
            {
                return _TWUnits;
            }
            set
            {
                _TWUnits = value;
            }
        }

		/// <summary>
		/// Install Weight units
		/// </summary>
        [LocalizedDescription("UnitScheme_InstallWeightUnitsDescription")]
        [LocalizedDisplayName("UnitScheme_InstallWeightUnits")]
        [TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        [LocalizedCategory("CategoryForce")]
        public ForceUnitType InstallWeightUnits
		{
			get
			{
				return _InstallWeightUnits;
			}
			set
			{
				_InstallWeightUnits = value;
			}
		}

		/// <summary>
		/// Belt Speed units
		/// </summary>
        [LocalizedCategory("CategorySpeed")]
        [LocalizedDisplayName("UnitScheme_BeltSpeedUnits")]
        [LocalizedDescription("UnitScheme_BeltSpeedUnitsDescription")]
        [TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        public SpeedUnitType BeltSpeedUnits
		{
			get
			{
				return _BeltSpeedUnits;
			}
			set
			{
				_BeltSpeedUnits = value;
			}
		}

		/// <summary>
		/// Bore units
		/// </summary>
        [TypeConverter(typeof(LocalizedEnumConverter<ShortLengthList>))]
        [LocalizedDescription("UnitScheme_BoreUnitsDescription")]
        [LocalizedCategory("CategoryLength")]
        [LocalizedDisplayName("UnitScheme_BoreUnits")]
        public LengthUnitType BoreUnits
		{
			get
			{
				return _BoreUnits;
			}
			set
			{
				_BoreUnits = value;
			}
		}

		/// <summary>
		/// Pitch Diameter units
		/// </summary>
        [LocalizedDescription("UnitScheme_PDUnitsDescription")]
        [LocalizedDisplayName("UnitScheme_PDUnits")]
        [TypeConverter( typeof( LocalizedEnumConverter<ShortLengthList> ) )]
        [LocalizedCategory("CategoryLength")]
        public LengthUnitType PitchDiameterUnits
		{
			get
			{
				return _PitchDiameterUnits;
			}
			set
			{
				_PitchDiameterUnits = value;
			}
		}

		/// <summary>
		/// Static Tension units
		/// </summary>
        [TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        [LocalizedDisplayName("UnitScheme_TensionUnits")]
        [LocalizedCategory("CategoryForce")]
        [LocalizedDescription("UnitScheme_TensionUnitsDescription")]
        public ForceUnitType StaticTensionUnits
		{
			get
			{
				return _StaticTensionUnits;
			}
			set
			{
				_StaticTensionUnits = value;
			}
		}

		/// <summary>
		/// Deflection distance units
		/// </summary>
        [TypeConverter(typeof(LocalizedEnumConverter<ShortLengthList>))]
        [LocalizedDisplayName("UnitScheme_DeflUnits")]
        [LocalizedCategory("CategoryLength")]
        [LocalizedDescription("UnitScheme_DeflUnitsDescription")]
        public LengthUnitType DeflectionDistanceUnits
		{
			get
			{
				return _DeflectionDistanceUnits;
			}
			set
			{
				_DeflectionDistanceUnits = value;
			}
		}

		/// <summary>
		/// Deflection force units
		/// </summary>
        [LocalizedDisplayName("UnitScheme_DeflForceUnits")]
        [LocalizedCategory("CategoryForce")]
        [TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
        [LocalizedDescription("UnitScheme_DeflForceUnitsDescription")]
        public ForceUnitType DeflectionForceUnits
		{
			get
			{
				return _DeflectionForceUnits;
			}
			set
			{
				_DeflectionForceUnits = value;
			}
		}

		/// <summary>
		/// Make a copy of this unit scheme, optionally clearing the readonly flag.
		/// </summary>
		/// <param name="unsetreadonly"></param>
		/// <returns></returns>
		public UnitScheme Clone( bool unsetreadonly )
		{
			// The copy keeps the source's read-only flag unless unsetreadonly is true. Passing
			// false never sets the flag.
			UnitScheme c = new UnitScheme( this );
			if ( unsetreadonly ) 
			{
				c.unitsreadonly = false;
			}
			return c;
		}

		#region overrides
		/// <summary>
		/// Compare with another unit scheme.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals( object obj )
		{
			// Any other type, including a subclass of UnitScheme, gets reference equality from
			// object, so a subclass instance never equals a plain scheme through Equals. A null
			// argument returns false.
			if ( obj == null || !obj.GetType().Equals( typeof( UnitScheme ) ) )
			{
				return base.Equals( obj );
			} 

			UnitScheme x = (UnitScheme)obj;
			
			// Delegates to operator ==, so Equals and == give the same answer for two UnitScheme
			// instances.
			return this == x;
		}

		/// <summary>
		/// Compare two unit schemes.
		/// </summary>
		/// <param name="us1"></param>
		/// <param name="us2"></param>
		/// <returns></returns>
		public static bool operator == ( UnitScheme us1, UnitScheme us2 )
		{
			// check for null first
			if ( System.Object.ReferenceEquals( us1, null ) )
			{
				// Two null references are equal. A null never equals a scheme.
				return System.Object.ReferenceEquals( us2, null );
			}
			
			if ( System.Object.ReferenceEquals( us2, null ) )
			{
				return false;
			}

			// compare units
			if ( us1.Name.Length > 0 
                && us2.Name.Length > 0
                && us1._Name != us2._Name )
			{
				// Reached only when both names are non-empty and differ. A scheme with an empty
				// name matches any name, so an unnamed scheme equals a named one with the same
				// units.
				return false;
			}

			// Every unit field must match. A unit field added to the class needs a check here as
			// well as a line in the copy constructor, or schemes that differ only in that unit
			// compare equal.
			if ( us1._BeltPullUnits != us2._BeltPullUnits )
			{
				return false;
			}

			if ( us1._BeltSpeedUnits != us2._BeltSpeedUnits )
			{
				return false;
			}

			if ( us1._BoreUnits != us2._BoreUnits )
			{
				return false;
			}

			if ( us1._CDUnits != us2._CDUnits )
			{
				return false;
			}

			if ( us1._DeflectionDistanceUnits != us2._DeflectionDistanceUnits )
			{
				return false;
			}

			if ( us1._DeflectionForceUnits != us2._DeflectionForceUnits )
			{
				return false;
			}
 
			if ( us1._DesignPowerUnits != us2._DesignPowerUnits )
			{
				return false;
			}

			if ( us1._InstallWeightUnits != us2._InstallWeightUnits )
			{
				return false;
			}

			if ( us1._PitchDiameterUnits != us2._PitchDiameterUnits )
			{
				return false;
			}

			if ( us1._RatedPowerUnits != us2._RatedPowerUnits )
			{
				return false;
			}

			if ( us1._StaticTensionUnits != us2._StaticTensionUnits )
			{
				return false;
			}

			if ( us1._TWUnits != us2._TWUnits )
			{
				return false;
			}

            if (us1._InertiaUnits != us2._InertiaUnits)
            {
                return false;
            }

            if (us1._TorsionalStuffnessUnits != us2._TorsionalStuffnessUnits)
            {
                return false;
            }
			return true;
		}
		public static bool operator != (UnitScheme us1, UnitScheme us2 )
		{
			return !( us1 == us2 );
		}
        public override string ToString()
        {
            return _Name;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
		#endregion overrides

		#region Formatting

		/// <summary>
		/// Format a design power value given in hp, in current units,
		/// at the given speed (rpm)
		/// </summary>
        /// <param name="value">The Power data value</param>
        /// <param name="rpm">The speed at which the Power is evaluated</param>
		public string FormatDesignPower( double value, double rpm )
		{
			return FormatDesignPower( value, PowerUnitType.hp, rpm );
		}

		/// <summary>
		/// Format a design power value given in the given units, in current units,
		/// at the given speed ( rpm )
		/// </summary>
        /// <param name="value">The Power data value</param>
        /// <param name="units">The units of that value</param>
        /// <param name="rpm">The speed at which the Power is evaluated</param>
		public string FormatDesignPower( double value, PowerUnitType units, double rpm )
		{
			// Precision comes from the display unit, not from the unit the value arrives in. The
			// same input therefore gets the precision of whichever unit the scheme shows.
			return Power.Format( value, units, _DesignPowerUnits, rpm, Power.DefaultPrecision( _DesignPowerUnits ), true, false );
		}

		/// <summary>
		/// Format a rated power value given in hp, in current units
		/// at the given speed ( rpm )
		/// </summary>
        /// <param name="value">The Power data value</param>
        /// <param name="rpm">The speed at which the Power is evaluated</param>
		public string FormatRatedPower( double value, double rpm )
		{
			return FormatRatedPower(value, PowerUnitType.hp, rpm );
		}

		/// <summary>
		/// Format a rated power value given in the given units, at the given speed ( rpm ).
		/// </summary>
		public string FormatRatedPower( double value, PowerUnitType units, double rpm )
		{
			// Same rule as design power, but against the rated power unit, which can differ from
			// the design power unit in the same scheme.
			return Power.Format( value, units, _RatedPowerUnits, rpm, Power.DefaultPrecision( _RatedPowerUnits ), true, false );
		}

		/// <summary>
		/// Format the belt pull value, in current units.
		/// </summary>
		public string FormatBeltPull( double value )
		{
			return FormatBeltPull(value, true);
		}

		/// <summary>
		/// Format the belt pull value, optionally with trailing zeroes.
		/// </summary>
		public string FormatBeltPull( double value, bool showTrailingZeroes )
		{
			// The value is taken as lbf. Values already in N or kg must go through the overload
			// that takes units.
			return FormatBeltPull( value, ForceUnitType.lbf, showTrailingZeroes);
		}

		/// <summary>
		/// Format the belt pull value, in the given units.
		/// </summary>
		public string FormatBeltPull( double value, ForceUnitType units, bool showTrailingZeroes )
		{
			return Force.Format( value, units, _BeltPullUnits, showTrailingZeroes );
		}

		/// <summary>
		/// Format a range of center distances ( min..max ), in current units.
		/// </summary>
		public string FormatCD( double min, double max )
		{
			// Unlike the bore and static tension ranges, this always builds a range string, even
			// when min equals or exceeds max. The lower end is formatted from inches without
			// trailing zeroes, and the upper end goes through FormatCD(max) with them.
			return string.Format( SharedResources.RangeOfValues, 
				Length.Format( min, LengthUnitType.inch, _CDUnits, false ), 
				FormatCD( max ) );
		}

		/// <summary>
		/// Format the center distance value, in current units.
		/// </summary>
		public string FormatCD( double value )
		{
			return FormatCD( value, true );
		}

		/// <summary>
		/// Format the center distance value, in current units.
		/// </summary>
		public string FormatCD( double value, bool showTrailingZeroes )
		{
			// The value is taken as inches.
			return FormatCD( value, LengthUnitType.inch, showTrailingZeroes );
		}

		/// <summary>
		/// Format the center distance using given units.
		/// </summary>
		public string FormatCD( double value, LengthUnitType units, bool showTrailingZeroes )
		{
			return Length.Format( value, units, _CDUnits, showTrailingZeroes );
		}

        /// <summary>
        /// Format a value of turn width in current units.
        /// </summary>
        public string FormatTW(double value)
        {
            return FormatTW(value, true );
        }

        /// <summary>
        /// Format a value of turn width in current units.
        /// </summary>
        public string FormatTW(double value, bool showTrailingZeroes)
        {
            // The value is taken as inches.
            return FormatTW(value, LengthUnitType.inch, showTrailingZeroes);
        }

        /// <summary>
        /// Format a turn width value in given units.
        /// </summary>
        public string FormatTW(double value, LengthUnitType units, bool showTrailingZeroes)
        {
            return Length.Format(value, units, _TWUnits, showTrailingZeroes);
        }

        /// <summary>
        /// Format install weight, using current units.
        /// </summary>
        public string FormatInstallWeight(double value)
        {
            return FormatInstallWeight(value, true);
        }

        /// <summary>
        /// Format install weight, using current units.
        /// </summary>
        public string FormatInstallWeight(double value, bool showTrailingZeroes)
        {
            // The value is taken as lbf, even when the scheme displays kg.
            return FormatInstallWeight(value, ForceUnitType.lbf, showTrailingZeroes);
        }

        /// <summary>
        /// Format install weight in given units.
        /// </summary>
        public string FormatInstallWeight(double value, ForceUnitType units, bool showTrailingZeroes)
        {
            return Force.Format(value, units, _InstallWeightUnits, showTrailingZeroes);
        }

		/// <summary>
		/// Format belt speed, using current units.
		/// </summary>
		public string FormatBeltSpeed( double value )
		{
			// The value is taken as feet per minute.
			return FormatBeltSpeed( value, SpeedUnitType.FeetPerMin );
		}

		/// <summary>
		/// Format belt speed in given units.
		/// </summary>
		public string FormatBeltSpeed( double value, SpeedUnitType units )
		{
			// No trailing-zero option here, unlike the length and force formatters.
			return Speed.Format( value, units, _BeltSpeedUnits );
		}

		/// <summary>
		/// Format a range of bore sizes ( min..max )
		/// in current units.
		/// </summary>
		public string FormatBore( double min, double max )
		{
			// Equal or reversed ends show only min. For example, (1.5, 1.5) and (2, 1) each give a
			// single bore. The separator is a literal " - " rather than the shared range resource.
			if ( min < max )
			{
				return string.Format("{0} - {1}", FormatBore( min ), FormatBore( max ) );
			}
			else 
			{
				return FormatBore( min );
			}	
		}

		/// <summary>
		/// Format a range of bore sizes ( min..max ), in 
		/// given units.
		/// </summary>
		public string FormatBore( double min, double max, LengthUnitType displayUnits )
		{
			// Both ends are taken as inches and shown in displayUnits; the scheme's own bore unit
			// is not used.
			if ( min < max )
			{
                return string.Format("{0} - {1}", FormatBore(min, LengthUnitType.inch, displayUnits), FormatBore(max, LengthUnitType.inch, displayUnits) );
			}
			else 
			{
				return FormatBore( min, LengthUnitType.inch, displayUnits );
			}
		}

		/// <summary>
		/// Format the given bore length in its own units.
		/// </summary>
		public string FormatBore( Length len )
		{
			// No conversion is done. The length is shown in the units it carries, with the bore
			// formatting for that unit.
			return FormatBore( len.Value, len.Units, len.Units);
		}

		/// <summary>
		/// Format the given bore value in current units.
		/// </summary>
		public string FormatBore( double value )
		{
			return FormatBore( value, LengthUnitType.inch, _BoreUnits );
		}

		/// <summary>
		/// Format the given bore value in the given display units.
		/// </summary>
		public string FormatBore( double value, LengthUnitType units, LengthUnitType displayUnits )
		{
			int i1, i2;
			// Only inch display gets the first argument pair. Every other length unit gets the
			// second, including any unit added to LengthUnitType later.
			if ( displayUnits == LengthUnitType.inch )
			{
				i1 = 1;
				i2 = 4;
			}
			else
			{
				i1=0;
				i2=1;
			}

			return Length.Format( value, units, displayUnits, i1, i2, true, true );
		}

		/// <summary>
		/// Format the given pitch diameter value in current units.
		/// </summary>
		public string FormatPitchDiameter( double value )
		{
			return FormatPitchDiameter( value, true );
		}

		/// <summary>
		/// Format a pitch diameter value.
		/// </summary>
		public string FormatPitchDiameter( double value, bool showTrailingZeroes )
		{
			// The value is taken as inches.
			return FormatPitchDiameter( value, LengthUnitType.inch, showTrailingZeroes );
		}

		/// <summary>
		/// Format the given pitch diameter value, in current units.
		/// </summary>
		public string FormatPitchDiameter( double value, LengthUnitType units, bool showTrailingZeroes )
		{
			return Length.Format( value, units, _PitchDiameterUnits, showTrailingZeroes );
		}

		/// <summary>
		/// Format a range of static tension values ( min..max ),
		/// in current units.
		/// </summary>
		public string FormatStaticTension( double min, double max )
		{
			// Equal or reversed ends show only min, formatted through the single-value overload.
			if ( min < max )
			{
				return
					string.Format( SharedResources.RangeOfValues,
					Force.Format( min, ForceUnitType.lbf, _StaticTensionUnits, false, false ),
					FormatStaticTension( max ) );
			}
			else
			{
				return FormatStaticTension( min );
			}
		}

		/// <summary>
		/// Format a static tension value, in
		/// current units.
		/// </summary>
		public string FormatStaticTension( double value )
		{
			return FormatStaticTension( value, true );
		}

		/// <summary>
		/// Format a static tension value, using current units.
		/// </summary>
		public string FormatStaticTension( double value, bool showTrailingZeroes )
		{
			// The value is taken as lbf.
			return FormatStaticTension( value, ForceUnitType.lbf, showTrailingZeroes );
		}

		/// <summary>
		/// Format a static tension value using given units.
		/// </summary>
		public string FormatStaticTension( double value, ForceUnitType units, bool showTrailingZeroes )
		{
			return Force.Format( value, units, _StaticTensionUnits, showTrailingZeroes );
		}

		/// <summary>
		/// Format a deflection distance value,
		/// in current units.
		/// </summary>
		public string FormatDeflectionDistance( double value )
		{
			// The value is taken as inches and always shown with trailing zeroes.
			return FormatDeflectionDistance( value, LengthUnitType.inch );
		}

		/// <summary>
		/// Format a deflection distance value, using given units.
		/// </summary>
		public string FormatDeflectionDistance( double value, LengthUnitType units )
		{
			return Length.Format( value, units, _DeflectionDistanceUnits, true );
		}

		/// <summary>
		/// Format a range of deflection forces ( min..max ),
		/// in current units.
		/// </summary>
		public string FormatDeflectionForce( double min, double max )
		{
			string s1 = Force.Format( min, ForceUnitType.lbf, _DeflectionForceUnits, false, false );
			string s2 = Force.Format( max, ForceUnitType.lbf, _DeflectionForceUnits, false, false );
			
			// A range is shown only when min < max and the two ends still differ after formatting.
			// Limits that format to the same text show as one value. The unit name is appended to
			// the upper end only.
			if ( min < max && ( ! s1.Equals( s2 ) ) )
			{
				s2 = s2 + " " + SharedResources.GetEnumString( _DeflectionForceUnits );
				return string.Format( SharedResources.RangeOfValues, s1, s2 );
			}
			else
			{
				return FormatDeflectionForce( min );
			}
		}

		/// <summary>
		/// Format a deflection force value,
		/// in current units.
		/// </summary>
		public string FormatDeflectionForce( double value )
		{
			// The value is taken as lbf and shown without trailing zeroes, unlike the other
			// single-value formatters.
			return FormatDeflectionForce( value, ForceUnitType.lbf );
		}

		/// <summary>
		/// Format a deflection force value using the given units.
		/// </summary>
		public string FormatDeflectionForce( double value, ForceUnitType units )
		{
			string s = Force.Format( value, units, _DeflectionForceUnits, false );
			return s;
		}

		#endregion Formatting

	}
}

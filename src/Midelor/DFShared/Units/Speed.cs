#region Using Directives

using System;
using System.Text;
using System.Xml.Serialization;

using Midelor.DFShared;

#endregion //Using Directives

namespace Midelor.DFShared.Units {
  #region Speed Class
	/// <summary>
	/// A speed value with its units. Value and Units serialize as XML attributes. The Modified flag
	/// and all event handlers are left out of both XML and binary serialization.
	/// </summary>
	[System.Serializable]
	public class Speed : IUnits{
    public double GetValue() { return Value; }
    public object GetUnits() { return Units; }
    public void SetValue(double value) { Value = value; }
    public void SetUnits(object units) { if (units is SpeedUnitType) Units = (SpeedUnitType)units; }

    //See RunData.cs and \Products\Compatibility\SessionSpec.cs for serialization version information
    #region Fields

    protected double myValue;
    protected SpeedUnitType myUnits;
    /// <summary>
    /// Handler lists are not serialized, so a saved copy does not carry subscribers and a
    /// deserialized object starts with none.
    /// </summary>
    [NonSerialized]
    private EventHandler myValueChanged;
    [NonSerialized]
    private EventHandler myUnitsChanged;
    /// <summary>
    /// Any Value or Units change sets this. Nothing in this class sets it back to false.
    /// </summary>
    protected Boolean mybModified;
    protected bool mybSuspendRefresh;

    #endregion

    #region Events

		public event EventHandler ValueChanged {
			add { this.myValueChanged += value; }
			remove { this.myValueChanged -= value; }
		}

    public event EventHandler UnitsChanged {
      add { this.myUnitsChanged += value; }
      remove { this.myUnitsChanged -= value; }
    }

    [NonSerialized()]
    private EventHandler myModifiedChanged;
    [XmlIgnore]
    public bool Modified {
      get {
        return this.mybModified;
      }

      set {
        this.mybModified = value;

        // While refresh is suspended the flag still changes, but no ModifiedChanged event is
        // raised until Refresh.
        if ((myModifiedChanged != null) && !mybSuspendRefresh)
          myModifiedChanged(this, new System.EventArgs());
      }
    }

    public event EventHandler ModifiedChanged {
      add { this.myModifiedChanged += value; }
      remove { this.myModifiedChanged -= value; }
    }

    /// <summary>
    /// Holds back only ModifiedChanged. Value and Units changes still raise their own events.
    /// </summary>
    public void SuspendRefresh() {
      this.mybSuspendRefresh = true;
    }

    public void Refresh() {
      this.mybSuspendRefresh = false;
      // Reassigning the current flag raises ModifiedChanged once with the present state, even if
      // nothing changed while suspended.
      Modified = mybModified;  //Hack added to get Modified event after toolstrip is created.
    }


    #endregion Modification Flag

    #region Constructors

    public Speed() {
      this.myValue = 0;
      this.myUnits = SpeedUnitType.FeetPerMin;
    }

    public Speed( double value, SpeedUnitType units ) {
      this.myValue = value;
      this.myUnits = units;
    }

    /// <summary>
    /// src must not be null. Only value and units are copied; subscribers and the Modified flag are
    /// not.
    /// </summary>
    public Speed( Speed src )
      : this( src.Value, src.Units ) {
    }

    #endregion //Constructors

    #region Properties

    [XmlAttribute]
    public double Value {
      get {
        return this.myValue;
      }

      set {
        // Exact comparison: assigning the same value raises no event and leaves Modified as it is.
        if (this.myValue != value) {
          this.myValue = value;

          if (null != this.myValueChanged) {
            this.myValueChanged(this, new System.EventArgs());
          }
          // ValueChanged fires before Modified is set, so its handlers still see the old Modified
          // state.
          Modified = true;
        }
      }
    }

    [XmlAttribute]
    public SpeedUnitType Units {
      get {
        return this.myUnits;
      }

      set {
        if (this.myUnits != value) {
          this.myUnits = value;

          if (null != this.myUnitsChanged) {
            this.myUnitsChanged(this, new System.EventArgs());
          }
          this.Modified = true;
        }
      }
    }

    #endregion //Properties

    #region Methods

    /// <summary>
    /// Returns the value with the specified units.
    /// Does not change the value or units of "this".  This is the non-destructive method.
    /// </summary>
    /// <param name="units">The desired units</param>
    /// <returns>The value, of type double, returned in the specified units.</returns>
    public double ConvertTo(SpeedUnitType units) {
      return SpeedConverter.Convert(this, units);
    }

    /// <summary>
    /// Changes the value of "this" to the value in the specified units.
    /// Use ConvertTo to keep the same value, but change the units.
    /// </summary>
    /// <param name="units">Speed units to return.</param>
    public void SetUnitsTo(SpeedUnitType units) {
      if (this.myUnits != units) {
        // Convert while myUnits still holds the old units. Fields are written directly, so only
        // ModifiedChanged is raised, not ValueChanged or UnitsChanged. Example: 3500 FPM set to
        // FeetPerSec becomes about 58.33.
        this.myValue = this.ConvertTo(units);
        this.myUnits = units;
        this.Modified = true;
      }
    }

    /// <summary>
    /// Returns a string showing the Value to a good precision using the value and units within "this".
    /// The value and units in the object are not changed - non-destructive.
    /// </summary>
    /// <returns>A string of format "58.3 FPS" for speed.</returns>
    public override string ToString() {
      SpeedUnitType dispUnits = this.Units;
      int precision = DefaultPrecision( dispUnits );
      // Passes true for showZeroAsUnspecified, so zero or negative values print as Unspecified.
      return this.ToString( dispUnits, precision, true, true );
    }

    /// <summary>
    /// Use this method to get the string representing "this" object's speed value
    /// in the associated "display" units.  Uses the default precision.
    /// This is considered non-destructive because the object's actual units aren't doesn't change.
    /// </summary>
    /// <remarks>
    /// Akin to Format( value, units, displayUnits )
    /// Uses the default number of decimala places based on the display units.  The value is represented in double
    /// precision, so this method only returns a representation of that value, it doesn't guarantee it!
    /// </remarks>
    /// <param name="displayUnits">The requested display units</param>
    /// <example>
    /// Speed r = new Speed( 3500, SpeedUnitType.FeetPerMin );
    /// Console.WriteLine( r.ToString( SpeedUnitType.FeetPerMin ) );
    /// outputs: 3,500 FPM
    /// Console.WriteLine( r.ToString( SpeedUnitType.FeetPerSec, true ) );
    /// outputs: 58.3 FPS
    /// </example>
    /// <returns> A string of format "10.5 FPS"</returns>
    public string ToString( SpeedUnitType displayUnits ) {
      // Here zero and negative values are formatted as numbers, not as Unspecified.
      return this.ToString( displayUnits, false );
    }

    /// <summary>
    /// Use this method to get the string representing "this" object's speed value
    /// in the associated "display" units.  Uses the default precision.
    /// This is considered non-destructive because the object's actual units aren't doesn't change.
    /// </summary>
    /// <remarks>
    /// Akin to Format( value, units, displayUnits )
    /// Uses the default number of decimala places based on the display units.  The value is represented in double
    /// precision, so this method only returns a representation of that value, it doesn't guarantee it!
    /// </remarks>
    /// <param name="displayUnits">The requested display units</param>
    /// <param name="showZeroAsUnspecified">If true and value<=0, returns "Unspecified"</param>
    /// <example>
    /// Speed r = new Speed( 3500, SpeedUnitType.FeetPerMin );
    /// Console.WriteLine( r.ToString( SpeedUnitType.FeetPerMin ) );
    /// outputs: 3,500 FPM
    /// Console.WriteLine( r.ToString( SpeedUnitType.FeetPerSec, true ) );
    /// outputs: 58.3 FPS
    /// </example>
    /// <returns> A string of format "10.5 FPS"</returns>
    public string ToString( SpeedUnitType displayUnits, bool showZeroAsUnspecified ) {
      bool appendUnits = true;
      int precision = DefaultPrecision( displayUnits );
      return this.ToString( displayUnits, precision, appendUnits, showZeroAsUnspecified );
    }

    /// <summary>
    /// Non-destructive converson and format of the object.
    /// If the value needs to be held in the new units without changing the value, use the
    /// standard ToString.
    /// </summary>
    /// <param name="displayUnits">Speed units to convert and display the value in.</param>
    /// <param name="decimalPlaces">Number of decimal places</param>
    /// <param name="appendUnits">Add the unit's name at the end of the string.</param>
    /// <returns>A string for display.</returns>
    public string ToString( SpeedUnitType displayUnits, int decimalPlaces, Boolean appendUnits, bool showZeroAsUnspecified ) {
      return Speed.Format( this.myValue, this.myUnits, displayUnits, decimalPlaces, appendUnits, showZeroAsUnspecified );
    }
    
    /// <summary>
    /// Converts a value into a string representation and specified "display"
    /// units.  The value is represented with the default precision.  This does
    /// not update or restate the object's units.  This is considered non-destructive.
    /// </summary>
    /// <param name="value">Value to convert.</param>
    /// <param name="units">Units value is held in.</param>
    /// <param name="displayUnits">Desired display units.</param>
    /// <returns>A string for display.</returns>
    public static string Format( double value, SpeedUnitType units, SpeedUnitType displayUnits ) {
      Boolean showZeroAsUnspecified = false;
      int precision = Speed.DefaultPrecision( displayUnits );
      return Speed.Format( value, units, displayUnits, precision, true, showZeroAsUnspecified );
    }

    /// <summary>
    /// Non-destructive converson and format of the value parameter.
    /// </summary>
    /// <param name="value">Value to convert and display.</param>
    /// <param name="units">Speed units value is stored in.</param>
    /// <param name="displayUnits">Speed units to convert and display the value in.</param>
    /// <param name="decimalPlaces">Number of decimal places</param>
    /// <param name="appendUnits">Add the unit's name at the end of the string.</param>
    /// <returns>A string for display.</returns>
    /// <param name="showZeroAsUnspecified">If true and value <= 0, returns "Unspecified"</param>
    public static string Format( double value, SpeedUnitType units, SpeedUnitType displayUnits,
      int decimalPlaces, bool appendUnits, bool showZeroAsUnspecified ) {
      double convertedValue = SpeedConverter.Convert( value, units, displayUnits );

      // The test is on the converted value. Any result at or below zero, negatives included, gives
      // Unspecified when asked.
      if (convertedValue <= 0 && showZeroAsUnspecified) {
        return ResourcesMain.Unspecified;
      }

      //no preceeding "-", so it will be positive, but things like 0.000
      Boolean bStripTrailingZeros = false;  //This is because of the drop-down list property page
      string s = ConverterTools.PositiveDblToString( convertedValue, decimalPlaces, bStripTrailingZeros );
      if (appendUnits) {
        s += " " + SharedResources.GetEnumString( displayUnits );
      }
      return s;
    }

    /// <summary>
    /// Using the value's ideal precision.
    /// </summary>
    /// <param name="units">Units defining the prefered precision.</param>
    /// <returns>Number of decimal places.</returns>
    public static int DefaultPrecision( SpeedUnitType units ) {
      // FeetPerMin and any unit not listed get 0 places; MetersPerSec and FeetPerSec get 1.
      // Example: 3500 FPM shows with no decimals, 58.33 FPS with one.
      int precision = 1;
      switch (units) {
        case SpeedUnitType.FeetPerMin:
          precision = 0;
          break;
        case SpeedUnitType.MetersPerSec:
          precision = 1;
          break;
        case SpeedUnitType.FeetPerSec:
          precision = 1;
          break;
        default:
          precision = 0;
          break;
      }

      return precision;
    }

    public override bool Equals( object obj ) {
      Speed s = obj as Speed;
      if (Util.IsNull( s )) {
        return false;
      }

      // The same speed in different units is not equal here: 60 FPM and 1 FPS compare false.
      bool bSameUnits = this.Units == s.Units;              //Units are the most common case for difference

      if (!bSameUnits) {
        return false;
      }

      // Values within Util.RoundingTolerance (0.0001) count as equal.
      Boolean bNearEquals = Util.NearEquals( this.Value, s.Value );
      return bNearEquals;
    }

    public override int GetHashCode() {
      // The value is scaled by 1000 and truncated, then the unit's enum number is added: 58.25 in
      // a unit numbered 2 gives 58252. Both fields are mutable, so changing a Speed that is a hash
      // key changes its hash.
      int iVal = (int)(this.myValue * 1000);
      int iUnits = (int)this.myUnits;
      return (iVal + iUnits);
    }


    #endregion //Methods

  }//Speed

  #endregion

}//namespace Midelor.DFShared.Units

#region Using Directives

using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

using Midelor.DFShared;

#endregion //Using Directives

namespace Midelor.DFShared.Units {
  #region Power Class

	/// <summary>
	/// A power or torque value with its units. Converting between torque and power units needs an
	/// rpm; the overloads without an rpm argument pass 0.
	/// </summary>
	[Serializable]
	public class Power : IUnits{
    public double GetValue() { return Value; }
    public object GetUnits() { return Units; }
    public void SetValue(double value) { Value = value; }
    public void SetUnits(object units) { if (units is PowerUnitType) Units = (PowerUnitType)units; }

    //See RunData.cs and \Products\Compatibility\SessionSpec.cs for serialization version information
    #region Fields

    protected Double myValue;
    protected PowerUnitType myUnits;
    /// <summary>
    /// Sets the unit suffix for the overloads that take no appendUnits argument. Changing it does
    /// not set Modified.
    /// </summary>
    protected Boolean mybShowUnits;

    #endregion //Fields

    #region Events

    [NonSerialized()] private EventHandler myValueChanged;
		public event EventHandler ValueChanged {
			add { this.myValueChanged += value; }
			remove { this.myValueChanged -= value; }
		}

    [NonSerialized()]
    private EventHandler myUnitsChanged;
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

        if ((myModifiedChanged != null) && !mybSuspendRefresh)
          myModifiedChanged(this, new System.EventArgs());
      }
    }

    public event EventHandler ModifiedChanged {
      add { this.myModifiedChanged += value; }
      remove { this.myModifiedChanged -= value; }
    }

    protected Boolean mybModified;

    /// <summary>
    /// Has the EventHandler signature, so it can be subscribed to another object's change event to
    /// mark this one modified.
    /// </summary>
    protected void ChildModified( object sender, System.EventArgs e ) {
      this.Modified = true;
    }

    protected bool mybSuspendRefresh;
    public void SuspendRefresh() {
      this.mybSuspendRefresh = true;
    }

    public void Refresh() {
      this.mybSuspendRefresh = false;
      Modified = mybModified;  //Hack added to get Modified event after toolstrip is created.
    }

    #endregion //Events

    #region Constructors

    public Power() {
      myValue = 0;
      myUnits = PowerUnitType.hp;
      mybShowUnits = true;
    }

    public Power( Double value, PowerUnitType units ) {
      myValue = value;
      myUnits = units;
      mybShowUnits = true;
    }

    /// <summary>
    /// src must not be null. ShowUnits is not copied; the copy starts with true.
    /// </summary>
    public Power( Power src ) : this( src.Value, src.Units ) { }

    #endregion //Constructor

    #region Properties

    [XmlAttribute]
    public Double Value {
      get {
        return myValue;
      }
      set {
        if (myValue != value) {
          myValue = value;
          if (null != myValueChanged) {
            myValueChanged( this, new System.EventArgs() );
          }
          this.Modified = true;
        }
      }
    }

    [XmlAttribute]
    public PowerUnitType Units {
      get {
        return myUnits;
      }
      set {
        if (myUnits != value) {
          myUnits = value;

          if (null != myUnitsChanged) {
            myUnitsChanged( this, new System.EventArgs() );
          }
          this.Modified = true;
        }
      }
    }

    public bool ShowUnits {
      get { return mybShowUnits; }
      set { mybShowUnits = value; }
    }

    #endregion //Properties


    #region Methods

    public override bool Equals( object obj ) {
      Power s = obj as Power;
      if (Util.IsNull( s )) {
        return false;
      }

      bool bSameUnits = this.Units == s.Units;              //Units are the most common case for difference

      // Unlike IsEquals, different units always compare false here, and the tolerance is 0.0001.
      if (!bSameUnits) {
        return false;
      }

      Boolean bNearEquals = Util.NearEquals( this.Value, s.Value );
      return bNearEquals;
    }

    public Boolean IsEquals( Object obj ) {
      Power p = obj as Power;
      if (Util.IsNotNull( p )) {
        p = new Power( p );
        // The copy is converted, so obj keeps its own units. With rpm 1, 1 hp and 0.7457 kW
        // compare equal.
        p.SetUnitsTo( this.Units, 1 );  //To ignore a torque-based difference
        // 0.005 is a looser tolerance than Equals uses.
        return Util.NearEquals( this.Value, p.Value, 0.005 );
      }
      return false;
    }

    public override int GetHashCode() {
      return base.GetHashCode ();
    }

    /// <summary>
    /// Computes the value with the specified units, not changing this object.
    /// </summary>
    /// <param name="units">The units to convert to.</param>
    /// <returns>The value in the specified units.</returns>
    public double ConvertTo( PowerUnitType units, double rpm ) {
      // rpm only matters when one side is a torque unit.
      return PowerConverter.Convert( this, rpm, units );
    }

    /// <summary>
    /// Changes the object's value to the value in the specified units.
    /// </summary>
    /// <param name="units">The units to convert to.</param>
    public void SetUnitsTo( PowerUnitType units, double rpm ) {
      if (this.myUnits != units) {
        // The conversion reads the old units, so it must run before myUnits is replaced. Only
        // ModifiedChanged is raised.
        this.myValue = this.ConvertTo( units, rpm );
        this.myUnits = units;
        this.Modified = true;
      }
    }

    public override string ToString() {
      // Passes rpm 0 and showZeroAsUnspecified true. Decimals come from DefaultPrecision of the
      // stored units.
      return this.ToString( this.myUnits, Power.DefaultPrecision( this.myUnits ), mybShowUnits );
    }

    public string ToString( int decimalPlaces ) {
      // Keeps the stored units, so the rpm of 0 has no effect: a same-unit conversion returns the
      // value unchanged.
      return this.ToString( this.Units, 0, decimalPlaces, mybShowUnits, true );
    }

    public string ToString( int decimalPlaces, bool appendUnits ) {
      return this.ToString( this.Units, 0, decimalPlaces, appendUnits, true );
    }

    /// <summary>
    /// With rpm 0, a conversion between a torque unit and a power unit skips the rpm factor (see
    /// ToHpFactor).
    /// </summary>
    public string ToString( PowerUnitType displayUnits, int decimalPlaces, bool appendUnits ) {
      return this.ToString( displayUnits, 0, decimalPlaces, appendUnits, true );
    }

    public string ToString( PowerUnitType displayUnits, double rpm, int decimalPlaces, bool appendUnits, bool showZeroAsUnspecified ) {
      return Power.Format(
        this.Value, this.Units, displayUnits, rpm, decimalPlaces, appendUnits, showZeroAsUnspecified );
    }

    public static string Format( double value, PowerUnitType units, PowerUnitType displayUnits,
      double rpm, int decimalPlaces, bool appendUnits, bool showZeroAsUnspecified ) {
      double convertedValue = PowerConverter.Convert( value, rpm, units, displayUnits );

      // A converted value of zero or less gives Unspecified when asked.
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

    public static int DefaultPrecision( PowerUnitType units ) {
      // Two places for every unit except W, which gets none: 1.5 kW shows as 1.50 and 1500 W as
      // 1500.
      int precision = 2;
      switch (units) {
        case PowerUnitType.kw:
          precision = 2;
          break;
        case PowerUnitType.hp:
          precision = 2;
          break;
        case PowerUnitType.ps:
          precision = 2;
          break;
        case PowerUnitType.W:
          precision = 0;
          break;
        default:
          precision = 2;
          break;
      }

      return precision;
    }

    #endregion //Methods

  }//Power

  #endregion //Class


  /*
   * To compute the Lb-In to Hp factor:
   *   Power = Torque * RPM   (in units of LbIn, RPM, and Hp)
   *   Hp = LbIn * RPM / D;   D is the number to determine.
   *   When LbIn = 63,025 and RPM=1, Hp = 1; thus, D = 63025.
   *   So, LbIn to Hp is 1/63025
   */

  public class PowerConverter {
    #region Fields

    /// <summary>
    /// Multiply any value in hp by this constant to convert to kw.
    /// </summary>
    public const Double hpToKw = 0.7457; // (kW) / (hp)

    /// <summary>
    /// Ratio used for the hp / ps conversion.
    /// </summary>
    public const Double hpToPs = 0.98632;

    /// <summary>
    /// See discussion in class summary.  This is the conversion factor
    /// needed to convert from lb-in to hp.
    ///   Power = Torque * RPM   (in units of LbIn, RPM, and Hp)
    ///   Hp = LbIn * RPM / D; 
    ///   When  LbIn = 63,025, and  RPM = 1, Hp = 1.
    ///   Thus, D = 63025.
    /// So, (1/63025) is the conversion factor to convert lb-in to hp.
    /// </summary>
    public const Double LbInToHp = 63025; // (lb-in) / (hp)

    /// <summary>
    /// Value is number of newton-meters to the inch pound.
    /// </summary>
    public const Double LbInToNm = 0.1129848;

    /// <summary>
    /// Value is number of kilogram-meters (of force) to the inch pound-force.
    /// </summary>
    public const Double LbInToKgM = 0.0115212;

    #endregion //Fields

    #region Methods

    /// <summary>
    /// Passes rpm 0; see ToHpFactor for what that does to torque units.
    /// </summary>
    public static double Convert( Power pow, PowerUnitType outputUnits ) {
      return PowerConverter.Convert( pow.Value, 0, pow.Units, outputUnits );
    }

    public static double Convert( Power pow, Double rpm, PowerUnitType outputUnits ) {
      return PowerConverter.Convert( pow.Value, rpm, pow.Units, outputUnits );
    }

    public static Double Convert( Double powerValue, Double rpm,
      PowerUnitType inputUnits, PowerUnitType outputUnits ) {
      if (inputUnits == outputUnits)
        return powerValue;     //No conversion

      //Hack to fix against Divide by 0 when doing torque conversions without rpm info.  The power rate is
      //related to rpm by the quotient: power = (torque * rpm)/K.  For a torque<->torque conversion, rpm
      //should cancel; however, if rpm is 0, we need to brea k the symmetry and compute as if rpm is 1.
      if ((rpm < 0.1) && isTorqueBased( inputUnits ) && isTorqueBased( outputUnits )) {
        // Example: 10 LbFt to LbIn at rpm 1 gives 120/63025 hp, which converts back to 120, so the
        // choice of rpm cancels.
        rpm = 1;
      }

      // Every conversion passes through hp. Example: 1 kW is 1/0.7457, about 1.3410 hp; divided
      // by 0.98632 that is about 1.3596 ps.
      Double hp = ToHP( powerValue, rpm, inputUnits );
      return PowerConverter.FromHP( hp, rpm, outputUnits );
    }

    /// <summary>
    /// This is the hp value we define for the given units - specified as a multiplier.
    /// We use oderly unit-to-unit conversions to avoid ad hoc mappings, so here's the deal:
    /// * define 1 as hp - pretty obvious...
    /// * create a conversion factor for each unit.  Some factors may depend on rpm, such as
    ///   power related to a torque value (K*tqf*rpm = power in hp).
    /// </summary>
    /// <param name="rpm">Speed used for torque-based units.</param>
    /// <param name="inputUnits">Units to convert from.</param>
    /// <returns>Factor that converts a value in the given units to hp.</returns>
    private static double ToHpFactor( double rpm, PowerUnitType inputUnits ) {
      // Below 0.1 rpm a torque unit gets factor 1, so the number passes through unscaled: 50 Nm at
      // rpm 0 converts to 50 hp. Convert sets rpm to 1 first only when both units are torque
      // units.
      if (PowerConverter.isTorqueBased( inputUnits ) && rpm < 0.1) {
        return 1;
      }

      switch (inputUnits) {
        case PowerUnitType.kw:
          return (1 / hpToKw);
        case PowerUnitType.hp:
          return 1;
        case PowerUnitType.ps:
          return hpToPs;
        case PowerUnitType.W:
          return (1 / (hpToKw * 1000));
        case PowerUnitType.KgM:
          // Dividing by LbInToKgM turns kg-m into lb-in; lb-in times rpm over 63025 then gives hp.
          return (rpm / (LbInToHp * LbInToKgM));
        case PowerUnitType.LbFt:
          // 12 lb-in per lb-ft.
          return (12 * rpm / LbInToHp);
        case PowerUnitType.LbIn:
          // Example: 36 lb-in at 1750 rpm is 36*1750/63025, about 1.0 hp.
          return (rpm / LbInToHp);
        case PowerUnitType.Nm:
          return (rpm / (LbInToHp * LbInToNm));
        default:
          return 1;
      }//switch
    }

    private static Double ToHP( Double powerValue, Double rpm, PowerUnitType inputUnits ) {
      if (inputUnits == PowerUnitType.hp)
        return powerValue;     //No conversion

      double hp = powerValue * ToHpFactor( rpm, inputUnits );

      return hp;

    }

    private static Double FromHP( Double powerValue, Double rpm, PowerUnitType outputUnits ) {
      if (outputUnits == PowerUnitType.hp)
        return powerValue;

      double mult = ToHpFactor( rpm, outputUnits );  //Factor to convert to hp
      // Dividing by the same to-hp factor inverts ToHP for every unit, rpm-based ones included.
      double outVal = powerValue / mult;             //Global hp value divided by factor = units value

      return outVal;
    }

    /// <summary>
    /// Anything other than hp, kw, ps and W counts as torque, so a new power unit must be added to
    /// this test.
    /// </summary>
    public static bool isTorqueBased( PowerUnitType units ) {
      return !((units == PowerUnitType.hp) || (units == PowerUnitType.kw) ||
        (units == PowerUnitType.ps) || (units == PowerUnitType.W));
    }

    #endregion //Methods

  }//PowerConverter

  #region Power Unit List (for drop-down list items)
  /// <summary>
  /// Drop-down entry: the list shows Text through ToString, and the chosen entry returns the unit
  /// in Value.
  /// </summary>
  public class PowerUnitListItem {
    #region Fields
    private string myText;
    private PowerUnitType myValue;
    #endregion

    #region Constructor
    public PowerUnitListItem( string text, PowerUnitType value ) {
      this.myText = text;
      this.myValue = value;
    }
    #endregion

    #region Properties
    public string Text {
      get { return this.myText; }
    }

    public PowerUnitType Value {
      get { return this.myValue; }
    }
    #endregion

    #region Method Overrides
    public override string ToString() {
      return this.myText;
    }
    #endregion
  }
  #endregion

}//namespace Midelor.DFShared.Units

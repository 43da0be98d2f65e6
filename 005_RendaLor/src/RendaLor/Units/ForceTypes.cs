/*
 * Defines the force unit enum, the list class its converter uses, and Force, a value paired with a
 * unit. Setting Value or Units raises ValueChanged or UnitsChanged and then sets Modified, which
 * raises ModifiedChanged unless SuspendRefresh is active; Refresh ends the suspension and
 * re-announces the current Modified state. Format converts through ForceConverter and builds
 * display text with a unit suffix.
 */
namespace RendaLor.Units {
  using System;
  using System.Text;
  using System.ComponentModel;
  using System.Xml.Serialization;

  [global::System.Serializable]
  [TypeConverter(typeof(LocalizedEnumConverter<ShortForceList>))]
  public enum ForceUnitType {
    [ListAttribute("ShortForceList")]
    lbf,
    [ListAttribute("ShortForceList")]
    N,
    [ListAttribute("ShortForceList")]
    kg
  }

  [global::System.Serializable]
  public class ShortForceList : EnumList {
    public ShortForceList() {
      listName = "ShortForceList";
    }
  }

  [global::System.Serializable]
  public class Force {
    public event EventHandler ValueChanged, UnitsChanged, ModifiedChanged;
    protected double myValue;
    protected ForceUnitType myUnits;

    [XmlIgnore]
    public bool Modified {
      get { return (mybModified); }
      set {
        mybModified = value;
        if (!object.ReferenceEquals(null, ModifiedChanged) && !mybSuspendRefresh) {
          ModifiedChanged(this, new EventArgs());
        }
      }
    }
    protected bool mybModified;
    /// <summary>
    /// Only ModifiedChanged is held back while this is set; ValueChanged and UnitsChanged still
    /// fire.
    /// </summary>
    protected bool mybSuspendRefresh;
    public void SuspendRefresh() {
      mybSuspendRefresh = true;
    }
    /// <summary>
    /// Clearing the flag and reassigning Modified to itself sends one ModifiedChanged with the
    /// current state, standing in for any held back during suspension.
    /// </summary>
    public void Refresh() {
      mybSuspendRefresh = false;
      this.Modified = mybModified;
    }

    public Force() {
      myValue = 0.0;
      myUnits = ForceUnitType.lbf;
    }
    public Force(double value, ForceUnitType units) {
      myValue = value;
      myUnits = units;
    }
    /// <summary>
    /// Copies only value and units; handlers are not carried over and Modified starts false.
    /// </summary>
    public Force(Force src) : this(src.Value, src.Units) { }

    [XmlAttribute]
    public double Value {
      get { return (myValue); }
      set {
        // Assigning the same value raises no events and leaves Modified as it was.
        if (myValue != value) {
          myValue = value;
          if (!object.ReferenceEquals(null, ValueChanged)) {
            ValueChanged(this, new EventArgs());
          }
          Modified = true;
        }
      }
    }
    [XmlAttribute]
    public ForceUnitType Units {
      get { return (myUnits); }
      set {
        if (myUnits != value) {
          myUnits = value;
          if (!object.ReferenceEquals(null, UnitsChanged)) {
            UnitsChanged(this, new EventArgs());
          }
          Modified = true;
        }
      }
    }
    /// <summary>
    /// Returns the converted number and leaves this object unchanged.
    /// </summary>
    public double ConvertTo(ForceUnitType units) {
      return (ForceConverter.Convert(this, units));
    }
    /// <summary>
    /// Rewrites the stored value in the new unit, so 10 lbf becomes 44.4822162 N, raising
    /// ModifiedChanged but neither ValueChanged nor UnitsChanged.
    /// </summary>
    public void SetUnitsTo(ForceUnitType units) {
      if (myUnits != units) {
        myValue = this.ConvertTo(units);
        myUnits = units;
        Modified = true;
      }
    }
    public override string ToString() {
      int precision = -1;

      return (ToString(myUnits, precision, true, false, false));
    }
    /// <summary>
    /// Converts to the display units before displaying
    /// </summary>
    /// <param name="displayUnits"></param>
    /// <returns></returns>
    public string ToString(ForceUnitType displayUnits) {
      return (ToString(displayUnits, false));
    }
    public string ToString(ForceUnitType displayUnits, bool showZeroAsUnspecified) {
      bool appendUnits = true;
      int precision = -1;

      return (ToString(displayUnits, precision, appendUnits, showZeroAsUnspecified, false));
    }
    public string ToString(ForceUnitType displayUnits, int decimalPlaces, bool appendUnits, bool showZeroAsUnspecified, bool showTrailingZeroes) {
      return (Format(this.myValue, this.myUnits, displayUnits, decimalPlaces, appendUnits, showZeroAsUnspecified, showTrailingZeroes));
    }

    public static string Format(double value, ForceUnitType units, ForceUnitType displayUnits, bool showTrailingZeroes) {
      bool appendUnits = true;
      bool showZeroAsUnspec = false;
      int precision = -1;
      return (Format(value, units, displayUnits, precision, appendUnits, showZeroAsUnspec, showTrailingZeroes));
    }
    /// <summary>
    /// Zero is printed as a number here, never as unspecified.
    /// </summary>
    public static string Format(double value, ForceUnitType units, ForceUnitType displayUnits, bool appendUnits, bool showTrailingZeroes) {
      bool appendZero = false;
      int precision = -1;
      return (Format(value, units, displayUnits, precision, appendUnits, appendZero, showTrailingZeroes));
    }
    public static string Format(double value, ForceUnitType units, ForceUnitType displayUnits
                  , int decimalPlaces, bool appendUnits, bool showZeroAsUnspecified, bool showTrailingZeroes) {
      double val = ForceConverter.Convert(value, units, displayUnits);

      // Negative results also count as unspecified when requested; otherwise they continue to
      // normal formatting.
      if (val <= 0.0) {
        if (showZeroAsUnspecified) {
          return (ResourcesMain.Unspecified);
        }
      }

      // A kg result under 1 shown with units switches to grams with no decimals: 0.25 kg is scaled
      // to 250 and suffixed " g".
      bool useGrams = (displayUnits == ForceUnitType.kg && val < 1.0 && appendUnits);
      if (useGrams) {
        val = val * 1000;
        decimalPlaces = 0;
      } else if (decimalPlaces < 0) {
        decimalPlaces = ConverterTools.GetDecimalPlacesFromSignificantDigits(val, 2);
        if (displayUnits == ForceUnitType.N) {
          decimalPlaces = 0;
        }
      }

      string text = ConverterTools.PositiveDblToString(val, decimalPlaces, false, showTrailingZeroes);
      if (appendUnits) {
        if (useGrams) {
          text = text + " g";
        } else {
          text = text + " " + SharedResources.GetEnumString(displayUnits);
        }
      }

      return (text);
    }


    /// <summary>
    /// Values outside the three members fall back to 1, the same as lbf.
    /// </summary>
    public static int DefaultPrecision(ForceUnitType units) {
      int ret = 1;
      switch (units) {
        case ForceUnitType.lbf: ret = 1; break;
        case ForceUnitType.N: ret = 0; break;
        case ForceUnitType.kg: ret = 2; break;
        default: ret = 1; break;
      }
      return (ret);
    }

    /// <summary>
    /// Equal only with the same unit and near-equal values, so 1 lbf and 4.44822162 N compare
    /// unequal.
    /// </summary>
    public override bool Equals(object obj) {
      Force f = obj as Force;
      if (object.ReferenceEquals(null, f)) {
        return (false);
      }
      return ((this.Units == f.Units) && (Util.NearEquals(this.Value, f.Value)));
    }

    /// <summary>
    /// Value times 1000, truncated, plus the unit's ordinal: 2.5 N gives 2500 + 1 = 2501.
    /// </summary>
    public override int GetHashCode() {
      return ((int)(this.myValue * 1000) + (int)this.myUnits);
    }
  }
}

/*
 * Represents a force as a value and a unit, raises events when they change, and converts or
 * formats the force. Every conversion goes through ForceConverter, which turns the input into
 * pounds-force and then into the target unit. Setting Value or Units raises the matching event and
 * then sets Modified, which raises ModifiedChanged unless SuspendRefresh has been called; Refresh
 * lifts the suspension and raises it once. Every ToString and Format overload ends in the
 * seven-argument Format, which picks the decimals and the unit text.
 */
using System;
using System.Text;

namespace Midelor.DFShared.Units
{
    #region Enum Lists
    /// <summary>
    /// The list name matches the ListAttribute tag on lbf, N and kg, and ForceUnitType's type
    /// converter names this class.
    /// </summary>
    [Serializable()]
    public class ShortForceList : EnumList
    {
        public ShortForceList()
        {
            listName = "ShortForceList";
        }
    }
    #endregion
    [Serializable]
    public class Force : IUnits
    {
        /// <summary>
        /// The IUnits methods go through the Value and Units properties, so they raise the same
        /// events; SetUnits ignores any object that is not a ForceUnitType.
        /// </summary>
        public double GetValue() { return Value; }
        public object GetUnits() { return Units; }
        public void SetValue(double value) { Value = value; }
        public void SetUnits(object units) { if (units is ForceUnitType) Units = (ForceUnitType)units; }

        protected double myValue;
        protected ForceUnitType myUnits;

        public event EventHandler ValueChanged;
        public event EventHandler UnitsChanged;
        public event EventHandler ModifiedChanged;

        /// <summary>
        /// Starts false and becomes true when Value, Units or SetUnitsTo actually changes the
        /// force.
        /// </summary>
        protected bool mybModified = false;
        /// <summary>
        /// While true, only ModifiedChanged is held back; ValueChanged and UnitsChanged still fire.
        /// </summary>
        protected bool mybSuspendRefresh = false;

        public Force()
        {
            myValue = 0.0;
            myUnits = ForceUnitType.lbf;
        }

        /// <summary>
        /// Sets the fields directly, so no events fire and Modified stays false.
        /// </summary>
        public Force(double value, ForceUnitType units)
        {
            myValue = value;
            myUnits = units;
        }

        /// <summary>
        /// Copies value and units only; handlers and the Modified flag are not carried over.
        /// </summary>
        public Force(Force src) : this(src.Value, src.Units) { }

        /// <summary>
        /// Not written to XML; when XmlSerializer sets Value or Units to anything other than the
        /// defaults, those setters mark the new object modified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool Modified
        {
            get { return mybModified; }
            // Assigning the same flag again still raises ModifiedChanged, which Refresh depends
            // on.
            set { mybModified = value; if (null != ModifiedChanged && !mybSuspendRefresh) ModifiedChanged(this, new EventArgs()); }
        }

        public void SuspendRefresh()
        {
            mybSuspendRefresh = true;
        }

        /// <summary>
        /// Re-assigns the current flag after clearing the suspension, so listeners get one
        /// ModifiedChanged for everything done while suspended, even if nothing changed.
        /// </summary>
        public void Refresh()
        {
            mybSuspendRefresh = false;
            Modified = mybModified;
        }

        [System.Xml.Serialization.XmlAttribute]
        public double Value
        {
            get { return myValue; }
            set
            {
                // An assignment equal to the stored value is ignored entirely; a change raises
                // ValueChanged before ModifiedChanged.
                if (myValue != value)
                {
                    myValue = value;
                    if (null != ValueChanged)
                        ValueChanged(this, new EventArgs());
                    Modified = true;
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public ForceUnitType Units
        {
            get { return myUnits; }
            set
            {
                // Only the unit tag changes and the number is not converted, so 10 lbf set to N
                // becomes 10 N; SetUnitsTo keeps the physical force instead.
                if (myUnits != value)
                {
                    myUnits = value;
                    if (null != UnitsChanged)
                        UnitsChanged(this, new EventArgs());
                    Modified = true;
                }
            }
        }

        public double ConvertTo(ForceUnitType units)
        {
            return ForceConverter.Convert(this, units);
        }

        /// <summary>
        /// Converts the number and swaps the unit without raising ValueChanged or UnitsChanged;
        /// only ModifiedChanged can fire. E.g. 10 lbf to N gives 44.4822162 N.
        /// </summary>
        public void SetUnitsTo(ForceUnitType units)
        {
            if (myUnits != units)
            {
                myValue = this.ConvertTo(units);
                myUnits = units;
                Modified = true;
            }
        }

        public override string ToString()
        {
            // A negative count lets Format choose the decimals from two significant digits.
            int decimalPlaces = -1; // Dynamic
            return ToString(myUnits, decimalPlaces, true, false, false);
        }

        public string ToString(ForceUnitType displayUnits)
        {
            return ToString(displayUnits, false);
        }

        public string ToString(ForceUnitType displayUnits, bool showZeroAsUnspecified)
        {
            bool appendUnits = true;
            int decimalPlaces = -1;     // Dynamic

            return ToString(
                displayUnits,
                decimalPlaces,
                appendUnits,
                showZeroAsUnspecified,
                false);
        }

        public string ToString(ForceUnitType displayUnits, int decimalPlaces, bool appendUnits,
            bool showZeroAsUnspecified, bool showTrailingZeroes)
        {
            // Converts from the stored units to displayUnits for display only; the stored value
            // and units stay as they are.
            return Format(myValue, myUnits, displayUnits, decimalPlaces, appendUnits,
                showZeroAsUnspecified, showTrailingZeroes);
        }

        public static string Format(double value, ForceUnitType units, ForceUnitType displayUnits, bool showTrailingZeroes)
        {
            bool appendUnits = true;
            bool showZeroAsUnspecified = false;
            int decimalPlaces = -1;     // Dynamic

            return Format(value, units, displayUnits, decimalPlaces, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
        }

        public static string Format(double value, ForceUnitType units, ForceUnitType displayUnits,
            bool appendUnits, bool showTrailingZeroes)
        {
            bool showZeroAsUnspecified = false;
            int decimalPlaces = -1;     // Dynamic

            return Format(value, units, displayUnits, decimalPlaces, appendUnits,
                showZeroAsUnspecified, showTrailingZeroes);
        }

        public static string Format(double value, ForceUnitType units, ForceUnitType displayUnits,
            int decimalPlaces, bool appendUnits, bool showZeroAsUnspecified, bool showTrailingZeroes)
        {
            double d = ForceConverter.Convert(value, units, displayUnits);

            // Negative values also count as unspecified, not only zero.
            if (showZeroAsUnspecified && d <= 0)
                return ResourcesMain.Unspecified;

            // Kilogram values under 1 are shown in grams when units are appended: 0.25 kg becomes
            // 250 g with no decimals. Without appended units the number stays in kg.
            bool useGrams = ((displayUnits == ForceUnitType.kg) && (d < 1) && appendUnits);

            // Grams override any decimal count the caller passed; otherwise only a negative count
            // is replaced.
            if (useGrams)
            {
                d *= 1000;
                decimalPlaces = 0;
            }
            else if (decimalPlaces < 0)
            {
                // Two significant digits decide the decimals, except that newtons always get whole
                // numbers.
                decimalPlaces = ConverterTools.GetDecimalPlacesFromSignificantDigits(d, 2);
                if ((displayUnits == ForceUnitType.N))
                {
                    decimalPlaces = 0;
                }
            }
            string str = ConverterTools.PositiveDblToString(d, decimalPlaces, false, showTrailingZeroes);

            if (appendUnits)
            {
                // The gram suffix is literal text; other units take their localized enum text.
                if (useGrams)
                    str += " g";
                else
                    str += " " + SharedResources.GetEnumString(displayUnits);
            }

            return str;
        }
        
        /// <summary>
        /// Fixed decimal counts per unit: lbf 1, N 0, kg 2; kN, Decanewtons and any other value get
        /// 1.
        /// </summary>
        public static int DefaultPrecision(ForceUnitType units)
        {
            int rval = 1;
            switch (units)
            {
                case ForceUnitType.lbf:
                    rval = 1;
                    break;
                case ForceUnitType.N:
                    rval = 0;
                    break;
                case ForceUnitType.kg:
                    rval = 2;
                    break;
                default:
                    rval = 1;
                    break;
            }
            return rval;
        }

        public override bool Equals(object obj)
        {
            Force force = obj as Force;

            // A unit mismatch means unequal even when the forces match: 1 kg and 2.20462 lbf
            // compare false. Values in the same unit are compared with Util.NearEquals.
            return
                null == (object)force ? false :
                Units != force.Units ? false :
                Util.NearEquals(Value, force.Value);
        }

        public override int GetHashCode()
        {
            // Truncates the value times 1000 and adds the unit number: 12.3456 lbf gives 12345 +
            // 0.
            return (int)(myValue * 1000) + (int)myUnits;
        }
    }
    public static class ForceConverter
    {
        /// <summary>
        /// Both factors are per pound-force, so kg here is kilogram-force: 1 lbf = 4.44822162 N =
        /// 0.45359237 kg.
        /// </summary>
        public const double lbfToN = 4.44822162;
        public const double lbfToKg = 0.45359237;

        public static double Convert(Force f, ForceUnitType outputUnits)
        {
            return Convert(f.Value, f.Units, outputUnits);
        }

        /// <summary>
        /// Converts "forceValue" to "outputUnits"
        /// </summary>
        public static double Convert(double forceValue, ForceUnitType inputUnits, ForceUnitType outputUnits)
        {
            // Matching units return the input untouched, even for a unit the switches below would
            // reject.
            if (inputUnits == outputUnits)
                return forceValue;

            double lbf = 0;

            // First stage normalizes to lbf; kN and daN are scaled to newtons before dividing. An
            // unlisted unit throws.
            switch (inputUnits)
            {
                case ForceUnitType.lbf:
                    lbf = forceValue;
                    break;
                case ForceUnitType.N:
                    lbf = forceValue / lbfToN;
                    break;
                case ForceUnitType.kg:
                    lbf = forceValue / lbfToKg;
                    break;
                case ForceUnitType.kN:
                    lbf = forceValue * 1000 / lbfToN;
                    break;
                case ForceUnitType.Decanewtons:
                    lbf = forceValue * 10 / lbfToN;
                    break;
                default:
                    throw new Exception("Unrecognized ForceUnitType: " + SharedResources.GetEnumString(inputUnits));
            }

            double outputForce = 0;

            // Second stage, e.g. 10 N to kg: 10 / 4.44822162 = 2.24809 lbf, then × 0.45359237 =
            // 1.01972 kg.
            switch (outputUnits)
            {
                case ForceUnitType.lbf:
                    outputForce = lbf;
                    break;
                case ForceUnitType.N:
                    outputForce = lbf * lbfToN;
                    break;
                case ForceUnitType.kg:
                    outputForce = lbf * lbfToKg;
                    break;
                case ForceUnitType.kN:
                    outputForce = lbf * lbfToN / 1000;
                    break;
                case ForceUnitType.Decanewtons:
                    outputForce = lbf * lbfToN / 10;
                    break;
                default:
                    throw new Exception("Unrecognized ForceUnitType: " + SharedResources.GetEnumString(outputUnits));
            }
            return outputForce;
        }
    }

}

/*
 * Models a length as a number plus a LengthUnitType and converts and formats it. LengthConverter
 * converts among inch, ft, m and mm by passing through millimetres. Length uses it for ConvertTo,
 * SetUnitsTo, the tolerant comparisons and the static Format overloads, which convert to the
 * display unit and cap decimals for large values. Length raises ValueChanged, UnitsChanged and
 * ModifiedChanged, holding back only ModifiedChanged while SuspendRefresh is in effect.
 * LengthUnitList and LengthUnitListItem give unit choices with display text.
 */
using System;
using System.Collections;


namespace Midelor.DFShared.Units
{
    /// <summary>
    /// Sets only the list name; everything else comes from EnumList.
    /// </summary>
    [System.SerializableAttribute()]
    public class ShortLengthList : EnumList
    {
        #region Constructor
        public ShortLengthList()
        {
            this.listName = "ShortLengthList";
        }
        #endregion
    }

    /// <summary>
    /// Items go in the order inch, mm, then ft and m; the parameterless form matches the short
    /// list.
    /// </summary>
    public class LengthUnitList : System.Collections.CollectionBase
    {
        #region constructors
        public LengthUnitList()
        {
            this.List.Add(new LengthUnitListItem(ResourcesMain.LengthUnitType_inch, LengthUnitType.inch));
            this.List.Add(new LengthUnitListItem(ResourcesMain.LengthUnitType_mm, LengthUnitType.mm));
        }
        public LengthUnitList(bool useshortlist)
        {
            this.List.Add(new LengthUnitListItem(ResourcesMain.LengthUnitType_inch, LengthUnitType.inch));
            this.List.Add(new LengthUnitListItem(ResourcesMain.LengthUnitType_mm, LengthUnitType.mm));
            if (!useshortlist)
            {

                this.List.Add(new LengthUnitListItem(ResourcesMain.LengthUnitType_ft, LengthUnitType.ft));
                this.List.Add(new LengthUnitListItem(ResourcesMain.LengthUnitType_m, LengthUnitType.m));
            }
        }
        #endregion

    }

    /// <summary>
    /// ToString returns the display text so list controls show it, while Value carries the unit.
    /// </summary>
    public class LengthUnitListItem
    {
        #region constructors
        public LengthUnitListItem(string text, LengthUnitType value)
        {
            myText = text;
            myValue = value;
        }
        #endregion

        #region members
        private string myText;
        private LengthUnitType myValue;
        #endregion

        #region properties
        public string Text
        {
            get { return myText; }
        }
        public LengthUnitType Value
        {
            get { return myValue; }
        }

        #endregion

        #region overrides
        public override string ToString()
        {
            return myText;
        }
        #endregion
    }

    [Serializable()]
    public class Length : IUnits
    {
        /// <summary>
        /// SetValue goes through Value and raises its events. SetUnits relabels the number without
        /// converting it and silently ignores an argument that is not a LengthUnitType; SetUnitsTo
        /// keeps the physical length instead.
        /// </summary>
        public double GetValue() { return Value; }
        public object GetUnits() { return Units; }
        public void SetValue(double value) { Value = value; }
        public void SetUnits(object units) { if (units is LengthUnitType) Units = (LengthUnitType)units; }

        #region Construction
        public Length()
        {
            myValue = 0.0;
            myUnits = LengthUnitType.inch;
        }
        public Length(double value, LengthUnitType units)
        {
            myValue = value;
            myUnits = units;
        }
        /// <summary>
        /// Copies through the two-argument constructor, which writes the fields directly, so no
        /// events fire and Modified starts false.
        /// </summary>
        public Length(Length src)
            : this(src.Value, src.Units)
        {
        }
        #endregion

        #region Members
        // I implement the data locally, because I'm going to want the class
        // to be aware when certain data changes. I set myValue & myUnits
        // protected, because these members are likely to be used by deriving
        // classes that have special value-changing requirements.
        protected double myValue;
        protected LengthUnitType myUnits;
        #endregion

        #region Properties
        /// <summary>
        /// Acts only on an exact change; assigning the same number does nothing. Order is
        /// ValueChanged, then Modified = true, which raises ModifiedChanged unless refresh is
        /// suspended.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public double Value
        {
            get { return myValue; }
            set
            {
                if (myValue != value)
                {
                    this.myValue = value;
                    if (this.ValueChanged != null)
                    {
                        this.ValueChanged(this, new EventArgs());
                    }
                    this.Modified = true;
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public LengthUnitType Units
        {
            get { return myUnits; }
            set
            {
                if (myUnits != value)
                {
                    myUnits = value;
                    if (this.UnitsChanged != null)
                    {
                        this.UnitsChanged(this, new EventArgs());
                    }
                    this.Modified = true;
                }
            }
        }

        protected bool mybModified;

        /// <summary>
        /// The setter raises ModifiedChanged on every assignment, even an unchanged one, unless
        /// refresh is suspended; the flag itself updates either way.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public bool Modified
        {
            get { return this.mybModified; }
            set
            {
                this.mybModified = value;
                if (null != this.ModifiedChanged && false == this.mybSuspendRefresh)
                {
                    this.ModifiedChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// While set, only ModifiedChanged is held back; ValueChanged and UnitsChanged still fire.
        /// Refresh clears it and reassigns Modified to itself, so one ModifiedChanged follows,
        /// however many changes happened meanwhile.
        /// </summary>
        protected bool mybSuspendRefresh;
        public void SuspendRefresh()
        {
            mybSuspendRefresh = true;
        }
        public void Refresh()
        {
            mybSuspendRefresh = false;
            this.Modified = this.mybModified;
        }

        #endregion

        #region Events
        // create events for changes
        public event EventHandler ValueChanged;
        public event EventHandler UnitsChanged;
        public event EventHandler ModifiedChanged;
        #endregion

        #region Methods
        public double ConvertTo(LengthUnitType units)
        {
            return LengthConverter.Convert(this, units);
        }

        /// <summary>
        /// Converts the number into the new unit, e.g. 2 inch becomes 50.8 mm. It writes the fields
        /// directly, so ValueChanged and UnitsChanged do not fire; only ModifiedChanged may,
        /// through Modified.
        /// </summary>
        public void SetUnitsTo(LengthUnitType units)
        {
            if (myUnits != units)
            {
                myValue = this.ConvertTo(units);
                myUnits = units;
                this.Modified = true;
            }
        }

        /// <summary>
        /// Uses the current unit's default precision, appends the unit name, keeps trailing zeroes
        /// and shows zero or less as the Unspecified text.
        /// </summary>
        public override string ToString()
        {
            return this.ToString(this.Units, DefaultPrecision(this.Units), true, true, true);
        }
        public string ToString(int decimalPlaces)
        {
            return this.ToString(this.Units, decimalPlaces, true, true, false);
        }
        public string ToString(int decimalPlaces, bool appendUnits, bool showTrailingZeroes)
        {
            return this.ToString(this.Units, decimalPlaces, appendUnits, true, showTrailingZeroes);
        }

        /// <summary>
        /// Converts to displayUnits without appending the unit name; precision comes from the
        /// stored unit, the same 2 that DefaultPrecision gives every unit.
        /// </summary>
        public string ToString(LengthUnitType displayUnits)
        {
            return this.ToString(displayUnits, Length.DefaultPrecision(this.Units), false, true, false);
        }
        public string ToString(int decimalPlaces, bool appendUnits, bool showZeroAsUnspecified, bool showTrailingZeroes)
        {
            return this.ToString(this.Units, decimalPlaces, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
        }

        public string ToString(LengthUnitType displayUnits, int decimalPlaces, bool appendUnits, bool showZeroAsUnspecified, bool showTrailingZeroes)
        {
            return Length.Format(this.Value, this.Units, displayUnits, decimalPlaces, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
        }

        public string ToString(LengthUnitType displayUnits, bool appendUnits, bool showZeroAsUnspecified, bool showTrailingZeroes)
        {
            return Length.Format(this.Value, this.Units, displayUnits, Length.DefaultPrecision(displayUnits), appendUnits, showZeroAsUnspecified, showTrailingZeroes);
        }

        /// <summary>
        /// Unlike the full overload, this tests the decimal cap on the unconverted value. 150 inch
        /// shown in ft is 12.5, yet gets 1 decimal place, because 150 &gt; 99.99999.
        /// </summary>
        public static string Format(double value, LengthUnitType units, LengthUnitType displayUnits, bool showTrailingZeroes)
        {
            bool appendUnits = true;
            bool showZeroAsUnspecified = false;

            int decimalPlaces = Length.DefaultPrecision(displayUnits);
            if (value > 99.99999 && decimalPlaces > 1)
                decimalPlaces = 1;
            return Length.Format(value, units, displayUnits, decimalPlaces, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
        }

        /// <summary>
        /// Same pre-conversion decimal cap as the overload above, with appendUnits left to the
        /// caller.
        /// </summary>
        public static string Format(double value, LengthUnitType units, LengthUnitType displayUnits, bool appendUnits, bool showTrailingZeroes)
        {
            bool showZeroAsUnspecified = false;

            int decimalPlaces = Length.DefaultPrecision(displayUnits);
            if (value > 99.99999 && decimalPlaces > 1)
                decimalPlaces = 1;
            return Length.Format(value, units, displayUnits, decimalPlaces, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
        }

        public static string Format(double value, LengthUnitType units, LengthUnitType displayUnits, int decimalPlaces, bool showTrailingZeroes)
        {
            bool appendUnits = true;
            bool showZeroAsUnspecified = false;
            return Length.Format(value, units, displayUnits, decimalPlaces, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
        }
        /// <summary>
        /// Converts to displayUnits first. Zero or negative results become the Unspecified text
        /// only when showZeroAsUnspecified is set; otherwise they go to the formatter. Results
        /// above 99.99999 get at most one decimal: 10 inch is 254 mm, so a request for 2 places
        /// gives 1.
        /// </summary>
        public static string Format(double value, LengthUnitType units, LengthUnitType displayUnits, int decimalPlaces, bool appendUnits, bool showZeroAsUnspecified, bool showTrailingZeroes)
        {
            double val = LengthConverter.Convert(value, units, displayUnits);
            if (val <= 0.0)
            {
                if (showZeroAsUnspecified)
                {
                    return ResourcesMain.Unspecified;
                }
            }
            if (val > 99.99999 && decimalPlaces > 1)
                decimalPlaces = 1;

            string result = ConverterTools.PositiveDblToString(val, decimalPlaces, false, showTrailingZeroes);

            if (appendUnits)
            {
                result += " " + SharedResources.GetEnumString(displayUnits);
            }
            return result;
        }

        /// <summary>
        /// No decimal cap here; the digit count follows the min/max range handed to the formatter.
        /// </summary>
        public static string Format(double value, LengthUnitType units, LengthUnitType displayUnits, int minDecimalPlaces, int maxDecimalPlaces, bool appendUnits, bool showZeroAsUnspecified)
        {
            double val = LengthConverter.Convert(value, units, displayUnits);
            if (val <= 0.0)
            {
                if (showZeroAsUnspecified)
                {
                    return ResourcesMain.Unspecified;
                }
            }

            string result = ConverterTools.PositiveDblToString(val, minDecimalPlaces, maxDecimalPlaces, false);
            if (appendUnits)
            {
                result += " " + SharedResources.GetEnumString(displayUnits);
            }
            return result;
        }

        /// <summary>
        /// Both branches return 2, so every unit gets two decimals.
        /// </summary>
        public static int DefaultPrecision(LengthUnitType units)
        {
            int result = 2;
            switch (units)
            {
                case LengthUnitType.mm:
                    result = 2;
                    break;
                default:
                    result = 2;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Determines if the length % this length is greater than another length
        /// Nearly equal (less than 0.0001) is NOT considered 'Greater than'
        /// </summary>
        /// <param name="len"></param>
        /// <returns></returns>
        public bool IsGreaterThan(Length len)
        {
            // Converts the other length into this unit and needs a margin above 0.0001 in this
            // unit. 1 inch against 25.4 mm converts to about 1.0 inch and is not greater, nor is
            // 1.00005 inch against 1 inch.
            const double tolerance = 0.0001;
            bool result = false;

            if (this.Value > len.ConvertTo(this.Units) + tolerance)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Determines if the length % this length is lesser than another length
        /// Nearly equal (less than 0.0001) is NOT considered 'Less than'
        /// </summary>
        /// <param name="len"></param>
        /// <returns></returns>
        public bool IsSmallerThan(Length len)
        {
            // Mirror of IsGreaterThan: smaller only by more than 0.0001 in this unit, so a value
            // that is neither greater nor smaller counts as nearly equal.
            const double tolerance = 0.0001;
            bool result = false;

            if (this.Value < len.ConvertTo(this.Units) - tolerance)
            {
                result = true;
            }
            return result;
        }


        #endregion

        #region Overrides
        /// <summary>
        /// Does not convert: units must match, so 1 inch and 25.4 mm are unequal; values are
        /// compared with Util.NearEquals.
        /// </summary>
        public override bool Equals(object obj)
        {
            Length othr = obj as Length;

            if (object.ReferenceEquals(null, othr))
            {
                return false;
            }

            if (this.Units != othr.Units || !Util.NearEquals(this.Value, othr.Value))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Truncates the value to thousandths and adds the unit's enum number, e.g. 1.2345 gives
        /// 1234 plus the unit's number.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)(myValue * 1000.0) + (int)myUnits;
        }
        #endregion
    }


    public static class LengthConverter
    {
        // conversion factors for input-to-output
        public const double inToMm = 25.40;
        public const double ftToIn = 12.00;
        public const double mToMm = 1000.0;

        // conversion factors for silent output interchange
        public const double mmToIn = 0.03937007874015748;
        public const double mmToFt = 0.0032808398950131233;
        public const double mmToM = 1.0 / LengthConverter.mToMm;

        public static double Convert(Length len, LengthUnitType outputUnits)
        {
            return Convert(len.Value, len.Units, outputUnits);
        }

        /// <summary>
        /// The same unit returns the input untouched. Otherwise it converts to mm, then to the
        /// target: 2 ft is 2 × 12 × 25.4 = 609.6 mm, then × 0.001 = 0.6096 m. A unit outside the
        /// four handled ones throws a plain Exception naming it.
        /// </summary>
        public static double Convert(double lengthValue, LengthUnitType inputUnits, LengthUnitType outputUnits)
        {
            if (inputUnits == outputUnits)
            {
                return lengthValue;
            }

            double temp = 0.0;

            // first convert from input to mm
            switch (inputUnits)
            {
                case LengthUnitType.ft:
                    temp = lengthValue * LengthConverter.ftToIn * LengthConverter.inToMm;
                    break;
                case LengthUnitType.inch:
                    temp = lengthValue * LengthConverter.inToMm;
                    break;
                case LengthUnitType.m:
                    temp = lengthValue * LengthConverter.mToMm;
                    break;
                case LengthUnitType.mm:
                    temp = lengthValue;
                    break;
                default:
                    throw new Exception("Unrecognized LengthUnitType: " + SharedResources.GetEnumString(inputUnits));
            }

            // then from MM to output
            double output = 0.0;
            switch (outputUnits)
            {
                case LengthUnitType.ft:
                    output = temp * LengthConverter.mmToFt;
                    break;
                case LengthUnitType.inch:
                    output = temp * LengthConverter.mmToIn;
                    break;
                case LengthUnitType.m:
                    output = temp * LengthConverter.mmToM;
                    break;
                case LengthUnitType.mm:
                    output = temp;
                    break;
                default:
                    throw new Exception("Unrecognized LengthUnitType: " + SharedResources.GetEnumString(outputUnits));
            }
            return output;
        }
    }
}

/*
 * Stores a torque amount with its unit and raises ValueChanged, UnitsChanged and ModifiedChanged
 * when those change. Assigning Units only relabels the number, while SetUnitsTo converts it
 * through TorqueConverter so the physical torque stays the same. Formatting converts to the
 * display unit, picks decimal places from two significant digits when none are given, and can
 * append the unit name. SetValue and SetUnits from IUnits go through the properties, so they raise
 * the same events.
 */
using System;
using Shared = Midelor.DFShared;
using System.Xml;
using System.Xml.Serialization;

namespace Midelor.DFShared.Units
{
    /// <summary>
    /// A class to handle torque
    /// </summary>
    [Serializable()]
    public class Torque : IUnits
    {
        #region Members
        protected double myValue; //the torque value of the object
        protected TorqueUnitType myUnits;     //the units of torque value of the newtons object
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor (no parameters)
        /// </summary>
        public Torque()
        {
            myValue = 0.0;
            myUnits = TorqueUnitType.Nm;
        }

        /// <summary>
        /// Constructor (initialize the torque value with AND units)
        /// </summary>
        /// <param name="value"> torque value of the object</param>
        /// <param name="units" >the units of the value as defined by TorqueUnitType</param>
        public Torque(double value, TorqueUnitType units)
        {
            myValue = value;
            myUnits = units;
        }

        public Torque(Torque src) : this(src.Value, src.Units)
        {
        }

        #endregion

        #region Events

        public event EventHandler ValueChanged;
        public event EventHandler UnitsChanged;
        public event EventHandler ModifiedChanged;

        public double GetValue()
        {
            return myValue;
        }

        public object GetUnits()
        {
            return myUnits;
        }

        public void SetValue(double value)
        {
            this.Value = value;
        }

        /// <summary>
        /// Any value that is not a TorqueUnitType is ignored without error, and the units stay as
        /// they were.
        /// </summary>
        public void SetUnits(object units)
        {
            if (units is TorqueUnitType)
                this.Units = (TorqueUnitType)units;
        }

        #endregion

        #region Modified
        /// <summary>
        /// ModifiedChanged fires on every assignment, even when the value does not change, unless
        /// refresh is suspended. XmlIgnore keeps the flag out of serialized XML.
        /// </summary>
        [XmlIgnore]
        public bool Modified
        {
            get { return mybModified; }
            set
            {
                mybModified = value;
                if (!Object.ReferenceEquals(null, ModifiedChanged) && (!mybSuspendRefresh))
                    ModifiedChanged(this, new EventArgs());
            }
        }
        protected bool mybModified;
        protected bool mybSuspendRefresh;

        /// <summary>
        /// Between SuspendRefresh and Refresh, changes to Modified are recorded without raising
        /// ModifiedChanged. ValueChanged and UnitsChanged still fire during that time.
        /// </summary>
        public void SuspendRefresh()
        {
            mybSuspendRefresh = true;
        }

        /// <summary>
        /// Clears the suspension, then reassigns the stored flag so that ModifiedChanged is raised
        /// once with the current state.
        /// </summary>
        public void Refresh()
        {
            mybSuspendRefresh = false;
            Modified = mybModified;
        }
        #endregion

        #region Properties
        /// <summary>
        /// the torque value of the object
        /// </summary>
        /// 
        [XmlAttribute]
        public double Value
        {
            get
            {
                return myValue;
            }
            set
            {
                // Only a real change raises ValueChanged. It then marks the object modified, which
                // in turn raises ModifiedChanged.
                if (myValue != value)
                {
                    myValue = value;
                    if (!Object.ReferenceEquals(null, ValueChanged))
                        ValueChanged(this, new EventArgs());
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// the units of the torque value  as defined by TorqueUnitType
        /// </summary>
        /// 
        [XmlAttribute]
        public TorqueUnitType Units
        {
            get
            {
                return myUnits;
            }
            set
            {
                // Relabels the stored number without converting it, so 10 Nm becomes 10 LbFt. Use
                // SetUnitsTo to keep the physical torque the same.
                if (myUnits != value)
                {
                    myUnits = value;
                    if (!Object.ReferenceEquals(null, UnitsChanged))
                        UnitsChanged(this, new EventArgs());
                    Modified = true;
                }
            }
        }
        #endregion

        #region Operations
        /// <summary>
        /// Convert the current object to a different unit type
        /// </summary>
        /// <param name="units">New units to convert to (see TorqueUnitType)</param>
        /// <returns>the torque value in the new units</returns>
        public double ConvertTo(TorqueUnitType units)
        {
            return TorqueConverter.Convert(this, units);
        }

        /// <summary>
        /// Change a Torque object's units without changing its torque value
        /// </summary>
        /// <param name="units">the new Torque units (see TorqueUnitType)</param>
        public void SetUnitsTo(TorqueUnitType units)
        {
            // The conversion must happen before myUnits is updated, because ConvertTo reads the
            // current units. Assigning first would make Convert see equal units and return the
            // number unchanged. Neither ValueChanged nor UnitsChanged is raised here, only
            // ModifiedChanged through Modified.
            if (myUnits != units)
            {
                myValue = ConvertTo(units);
                myUnits = units;
                Modified = true;
            }
        }

        /// <summary>
        /// Convert TorqueUnits to an appropriate string representation
        /// </summary>
        /// <returns>A string representation</returns>
        public override string ToString()
        {
            // A value of -1 asks Format to work out the decimal places from the value itself.
            int decimalPlaces = -1;
            return this.ToString(this.myUnits, decimalPlaces, true, false, false);
        }

        public string ToString(TorqueUnitType displayUnits)
        {
            return this.ToString(displayUnits, false);
        }

        public string ToString(TorqueUnitType displayUnits, bool showZeroAsUnspecified)
        {
            bool appendUnits = true;
            int decimalPlaces = -1;
            return this.ToString(displayUnits, decimalPlaces, appendUnits, showZeroAsUnspecified, false);
        }

        /// <summary>
        /// The stored value is converted from its own units to displayUnits before it is formatted.
        /// </summary>
        public string ToString(TorqueUnitType displayUnits, int decimalPlaces, bool appendUnits, bool showZeroAsUnspecified, bool showTrailingZeroes)
        {
            return Format(myValue, myUnits, displayUnits, decimalPlaces, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
        }

        public static string Format(double value, TorqueUnitType units, TorqueUnitType displayUnits, bool showTrailingZeroes)
        {
            bool appendUnits = true;
            bool showZeroAsUnspecified = false;
            int decimalPlaces = -1;
            return Torque.Format(value, units, displayUnits, decimalPlaces, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
        }

        public static string Format(double value, TorqueUnitType units, TorqueUnitType displayUnits, bool appendUnits, bool showTrailingZeroes)
        {
            bool showZeroAsUnspecified = false;
            int decimalPlaces = -1;
            return Torque.Format(value, units, displayUnits, decimalPlaces, appendUnits, showZeroAsUnspecified, showTrailingZeroes);
        }

        public static string Format(double value, TorqueUnitType units, TorqueUnitType displayUnits, int decimalPlaces, bool appendUnits, bool showZeroAsUnspecified, bool showTrailingZeroes)
        {
            double val = TorqueConverter.Convert(value, units, displayUnits);

            // Zero and negative values give the not-specified text only when showZeroAsUnspecified
            // is set. Otherwise they are formatted like any other number.
            if (val <= 0.0)
            {
                if ((showZeroAsUnspecified))
                {
                    return Resources.NotSpecifiedExt;
                }
            }

            // A negative decimalPlaces means automatic: ConverterTools supplies the count for two
            // significant digits of the converted value.
            if (decimalPlaces < 0)
            {
                decimalPlaces = Shared.ConverterTools.GetDecimalPlacesFromSignificantDigits(val, 2);

            }

            String strResult;
            strResult = Shared.ConverterTools.PositiveDblToString(val, decimalPlaces, false, showTrailingZeroes);

            // The unit name comes from SharedResources for displayUnits and is separated from the
            // number by one space.
            if (appendUnits)
            {
                strResult += " " + SharedResources.GetEnumString(displayUnits);
            }

            return strResult;
        }

        /// <summary>
        /// Nm gives 0 decimal places, while LbFt, LbIn and every other unit give 1.
        /// </summary>
        public static int DefaultPrecision(TorqueUnitType units)
        {
            int precision = 1;

            switch (units)
            {
                case TorqueUnitType.LbFt:
                    precision = 1;
                    break;
                case TorqueUnitType.Nm:
                    precision = 0;
                    break;
                case TorqueUnitType.LbIn:
                    precision = 1;
                    break;
                default:
                    precision = 1;
                    break;
            }
            return precision;
        }

        #endregion

        //Equality and comparison
        public override bool Equals(Object obj)
        {
            Torque rhs = obj as Torque;

            if (object.ReferenceEquals(null, rhs))
                return false;
            // The units must match exactly, so 1 Nm and the same torque in LbFt are not equal.
            // Values are compared with Util.NearEquals rather than ==.
            return ((this.Units == rhs.Units) && (Util.NearEquals(Value, rhs.Value)));
        }

        public override int GetHashCode()
        {
            // Example: 12.3456 Nm gives 12345 plus the integer value of Nm.
            return (int)(myValue * 1000) + (int)myUnits;
        }
    }
}

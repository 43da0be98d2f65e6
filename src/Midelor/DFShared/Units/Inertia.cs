/*
 * Stores a moment of inertia as a value plus a unit (Kgmm or lbinss), raises change events, and
 * converts and formats the value through InertiaConverter. Changing Value or Units raises that
 * property's own event and then sets Modified. Setting Modified raises ModifiedChanged unless
 * SuspendRefresh was called; Refresh lifts the suspension and raises it once. InertiaConverter
 * converts every value through lbinss as the common unit. InertiaUnitList and InertiaUnitListItem
 * pair the two units with resource text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Midelor.DFShared.Units;
using System.Xml.Serialization;

namespace Midelor.DFShared.Units
{
	[Serializable()]
	public class Inertia : IUnits
	{
		public double GetValue() { return Value; }
		public object GetUnits() { return Units; }
		/// <summary>
		/// Goes through the Value property, so a changed value raises ValueChanged and marks the
		/// object modified.
		/// </summary>
		public void SetValue(double value) { Value = value; }
		/// <summary>
		/// Arguments that are not an InertiaUnitType are ignored without error.
		/// </summary>
		public void SetUnits(object units) { if (units is InertiaUnitType) Units = (InertiaUnitType)units; }

		#region ACCESSORS

		protected bool mybModified = false;
		
		[XmlIgnore()]
		public bool Modified
		{
			get { return mybModified; }
			set 
			{ 
				mybModified = value;
				// Raised on every assignment, even when the flag keeps its value, unless refresh
				// is suspended.
				if ((object)ModifiedChanged != (object)null && !mybSuspendRefresh)
				{
					// raise handler
					ModifiedChanged(this, new EventArgs());
				}
			}
		}
		
		protected void ChildModified(object sender, EventArgs e)
		{
			Modified = true;
		}

		/// <summary>
		/// Blocks only ModifiedChanged; ValueChanged and UnitsChanged still fire while suspended.
		/// </summary>
		protected bool mybSuspendRefresh = false;
		
		public void SuspendRefresh()
		{
			mybSuspendRefresh = true;
		}
		
		public void Refresh()
		{
			mybSuspendRefresh = false;
			// Reassigning the current flag raises ModifiedChanged once, so listeners catch up on
			// changes made while suspended.
			Modified = mybModified;
		}
		#endregion
	
		#region INITIALIZATION

		public Inertia()
		{
			// Fields are set directly, so construction raises no events and leaves Modified false.
			myValue = 0;
			myUnits = InertiaUnitType.lbinss;
			mybShowUnits = true;
		}
		public Inertia(double value, InertiaUnitType units)
		{
			myValue = value;
			myUnits = units;
			mybShowUnits = true;
		}

		/// <summary>
		/// Copies only the value and units. ShowUnits resets to true, and event handlers are not
		/// carried over.
		/// </summary>
		public Inertia(Inertia src)
			: this(src.Value, src.Units)
		{ }

		#endregion

		#region PROPERTIES

		// Actual inertia value
		protected double myValue = 0;
		[XmlAttribute()]
		public double Value
		{
			get { return myValue; }
			set
			{
				// Assigning an equal value does nothing: no event is raised and Modified is not
				// changed.
				if (myValue != value)
				{
					myValue = value;
					if ((object)ValueChanged != (object)null)
					{
						// raise handler
						ValueChanged(this, new EventArgs());
					}
					Modified = true;
				}
			}
		}

		[XmlAttribute()]
		public InertiaUnitType Units
		{
			get { return myUnits; }
			set
			{
				if (myUnits != value)
				{
					myUnits = value;
					if ((object)UnitsChanged != (object)null)
					{
						// raise handler
						UnitsChanged(this, new EventArgs());
					}
					Modified = true;
				}
			}
		}
		protected InertiaUnitType myUnits = InertiaUnitType.lbinss;

		public bool ShowUnits
		{
			get { return mybShowUnits; }
			set { mybShowUnits = value; }
		}
		protected bool mybShowUnits = true;

		#endregion

		#region EVENTS
		public event EventHandler ValueChanged;
		public event EventHandler UnitsChanged;
		public event EventHandler ModifiedChanged;

		#endregion

		#region METHODS
		#region BO MEMBERS

		#region BO EQUALITY MEMBERS
		/// <summary>
		/// Requires identical units, so 1 Kgmm and 8.85 lbinss are not Equal even though they
		/// describe about the same inertia; IsEquals handles that case.
		/// </summary>
		public override bool Equals(object obj)
		{
			Inertia inertia = obj as Inertia;
			if (object.ReferenceEquals(null, inertia))
			{
				return false;
			}

			// Start with units
			if (Units != inertia.Units) // equal UOM?
			{
				return false;
			}

			// equal magnitude?
			if (!Util.NearEquals(Value, inertia.Value)) return false;

			return true;
		}
		public bool IsEquals(object obj)
		{
			Inertia other = obj as Inertia;
			// Only continue if obj is safe to cast since ReferenceEquals handles the two null cases
			if (!object.ReferenceEquals(null, other))
			{
				// Converts a copy, so the other object's value, units and Modified flag stay
				// untouched. The comparison then uses a tolerance of 0.005 in this object's units.
				Inertia inertia = new Inertia(other);
				inertia.SetUnitsTo(Units);
				return Util.NearEquals(Value, inertia.Value, _fEqualityEpsilon);
			}
			return false;
		}

		private const double _fEqualityEpsilon = 0.005;

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion

		public double ConvertTo(InertiaUnitType units)
		{
			return InertiaConverter.Convert(this, units);
		}

		public void SetUnitsTo(InertiaUnitType units)
		{
			if (myUnits != units)
			{
				// Example: 2 Kgmm becomes 2 × 8.850745715154858 ≈ 17.7015 lbinss. Fields change
				// directly, so ValueChanged and UnitsChanged are not raised; only ModifiedChanged
				// fires, through Modified.
				myValue = this.ConvertTo(units);
				myUnits = units;
				Modified = true;
			}
		}

		public override string ToString()
		{
			return ToString(myUnits, DefaultPrecision(myUnits), mybShowUnits);
		}

		/// <summary>
		/// This overload, and every other overload without that flag, shows zero as Unspecified.
		/// </summary>
		public string ToString(int decimalPlaces)
		{
			return ToString(Units, decimalPlaces, mybShowUnits, true);
		}
		public string ToString(int decimalPlaces, bool appendUnits)
		{
			return ToString(Units, decimalPlaces, appendUnits, true);
		}

		public string ToString(InertiaUnitType displayUnits, int decimalPlaces, bool appendUnits)
		{
			return ToString(displayUnits, decimalPlaces, appendUnits, true);
		}
		public string ToString(InertiaUnitType displayUnits, int decimalPlaces, bool appendUnits, bool showZeroAsUnspecified)
		{
			return Format(Value, Units, displayUnits, decimalPlaces, appendUnits, showZeroAsUnspecified);
		}

		public static string Format(double value, InertiaUnitType units, InertiaUnitType displayUnits, int decimalPlaces, bool appendUnits, bool showZeroAsUnspecified)
		{
			double val = InertiaConverter.Convert(value, units, displayUnits);
			// Negative results are treated like zero and also print as Unspecified when the flag
			// is set.
			if (val <= 0 && showZeroAsUnspecified)
				return ResourcesMain.Unspecified;
			else
			{
				string sOutput = ConverterTools.PositiveDblToString(val, decimalPlaces, false);

				if (appendUnits)
					sOutput += " " + SharedResources.GetEnumString(displayUnits);
				return sOutput;
			}
		}
		/// <summary>
		/// Both listed units, and any other value, give 2 decimal places.
		/// </summary>
		public static int DefaultPrecision(InertiaUnitType units)
		{
			int defaultPrecision = 2;
			switch (units)
			{
				case InertiaUnitType.Kgmm:
					defaultPrecision = 2;
					break;
				case InertiaUnitType.lbinss:
					defaultPrecision = 2;
					break;
			}
			return defaultPrecision;
		}
		#endregion
		#endregion
	}

	public class InertiaConverter
    {
        public const double KmmToLbInss = 8.850745703;
        public const double LbInssToKmm = 0.11298483;

		public static double Convert(Inertia pow, InertiaUnitType outputUnits)
		{
			return Convert(pow.Value, pow.Units, outputUnits);
		}
		/// <summary>
		/// Converts in two steps through lbinss. For example, 10 lbinss to Kgmm gives 10 /
		/// 8.850745715154858 ≈ 1.1298.
		/// </summary>
		public static double Convert(double InertiaValue, InertiaUnitType inputUnits, InertiaUnitType outputUnits)
		{
			if (inputUnits == outputUnits)
				return InertiaValue;

			double value = ToLbInss(InertiaValue, inputUnits);
			return FromLbInss(value, outputUnits);
		}

        private static double FromLbInss(double InertiaValue, InertiaUnitType outputUnits)
        {
            if (outputUnits == InertiaUnitType.lbinss)
                return InertiaValue;

            double retVal = InertiaValue / ToLbInssFactor(outputUnits);
            return retVal;
        }

        private static double ToLbInss(double InertiaValue, InertiaUnitType inputUnits)
        {
            if (inputUnits == InertiaUnitType.lbinss)
                return InertiaValue;

            double retVal = InertiaValue * ToLbInssFactor(inputUnits);
            return retVal;
        }

        /// <summary>
        /// Returns the factor that converts a value to lbinss by multiplication. An unlisted unit
        /// gets 1.0, so its value passes through unchanged.
        /// </summary>
        private static double ToLbInssFactor(InertiaUnitType inputUnits)
        {
            double factor;
            switch (inputUnits)
            {
                case InertiaUnitType.lbinss:
                    factor = 1.0d;
                    break;
                case InertiaUnitType.Kgmm:
                    factor = 8.850745715154858;
                    break;
                default:
                    factor = 1.0;
                    break;
            }
            return factor;
        }
    }
	/// <summary>
	/// provides a list of valid inertia units.
	/// </summary>
	public class InertiaUnitList : System.Collections.CollectionBase
	{
		public InertiaUnitList()
		{
			// Kgmm is added before lbinss, so index 0 holds Kgmm.
			this.List.Add(new InertiaUnitListItem(ResourcesMain.InertiaUnitType_Kgmm, InertiaUnitType.Kgmm));
			this.List.Add(new InertiaUnitListItem(ResourcesMain.InertiaUnitType_lbinss, InertiaUnitType.lbinss));
		}
	}

	/// <summary>
	/// represents a valid valid inertia unit.
	/// </summary>
	public class InertiaUnitListItem
	{
		private string myText;
		private InertiaUnitType myValue;

		//constructor
		public InertiaUnitListItem(string text, InertiaUnitType value)
		{
			myText = text;
			myValue = value;
		}

		//properties
		public string Text
		{
			get { return myText; }
		}
		public InertiaUnitType Value
		{
			get { return myValue; }
		}

		/// <summary>
		/// Returns the label text rather than the unit value.
		/// </summary>
		public override string ToString()
		{
			return myText;
		}
	}
}

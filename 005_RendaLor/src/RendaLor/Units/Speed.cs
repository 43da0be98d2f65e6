using System;

namespace RendaLor.Units
{
	/// <summary>
	/// Since we deal with unit conversion on the units objects, and also
	/// on the services, consider the concept of a class library for
	/// values that have units that change the way they work, so that only one
	/// class has to deal with nasty unit conversion issues.
	/// </summary>
	[Serializable]
	public class Speed
	{
		/// <summary>
		/// Stored in myUnits; changing Units directly relabels the number without converting it,
		/// while SetUnitsTo converts it.
		/// </summary>
		protected double myValue;   // in terms of the current units
		protected SpeedUnitType myUnits;

		public event EventHandler ValueChanged;
		public event EventHandler UnitsChanged;
		public event EventHandler ModifiedChanged;

		protected bool mybModified = false;
		protected bool mybSuspendRefresh = false;

		[System.Xml.Serialization.XmlIgnore]
		public bool Modified
		{
			get{ return mybModified; }
			// The ModifiedChanged event is held back while refresh is suspended, but the flag
			// itself still changes.
			set
			{
				mybModified = value;
				if ( ! object.ReferenceEquals(null, ModifiedChanged) && mybSuspendRefresh == false )
				{
					ModifiedChanged( this, new EventArgs() );
				}
			}
		}

		// Used to disable refresh while setting Units
		// without changing the current selection
		public void SuspendRefresh()
		{
			mybSuspendRefresh = true;
		}

		// Will refresh the control manually without resetting the
		// modificaiton flag.
		public void Refresh()
		{
			mybSuspendRefresh = false;
			// Re-assigns the current flag only so that ModifiedChanged fires once after the
			// suspension ends.
			Modified = mybModified;
		}

		public Speed()
		{
			// start with a zero value with English System
			myValue = (double)0;
			myUnits = SpeedUnitType.FeetPerMin;
		}


		public Speed(double value, SpeedUnitType units)
		{
			myValue = value;
			myUnits = units;
		}

		public Speed(Speed src) : this(src.Value, src.Units)
		{
		}

		[System.Xml.Serialization.XmlAttribute]
		public double Value
		{
			get {return myValue;}
			set 
			{
				// Setting the same value again raises no event and leaves Modified unchanged.
				if(myValue != value)
				{
					myValue = value;
					if ( !object.ReferenceEquals(null,  ValueChanged) )
					{
						ValueChanged( this, new EventArgs() );
					}
					this.Modified = true;
				}
			}
		}
		[System.Xml.Serialization.XmlAttribute]
		public SpeedUnitType Units
		{
			get { return myUnits; }
			set 
			{ 
				if(myUnits != value)
				{
					myUnits = value; 
					if ( !object.ReferenceEquals( null,  UnitsChanged ) )
					{
						UnitsChanged( this, new EventArgs() );
					}
					this.Modified = true;
				}
			}
		}

		public double ConvertTo(SpeedUnitType units)
		{
			return SpeedConverter.Convert(this, units);
		}

		// Is this really redundant? Maybe make the Units field 
		// read only and use this function exclusively to set it?
		public void SetUnitsTo(SpeedUnitType units)
		{
			// Convert to the new units
			if(myUnits != units)
			{
				// Converts the value and changes units without raising ValueChanged or
				// UnitsChanged; only Modified is set.
				myValue = ConvertTo(units);
				// Save the new units
				myUnits = units;
				this.Modified = true;
			}
		}

		public override string ToString() 
		{ 
			// check the speedUnits settings to see what the editbox is displayed with ... font strings and such
			int decplaces = DefaultPrecision(myUnits);
			return ToString(this.Units, decplaces, true, true);
		}

		public string ToString(SpeedUnitType displayUnits)
		{
			return ToString( displayUnits, false );
		}

		public string ToString(SpeedUnitType displayUnits, bool showZeroAsUnspecified)
		{
			bool appendUnits = true;
			int decPlaces = DefaultPrecision(displayUnits);
			return ToString(displayUnits, decPlaces, appendUnits, 
				showZeroAsUnspecified);
		}

		public string ToString(SpeedUnitType displayUnits, int decimalPlaces, 
			bool appendUnits, bool showZeroAsUnspecified)
		{
			return Speed.Format(myValue, myUnits, displayUnits, decimalPlaces, 
				appendUnits, showZeroAsUnspecified);
		}

		public static string Format(double value, SpeedUnitType units, 
			SpeedUnitType displayUnits)
		{
			bool appendUnits = true;
			bool showZeroAsUnspecified = false;
			int decPlaces = DefaultPrecision(displayUnits);
			return Format(value, units, displayUnits, decPlaces, appendUnits, 
				showZeroAsUnspecified);
		}

		public static string Format(double value, SpeedUnitType units, 
			SpeedUnitType displayUnits, int decimalPlaces, 
			bool appendUnits, bool showZeroAsUnspecified)
		{
			double convertedValue = SpeedConverter.Convert(value, units, displayUnits);
			// Negative values are also shown as unspecified when requested; otherwise they go to
			// PositiveDblToString.
			if(convertedValue <= 0 && showZeroAsUnspecified)
			{
				return ResourcesMain.Unspecified;
			}
			string formatted = ConverterTools.PositiveDblToString(
				convertedValue, decimalPlaces, false);
			if(appendUnits)
			{
				formatted +=  " " + 
					SharedResources.GetEnumString(displayUnits);
			}

			return formatted;
		}

		/// <summary>
		/// Feet per minute shows whole numbers and the other units show one decimal place, so 300
		/// ft/min appears as "300" and 1.5 m/s as "1.5".
		/// </summary>
		public static int DefaultPrecision(SpeedUnitType units)
		{
			int decPlaces = 1;
			switch(units)
			{
				case (SpeedUnitType.FeetPerMin):
					decPlaces = 0;
					break;

				case (SpeedUnitType.MetersPerSec):
					decPlaces = 1;
					break;

				case (SpeedUnitType.FeetPerSec):
					decPlaces = 1;
					break;

				default:
					decPlaces = 0;
					break;
			}
			return decPlaces;
		}
	
		// A value must compare equal to another value in value AND 
		// units. Comparing values of slightly different quantities
		// can work out to be equal.
		public override bool Equals(object obj)
		{
			Speed o = obj as Speed;
			return (!object.ReferenceEquals(null, o) 
				&& Units == o.Units 
				&& Util.NearEquals(Value, o.Value ));
		}

		public override int GetHashCode()
		{
			// Values that NearEquals treats as equal can still produce different hash codes when
			// they straddle a whole thousandth, for example 0.9999 and 1.0001.
			return (int)(myValue*1000) + (int)myUnits;
		}
	}
}

using System;
using System.Text;
using System.Xml.Serialization;

namespace Midelor.DFShared.Units
{
	/// <summary>
	/// Data type to hold a diameter.  We hold a length, so that we can maintain both the value and the units.
	/// We also hold a diameter type so that the code knows whether to use this value as O.D., Datum, or
	/// teeth.
	/// </summary>
	[Serializable()]
	public class Diameter
	{
		private Length myDia;
		private DiameterType myDiaType;
		private int myTeeth;
		
		/// <summary>
		/// Event that is fired when the DiaType property is changed
		/// </summary>
		public event System.EventHandler DiaTypeChanged;

		/// <summary>
		/// Event that is fired when the Teeth property is changed
		/// </summary>
		public event System.EventHandler TeethChanged;

		/// <summary>
		/// Event that is fired when the Modified property is changed
		/// </summary>
		public event System.EventHandler ModifiedChanged;

		/// <summary>
		/// Backing field for Modified; constructors reset it to false last so that setup steps
		/// which mark the object modified leave it clean.
		/// </summary>
		protected bool mybModified;

		/// <summary>
		/// If true, any changes to this object will not cause the ModifiedChanged event to fire.
		/// </summary>
		protected bool mybSuspendRefresh;

		/// <summary>
		/// Indicates whether or not the units have been modified since the last revision.
		/// </summary>
		[XmlIgnore()]
		public bool Modified
		{
			get { return mybModified; }
			set
			{
				mybModified = value;
				if ((null != ModifiedChanged) && !mybSuspendRefresh)
				{
					ModifiedChanged(this, new System.EventArgs());
				}
			}
		}

		/// <summary>
		/// Wired to the Length's ModifiedChanged so that a change made straight to the Dia object
		/// also marks this diameter modified.
		/// </summary>
		protected void ChildModified(object sender, System.EventArgs e)
		{
			this.Modified = true;
		}

		public void SuspendRefresh()
		{
			mybSuspendRefresh = true;
		}

		/// <summary>
		/// Re-assigning the current flag through the property fires ModifiedChanged once for any
		/// changes made while refresh was suspended.
		/// </summary>
		public void Refresh()
		{
			mybSuspendRefresh = false;
			Modified = mybModified;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public Diameter()
		{
			this.myTeeth = 0;
			this.myDia = new Length();
			// Set through the property, which also zeroes the teeth for non-tooth types; myDia
			// must already exist because the teeth case writes to it.
			DiaType = DiameterType.outside;
			myDia.ModifiedChanged += new EventHandler(ChildModified);
			mybModified = false;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public Diameter(Length diameter, int teeth, DiameterType type)
		{
			this.myTeeth = teeth;
			this.myDia = diameter;
			DiaType = type;
			myDia.ModifiedChanged += new EventHandler(ChildModified);
			mybModified = false;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public Diameter(int teeth)
			: this()
		{
			// The base constructor has already subscribed ChildModified, so this adds a second
			// subscription and each Length change raises Modified twice.
			DiaType = DiameterType.teeth;
			this.myTeeth = teeth;
			myDia.ModifiedChanged += new EventHandler(ChildModified);
			mybModified = false;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public Diameter(Length diameter, DiameterType type)
		{
			// myDia is assigned first because the teeth case of the DiaType setter writes to it;
			// myTeeth stays at its default of 0.
			this.myDia = diameter;
			DiaType = type;
			myDia.ModifiedChanged += new EventHandler(ChildModified);
			mybModified = false;
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		public Diameter(Diameter src) : this(new Length(src.Dia), src.Teeth, src.DiaType) { }

		/// <summary>
		/// Gets or sets the length of the diameter.
		/// </summary>
		public Length Dia
		{
			get
			{
				return myDia;
			}

			set
			{
				// Values and units are copied into the existing Length so its ModifiedChanged
				// subscription stays in place; the passed object is never stored.
				if (myDia.Value != value.Value || myDia.Units != value.Units)
				{
					myDia.Value = value.Value;
					myDia.Units = value.Units;
					this.Modified = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the diameter type.  Setting this will cause the OnDiaTypeChanged event to fire.
		/// </summary>
		[XmlAttribute("Type")]
		public DiameterType DiaType
		{
			get
			{
				return myDiaType;
			}

			set
			{
				if (myDiaType != value)
				{
					myDiaType = value;
					// Only one of the two representations is kept: switching to teeth clears the
					// length value, and any other type clears the tooth count.
					switch (myDiaType)
					{
						case DiameterType.teeth:
							myDia.Value = 0.0;
							break;
						default:
							myTeeth = 0;
							break;
					}
					if (null != DiaTypeChanged)
					{
						DiaTypeChanged(this, new EventArgs());
					}
					this.Modified = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the number of teeth.  Setting this will cause the OnTeethChanged event to fire.
		/// Also, the diameter type will be set to DiameterType.teeth.
		/// </summary>
		public int Teeth
		{
			get { return myTeeth; }
			set
			{
				if (myTeeth != value)
				{
					myTeeth = value;
					// The type field is written directly, so DiaTypeChanged does not fire and the
					// length value is not cleared; zero or negative teeth leave the type
					// unchanged.
					if(myTeeth > 0)
					{
						this.myDiaType = DiameterType.teeth;
					}
					if (null != TeethChanged)
					{
						TeethChanged(this, new EventArgs());
					}
					this.Modified = true;
				}
			}
		}

		/// <summary>
		/// Returns a string containing the value of the diameter in the current units.
		/// </summary>
		public override string ToString()
		{
			return this.ToString(myDia.Units, true);
		}

		/// <summary>
		/// Returns a string that represents the diameter stored in this structure.
		/// </summary>
		/// <param name="displayUnits">units to be used for diameter</param>
		/// <param name="appendUnits">boolean indicates whether or not to append the units</param>
		public string ToString(LengthUnitType displayUnits, bool appendUnits)
		{
			StringBuilder str = new StringBuilder();

			// Add the dimension
			if (myDiaType == DiameterType.teeth)
			{
				str.Append(this.Teeth.ToString());
				if (appendUnits)
				{
					str.Append(' ');
					str.Append(SharedResources.GetEnumString(DiameterType.teeth));
				}
			}
			else
			{
				str.Append(myDia.ToString(displayUnits, appendUnits, false, false));
				if (appendUnits)
				{
					str.Append(' ');
					str.Append(SharedResources.GetEnumString(this.DiaType));
				}
			}
			return str.ToString();
		}

		/// <summary>
		/// Converts this diameter into the specified diameter, units and type.
		/// Throws ArgumentException if diatype is not a recognized diameter type.
		/// </summary>
		/// <param name="units">LengthUnitType specifying output units</param>
		/// <param name="diatype">DiameterType specifying output type</param>
		/// <param name="beltInfo">Spec for converting to/from teeth</param>
		public double ConvertTo(LengthUnitType units, DiameterType diatype, DiameterConversionConstants beltInfo)
		{
			return DiameterConverter.ConvertTo(this, diatype, units, beltInfo);
		}

		/// <summary>
		/// Gets the PD in inches, converting from teeth if necessary.
		/// </summary>
		public double PDInInches(DiameterConversionConstants beltInfo)
		{
			return DiameterConverter.PdInInches(this, beltInfo);
		}

		/// <summary>
		/// Two diameters are equal if they have the same type and the same teeth (for DiameterType.teeth)
		/// or the same length (for all other types).
		/// </summary>
		public override bool Equals(object obj)
		{
			Diameter other = obj as Diameter;
			if (null != other)
			{
				if (DiaType == other.DiaType)
				{
					// Only the field that matches the type is compared; a length diameter compares
					// by Length.Equals, and teeth compare by count.
					if ((DiaType == DiameterType.teeth && Teeth == other.Teeth) || (DiaType != DiameterType.teeth && Dia.Equals(other.Dia)))
					{
						return true;
					}
				}
				return false;
			}
			return false;
		}

		/// <summary>
		/// Falls back to reference identity, so two Equals instances can still hash differently and
		/// will not match as keys in hashed collections.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}
}

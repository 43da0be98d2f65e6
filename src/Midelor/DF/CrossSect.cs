using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

using Midelor.DFShared;
using Midelor.DFShared.Units;

namespace Midelor.DF
{
	/// <summary>
	/// CrossSection stores the technical characterization of a cross-section
	/// </summary>
	[Serializable]
	public class CrossSect
	{
		#region Constructors
		public CrossSect() : this("") { }
		public CrossSect(string strName)
		{
			this.Name = strName;
            this.LengthList = new List<BeltLen>();
            this.WidthList = new List<BeltWidth>();
			this.Pitch = new Length(0, LengthUnitType.inch);
		}
		/// <summary>
		/// Copies the flags, counts, name, pitch and product line only; LengthList and WidthList
		/// start empty from the chained constructor, and DiaConstants is not copied.
		/// </summary>
		public CrossSect(CrossSect src) : this("")
		{
			// Copy ctor.
			this.HasBeltACHE = src.HasBeltACHE;
			this.HasMPB = src.HasMPB;
			this.HasNickelPlated = src.HasNickelPlated;
			this.HasPulleyACHE = src.HasPulleyACHE;
			this.HasQD = src.HasQD;
			this.HasStainlessSteel = src.HasStainlessSteel;
			this.HasTL = src.HasTL;
			this.HasVBLightDuty = src.HasVBLightDuty;
			this.HasVBMultiDuty = src.HasVBMultiDuty;
			this.HasVBVariablePitch = src.HasVBVariablePitch;
			this.IsProduction = src.IsProduction;
			this.XSCandDoMechatronics = src.XSCandDoMechatronics;
			this.MaxGrooves = src.MaxGrooves;
			this.Name = src.Name;
			// Pitch is a Length object, so both cross-sections share the same instance after this
			// assignment.
			this.Pitch = src.Pitch;
			// Goes through the ProdLine getter, which hands back a new ProductLine built from the
			// source's private field.
			this.ProdLine = src.ProdLine;
			this.IsPreferred = src.IsPreferred;
			this.IsTensionOnly = src.IsTensionOnly;
			this.IsLightPower = src.IsLightPower;
			this.HasAlternateLife = src.HasAlternateLife;
			this.HasHVAC = src.HasHVAC;
            this.HasPowerBands = src.HasPowerBands;
            this.HasSingles = src.HasSingles;
			this.IsRollerChainReplacement = src.IsRollerChainReplacement;
            this.UseDatumDiameters = src.UseDatumDiameters;
            this.UsePitchAsPreferredDiameter = src.UsePitchAsPreferredDiameter;
		}
		#endregion
		#region Overrides
		public override string ToString()
		{
			return this.Name;
		}
		public override bool Equals(object obj)
		{
			CrossSect x = obj as CrossSect;
			bool bResult = false;
			// Returns false for null or for any object that is not a CrossSect; flags, lengths and
			// pitch are ignored.
			if (!object.ReferenceEquals(null, x))
			{
				if (this.Name.Equals(x.Name) &&
                    (this.ProdLine == null && x.ProdLine == null || this.ProdLine.Equals(x.ProdLine)))
				{ bResult = true; }
			}
			return bResult;
		}
		public override int GetHashCode()
		{
			// Hashes the name only, so cross-sections that Equals treats as equal share a hash code.
			return this.Name == null ? 0 : this.Name.GetHashCode();
		}
		#endregion
		#region Properties
		public bool HasBeltACHE;
		public bool HasPulleyACHE;
		public bool HasMPB;
		public bool HasQD;
		public bool HasTL;
		public bool HasVBVariablePitch;
		public bool HasVBLightDuty;
		public bool HasVBMultiDuty;
		public bool HasNickelPlated;
		public bool HasStainlessSteel;
		public bool IsProduction;
		public bool XSCandDoMechatronics;
		public bool IsPreferred;
		/// <summary>
		/// Indicates whether this is a standard cross section for belt drives
		/// or one used only for ACHE.
		/// </summary>
		public bool IsTensionOnly;
		public bool IsRollerChainReplacement;
        /// <summary>
        /// HasAlternateLife indicates whether there are two ratings for the product.
        /// for life, when incorrectly sized, and normal life, when correctly sized.
        /// <para>If true, the AlternateLife is greater than the regular life</para>
        /// </summary>
		public bool HasAlternateLife;
        /// <summary>
        /// HasHVAC is true if this product line may appear in HVAC surveys
        /// </summary>
        public bool HasHVAC;
        /// <summary>
        /// Indicates this product line has, or once had (i.e. may still have product in the field), power band cross sections
        /// </summary>
        public bool HasPowerBands;
        /// <summary>
        /// Indicates this product line has, or once had (i.e. may still have product in the field), single v-belt cross sections
        /// </summary>
        public bool HasSingles;
		/// <summary>
		/// IsLightPower is true if the product line is not intended for higher power
		/// applications. For example, HTD belts are not designed for 100+ HP, and we 
		/// should not recommend them.
		/// </summary>
		public bool IsLightPower;
        /// <summary>
        /// Property returns a deep copy of the private object.
        /// </summary>
		public ProductLine ProdLine
		{
			// Each read builds a new ProductLine, so a change made to the returned object is not
			// kept; assign the property to change it.
			get { return new ProductLine(prodLine); }
			// The setter keeps the given reference as it is, so the caller and this object share
			// that instance.
			set { prodLine = value; }
		}

        /// <summary>
        /// Indicates that diameter searches should use datum diameters for this CS
        /// </summary>
        public bool UseDatumDiameters;
        /// <summary>
        /// Indicates that diameter searches should use pitchPreferred diameters for this CS
        /// </summary>
        public bool UsePitchAsPreferredDiameter;

        public Length Pitch;
        [XmlElement(typeof(BeltLen), ElementName = "BeltLen")]
		public List<BeltLen> LengthList;
        public DiameterConversionConstants DiaConstants;

        /// <summary>
        /// A count of the max no of grooves that we are likely to purchase for use in cost calcs
        /// </summary>
        [XmlAttribute]
        public int MaxGrooves;
		/// <summary>Gets or sets the name.  This is also used as a unique identifier.</summary>
        [XmlAttribute]
        public string Name;
		#endregion
		#region Private parts
        /// <summary>
        /// Kept serialized as BeltWidth elements so existing files still load; new widths belong in
        /// BeltLen.WidthList.
        /// </summary>
        [Obsolete("WidthList has been relocated to be a member of BeltLen, since available widths are a function of the belt length.")]
        [XmlElement(typeof(BeltWidth), ElementName="BeltWidth")] 
        public List<BeltWidth> WidthList;

        private ProductLine prodLine;
		#endregion
	} // end class CrossSect

    /// <summary>
    /// A lightweight class that is used to store a belt length and its description.
    /// </summary>
    [Serializable]
    public class BeltLen
    {
        #region Properties
        /// <summary>
        /// Describes this belt length (e.g. 4L32, or 9.016PD)
        /// </summary>
        [XmlAttribute]
        public string Description;
        /// <summary>
        /// The actual length
        /// </summary>
        public Length Len;
        /// <summary>
        /// List of valid BeltWidth objects to be valied for this length
        /// </summary>
        [XmlElement(typeof(BeltWidth), ElementName="BeltWidth")]
        public List<BeltWidth> WidthList;
        #endregion
        #region Constructors
        public BeltLen() : this("") { }
        public BeltLen(string strDescription)
        {
            Description = strDescription;
            Len = new Length(0, LengthUnitType.inch);
            WidthList = new List<BeltWidth>();
        }
        /// <summary>
        /// Len is created in inches by the chained constructor, so the given number is read as
        /// inches, for example 35.0 means 35 in.
        /// </summary>
        public BeltLen(string strDescription, double lengthInInches) : this(strDescription)
        {
            Len.Value = lengthInInches;
        }
        #endregion
        #region Overrides
        public override string ToString()
        {
            return this.Description;
        }
        /// <summary>
        /// Two distinct BeltLen objects are equal when both the description and the length match;
        /// the width list is not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool bResult = false;

            BeltLen x = obj as BeltLen;
            if (!object.ReferenceEquals(null, x))
            {
                if (object.ReferenceEquals(this, x))
                {
                    bResult = true;
                }
				else if (x.Description.Equals(this.Description) && x.Len.Equals(this.Len))
                {
                    bResult = true;
                }
            }
            return bResult;
        }
        #endregion

    } // end class BeltLen


	/// <summary>
	/// A lightweight class that is used to store a belt width and its description.
	/// </summary>
	[Serializable]
	public class BeltWidth
	{
		#region Properties
		/// <summary>
		/// Describes this belt width (e.g. 1900 - XL)
		/// </summary>
		[XmlAttribute]
		public string Description;
		/// <summary>
		/// The actual width
		/// </summary>
		public Length Width;
		#endregion
		#region Constructors
		public BeltWidth() : this("") { }
		public BeltWidth(string strDescription)
		{
			Description = strDescription;
			Width = new Length(0, LengthUnitType.inch);
		}
		/// <summary>
		/// The given Length is stored by reference and replaces the zero-inch default.
		/// </summary>
		public BeltWidth(string strDescription, Length width) : this(strDescription)
		{
			Width = width;
		}
		#endregion
		#region Overrides
		public override string ToString()
		{
			return this.Description;
		}
		/// <summary>
		/// Compares description and width only; a width of 0 in with an empty description is the
		/// default state.
		/// </summary>
		public override bool Equals(object obj)
		{
			bool bResult = false;

			BeltWidth x = obj as BeltWidth;
			if (!object.ReferenceEquals(null, x))
			{
				if (object.ReferenceEquals(this, x))
				{
					bResult = true;
				}
				else if (x.Description.Equals(this.Description) && x.Width.Equals(this.Width))
				{
					bResult = true;
				}
			}
			return bResult;
		}
		#endregion

	} // end class BeltWidth


}

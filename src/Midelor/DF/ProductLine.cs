/*
 * Describes one belt product line: its name, belt type, length units, market, web and image
 * references, and its cross sections. XML attributes on the fields fix how it is saved. Its query
 * methods combine flags across the cross sections, and equality depends on name, type and market
 * rather than identity.
 */
using System;
using System.Collections.Generic;
using Midelor.DF;
using Midelor.DFShared;
using Midelor.DFShared.Units;
using System.Xml.Serialization;

namespace Midelor.DF
{
    #region ProductLine

    [Serializable]	public class ProductLine
	{
		#region Constructors

		/// <summary>
		/// Every string starts empty rather than null, and the type starts as Unknown, so Equals
		/// and name comparisons can run on a new object.
		/// </summary>
		public ProductLine()
		{
			Type = BeltType.Unknown;
			Name = "";
			ProductMarket = "";
			Units = LengthUnitType.inch;
			XSectList = new List<CrossSect>();
			WebSite = "";
			ImageFile = "";
		}

		public ProductLine( string strName )
			: this()
		{
			Name = strName;
		}

		/// <summary>
		/// Copies the scalar fields only; XSectList stays the new empty list from the default
		/// constructor. A null source gives a default object.
		/// </summary>
		public ProductLine( ProductLine src )
			: this()
		{
			if( !ReferenceEquals( null, src ) )
			{
				this.Type = src.Type;
				this.Name = src.Name;
				this.Units = src.Units;
				this.ProductMarket = src.ProductMarket;
                WebSite = src.WebSite;
                ImageFile = src.ImageFile;
			}
		}
        #endregion Constructors

        #region Public methods

        /// <summary>
        /// True when any cross section is in production; false for an empty list.
        /// </summary>
        public bool IsProduction()
        {
            bool isProd = false;
            foreach( CrossSect xsect in this.XSectList )
            {
                if( xsect.IsProduction )
                {
                    isProd = true;
                    break;
                }
            }
            return isProd;
        }

        /// <summary>
        /// Requires every cross section to allow mechatronics, so a line with no cross sections
        /// returns true.
        /// </summary>
        public bool PLCanDoMechatronics()
        {
            bool cndm = true;
            foreach( CrossSect xsect in this.XSectList )
            {
                if( !xsect.XSCandDoMechatronics )
                {
                    cndm = false;
                    break;
                }
            }
            return cndm;
        }

        /// <summary>
        /// True when any cross section is preferred.
        /// </summary>
        public bool IsPreferred()
        {
            bool isPref = false;
            foreach( CrossSect xsect in this.XSectList )
            {
                if( xsect.IsPreferred )
                {
                    isPref = true;
                    break;
                }
            }
            return isPref;
        }

        /// <summary>
        /// True when any cross section is tension-only.
        /// </summary>
        public bool IsTensionOnly()
        {
            bool isToonly = false;
            foreach( CrossSect xsect in this.XSectList )
            {
                if( xsect.IsTensionOnly )
                {
                    isToonly = true;
                    break;
                }
            }
            return isToonly;
        }

		/// <summary>
		/// Two lines are equal when name, type and market all match, compared case-sensitively.
		/// Cross sections, units and links are not compared.
		/// </summary>
		public override bool Equals( object obj )
		{
			ProductLine pl = obj as ProductLine;
			if( ReferenceEquals( null, pl ) )
				return false;
			return this.Name.Equals( pl.Name ) && this.Type.Equals( pl.Type ) && this.ProductMarket.Equals( pl.ProductMarket );
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion Base overrides


		#region Data
		/// <summary>
		/// Saved as an attribute of the ProductLine element, which PopulateObject reads with
		/// GetAttribute.
		/// </summary>
		[XmlAttribute] public string Name;
		public BeltType Type;
		public LengthUnitType Units;
		/// <summary>
		/// Serialized as repeated CrossSect elements directly inside ProductLine.
		/// </summary>
		[XmlElement( typeof( CrossSect ), ElementName = "CrossSect" )] public List<CrossSect> XSectList;  // xsection object list
        public string ProductMarket;
        public string WebSite;
        public string ImageFile;
		#endregion Data
	}

    #endregion ProductLine

}

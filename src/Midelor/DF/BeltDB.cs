/*
 * Holds a catalogue of belt product lines, each with cross sections, belt lengths and widths, and
 * fills it either from a data accessor or from an XML file. The accessor-based Read builds product
 * lines and cross sections from product-line rows filtered by market and user flags, and keeps the
 * accessor in a field. Later lookups use that accessor to load belt lengths, widths and pulley
 * diameters on demand into the same objects. Save and Read(string) round-trip the whole catalogue
 * through XmlSerializer, while Read_XMLReader walks a simpler XML layout element by element.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Midelor.DFShared;
using Midelor.DFShared.Units;

namespace Midelor.DF
{
	#region DBTester

    public class DBTester
    {
        /// <summary>
        /// Builds a sample catalogue and saves it as beltDB.xml in the current directory. The
        /// catalogue has one synchronous product line in millimetres, with cross sections 8M and
        /// 14M, each holding two lengths of two widths. Widths are added after each length is
        /// already in its list, which works because the list holds that same BeltLen object.
        /// </summary>
        public static void Test()
        {
		    BeltDB db = new BeltDB();
		    ProductLine pl = new ProductLine();
		    pl.Name = "Polychain GT";
		    pl.Type = BeltType.Sync;
		    pl.Units = LengthUnitType.mm;

		    CrossSect cs = new CrossSect();
		    cs.Name = "8M";
		    BeltLen bl = new BeltLen();
		    bl.Description = "1000";
		    cs.LengthList.Add(bl);
		    bl.WidthList.Add( new BeltWidth("21"));
		    bl.WidthList.Add( new BeltWidth("36"));
		    bl = new BeltLen();
		    bl.Description = "1200";
		    cs.LengthList.Add(bl);
		    bl.WidthList.Add( new BeltWidth("21"));
		    bl.WidthList.Add( new BeltWidth("36"));
		    pl.XSectList.Add(cs);

		    cs = new CrossSect();
		    cs.Name = "14M";
		    bl = new BeltLen();
		    bl.Description = "2000";
		    cs.LengthList.Add(bl);
		    bl.WidthList.Add( new BeltWidth("31"));
		    bl.WidthList.Add( new BeltWidth("46"));
		    bl = new BeltLen();
		    bl.Description = "2200";
		    cs.LengthList.Add(bl);
		    bl.WidthList.Add( new BeltWidth("31"));
		    bl.WidthList.Add( new BeltWidth("46"));
		    pl.XSectList.Add(cs);

		    db.PLList.Add(pl);

		    db.Save("beltDB.xml");
        }

    }

	#endregion DBTester

    #region BeltDB

    /// <summary>
    /// PLList is the one collection of product lines, and every lookup and lazy load below searches
    /// it by name, so product line names act as keys and the first match wins.
    /// </summary>
    [Serializable]	public class BeltDB
	{

		#region Constructors

		public BeltDB()
		{
			// Starting with an empty list lets lookups and Add work before any Read has run.
			PLList = new List<ProductLine>();
		}

		#endregion Constructors

		#region Event handler
		/// <summary>
		/// PopulateObject calls this between XML nodes when background loading is requested; while
		/// it is null the call is skipped.
		/// </summary>
		public EventHandler DoIdleProcessing;
		#endregion Event handler

		#region Public Methods

		/// <summary>
		/// Takes an object so it can serve as a thread start routine. CatalogLoaded is set when
		/// Read returns and also when it throws, so waiting threads are always released.
		/// </summary>
		public void Load( object filename )
		{
			try
			{
				Read( (string)filename );
			}
			finally
			{
				CatalogLoaded.Set();
			}
		}

		public void Save( string fileName )
		{
			// StreamWriter creates or overwrites the file. XmlSerializer writes the public state,
			// so PLList and DBVersion are saved while members marked XmlIgnore are not.
			TextWriter writer = new StreamWriter( fileName );
			Serialize( writer );
			writer.Flush();
			writer.Close();
		}

		public void Read( string filename )
		{
			// Deserializes a whole BeltDB from the file and copies only PLList and DBVersion into
			// this instance. The accessor, market, read time and currency symbol keep their former
			// values.
			FileStream fs = new FileStream( filename, FileMode.Open );
			BeltDB newDB = Deserialize( fs );
			PLList = newDB.PLList;
			DBVersion = newDB.DBVersion;
			fs.Close();
		}


		#region Properties

		public string ProductMarket
		{
			// Market string last passed to the accessor-based Read; null until then.
			get { return myProductMarket; }
		}

		public DateTime DataReadTime
		{
			// Set only when the accessor-based Read finishes, so before that it holds
			// default(DateTime).
			get { return myDbReadTime; }
		}
		#endregion Properties

		/// <summary>
		/// Rebuilds PLList from the accessor's product-line rows for one market and returns the
		/// market actually loaded. Each row names a product line and a cross section; the first row
		/// for a name creates the object, and later rows with the same names add nothing. If no row
		/// carries the requested market, the method calls itself with the first market, in enum
		/// order, that some row did carry, so the return value can differ from the argument.
		/// </summary>
		public ProductMarkets Read( MellaDex.DFDataBaseAccessor df, bool loadBeltSizes, string productMarket, bool rollerChainDesignAllowed, UserFlags userType )
		{
			PLList.Clear();
			myProductMarket = productMarket;
			// The string maps to the enum by invariant name. enumValues starts as every market and
			// is narrowed below to the markets that no row mentions.
			ProductMarkets productMarketVal = (ProductMarkets)ConverterTools.GetEnumValFromInvariantName( productMarket, typeof( ProductMarkets ) );
			List<ProductMarkets> enumValues = new List<ProductMarkets>();
			foreach( ProductMarkets marketType in Enum.GetValues( typeof( ProductMarkets ) ) )
				enumValues.Add( marketType );

            ProductMarketConverter conv = new ProductMarketConverter();
            // Both Development EU markets get the euro sign; every other market gets the dollar
            // sign.
            switch( productMarketVal )
            {
                case ProductMarkets.DevelopmentStandard:
                currencySymbol = "$";
                break;

                case ProductMarkets.DevelopmentEU_50:
                currencySymbol = "€";
                break;

                case ProductMarkets.DevelopmentEU_15:
                currencySymbol = "€";
                break;

                default:
                currencySymbol = "$";
                break;
            }

			// Kept for the lazy belt and pulley size loads, which query this accessor later.
			mydf = df;
			MellaDex.DSProductLine ds;
			Trace.WriteLine( "Getting PLs" );
			ds = mydf.GetProductLines();
			MellaDex.DSProductLine.DTProductLineDataTable dtpl = ds.DTProductLine;
			for( int rowNum = 0; rowNum < dtpl.Rows.Count; rowNum++ )
			{
				MellaDex.DSProductLine.DTProductLineRow row = dtpl[rowNum];
				//strip away the enum nums we aren't looking for
				for( int i = enumValues.Count - 1; i >= 0; i-- )
				{
					// This runs for every row, including rows skipped below, so a market counts as
					// present whenever any row mentions it. Walking backwards keeps the remaining
					// indexes valid after RemoveAt.
					string invariantName = ConverterTools.GetInvariantName( enumValues[i] );
					if( row.ProductMarket.Equals( invariantName ) )
						enumValues.RemoveAt( i );
				}
				// We filter on pl.ProductMarket, but ProductMarkets are needed for HeaderText
				// Eventually probably just use ProductMarkets enum - but keep as string for debugging
				// and don't use the indexer into the web service table
				bool skipProductLine = !row.ProductMarket.Equals( myProductMarket );
				// This is how we get a belt product line out of the chain product line.
				if( rollerChainDesignAllowed && skipProductLine )
                    skipProductLine = !row.ProductMarket.Equals("Chain");

                // PA-only rows are kept only when userType includes the PA flag, and a null flag
                // counts as not PA-only. Chain rows are kept alongside the requested market when
                // roller chain design is allowed.
                if( !row.IsIsPAOnlyNull() && row.IsPAOnly && (userType & UserFlags.PA) != UserFlags.PA )
                    skipProductLine = true;

				if( !skipProductLine )
				{
					// Find the product line; make it if it isn't there.
					ProductLine pl = FindPL( row.ProductLine );
					if( ReferenceEquals(null,pl) )
					{
                        pl = new ProductLine( row.ProductLine );
						// Rows of the Chain market give RollerChain; otherwise IsSynch chooses
						// Sync or V. Units are mm for metric rows and inches for all others.
						pl.Type = (row.ProductMarket.Equals( "Chain" )) ? BeltType.RollerChain : row.IsSynch ? BeltType.Sync : BeltType.V;
						pl.Units = row.IsMetric ? LengthUnitType.mm : LengthUnitType.inch;
                        pl.ProductMarket = row.ProductMarket;
                        pl.ImageFile = row.ImageFile;
                        pl.WebSite = row.WebSite;
						PLList.Add( pl );
					}

					// Find the cross section; make it if it isn't there.

					CrossSect xsect = FindCrossSect( pl, row.CrossSection );
					// Cross section settings come only from the first row that names it. Nullable
					// flags read as false when null, except UseDatumDiameters, which defaults to
					// true. Each HasVB flag is true when its pulley count is above zero.
					if( ReferenceEquals(null,xsect) )
					{
						CrossSect newxsect = new CrossSect( row.CrossSection );
						newxsect.ProdLine = pl;
						if( !row.IsMaxGroovesNull() )
						newxsect.MaxGrooves = row.MaxGrooves;
						newxsect.HasBeltACHE = row.HasBeltACHE;
						newxsect.HasMPB = row.HasMPB;
						newxsect.HasNickelPlated = row.HasNP;
						newxsect.HasPulleyACHE = row.HasPulleyACHE;
						newxsect.HasVBVariablePitch = (row.iNumberofVPPulleys > 0);
						newxsect.HasVBLightDuty = (row.iNumberofLDPulleys > 0);
						newxsect.HasVBMultiDuty = (row.iNumberofStdPulleys > 0);
						newxsect.HasQD = row.HasQD;
						newxsect.HasStainlessSteel = row.HasSS;
						newxsect.HasTL = row.HasTL;
						newxsect.IsProduction = row.IsProduction;
                        newxsect.XSCandDoMechatronics = row.XSCanDoMechatronics;
						newxsect.IsTensionOnly = !row.IsIsTensionOnlyNull() && row.IsTensionOnly;
						newxsect.IsPreferred = !row.IsIsPreferredNull() && row.IsPreferred;
						newxsect.HasAlternateLife = row.HasAlternateLife;
						newxsect.HasHVAC = row.HasHVAC;
						newxsect.IsLightPower = !row.IsIsSmallPitchNull() && row.IsSmallPitch;
						newxsect.HasSingles = !row.IsHasSinglesNull() && row.HasSingles;
						newxsect.HasPowerBands = !row.IsHasPowerbandsNull() && row.HasPowerbands;
						newxsect.IsRollerChainReplacement = !row.IsIsRollerChainRplcmntNull() && row.IsRollerChainRplcmnt;
						newxsect.UseDatumDiameters = row.IsUseDatumDiametersNull() || row.UseDatumDiameters;
						newxsect.UsePitchAsPreferredDiameter = !row.IsUsePitchAsPreferredDiameterNull() && row.UsePitchAsPreferredDiameter;
						pl.XSectList.Add( newxsect );

						// Belt sizes are fetched now or left for GetBeltLengths and GetBeltWidths
						// to load on first use.
						if( loadBeltSizes )
							LoadBeltSizes( pl, newxsect, myProductMarket );
					}
				}
			}

			// Clears earlier hiding on the converter, then hides each market that no row
			// mentioned.
			conv.ClearFilter();
			// Hide any enum entries for pl.ProductMarket's we didn't use.
			foreach( ProductMarkets val in enumValues )
			{
				conv.HideValue( val );
			}

			// Example: the request is DevelopmentEU_15, but rows name only DevelopmentStandard.
			// EU_15 is then still in enumValues, so the method reads again for DevelopmentStandard
			// and returns that.
			if( enumValues.Contains( productMarketVal ) )	//wanted product not found
			{
				foreach( ProductMarkets productMarketType in Enum.GetValues( typeof( ProductMarkets ) ) )
				{
					if( !enumValues.Contains( productMarketType ) )	//defalt to some product
					{
						return Read( df, loadBeltSizes, ConverterTools.GetInvariantName( productMarketType ), rollerChainDesignAllowed, userType );
					}
				}
			}
			// Reached only for a market that some row mentioned, so the time and trace mark a
			// finished read.
			myDbReadTime = DateTime.Now;
			Trace.WriteLine( "BeltDB has been read." );
			return productMarketVal;
		}

        /// <summary>
        /// Returns true at the first cross section of any product line that is flagged as a roller
        /// chain replacement; an empty catalogue gives false.
        /// </summary>
        public bool HasRollerChainReplacement()
        {
            foreach( ProductLine pl in PLList )
            {
                foreach( CrossSect xsect in pl.XSectList )
                {
                    if( xsect.IsRollerChainReplacement )
                        return true;
                }
            }
            return false;
        }

		/// <summary>
		/// Uses a case-sensitive exact match on Name and returns the first match, or null.
		/// </summary>
		public ProductLine FindPL(string name)
		{
			foreach( ProductLine pl in PLList)
			{
				if( pl.Name.Equals( name ) )
					return pl;
			}
			return null;
		}

		/// <summary>
		/// Returns null when either the product line or the cross section name is not found.
		/// </summary>
		public CrossSect FindCrossSect(string prodLineName, string crossSectName)
		{
			ProductLine pl = FindPL( prodLineName );
			if( !ReferenceEquals( null, pl ) )
			{
				return FindCrossSect( pl, crossSectName );
			}
			return null;
		}

		public CrossSect FindCrossSect(ProductLine pl, string crossSectName)
		{
			foreach( CrossSect crossSect in pl.XSectList )
			{
				if( crossSect.Name.Equals( crossSectName ) )
					return crossSect;
			}
			return null;
		}
		/// <summary>
		/// Queries the accessor on every call and returns a new list. The result is null when the
		/// cross section has no product line, belongs to the Chain market, or gets no pulley rows
		/// back.
		/// </summary>
		public List<PulleyDia> GetPulleySizes( CrossSect cs, int ipcat )
		{
            List<PulleyDia> pulleyList = null;
            if( !ReferenceEquals( null, cs.ProdLine ) )
            {
				pulleyList = LoadPulleySizes( cs.ProdLine, cs, myProductMarket, ipcat );
            }
            return pulleyList;
		}

		public List<PulleyDia> GetPulleySizes( string prodLineName, string crossSectName, int ipcat   )
		{
			List<PulleyDia> pulleyList = null;
			ProductLine pl = FindPL( prodLineName );
			if( !ReferenceEquals( null, pl ) )
			{
				CrossSect cs = FindCrossSect( pl, crossSectName );
				if( !ReferenceEquals( null, cs ) )
				{
					pulleyList = GetPulleySizes( cs, ipcat );
				}
			}
			return pulleyList;
		}

		/// <summary>
		/// Passes the found objects' names and the given market to the accessor kept by the
		/// accessor-based Read. The result is null when either name is not found.
		/// </summary>
		public Array GetPulleySets( string prodLineName, string crossSectName, string productMarket )
		{
			Array sets = null;
			ProductLine pl = FindPL( prodLineName );
			if( !ReferenceEquals( null, pl ) )
			{
				CrossSect cs = FindCrossSect( pl, crossSectName );
				if( !ReferenceEquals( null, cs ) )
				{
					sets = mydf.GetPulleySets( pl.Name, cs.Name, productMarket );
				}
			}
			return sets;
		}

		/// <summary>
		/// Resolves the names to objects and uses the market stored by the last accessor-based
		/// Read.
		/// </summary>
		private List<PulleyDia> LoadPulleySizes( string prodLineName, string crossSectName, int ipcat )
		{
			List<PulleyDia> pulleyList = null;
			ProductLine pl = FindPL( prodLineName );
			if( !ReferenceEquals( null, pl ) )
			{
				CrossSect xsect = FindCrossSect( pl, crossSectName );
				if( !ReferenceEquals( null, xsect ) )
				{
					pulleyList = LoadPulleySizes( pl, xsect, myProductMarket, ipcat );
				}
			}
			return pulleyList;
		}

		/// <summary>
		/// The list is created at the first row, so it stays null when no rows come back. Null
		/// pitch, datum, outside or teeth values read as zero.
		/// </summary>
		private List<PulleyDia> LoadPulleySizes( ProductLine pl, CrossSect xsect, string productMarket, int ipcat )
		{
			List<PulleyDia> pulleyList = null;
            if( pl.ProductMarket.Equals( "Chain" ) )
                return pulleyList;


            if( !ReferenceEquals( null, mydf ) )
			{
				MellaDex.DSProductLine ds = new MellaDex.DSProductLine();

				mydf.GetPLSizes( ds, pl.Name, xsect.Name, productMarket, ipcat );

				MellaDex.DSProductLine.DTPulleysDataTable dtPul = ds.DTPulleys;
				for( int i = 0; i < dtPul.Rows.Count; i++ )
				{
					MellaDex.DSProductLine.DTPulleysRow row = dtPul[i];
					double pitch = row.IsPitchNull() ? 0.0 : row.Pitch;
					double datum = row.IsDatumNull() ? 0.0 : row.Datum;
					double outside = row.IsOutsideNull() ? 0.0 : row.Outside;
					int teeth = Convert.ToInt32( row.IsTeethNull() ? (double)0 : row.Teeth );
					PulleyDia newPulley = new PulleyDia( row.PartNumber, pitch, datum, outside, teeth );
					// Example: pitch 2.0, datum 1.9, outside 1.95 and 20 teeth give PDDD 0.1, PDOD
					// 0.05 and BeltPitch 2.0·π/20 ≈ 0.314 inch. With zero teeth, BeltPitch is not
					// set.
					if( i == 0 )
					{
						// The first pulley gives the diameter conversion constants of the cross section
						xsect.DiaConstants = new DiameterConversionConstants();
						xsect.DiaConstants.PDDD = new Length( pitch - datum, LengthUnitType.inch );
						xsect.DiaConstants.PDOD = new Length( pitch - outside, LengthUnitType.inch );
						if( newPulley.Teeth > 0 )
							xsect.DiaConstants.BeltPitch = new Length( pitch * Math.PI / teeth, LengthUnitType.inch );
						pulleyList = new List<PulleyDia>();
					}
					pulleyList.Add( newPulley );
				}
			}
			return pulleyList;
		}

		public List<BeltLen> GetBeltLengths( CrossSect cs )
		{
            // Sizes load from the accessor only while the length list is empty, so a filled list,
            // including one read from XML, is returned as is.
            if( cs.LengthList.Count == 0 && !ReferenceEquals( null, cs.ProdLine ) )
            {
                LoadBeltSizes( cs.ProdLine, cs, myProductMarket );
            }
			return cs.LengthList;
		}

		/// <summary>
		/// Unknown names give a new empty list rather than null.
		/// </summary>
		public List<BeltLen> GetBeltLengths( string prodLineName, string crossSectName )
		{
			ProductLine pl = FindPL( prodLineName );
			if( !ReferenceEquals( null, pl ) )
			{
				CrossSect cs = FindCrossSect( pl, crossSectName );
				if( !ReferenceEquals( null, cs ) )
				{
					return GetBeltLengths( cs );
				}
			}
			return new List<BeltLen>();
		}

		public List<BeltWidth> GetBeltWidths( CrossSect cs, string beltLengthShortPN )
		{
			// Chain cross sections get five fixed widths, 1 to 5 inches, built anew on each call.
			if( !ReferenceEquals( null, cs.ProdLine ) && cs.ProdLine.ProductMarket.Equals( "Chain" ) )
            {
                List<BeltWidth> chainWidths = new List<BeltWidth>();
                for( int i = 1; i < 6; i++ )
                    chainWidths.Add( new BeltWidth( i.ToString(), new Length( i, LengthUnitType.inch ) ) );
                return chainWidths;
            }

			// Otherwise the length is matched by its description. A length with no widths yet
			// triggers another load, which reuses existing lengths, and the same WidthList object
			// is returned. An unknown length gives a new empty list.
			if( cs.LengthList.Count == 0 && !ReferenceEquals( null, cs.ProdLine ) )
			{
				LoadBeltSizes( cs.ProdLine, cs, myProductMarket );
			}
			foreach( BeltLen bl in cs.LengthList )
			{
				if( bl.Description.Equals( beltLengthShortPN ) )
				{
					if( bl.WidthList.Count == 0 && !ReferenceEquals( null, cs.ProdLine ) )
					{
						LoadBeltSizes( cs.ProdLine, cs, myProductMarket );
					}
					return bl.WidthList;
				}
			}
			return new List<BeltWidth>();
		}

		public List<BeltWidth> GetBeltWidths( string prodLineName, string crossSectName, string beltLengthShortPN )
		{

			// Stays empty when the product line or cross section is not found.
			List<BeltWidth> bwl2 = new List<BeltWidth>();
			ProductLine pl = FindPL( prodLineName );
			if( !ReferenceEquals( null, pl ) )
			{
				CrossSect cs = FindCrossSect( pl, crossSectName );
				if( !ReferenceEquals( null, cs ) )
				{
					bwl2 = GetBeltWidths( cs, beltLengthShortPN );
				}
			}
			return bwl2;
		}

		/// <summary>
		/// Uses the market stored by the last accessor-based Read.
		/// </summary>
		private void LoadBeltSizes( string prodLineName, string crossSectName )
		{
			ProductLine pl = FindPL( prodLineName );
			if( !ReferenceEquals( null, pl ) )
			{
				CrossSect xsect = FindCrossSect( pl, crossSectName );
				if( !ReferenceEquals( null, xsect ) )
				{
					LoadBeltSizes( pl, xsect, myProductMarket );
				}
			}
		}

		/// <summary>
		/// Reads belt rows for the cross section with pulley category 0 and merges them into the
		/// existing lengths and widths. Chain product lines and a missing accessor leave the lists
		/// unchanged.
		/// </summary>
		private void LoadBeltSizes( ProductLine pl, CrossSect xsect, string productMarket )
		{
            if( pl.ProductMarket.Equals( "Chain" ) )
                return;

			if( !ReferenceEquals( null, mydf ) )
			{
				MellaDex.DSProductLine ds = new MellaDex.DSProductLine();
				mydf.GetPLSizes( ds, pl.Name, xsect.Name, productMarket, 0 );
				MellaDex.DSProductLine.DTBeltsDataTable dbtbl = ds.DTBelts;
				for( int i = 0; i < dbtbl.Rows.Count; i++ )
				{
					MellaDex.DSProductLine.DTBeltsRow row = dbtbl[i];
					// A length whose description matches DisplayShortPN is reused, so several rows
					// for one length add their widths to the same BeltLen.
					BeltLen bl = AddUniqueLength( xsect, row.DisplayShortPN, row.Length );
					if( pl.Type == BeltType.Sync )
					{
						// Synchronous widths arrive in inches and are converted to the product
						// line's units. The converted Length's text becomes the description.
						Length localLen = new Length( row.Width, LengthUnitType.inch );
						localLen.SetUnitsTo( pl.Units );
						InsertUniqueWidth( bl, new BeltWidth( localLen.ToString(), localLen ) );
					}
					else
					{
						// For other belts the row width is taken as a whole groove count, and the
						// cast drops any fraction.
						int minWidth = (int)row.Width;
						if( WidthExists( bl, "1" ) || WidthExists( bl, Convert.ToString( minWidth ) ) )
							continue;

						// Adds each multiple of the row width up to MaxGrooves. For each multiple
						// it also adds the sum with every larger width already listed, when that
						// sum fits. Example: width 2 with MaxGrooves 6 on an empty length gives 2,
						// 4 and 6. The inner loop reads Count on each pass, so widths inserted
						// during it are checked too.
						int curWidth = minWidth;
						while( curWidth <= xsect.MaxGrooves )
						{
							Length beltWidthVal = new Length( curWidth, LengthUnitType.inch );
							InsertUniqueWidth( bl, new BeltWidth( Convert.ToString( curWidth ), beltWidthVal ) );
							for( int widthi = 0; widthi < bl.WidthList.Count; widthi++ )
							{
								BeltWidth w = bl.WidthList[widthi];
								int val = Convert.ToInt32( w.Width.Value );
								// if the val just read is wider than the cur width
								if( val > curWidth && ( val + curWidth ) <= xsect.MaxGrooves )
								{
									beltWidthVal = new Length( ( val + curWidth ), LengthUnitType.inch );
									InsertUniqueWidth( bl, new BeltWidth( Convert.ToString( ( val + curWidth ) ), beltWidthVal ) );
								}
							}
							curWidth += minWidth;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the existing length with the same description, or appends a new one in the given
		/// order.
		/// </summary>
		private BeltLen AddUniqueLength( CrossSect xsect, string displayShortPN, double lengthInInches )
		{
			BeltLen bl = null;
			int index = IndexOfLength( xsect, displayShortPN );
			if( index < 0 )
			{
				bl = new BeltLen( displayShortPN, lengthInInches );
				xsect.LengthList.Add( bl );
			}
			else
			{
				bl = xsect.LengthList[index];
			}
			return bl;
		}

		private void InsertUniqueWidth( BeltLen bl, BeltWidth width )
		{
			// A one-character description such as "4" becomes " 4" before the duplicate check, so
			// the check and the stored text both use the padded form.
			if( width.Description.Length == 1 )
				width.Description = " " + width.Description;
			if( !WidthExists( bl, width.Description ) )
			{
				// Inserts before the first entry with a larger value, which keeps WidthList
				// ascending. Equal values go after existing ones.
				int i = 0;
				for( ; i < bl.WidthList.Count; i++ )
				{
					if( width.Width.Value < bl.WidthList[i].Width.Value )
						break;
				}
				bl.WidthList.Insert( i, width );
			}
		}

		/// <summary>
		/// Compares descriptions by exact text, not by numeric value.
		/// </summary>
		private bool WidthExists( BeltLen bl, string width )
		{
			foreach( BeltWidth w in bl.WidthList )
			{
				if( w.Description.Equals( width ) )
					return true;
			}
			return false;
		}

		private bool LengthExists( CrossSect cs, string len )
		{
			int index = IndexOfLength( cs, len );
			return ( index >= 0 );
		}

		/// <summary>
		/// Linear search by description. The -1 for an absent length is what AddUniqueLength and
		/// LengthExists test for.
		/// </summary>
		private int IndexOfLength( CrossSect cs, string len )
		{
			for( int i = 0; i < cs.LengthList.Count; i++ )
			{
				BeltLen bl = cs.LengthList[i];
				if( bl.Description.Equals( len ) )
				{
					return i;
				}
			}
			return -1;
		}

		#region Serialize/Deserialize
		public void Serialize( TextWriter writer )
		{
			XmlSerializer serializer = new XmlSerializer( typeof( BeltDB ) );
			serializer.Serialize( writer, this );
		}

		/// <summary>
		/// XmlSerializer does not close the stream; Read closes it after copying the fields.
		/// </summary>
		public static BeltDB Deserialize( System.IO.FileStream fs )
		{
			// Construct an instance of the XmlSerializer with the type
			// of object that is being deserialized.
			XmlSerializer mySerializer = new XmlSerializer( typeof( BeltDB ) );
			// Call the Deserialize method to restore the object's state.
			BeltDB dbnew = (BeltDB)mySerializer.Deserialize( fs );
			return dbnew;
		}
		#endregion

		/// <summary>
		/// Parses the element-per-value layout through PopulateObject. It then points every
		/// length's WidthList at its cross section's WidthList, so all lengths of a section share
		/// one list object, and a change made through one is seen by all.
		/// </summary>
		public void Read_XMLReader( string filename, bool loadInBkgrd )
		{
			// Create the XmlReaderSettings.
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Document;
			settings.IgnoreComments = true;
			// Whitespace-only nodes are dropped, so in the Type and Units cases the single Read
			// after the start element can land directly on the text node.
			settings.IgnoreWhitespace = true;
			XmlReader reader = XmlReader.Create( filename, settings );
			PopulateObject( reader, loadInBkgrd );
			reader.Close();
			//For the xml database file we do not
			//store the same belt width list in each belt length in each
			//xsection.  We will, however, after reading do this so that
			//if we happen to Serialize this object it will be in a
			//predictable format
			foreach( ProductLine pl in PLList )
			{
				foreach( CrossSect cr in pl.XSectList )
				{
					foreach( BeltLen bl in cr.LengthList )
					{
						bl.WidthList = cr.WidthList;
					}
				}
			}
		}

		/// <summary>
		/// Each case writes to the most recently added product line and cross section, so element
		/// order matters. A ProductLine element must come before its Type, Units and CrossSect
		/// elements, and a CrossSect before its BeltLen and BeltWidth elements. New product lines
		/// are appended to PLList without clearing it.
		/// </summary>
		protected void PopulateObject( XmlReader rdr, bool loadInBkgrd )
		{
			//indexProd is the index of PLList (the product line list) 
			//that we are building
			int indexProd = -1;
			// Index of the current cross section within the current product line; it resets to -1
			// at each ProductLine.
			int indexXS = -1;

			rdr.MoveToContent();

			while( rdr.Read() )
			{
				//update GUI between elements so our page will show up
				if( loadInBkgrd )
				{
					// Called once for every node read, not only for elements.
					if( !ReferenceEquals( null, DoIdleProcessing ) )
						DoIdleProcessing( this, null );
				}

				if( rdr.NodeType == XmlNodeType.Element )
				{
					switch( rdr.Name )
					{
						case "BeltDB":
						break;

						case "DBVersion":
						break;

						case "ProductLine":
						{
							PLList.Add( new ProductLine( rdr.GetAttribute( "Name" ) ) );
							indexProd++;
							indexXS = -1;
						}
						break;

						case "Type":
						{
							// Any text other than Sync or V leaves the type Unknown.
							BeltType type = BeltType.Unknown;
							if( rdr.Read() )
							{
								if( rdr.NodeType == XmlNodeType.Text )
								{
									switch( rdr.Value )
									{
										case "Sync":
										type = BeltType.Sync;
										break;

										case "V":
										type = BeltType.V;
										break;
									}
								}
							}
							PLList[indexProd].Type = type;
						}
						break;

						case "Units":
						{
							// Defaults to inches when the text is neither mm nor inch.
							LengthUnitType units = LengthUnitType.inch;
							if( rdr.Read() )
							{
								if( rdr.NodeType == XmlNodeType.Text )
								{
									switch( rdr.Value )
									{
										case "mm":
										units = LengthUnitType.mm;
										break;

										case "inch":
										units = LengthUnitType.inch;
										break;
									}
								}
							}
							PLList[indexProd].Units = units;
						}
						break;

						case "CrossSect":
						{
							CrossSect xs = new CrossSect( rdr.GetAttribute( "Name" ) );
							xs.ProdLine = PLList[indexProd];
							PLList[indexProd].XSectList.Add( xs );
							//Note: while not currently stored in the database, keep this code in case we ever
							//			want the system to be able to read Pitch from the database
							string pitchStr = rdr.GetAttribute( "Pitch" );
							if( !ReferenceEquals( null, pitchStr ) )
							{
								double d = Convert.ToDouble( pitchStr );
								xs.Pitch = new Length( d, PLList[indexProd].Units );
							}

							indexXS++;
						}
						break;

						case "BeltLen":
						PLList[indexProd].XSectList[indexXS].LengthList.Add( new BeltLen( rdr.GetAttribute( "Description" ) ) );
						break;

						case "BeltWidth":
						// Widths go to the cross section here, not to a length; Read_XMLReader
						// later shares them with every length.
						PLList[indexProd].XSectList[indexXS].WidthList.Add( new BeltWidth( rdr.GetAttribute( "Description" ) ) );
						break;
					}
				}
			}
		}
        #region currencySymbol

        /// <summary>
        /// Set by the accessor-based Read from the market; null before that. XmlIgnore keeps it out
        /// of saved files.
        /// </summary>
        [XmlIgnore] public string CurrencySymbol
        {
            get
            {
                return currencySymbol;
            }
        }

        #endregion currencySymbol

		#endregion Public Methods

		#region Object Data

		// signalled once the catalog has been loaded
		[XmlIgnore] public AutoResetEvent CatalogLoaded = new AutoResetEvent(false);
		/// <summary>
		/// Serialized as one ProductLine element per item directly under the root, with no wrapping
		/// list element.
		/// </summary>
		[XmlElement( typeof( ProductLine ), ElementName = "ProductLine" )] public List<ProductLine> PLList;
		/// <summary>
		/// Copied by Read(string). PopulateObject passes over the DBVersion element, so that path
		/// leaves it unchanged.
		/// </summary>
		public int DBVersion;
		/// <summary>
		/// Set only by the accessor-based Read; the lazy size loads and GetPulleySets query it.
		/// </summary>
		MellaDex.DFDataBaseAccessor mydf;
		string myProductMarket; //listbox display name
		DateTime myDbReadTime;
		string currencySymbol;

		#endregion Object Data
    }

    #endregion BeltDB
}

using System;
using System.Collections.Generic;
using System.Globalization;

namespace Midelor.DFShared.Region
{
	/// <summary>
	/// Holds information about specific nations, regions in the world
	/// </summary>
    [Serializable]
	public class Nation 
	{
		#region Attributes and Properties
		/// <summary>
		/// ri is shared by DisplayName, EnglishName and NativeName. DisplayName replaces it on
		/// every call, so names read afterwards come from the region it last built.
		/// </summary>
		private RegionInfo ri; // regioninfo handles localized info
		/// <summary>
		/// What market this country belongs to. If not specified, country is accessible in all markets
		/// </summary>
		public string Market = "";
		private string englishName = "";
		private string nativeName = "";
		/// <summary>
		/// This is the ISO-3166 country codes for this nation.
		/// E.g. United States = US, Sweden = se, etc
		/// </summary>
		public string CountryCode = "";
		/// <summary>
		/// A list of all states or provinces in this nation. Countries without states have this empty).
		/// </summary>
		public List<State> StateList;

        /// <summary>
        /// Becomes false after a failed lookup so GetRegionInfo stops retrying. DisplayName sets it
        /// again on each call.
        /// </summary>
        private bool validRegion = true;
		#endregion Attributes and Properties

		#region Constructors
		/// <summary>
		/// No arg constructor.
		/// </summary>
		public Nation(){}

		/// <summary>
		/// Constructor taking the country code and market.
		/// </summary>
		/// <param name="code"></param>
		/// <param name="productMarket"></param>
		public Nation( string code, string productMarket )
		{
			Market = productMarket;
			CountryCode = code;
		}

		/// <summary>
		/// Constructor taking the country code, its English and native names, and market.
		/// </summary>
		/// <param name="code"></param>
		/// <param name="nameInEnglish"></param>
		/// <param name="nameInNativeLang"></param>
		/// <param name="productMarket"></param>
		public Nation( string code, string nameInEnglish, string nameInNativeLang, string productMarket )
		{
			Market = productMarket;
			CountryCode = code;
		    this.englishName = nameInEnglish;
			this.nativeName = nameInNativeLang;
		}

		#endregion Constructors

		#region Methods
		/// <summary>
		/// Returns the display name of the nation.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return DisplayName;
		}

        /// <summary>
        /// Return a regioninfo object or null, if no region could be established
        /// </summary>
        private RegionInfo GetRegionInfo()
        {
            // return existing regioninfo
            if (ri != null)
                return ri;

            // no valid region info could be retrieved in a previous lookup
            if (!validRegion)
                return null;

            // First attempt to create regioninfo without specifying any culture.
            // Ex: 'se'
            try
            {
                // RegionInfo throws for names it does not recognise. The exception is swallowed
                // and treated as no region.
                ri = new RegionInfo(CountryCode);
            }
            catch
            {
                // empty on purpose
            }

            // Any luck?
            if (ri != null)
            {
                validRegion = true;
                return ri;
            }

            // no valid region info could be retrieved...
            validRegion = false;

            // so return nothing...
            return null;
        }
		#endregion Methods

		#region Public Properties
		/// <summary>
		/// English name of the nation. If no valid culture could be determined from
		/// the country code, just return the two char market code as country name.
		/// </summary>
		public string EnglishName
		{
			get
			{
                // try retrieving name from regioninforesolver
				try
				{
                    // A name given to the constructor is kept; otherwise the region name is
                    // fetched once and cached. The country code fallback is cached too, so a
                    // region found later does not replace it.
                    if (englishName.Length == 0 && (GetRegionInfo()) != null)
					    englishName = ri.EnglishName;
				}
				catch
				{
				}

                // too bad... use country code instead...
				if (englishName.Length == 0)
                    englishName = CountryCode;

				return englishName;
			}
		}

		/// <summary>
		/// Native name of the nation. If no valid culture could be determined from
		/// the country code, just return the two char market code as country name.
		/// </summary>
		public string NativeName
		{
			get
			{
                try
                {
                    // Unlike EnglishName, the region's native name replaces any name passed to the
                    // constructor whenever a region is found.
                    if ((GetRegionInfo()) != null)
                        nativeName = ri.NativeName;
                }
                catch
                {
                }

                // too bad... use country code instead...
                if (nativeName.Length == 0)
                    nativeName = CountryCode;

                return nativeName;
			}
		}


		/// <summary>
		/// Name of the nation to show in the UI: the native name of the region,
		/// resolved with the current UI language where possible, or the English name
		/// if no region could be established.
		/// </summary>
        public string DisplayName
        {
            get
            {
                try
                {
                    // To distinguish between US and CA, specify culture
                    // Ex: 'en-CA'
                    ri = new RegionInfo( CountryCode );
                    // Builds a name from the UI culture and the region. If RegionInfo rejects it,
                    // ri keeps the region made from the code alone.
                    string specCult = System.Threading.Thread.CurrentThread.CurrentUICulture.Name + "-" + ri.Name;
                    ri = new RegionInfo( specCult );
                }
                catch
                {
                }

                // Any luck?
                if (ri != null)
                {
                    validRegion = true;
                    // EnglishName is used only when both lookups fail and no earlier call left a
                    // region in ri.
                    return ri.NativeName;
                }
                else
                {
                    validRegion = false;
                }

                // no valid region info could be retrieved...
                // use country code instead...
                return EnglishName;
            }
        }
		

		/// <summary>
		/// Any sub-regions defined for this country?
		/// </summary>
		public bool HasStates
		{
			// Only countries with at least one state can use this.
			get{ return ( StateList != null && StateList.Count > 0 ); }
		}
		#endregion Public Properties

        /// <summary>
        /// Returns a copy of the nation, but without a state list.
        /// </summary>
        /// <returns></returns>
        public Nation CloneWithoutStateList()
        {
            // Names given to the original's constructor are not copied, so the clone resolves them
            // from the code. The state list is empty rather than null, so HasStates is false.
            Nation newNation = new Nation( this.CountryCode, this.Market );
            newNation.StateList = new List<State>();

            return newNation;
        }

        /// <summary>
        /// Two nations are equal if their codes are equal.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Only CountryCode counts, compared case-sensitively. Market, names and states are
            // ignored, and a subclass instance never equals a Nation.
            if (!object.ReferenceEquals(null, obj) && obj.GetType() == typeof(Nation) && this.CountryCode.Equals(((Nation)obj).CountryCode))
                return true;

            return false;
        }

        /// <summary>
        /// Hash code based on the country code, matching Equals.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return CountryCode != null ? CountryCode.GetHashCode() : 0;
        }


		/// <summary>
		/// Return a ProductMarket enum for the Market property.
		/// </summary>
		public ProductMarkets GetMarketAsEnum
		{
			get
			{
				// default ret val
				ProductMarkets ret = ProductMarkets.NorthAmerica;

				// do lookup
				string[] names = Enum.GetNames(typeof(ProductMarkets));
				foreach( string s in names )
				{
					// Enum members without InvariantNameAttribute are skipped, and Market must
					// match the invariant name exactly. No match, including an empty Market,
					// returns NorthAmerica.
					InvariantNameAttribute[] descrs = (InvariantNameAttribute[])Attribute.GetCustomAttributes(typeof(ProductMarkets).GetField(s), typeof(InvariantNameAttribute));
					if( descrs.GetLength(0) > 0 && this.Market == descrs[0].InvariantName)
					{
						// got match
						ret = (ProductMarkets)Enum.Parse( typeof(ProductMarkets), s ); 
						break;
					}
				}

				// return result
				return ret;
			}
		}
	}
}

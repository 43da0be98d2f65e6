using System;
using System.Collections.Generic;

namespace Midelor.DFShared
{
	/// <summary>
	/// A collection of unit schemes.
	/// </summary>
    [Serializable]
    public class UnitSchemeCollection
    {
        /// <summary>
		/// List of Unit Schemes.
		/// </summary>
        public List<UnitScheme> Schemes = new List<UnitScheme>();

        private int currentSchemeIdx = -1;

        /// <summary>
		/// Default constructor.
		/// </summary>
		public UnitSchemeCollection() {}

        /// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="usc"></param>
		public UnitSchemeCollection( UnitSchemeCollection usc )
		{
			// Each scheme is copied, so the two collections share no UnitScheme instances.
			for ( int i = 0; i < usc.Schemes.Count; i++ )
			{
				UnitScheme us = new UnitScheme( usc.Schemes[i] );
                Schemes.Add(us);
			}
		}

        

		/// <summary>
		/// Find a unit scheme by name and return a copy of it.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public UnitScheme FindScheme( string name )
		{
			// Returns a copy, so edits to the result leave the stored scheme unchanged. Names
			// match case-sensitively, the first match wins, and no match returns null.
			for ( int i = 0; i < Schemes.Count; i++ ) 
			{
				if ( Schemes[i].Name.Equals( name ) ) 
				{
					UnitScheme us = new UnitScheme( Schemes[i] );
					return us;
				}
			}

			// not found, return null.
			return null;
		}

    }
}

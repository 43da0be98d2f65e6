using System;
using System.Collections.Generic;

namespace Midelor.DFShared
{

	/// <summary>
	/// A list of named UnitSchemes.
	/// </summary>
	[Serializable]
	public class UnitSchemeCollection
	{
		public List<UnitScheme> Schemes = new List<UnitScheme>();
		int currentSchemeIdx = -1;

		public UnitSchemeCollection()
		{
		}

		/// <summary>
		/// Copy constructor. 
		/// </summary>
		/// <param name="usc"></param>
		public UnitSchemeCollection(UnitSchemeCollection usc)
		{
			// Each scheme is cloned rather than shared, so edits to this collection never reach
			// the source; currentSchemeIdx stays -1.
			for (int i = 0; i < usc.Schemes.Count; i++)
			{
				UnitScheme uSch = new UnitScheme(usc.Schemes[i]);
				Schemes.Add(uSch);
			}
		}

		/// <summary>
		/// Find the UnitScheme in the list of UnitSchemes that matches the passed name
		/// and return a copy of it, or null if there is none.
		/// </summary>
		/// <param name="name"></param>
		public UnitScheme FindScheme(string name)
		{
			for (int i = 0; i < Schemes.Count; i++)
			{
				// Exact, case-sensitive match; the first matching name wins if names repeat, and a
				// scheme with a null Name throws here.
				if (Schemes[i].Name.Equals(name))
				{
					// Returns a copy, so changes by the caller do not alter the stored scheme.
					UnitScheme us = new UnitScheme(Schemes[i]);
					return us;
				}
			}

			return null;
		}
	}
}

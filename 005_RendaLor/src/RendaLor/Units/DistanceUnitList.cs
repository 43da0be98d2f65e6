/*
 * Builds a fixed, ordered list of speed unit choices, pairing a localized text from ResourcesMain
 * with a SpeedUnitType value. The collection's constructor fills it, and each item's ToString
 * returns that text.
 */
using System.Collections;


namespace RendaLor.Units
{
	/// <summary>
	/// Summary description for DistanceUnitList.
	/// </summary>
	public class SpeedUnitList : System.Collections.CollectionBase
	{
		public SpeedUnitList()
		{
			// The order of these adds is the order the list keeps: MetersPerSec, FeetPerMin,
			// FeetPerSec.
			List.Add( new SpeedUnitListItem(ResourcesMain.SpeedUnitType_MetersPerSec, SpeedUnitType.MetersPerSec)); 
			List.Add( new SpeedUnitListItem(ResourcesMain.SpeedUnitType_FeetPerMin, SpeedUnitType.FeetPerMin)); 
			List.Add( new SpeedUnitListItem(ResourcesMain.SpeedUnitType_FeetPerSec, SpeedUnitType.FeetPerSec)); 
		}
	}

	public class SpeedUnitListItem
	{
		private string myText;
		private SpeedUnitType myValue;

		public SpeedUnitListItem(string text, SpeedUnitType value)
		{
			myText = text;
			myValue = value;
		}
		
		public string Text
		{
			get{ return myText; }
		}

		public SpeedUnitType Value
		{
			get{ return myValue; }
		}

		// So the listItem can be serialized properly
		public override string ToString()
		{
			// Value is not part of the string form.
			return myText;
		}
	}
}

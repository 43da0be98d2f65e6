using System;
using System.Collections;

namespace Midelor.DFShared.Units
{
    /// <summary>
    /// Utility class for storing Diameter type/text pairs in a ListBox or ComboBox
    /// </summary>
    public class DiameterTypeListItem
    {
        string myText;
        DiameterType myValue;
        public DiameterTypeListItem(string text, DiameterType value)
        {
            myText = text;
            myValue = value;
        }
        
        public string Text { get { return this.myText; } }
        public DiameterType Value { get { return this.myValue; } }
        
        public override string ToString()
        {
            return this.myText;
        }
    }

    /// <summary>
    /// Utility class for loading lists containing both string and value with a Diameter Type
    /// </summary>
    public class DiameterTypeList : System.Collections.CollectionBase
    {
        /// <summary>
        /// Constructor that creates a list of Diameter Type/Text pairs with either synchronous or non-synchronous diameter types.
        /// </summary>
        /// <param name="sync">Indicates whether the Diameter Type should be synchronous (teeth, true) or not synchronous (outside, datum, pitch, false)</param>
        public DiameterTypeList(bool sync)
            : base()
        {
            // Synchronous belts are sized only by teeth, while other belts get outside, datum and
            // pitch choices, in that order.
            if (!sync)
            {
                List.Add(new DiameterTypeListItem(ResourcesMain.DiameterType_outside, DiameterType.outside));
                List.Add(new DiameterTypeListItem(ResourcesMain.DiameterType_datum, DiameterType.datum));
                List.Add(new DiameterTypeListItem(ResourcesMain.DiameterType_pitch, DiameterType.pitch));
            }
            else
            {
                List.Add(new DiameterTypeListItem(ResourcesMain.DiameterType_teeth, DiameterType.teeth));
            }
        }

        /// <summary>
        /// Constructor that creates a list of Diameter Type/Text pairs for the diameter types marked in typesToShow.
        /// </summary>
        /// <param name="typesToShow">Indicates which Diameter Types to include in the list</param>
        public DiameterTypeList(DiameterType typesToShow)
            : base()
        {           
            // Treats DiameterType as bit flags. Any enum member sharing a bit with typesToShow is
            // listed in declaration order; a member whose value is 0 never matches.
            foreach(DiameterType val in Enum.GetValues(typeof(DiameterType)))
            {
                if((typesToShow & val) != 0)
                {
                    List.Add(new DiameterTypeListItem(SharedResources.GetEnumString(val), val));
                }
            }
        }
    }
}

#pragma warning disable 612,618
namespace Midelor.DFShared.Units
{
    /// <summary>
    /// Class used to store details about speed unit types in combo box
    /// </summary>
    public class SpeedUnitListItem
    {
        private string myText;

        private SpeedUnitType myValue;

        /// <summary>
        /// Pairs a display text with a speed unit, both fixed at construction. ToString returns the
        /// text, so combo boxes show it.
        /// </summary>
        public SpeedUnitListItem(string text, SpeedUnitType value)
        {
            myText = text;
            myValue = value;
        }

        public string Text
        {
            get { return myText; }
        }

        public SpeedUnitType Value
        {
            get { return myValue; }
        }


        public override string ToString()
        {
            return myText;
        }
    }
}

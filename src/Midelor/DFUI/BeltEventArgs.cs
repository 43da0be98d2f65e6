/*
 * Carries three values with an event: a known-drive flag, a checked flag and a ProductLine. The
 * constructor sets each one, and each can be read or replaced through its matching property.
 */
#region Namespaces
using System;
using Midelor.DF;
#endregion Namespaces

namespace Midelor.DFUI
{
    public class BeltEventArgs:EventArgs
    {
        #region Fields
        bool isKnownDrive;
        bool isChecked;
        ProductLine mypl;
        #endregion Fields

        #region Constructors
        /// <summary>
        /// Stores the three arguments unchanged; none of them is checked, so whatever the raiser
        /// passes is what handlers read back.
        /// </summary>
        public BeltEventArgs(bool isknowndrive, bool ischkd, ProductLine pl)
        {
            isKnownDrive = isknowndrive;
            isChecked = ischkd;
            mypl = pl;
        }
        #endregion Constructors

        #region Properties
        public ProductLine plPL
        {
            get { return mypl; }
            set { mypl = value; }
        }

        public bool isChked
        {
            get { return isChecked; }
            set { isChecked = value; }
        }

        public bool isKnwnDrive
        {
            get { return isKnownDrive; }
            set { isKnownDrive = value; }
        }

        #endregion Properties
    }
}

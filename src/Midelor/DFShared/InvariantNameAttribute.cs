/*
 * Attribute that attaches one fixed name to an enum, property or field; InvariantName returns
 * exactly the text given to the constructor.
 */
using System;

namespace Midelor.DFShared
{
    [AttributeUsage(
        AttributeTargets.Enum |
        AttributeTargets.Property |
        AttributeTargets.Field,
        AllowMultiple = false, Inherited = true)]
    [Serializable()]
    public class InvariantNameAttribute : System.Attribute
    {
        #region Member Variables

        /// <summary>
        /// Set only in the constructor and never reassigned.
        /// </summary>
        string name;

        #endregion

        #region Construction

        public InvariantNameAttribute(string InvariantName)
        {
            name = InvariantName;
        }

        #endregion

        #region Accessor Methods

        public string InvariantName { get { return name; } }

        #endregion
    }
}

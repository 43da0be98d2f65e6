/*
 * Category attribute whose text is looked up in SharedResources, with the given category used as
 * the key.
 */
using System;
using System.Text;
using System.ComponentModel;

namespace Midelor.DFShared
{
    [AttributeUsage(
        AttributeTargets.Property,
        AllowMultiple = false, Inherited = true)]
    [Serializable()]
    public class LocalizedCategoryAttribute : CategoryAttribute
    {
        public LocalizedCategoryAttribute(string category) : base(category) { }

        /// <summary>
        /// A missing resource yields the key in double quotes, so an unmatched Speed shows as
        /// "Speed".
        /// </summary>
        protected override string GetLocalizedString(string value)
        {
            string strVal = Midelor.DFShared.SharedResources.GetString(value);
            if (null == strVal)
                strVal = '"' + value + '"';
            return strVal;
        }
    }
}

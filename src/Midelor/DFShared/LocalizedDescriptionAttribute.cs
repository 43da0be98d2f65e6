/*
 * Description attribute that resolves its text through SharedResources on every read of
 * Description, keyed by the string passed to the constructor.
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
       public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string description) : base(description) { }

        public override string Description
        {
            get
            {
                // Nothing is cached, so each access repeats the lookup; an unknown key comes back
                // wrapped in double quotes.
                string strVal = Midelor.DFShared.SharedResources.GetString(DescriptionValue);
                if (null == strVal)
                    strVal = '"' + DescriptionValue + '"';
                return strVal;
            }
        }
    }
}

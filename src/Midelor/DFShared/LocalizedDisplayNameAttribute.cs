/*
 * Display-name attribute for enums, properties and fields that reads its text from SharedResources
 * each time DisplayName is read.
 */
using System;
using System.Text;
using System.ComponentModel;

namespace Midelor.DFShared
{
    [AttributeUsage(
        AttributeTargets.Enum |
        AttributeTargets.Property |
        AttributeTargets.Field,
        AllowMultiple = false, Inherited = true)]
    [Serializable()]
    public class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        public LocalizedDisplayNameAttribute(string displayName) : base(displayName) { }

        public override string DisplayName
        {
            get
            {
                // The constructor argument is the resource key; when the lookup returns null, the
                // key itself is shown in double quotes.
                string strVal = Midelor.DFShared.SharedResources.GetString(DisplayNameValue);
                if (null == strVal)
                    strVal = '"' + DisplayNameValue + '"';
                return strVal;
            }
        }
    }
}

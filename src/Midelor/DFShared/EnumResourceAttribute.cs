/*
 * Attribute for enum fields that holds the resource key LocalizedEnumConverter uses to find each
 * member's display text, at most one per field.
 */
using System;

namespace Midelor.DFShared
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    [Serializable]
    public class EnumResourceAttribute : Attribute
    {
        protected string resStr;

        public EnumResourceAttribute(string resourceString)
        {
            resStr = resourceString;
        }
        public string ResourceString
        {
            get { return resStr; }
        }
    }
}

namespace RendaLor
{
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    public static class XmlHelper
    {
        /// <summary>
        /// A missing attribute gives defaultValue, or "" when that is null or empty. A present but
        /// empty attribute gives "".
        /// </summary>
        public static string GetStringAttribute(XmlNode node, string attName, string defaultValue)
        {
            XmlNode nd = node.Attributes.GetNamedItem(attName);
            if (Util.IsNull(nd))
            {
                if (Util.IsNull(defaultValue) || defaultValue.Length == 0)
                    return "";
                else
                    return defaultValue;
            }
            return nd.Value;
        }
    }
}

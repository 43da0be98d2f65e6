namespace Midelor.DFShared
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

        /// <summary>
        /// The node itself or its first descendant with the given name, or null.
        /// </summary>
        public static XmlNode FindFirstNode(XmlNode node, string name)
        {
            if (node.Name == name)
                return node;
            foreach (XmlNode child in node.ChildNodes)
            {
                XmlNode found = FindFirstNode(child, name);
                if (Util.IsNotNull(found))
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Reads the node's text as XmlSerializer writes a T: enums by member name, numbers in the
        /// invariant culture.
        /// </summary>
        public static T DeserializeNodeValue<T>(XmlNode node)
        {
            if (typeof(T).IsEnum)
                return (T)System.Enum.Parse(typeof(T), node.InnerText.Trim());
            return (T)System.Convert.ChangeType(node.InnerText.Trim(), typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}

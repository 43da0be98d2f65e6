using System;
using System.Reflection;
using System.ComponentModel;

namespace RendaLor
{
	/// <summary>
	/// Summary description for LocalizedListViewItem.
	/// </summary>
	[Serializable]
	public class LocalizedEnumConverter<T> : EnumConverter
		where T:EnumList
	{
		/// <summary>
		/// One instance of T per converter; its ListName chooses which ListAttribute-tagged enum
		/// values are offered.
		/// </summary>
		protected EnumList MyListName = (EnumList)Activator.CreateInstance(typeof(T)); 

		public LocalizedEnumConverter(Type type): base(type) {
		}

		public override System.ComponentModel.TypeConverter.StandardValuesCollection
			GetStandardValues(System.ComponentModel.ITypeDescriptorContext context) {
			System.Collections.Generic.List<String> localizedvalues = GetStandardValues(EnumType, MyListName.ListName);
			if (localizedvalues.Count > 0) {
				return new StandardValuesCollection(localizedvalues);
			}
			else {
				return base.GetStandardValues(context);
			}
		}

		/// <summary>
		/// Returns the localized names of enum values tagged with listName; when none are tagged,
		/// returns every browsable value instead.
		/// </summary>
		public virtual System.Collections.Generic.List<String> GetStandardValues(Type enumType, string listName) {
			// If this is a UserFlags application, we only want to show the items that are set as "visible" in the list UserFlags
			// However we have to return base values if there isn't any flags in the attribute list, 
			// otherwise there will be a problem with other UserFlag combinations.

			ListAttribute[] mylistatts;
			System.Collections.Generic.List<String> visiblelist = new System.Collections.Generic.List<String>();
			System.Collections.Generic.List<String> defaultlist = new System.Collections.Generic.List<String>();

			Array values = Enum.GetValues(enumType);
			foreach (object field in values) {
				if (field.GetType().IsEnum) {
					BrowsableAttribute[] mybrowableatts = (BrowsableAttribute[])Attribute.GetCustomAttributes(
						enumType.GetField(field.ToString()),
						typeof(BrowsableAttribute));

					// Values marked [Browsable(false)] are never offered, not even in the fallback
					// list.
					if (mybrowableatts.GetLength(0) != 0 && !mybrowableatts[0].Browsable)
						continue;

					// Get the EnumProperty attribute
					mylistatts = (ListAttribute[])Attribute.GetCustomAttributes(
					    enumType.GetField(field.ToString()),
						typeof(ListAttribute));
					// if the value belongs to the requested list
					if (ListAttributeArrayContains(mylistatts, listName))
					{
						visiblelist.Add((string)base.ConvertTo(field, typeof(string)));
					}
					else if (visiblelist.Count == 0)
					{
						// Once a tagged value has been found the fallback list stops growing, but
						// it is discarded anyway when the tagged list is not empty.
						defaultlist.Add((string)base.ConvertTo(field, typeof(string)));
					}
				}
			}

			if (visiblelist.Count > 0) {
				return visiblelist;
			}
			else {
				return defaultlist;
			}
		}

		public override object ConvertFrom(ITypeDescriptorContext context, 
			System.Globalization.CultureInfo culture, object value) {

			// Matches a localized display name back to its enum value; text that matches no
			// localized name falls back to EnumConverter parsing.
			if (value.GetType().Equals(typeof(string)))
			{
				object matchName = null;
				Array values = Enum.GetValues(EnumType);
				foreach (Enum field in values)
				{
					if (field.GetType().IsEnum)
					{
						if (SharedResources.GetEnumString(field) == (string)value)
						{
							matchName = field;
							break;
						}
					}
				}
				if (matchName != null)
				{
					return matchName;
				}
			}
			return base.ConvertFrom(context,culture,value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, 
			System.Globalization.CultureInfo culture, object value, Type destinationType) {

			string localizedvalue = null;
			if (destinationType.Equals(typeof(string)))
			{
				if (value != null && value.GetType().IsEnum)
				{
					localizedvalue = SharedResources.GetEnumString((Enum)value);
				}
				if (value != null && value.GetType().Equals(typeof(string)))
				{
					return value;
				}
			}
			if (localizedvalue != null) {
				return localizedvalue;
			}
			else {
				return base.ConvertTo(context,culture,value,destinationType);
			}
		}

		private bool ListAttributeArrayContains(ListAttribute[] lists, string listName)
		{
			foreach (ListAttribute attrib in lists)
			{
				if (attrib.ListName == listName)
				{
					return true;
				}
			}
			return false;
		}
	}

	/// <summary>
	/// Market drop-down with a filter list; hiddenTypes is static, so HideValue and ClearFilter
	/// affect every ProductMarketConverter instance.
	/// </summary>
	[Serializable]
	public class ProductMarketConverter : LocalizedEnumConverter<EnumList>
	{
		private static System.Collections.Generic.List<Enum> hiddenTypes =
			new System.Collections.Generic.List<Enum>();

		public ProductMarketConverter()
			: base(typeof(ProductMarkets))
		{
		}

		public override TypeConverter.StandardValuesCollection 
		GetStandardValues(ITypeDescriptorContext context)
		{
			System.Collections.Generic.List<String> localizedvalues = GetStandardValues(EnumType, MyListName.ListName);
			if (localizedvalues.Count > 0) {
				return new StandardValuesCollection(localizedvalues);
			}
			else {
				return base.GetStandardValues(context);
			}
		}

		/// <summary>
		/// Ignores its arguments and always filters this converter's own enum type and list.
		/// </summary>
		public override System.Collections.Generic.List<String> GetStandardValues(Type enumType, string listName)
		{
			System.Collections.Generic.List<String> valueList =
				base.GetStandardValues(EnumType, MyListName.ListName);
			// Walks backwards so that RemoveAt does not shift entries that have not been checked
			// yet.
			for (int index = valueList.Count - 1; index >= 0; index--)
			{
				foreach (Enum enumVal in hiddenTypes)
				{
					if (valueList[index].Equals((string)base.ConvertTo(enumVal, typeof(string))))
					{
						valueList.RemoveAt(index);
						break;
					}
				}
			}

			return valueList;

		}

		public void ClearFilter()
		{
			hiddenTypes.Clear();
		}

		public void HideValue(Enum val)
		{
			hiddenTypes.Add(val);
		}
	}
}

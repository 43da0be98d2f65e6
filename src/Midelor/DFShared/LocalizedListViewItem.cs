/*
 * Supplies the localized ProductMarkets names for a converter and leaves out any value passed to
 * HideValue until ClearFilter runs. The hidden set is a static list, so every
 * ProductMarketConverter instance shares the same filter.
 */
using System;
using System.Reflection;
using System.ComponentModel;

namespace Midelor.DFShared
{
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
			// If filtering leaves no names, it falls back to the unfiltered base values.
			System.Collections.Generic.List<String> localizedvalues = GetStandardValues(EnumType, MyListName.ListName);
			if (localizedvalues.Count > 0) {
				return new StandardValuesCollection(localizedvalues);
			}
			else {
				return base.GetStandardValues(context);
			}
		}

		public override System.Collections.Generic.List<String> GetStandardValues(Type enumType, string listName)
		{
			System.Collections.Generic.List<String> valueList =
				base.GetStandardValues(EnumType, MyListName.ListName);
			// Walks backward so that RemoveAt does not shift entries that still need checking.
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

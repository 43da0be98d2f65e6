/*
 * An EnumList subclass whose constructor names its list ShortPowerList.
 */
using System;

namespace Midelor.DFShared
{
	[Serializable]
	public class ShortPowerList : EnumList
	{
		public ShortPowerList () : base()
		{
			listName = 			"ShortPowerList" ;
		}
	}
}

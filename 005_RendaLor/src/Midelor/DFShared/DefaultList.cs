/*
 * An EnumList subclass whose constructor names its list Default.
 */
using System;

namespace Midelor.DFShared
{
	[Serializable]
	public class DefaultList : EnumList
	{
		public DefaultList () : base()
		{
			listName = "Default" ;
		}

	}
}

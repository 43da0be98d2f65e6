/*
 * Serializable EnumList subclass whose constructor sets its list name to UserTypeList.
 */
using System;

namespace Midelor.DFShared
{
	#region UserTypeList

	[Serializable]
	public class UserTypeList : EnumList
	{
		#region Constructors

		public UserTypeList()
		{
			listName = "UserTypeList";
		}

		#endregion
	}
	#endregion
}

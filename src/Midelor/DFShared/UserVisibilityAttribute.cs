/*
 * Tags a member with user type flags. Match is true when the other object is the same attribute
 * type and each of its flags is also set in this instance.
 */
using System;

namespace Midelor.DFShared
{
	/// <summary>
	/// Summary description for UserVisibilityAttribute.
	/// </summary>
	[Serializable]
	public class UserVisibilityAttribute : Attribute
	{
		protected UserFlags _userType;

		public UserVisibilityAttribute(UserFlags usertype)
		{
			_userType = usertype;
		}

		public UserFlags UserType
		{
			get
			{
				return _userType;
			}
		}

		public override bool Match(object obj)
		{
			if (obj.GetType() == this.GetType()
				&& (((UserVisibilityAttribute)obj).UserType & ~_userType) == 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
	}
}

/*
 * Marker attribute with no data; applying it only tags the target.
 */
using System;

namespace Midelor.DFShared
{
	public class ObjectDisplayNameAttribute : Attribute
	{
		public ObjectDisplayNameAttribute()
		{		
		}
	}
}

/*
 * Holds a set of print objects positioned together at a stored X, Y and stamps copies of them onto
 * a page. PrintPage clones and offsets each object it receives, so the group's own objects stay
 * unchanged and the group can be placed again elsewhere.
 */
using System;
using System.Collections.Generic;

namespace TelneRen
{
	public class PrintGroup
	{
		private Microsoft.VisualBasic.Collection mcolObjects; // Collection

		public int X
		{
			get
			{
				return miX;
			}
			set
			{
				miX = value;
			}
		}
		private int miX;
		
		public int Y
		{
			get
			{
				return miY;
			}
			set
			{
				miY = value;
			}
		}
		private int miY;
		
		
		public int Height
		{
			get
			{
				return miHeight;
			}
			set
			{
				miHeight = value;
			}
		}
		private int miHeight;
		
		public int ObjectCount
		{
			get
			{
				return mcolObjects.Count;
			}
		}

		[System.Runtime.CompilerServices.IndexerName("Objects")]
		public PrintObject this[int Index]
		{
			get
			{
				return (PrintObject)mcolObjects[Index];
			}
		}
	
		public void AddObject(PrintObject NewObj)
		{
			mcolObjects.Add(NewObj);
		}
	
		/// <summary>
		/// Index counts from 1, as with any Visual Basic Collection.
		/// </summary>
		public void RemoveObject(int Index)
		{
			mcolObjects.Remove(Index);
		}
		
		public void AddToPage(ref PrintPage Page)
		{
			foreach (PrintObject obj in mcolObjects)
				Page.AddObject(obj, miX, miY);
		}
	
		/// <summary>
		/// Overwrites the stored position, so later calls to the other overload reuse this X and Y.
		/// </summary>
		public void AddToPage(ref PrintPage Page, int X, int Y)
		{
			miX = X;
			miY = Y;
			AddToPage(ref Page);
		}
	
		public PrintGroup(int X, int Y)
		{
			mcolObjects = new Microsoft.VisualBasic.Collection();
			miX = X;
			miY = Y;
		}
	}
	
}

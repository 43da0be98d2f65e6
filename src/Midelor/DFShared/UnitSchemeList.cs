/*
 * Keeps an ordered collection of unit schemes that can be addressed by position or by scheme name
 * and accepts only UnitSchemeBase entries.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Midelor.DFShared
{
	[Serializable]
	public class UnitSchemeList: CollectionBase, ICloneable
	{
		public UnitSchemeList()
		{
		}
		/// <summary>
		/// Each scheme is copied with Clone(false), so the read-only flags carry over to the copy.
		/// </summary>
		public UnitSchemeList(UnitSchemeList schemeList)
		{
			foreach (UnitSchemeBase item in schemeList)
			{
				Add(item.Clone(false));
			}
		}

		public new UnitSchemeBase this[int index]
		{
			get { return (UnitSchemeBase)this.List[index]; }
			set { List[index] = value; }
		}
		/// <summary>
		/// The getter returns null when no scheme has that name; the setter replaces the first
		/// match or appends when none matches.
		/// </summary>
		public UnitSchemeBase this[string name]
		{
			get
			{
				int idx = FindSchemeIndex(name);
				return (idx > -1) ? List[idx] as UnitSchemeBase : null;
			}
			set
			{
				int idx = FindSchemeIndex(name);
				if (idx > -1)
				{ List[idx] = value; }
				else
				{ List.Add(value); }
			}
		}

		/// <summary>
		/// Uses a case-sensitive string.Equals on Name; the first match wins, and -1 means absent.
		/// </summary>
		public int FindSchemeIndex(string name)
		{
			for (int i = 0; i < List.Count; i++)
			{
				if (((UnitSchemeBase)List[i]).Name.Equals(name))
				{
					return i;
				}
			}
			return -1;
		}

		#region ICloneable Members

		object ICloneable.Clone()
		{
			return this.Clone();
		}
		public UnitSchemeList Clone()
		{
			return new UnitSchemeList(this);
		}

		#endregion

		public int Add(UnitSchemeBase value)
		{
			return List.Add(value);
		}
		public int IndexOf(UnitSchemeBase value)
		{
			return List.IndexOf(value);
		}
		public void Insert(int index, UnitSchemeBase value)
		{
			List.Insert(index, value);
		}
		public void Remove(UnitSchemeBase value)
		{
			List.Remove(value);
		}
		public bool Contains(UnitSchemeBase value)
		{
			return List.Contains(value);
		}
		/// <summary>
		/// CollectionBase calls this before each insert or set; null and non-scheme values throw
		/// ArgumentException.
		/// </summary>
		protected override void OnValidate(Object value)
		{
			if (!(value is UnitSchemeBase))
				throw new ArgumentException("value must be of type UnitScheme.", "value");
		}
	}
}

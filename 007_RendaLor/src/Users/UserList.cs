/*
 * Keeps an ordered collection of clsUser entries that is loaded from and saved to one encrypted
 * XML file. Loading decrypts the whole file into a <Users> document and builds one user per child
 * node. Saving wraps each user's XML in <Users>, encrypts it and overwrites the file. A list-level
 * flag, set by the typed mutators, works together with each user's Modified flag to report unsaved
 * changes.
 */
using System.IO;
using System.Xml;
using System.Collections;

using RendaLor.Encryption;
using RendaLor.Extensions;

namespace RendaLor.Users
{
	[System.Serializable()]
	public class UserList : System.Collections.CollectionBase, System.ICloneable
	{
		public UserList()
		{
		}
		public UserList(UserList uList)
		{
			// Add marks the list modified, so a non-empty copy reports Modified as true.
			foreach (clsUser user in uList)
			{
				this.Add(user.Clone());
			}
		}
		public UserList(string path)
			: this(path, null)
		{
		}
		public UserList(string path, ProxyInfo oldProxyInfo)
		{
			this.LoadUsers(path);
			// When an enabled proxy is passed in, users lacking ProxyInfo get a clone of it, and
			// users whose proxy is not set get a clone with UseInternet switched on. The file is
			// then rewritten.
			if (oldProxyInfo.IsNotNull() && oldProxyInfo.UseProxy)
			{
				foreach (clsUser user in this.List)
				{
					if (user.ProxyInfo.IsNotNull())
					{
						if (!user.ProxyInfo.ProxyIsSet())
						{
							user.ProxyInfo = oldProxyInfo.Clone();
							user.ProxyInfo.UseInternet = true;
						}
					}
					else
					{
						user.ProxyInfo = oldProxyInfo.Clone();
					}
				}
				this.SaveUsers(path);
			}
		}

		public clsUser this[int index]
		{
			get
			{
				return (clsUser)(this.List[index]);
			}
			set
			{
				List[index] = value;
				modified = true;
			}
		}
		public clsUser this[string userID]
		{
			get
			{
				int idx = IndexOf(userID);
				return (idx > -1) ? List[idx] as clsUser : null;
			}
			// Replaces the first entry with that UserID, or appends the value when none matches.
			set
			{
				int idx = IndexOf(userID);
				if (idx > -1)
					List[idx] = value;
				else
					List.Add(value);
				modified = true;
			}
		}

		public clsUser CurrentUser
		{
			get
			{
				foreach (clsUser user in List)
				{
					if (user.CurrentUser) { return user; }
				}
				return null;
			}
			// Clears the flag on every entry, then flags the given user and stores it by UserID; a
			// null value leaves no current user.
			set
			{
				foreach (clsUser user in List)
				{
					if (user.CurrentUser) { user.CurrentUser = false; }
				}
				if (value.IsNotNull())
				{
					value.CurrentUser = true;
					this[value.UserID] = value;
				}
			}
		}
		public clsUser DefaultUser
		{
			get
			{
				foreach (clsUser user in List)
				{
					if (user.DefaultUser) { return user; }
				}
				return null;
			}
			set
			{
				foreach (clsUser user in List)
				{
					if (user.DefaultUser) { user.DefaultUser = false; }
				}
				if (value.IsNotNull())
				{
					value.DefaultUser = true;
					this[value.UserID] = value;
				}
			}
		}
		private bool modified;
		public bool Modified
		{
			get
			{
				if (modified) { return true; }
				foreach (clsUser user in List)
				{
					if (user.Modified) { return true; }
				}
				return false;
			}
		}

		private string filename = string.Empty;

		public string Filename
		{
			get { return filename; }
		}

		/// <summary>
		/// The path is kept even when the file is missing, so a later SaveUsers() writes there and
		/// the list stays empty.
		/// </summary>
		public void LoadUsers(string FileName)
		{
			try
			{
				filename = FileName;
				if (!File.Exists(FileName)) { return; }
				clsUser item;

				FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read);
				byte[] ba = new byte[fs.Length];
				fs.Read(ba, 0, ba.Length);
				fs.Close();
				fs.Dispose();

				Data vdata = new Data(ba);
				string s = Encryption.Encryption.Decrypt(vdata, "droowyek");
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(s);
				foreach (System.Xml.XmlNode xnode in doc.DocumentElement.ChildNodes)
				{
					item = new clsUser(xnode);
					// Entries go in through List.Add rather than the typed Add, so loading leaves
					// the modified flag unset.
					List.Add(item);
				}
			}
			catch (System.Exception ex)
			{
				// Any read, decrypt or parse failure shows the error and empties the list, so no
				// partial set of users survives.
				FormTools.ShowError(ex, false);
				List.Clear();
			}
		}
		public void SaveUsers()
		{
			SaveUsers(filename);
		}
		public void SaveUsers(string FileName)
		{
			try
			{
				string sxml = "<Users>";
				foreach (clsUser user in List)
				{
					sxml += user.ToXmlString();
				}
				sxml += "</Users>";

				// Must use the same key string as LoadUsers, or the file cannot be read back.
				Data data = Encryption.Encryption.Encrypt(sxml, "droowyek");
				FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write);
				fs.Write(data.Bytes, 0, data.Bytes.Length);
				fs.Close();
				fs.Dispose();

				// Only the list's own flag is cleared here, so Modified stays true while any user
				// still reports a change; a failed write leaves the flag set.
				modified = false;
			}
			catch (System.Exception ex)
			{
				System.Diagnostics.Trace.WriteLine("Unable to save users to: " + FileName);
				System.Diagnostics.Trace.WriteLine(ex.Message);
				FormTools.ShowError(ex, false);
			}
		}

		#region ICloneable Members

		object System.ICloneable.Clone()
		{
			return new UserList(this);
		}
		public UserList Clone()
		{
			return new UserList(this);
		}

		#endregion

		public int Add(clsUser value)
		{
			int tmp = this.List.Add(value);
			modified = true;
			return tmp;
		}
		public int IndexOf(clsUser value)
		{
			return this.List.IndexOf(value);
		}
		public int IndexOf(string userID)
		{
			for (int i = 0; i < List.Count; i++)
			{
				if ((List[i] as clsUser).UserID == userID)
				{
					return i;
				}
			}
			return -1;
		}
		public void Insert(int index, clsUser value)
		{
			this.List.Insert(index, value);
			modified = true;
		}
		public void Remove(clsUser value)
		{
			this.List.Remove(value);
			modified = true;
		}
		public void Remove(string userID)
		{
			clsUser user = this[userID];
			if (user.IsNotNull())
			{
				this.Remove(user);
			}
		}
		public bool Contains(clsUser value)
		{
			return this.List.Contains(value);
		}
		public bool Contains(string userID)
		{
			return (IndexOf(userID) > -1);
		}
		/// <summary>
		/// CollectionBase calls this before each insert or set; null and non-clsUser values throw
		/// ArgumentException.
		/// </summary>
		protected override void OnValidate(object value)
		{
			if (!(value is clsUser))
				throw new System.ArgumentException("value must be of type clsUser.", "value");
		}
	}
}

/*
 * Keeps an ordered list of clsUser entries that is read from and written back to an encrypted XML
 * file, and tracks by index which entry is the default user and which is the current one.
 * LoadUsers decrypts the file, builds one clsUser per child element of the root and picks up the
 * default flag. SaveUsers serializes every entry inside a users root and encrypts the result. The
 * two index properties keep the indexes and each entry's DefaultUser and CurrentUser flags in
 * step, and Remove shifts the indexes so they keep pointing at the same entries.
 */
#region Using Directives
using System;
using System.IO;
using System.Collections;
using System.Diagnostics;
using System.Xml;
using RendaLor.Encryption;
#endregion

namespace RendaLor.Users {
    #region Structs/Collections
    [Serializable]
    public class clsUserCollection:CollectionBase {
        /// <summary>
        /// Set to true only by Remove in this class; changes inside an entry are reported through
        /// that entry's own Modified.
        /// </summary>
        private bool modified = false;
        /// <summary>
        /// -1 means no entry is selected; any other value is a position in List.
        /// </summary>
        private int idxDefault = -1;
        private int idxCurrent = -1;

        // Constructors
        public clsUserCollection() {
        }

        /// <summary>
        /// A missing or unreadable file leaves the collection empty.
        /// </summary>
        public clsUserCollection(string path) {
            LoadUsers(path);
        }

        public clsUserCollection(string path, ProxyInfo oldpi) {
            LoadUsers(path);

            //this is used to update the format of the user to allow for per-user proxy info
            // update the current list with any changes to the proxy information
            // that have occured since the last loading of users.
            if (oldpi.UseProxy) {
                // Every user gets a copy of the old proxy settings unless it already has its own
                // proxy set. A user whose existing ProxyInfo is unset is also switched to
                // UseInternet, and the file is then rewritten so the moved settings are stored.
                foreach (clsUser usr in this.List) {
                    //move all values from the old proxy info class to the newer one
                    if (Util.IsNotNull(usr.ProxyInfo)) {
                        if (!usr.ProxyInfo.ProxyIsSet()) {
                            usr.ProxyInfo = new ProxyInfo(oldpi);
                            usr.ProxyInfo.UseInternet = true;
                        }
                    }
                    else {
                        // A user with no ProxyInfo at all gets a plain copy, with UseInternet left
                        // as the copy constructor sets it.
                        usr.ProxyInfo = new ProxyInfo(oldpi);
                    }
                }
                // save the changes back to the data file
                SaveUsers(path);
            }
        }

        // Default/Current User Logic Calls
        public int DefaultIndex {
            get { return idxDefault; }
            // Clears the flag on the previous default before moving the index, so through this
            // setter at most one entry carries DefaultUser. The new value must be -1 or a valid
            // position, because it is used to index List directly.
            set {
                if (idxDefault >= 0)
                    ((clsUser)List[idxDefault]).DefaultUser = false;

                idxDefault = value;

                if (idxDefault >= 0)
                    ((clsUser)List[idxDefault]).DefaultUser = true;
            }
        }
        private int CurrentIndex {
            get { return idxCurrent; }
            // Same pattern for CurrentUser. Being private, it changes only through SetCurrent and
            // Remove.
            set {
                if (idxCurrent >= 0)
                    ((clsUser)List[idxCurrent]).CurrentUser = false;

                idxCurrent = value;

                if (idxCurrent >= 0)
                    ((clsUser)List[idxCurrent]).CurrentUser = true;
            }
        }
        /// <summary>
        /// True once an entry has been removed or when any entry reports its own change.
        /// </summary>
        public bool Modified {
            get {
                if (modified)
                    return true;
                foreach (clsUser usr in List) {
                    if (usr.Modified) return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Matches by UserID rather than by reference, so another instance with the same ID selects
        /// the stored entry. Returns false and leaves the default unchanged when nothing matches.
        /// </summary>
        public bool SetDefault(clsUser Usr) {
            int index = IndexOf(Usr);
            if (index > -1) {
                DefaultIndex = index;
                return true;
            }
            return false;
        }
        public bool SetCurrent(clsUser Usr) {
            int index = IndexOf(Usr);
            if (index > -1) {
                CurrentIndex = index;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Linear scan comparing UserID strings. A null user gives -1, and with duplicate IDs the
        /// first match wins.
        /// </summary>
        private int IndexOf(clsUser userToFind) {

            if (!Object.ReferenceEquals(null, userToFind)) {
                for (int i = 0; i < List.Count; i++) {
                    if (((clsUser)List[i]).UserID == userToFind.UserID)
                        return i;
                }
            }
            return -1;
        }
        public clsUser CurrentUser {
            get {
                // The range check returns null instead of throwing when the index lies past the
                // end of the list.
                if (CurrentIndex >= 0 && List.Count > CurrentIndex)
                    return (clsUser)List[CurrentIndex];
                return null;
            }
        }
        public clsUser DefaultUser {
            get {
                if (DefaultIndex >= 0 && List.Count > DefaultIndex)
                    return (clsUser)List[DefaultIndex];
                return null;
            }
        }

        // Collection Item Calls
        public bool Add(clsUser Usr) {
            // Rejects any user whose UserID is already present and returns false, so Add keeps IDs
            // unique.
            if (Exists(Usr))
                return false;

            List.Add(Usr);
            return true;
        }
        public bool Exists(clsUser Usr) {
            // Usr must not be null, since its UserID is read directly.
            return Exists(Usr.UserID);
        }
        public bool Exists(string UserID) {
            foreach (clsUser usr in List) {
                if (usr.UserID == UserID)
                    return true;
            }
            return false;
        }
        public void Remove(int index) {
            // Out-of-range indexes are ignored. Indexes after the removed entry drop by one
            // without going through the setters, because those entries' flags are already right;
            // with the default at 3, removing 1 moves it to 2. If the removed entry was itself
            // default or current, the setter clears its flag and the index becomes -1.
            if (index < Count && index >= 0) {
                if (index == idxDefault) DefaultIndex = -1;
                else if (index < idxDefault) idxDefault--;
                if (index == idxCurrent) CurrentIndex = -1;
                else if (index < idxCurrent) idxCurrent--;
                List.RemoveAt(index);
                modified = true;
            }
        }
        public clsUser Item(int Index) {
            // Throws on an out-of-range index, unlike Remove.
            return (clsUser)List[Index];
        }

        // Load and Save
        public void LoadUsers(string FileName) {
            try {
                // Both indexes are reset first so positions from an earlier state cannot point
                // into the newly loaded entries.
                idxDefault = -1;
                idxCurrent = -1;
                // A missing file is not an error; the method returns with nothing selected.
                if (!File.Exists(FileName))
                    return;

                clsUser usr;
                FileStream FS = new FileStream(FileName, FileMode.Open, FileAccess.Read);
                byte[] cdata = new byte[FS.Length];
                FS.Read(cdata, 0, cdata.Length);
                FS.Close();
                FS.Dispose();

                Data D = new Data(cdata);
                // Decrypts with the same passphrase that SaveUsers encrypts with.
                string xmlData = Encryption.Encryption.Decrypt(D, "USER_FILE_PASSPHRASE");

                XmlDocument XMLDoc = new XmlDocument();
                XMLDoc.LoadXml(xmlData);
                foreach (XmlNode xn in XMLDoc.DocumentElement.ChildNodes) {
                    usr = new clsUser(xn);
                    List.Add(usr);
                    // If several entries carry DefaultUser, each later one takes over and the
                    // setter clears the earlier flag, so the last flagged entry becomes the
                    // default.
                    if (usr.DefaultUser)
                        DefaultIndex = IndexOf(usr);
                }
            }
            catch (Exception ex) {
                // Any read, decrypt or parse failure is shown and leaves the collection empty
                // rather than partly loaded.
                FormTools.ShowError(ex, false);
                idxDefault = -1;
                idxCurrent = -1;
                List.Clear();
            }
        }
        public void SaveUsers(string FileName) {
            try {
                // Concatenates each entry's ToXML inside a users root, which is the shape
                // LoadUsers reads back as DocumentElement children.
                string sXML = "<users>";
                foreach (clsUser usr in List) {
                    sXML += usr.ToXML();
                }
                sXML += "</users>";

                Data D = Encryption.Encryption.Encrypt(sXML, "USER_FILE_PASSPHRASE");
                // FileMode.Create truncates an existing file before writing.
                FileStream FS = new FileStream(FileName, FileMode.Create, FileAccess.Write);
                FS.Write(D.Bytes, 0, D.Bytes.Length);
                FS.Close();
                FS.Dispose();
            }
            catch (Exception ex) {
                // Save failures are written to the trace and not rethrown.
                Trace.WriteLine("Failure saving user file " + FileName);
                Trace.WriteLine(ex.Message);
            }
        }
    }
    #endregion
}

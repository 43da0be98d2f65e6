using System;
using System.Collections;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using Midelor.DFShared;
using Midelor.DFShared.Encryption;

namespace Midelor.Users {
  /// <summary>
  /// Holds clsUser objects with no two sharing a UserID. At most one user is flagged default and
  /// one current, tracked by index and mirrored in each user's DefaultUser and CurrentUser flags.
  /// </summary>
  [Serializable()]
  public class clsUserCollection : CollectionBase {
    #region Properties
    private bool modified;

    public clsUserCollection() {
    }

    public clsUserCollection(string path) {
      LoadUsers(path);
    }

    public clsUserCollection(string path, ProxyInfo oldpi)
    {
      // The old proxy settings are copied only when they used a proxy. Otherwise the file is
      // neither changed nor saved again.
      LoadUsers(path);

      if (oldpi.UseProxy == true)
      {
        foreach (clsUser usr in List)
        {
          if (Util.IsNotNull(usr.ProxyInfo))
          {
            if (!usr.ProxyInfo.ProxyIsSet())
            {
              //If the user has no proxy set, give old proxy settings to the user.
              usr.ProxyInfo = new ProxyInfo(oldpi);
              //make sure that the UserInternet option is set to true for the next startup
              usr.ProxyInfo.UseInternet = true;
            }
          }
          else
          {
            //If this is an old user settings set, then all these users have
            //the default proxy settings, so give old settings to the user.
            usr.ProxyInfo = new ProxyInfo(oldpi);
          }
        }
        SaveUsers(path);
      }
    }

    private int idxDefault = -1;

    public int DefaultIndex {
      get { return idxDefault; }
      set {
        // The previous default's flag is cleared before the new one is set, so only one user
        // carries DefaultUser. -1 means no default, and the value is not range-checked here.
        if (idxDefault >= 0) {
          ((clsUser)List[idxDefault]).DefaultUser = false;
        }
        idxDefault = value;
        if (idxDefault >= 0) {
          ((clsUser)List[idxDefault]).DefaultUser = true;
        }
      }
    }

    private int idxCurrent = -1;

    private int CurrentIndex {
      get { return idxCurrent; }
      set {
        // Same rule as DefaultIndex. Callers set this through SetCurrent.
        if (idxCurrent >= 0) {
          ((clsUser)List[idxCurrent]).CurrentUser = false;
        }
        idxCurrent = value;
        if (idxCurrent >= 0) {
          ((clsUser)List[idxCurrent]).CurrentUser = true;
        }
      }
    }

    public bool Modified {
      get {
        // True after a Remove, or when any user reports its own changes. Add does not set it.
        if (this.modified) {
          return true;
        } else {
          foreach (clsUser usr in this.List) {
            if (usr.Modified) {
              return true;
            }
          }
          return false;
        }
      }
    }

    public bool SetDefault(clsUser Usr) {
      int index = this.IndexOf(Usr);
      if (index > -1) {
        this.DefaultIndex = index;
        return true;
      } else {
        return false;
      }
    }

    public bool SetCurrent(clsUser Usr) {
      int index = this.IndexOf(Usr);
      if (index > -1) {
        this.CurrentIndex = index;
        return true;
      } else {
        return false;
      }
    }

    //Get the same user from the collection. no dupes allowed.
    private int IndexOf(clsUser userToFind) {
      // Matches by UserID, not by reference, so a different object with the same ID finds the
      // stored user. A null user gives -1.
      if (!object.ReferenceEquals(null, userToFind)) {
        for (int i = 0; i < List.Count; i++) {

          if (((clsUser)List[i]).UserID == userToFind.UserID) {
            return i;
          }
        }
      }
      return -1;
    }

    public clsUser CurrentUser {
      get {
        // The count check returns null for an index past the end instead of throwing.
        if (CurrentIndex >= 0 & List.Count > CurrentIndex) {
          return (clsUser)(List[CurrentIndex]);
        } else {
          return null;
        }
      }
    }

    public clsUser DefaultUser {
      get {
        if (DefaultIndex >= 0 & List.Count > DefaultIndex) {
          return (clsUser)(List[DefaultIndex]);
        } else {
          return null;
        }
      }
    }
    #endregion

    #region "user Manipulation"

    public bool Add(clsUser Usr) {
      // A user whose UserID is already present is refused with false, which keeps IDs unique.
      if (this.Exists(Usr) == true) {
        return false;
      }

      this.List.Add(Usr);

      return true;
    }

    /// <summary>
    /// Tells you if a user already exists in the user collection
    /// </summary>
    /// <param name="Usr">The user to check for existance</param>
    public bool Exists(clsUser Usr) {
      return this.Exists(Usr.UserID);
    }

    public bool Exists(string UserID) {
      foreach (clsUser usr in this.List) {
        if (usr.UserID == UserID) {
          return true;
        }
      }

      return false;
    }

    public void Remove(int index) {
      // Check to see if there is a user at the supplied index.
      if (index < this.Count & index >= 0) {
        List.RemoveAt(index);
        // The default and current users keep their places in the shortened list; a removed user
        // is neither any more.
        if (idxDefault >= index) idxDefault = idxDefault == index ? -1 : idxDefault - 1;
        if (idxCurrent >= index) idxCurrent = idxCurrent == index ? -1 : idxCurrent - 1;
        modified = true;
      }
    }

    public clsUser Item(int Index) {
      return (clsUser)List[Index];
    }
    #endregion

    #region "File Functions"
    public void LoadUsers(string FileName) {
      try {
        // Only the default index is rebuilt from the file. Stored current flags are cleared, so
        // the current user must be chosen again with SetCurrent after loading.
        this.idxDefault = -1;
        this.idxCurrent = -1;

        // A missing file is not an error; nothing is added.
        if (!File.Exists(FileName)) {
          return;
        }

        clsUser usr;
        // load the file into a stream.

        FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read);
        byte[] data = new byte[fs.Length];
        fs.Read(data, 0, data.Length);
        fs.Close();
        fs.Dispose();
        fs = null;
        Data encryptedData = new Data(data);
        string xml = Encryption.Decrypt(encryptedData, "ENCRYPTION_KEY_PLACEHOLDER");

        // create an XML document object.
        XmlDocument xd = new XmlDocument();
        xd.LoadXml(xml);

        // select the node.

        foreach (System.Xml.XmlNode user in xd.DocumentElement.ChildNodes) {
          usr = new clsUser(user);
          // Users are appended to whatever the list already holds.
          this.List.Add(usr);
          // If several users are flagged default, each later one clears the earlier flag, so the
          // last one in the file wins.
          if (usr.DefaultUser) {
            this.DefaultIndex = IndexOf(usr);
          }
          usr.CurrentUser = false;
        }

      } catch (Exception e) {
        // A read, decrypt or XML failure empties the whole list, so no partial load remains.
        FormTools.ShowError(e, false);
        this.idxDefault = -1;
        this.idxCurrent = -1;
        this.List.Clear();
      }
    }
    /// <summary>
    /// Wraps all users in one root element, so LoadUsers can read each child element back as a
    /// user. FileMode.Create overwrites the old file.
    /// </summary>
    public void SaveUsers(string FileName) {
      try {
        //build the XML text of all users.
        string PlainText = "<users>";
        foreach (clsUser usr in this.List) {
          PlainText += usr.ToXML();
        }
        PlainText += "</users>";
        { //create and save the encrypted XML.
          Data encryptedData = Encryption.Encrypt(PlainText, "ENCRYPTION_KEY_PLACEHOLDER");
          {
            FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write);
            fs.Write(encryptedData.Bytes, 0, encryptedData.Bytes.Length);
            fs.Close();
            fs.Dispose();
            fs = null;
          }
        }

      } catch (Exception ex) {
        // Failures are traced and shown, so the user knows the changes were not saved.
        Trace.WriteLine("Failure saving user file " + FileName);
        Trace.WriteLine(ex.Message);
        FormTools.ShowError(ex, false);
      }
    }
    #endregion
  }

}

#region Using Directives

using System;
using System.Collections.Generic;

#endregion //Using Directives

namespace Midelor.DFShared {
  #region ListAttribute Class
  /// <summary>
  /// Attribute used to find which items are in a given list and order, and which
  /// are not.  If no [List] attribute is assigned, the value will not appear in
  /// any lists to be printed on the part.
  /// </summary>
  [Serializable]
  [AttributeUsage( AttributeTargets.Field, AllowMultiple = true )]
  public class ListAttribute : System.Attribute {
    #region Fields
    protected string listName;
    #endregion //Fields

    #region Properties
    public string ListName{
      get { return this.listName; }
    }
    #endregion //Properties

    #region Constructors
    /// <summary>
    /// AllowMultiple lets one field carry several [List] attributes, one for each list it belongs
    /// to.
    /// </summary>
    public ListAttribute(string list) {
      this.listName = list;
    }
    #endregion //Constructors

  }//ListAttribute
  #endregion //Class

}//namespaces Midelor.DFShared

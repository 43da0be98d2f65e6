namespace RendaLor {
  using System;

  /// <summary>
  /// Allows PropertyGrid to use different lists for types
  /// </summary>
  [global::System.Serializable]
  [AttributeUsage(AttributeTargets.Field, AllowMultiple=true)]
  public class ListAttribute : Attribute {
    protected string listName;
    public string ListName { get { return (listName); } }
    /// <summary>
    /// The name is matched against list classes such as ShortForceList, so it must equal their
    /// listName exactly.
    /// </summary>
    public ListAttribute(string list) {
      listName = list;
    }
  }

  /// <summary>
  /// Returns a string that matches invariantName
  /// </summary>
  [global::System.Serializable]
  public class DefaultList : EnumList {
    /// <summary>
    /// The name "Default" shows enum names untranslated.
    /// </summary>
    public DefaultList() {
      listName = "Default"; //this sets the listname for this instance to the special name that means return the enum's name without it being translated.
    }
  }
}

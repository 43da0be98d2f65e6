/*
 * Category attribute whose text is looked up in SharedResources by the given key; a key with no
 * resource is shown as the key itself wrapped in double quotes, so the key Drive appears as
 * "Drive".
 */
namespace RendaLor {
  using System;
  using System.Text;
  using System.ComponentModel;
  using System.Windows.Forms;
  using Midelor;

  [global::System.Serializable]
  [AttributeUsage(AttributeTargets.Property , AllowMultiple = false , Inherited = true)]
  public class LocalizedCategoryAttribute : CategoryAttribute
  {
    public LocalizedCategoryAttribute(string category) : base(category)
    {
    }

    protected override string GetLocalizedString(string value)
    {
      string s = SharedResources.GetString(value);
      if (object.ReferenceEquals(null, s))
      {
        s = "\"" + value + "\"";
      }
      return (s);
    }
  }
}

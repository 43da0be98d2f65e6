/*
 * Length units; only inch and mm carry the ShortLengthList tag, leaving ft and m outside that
 * list.
 */
namespace RendaLor.Units {
  using System;
  using System.ComponentModel;

  [global::System.Serializable]
  [TypeConverter(typeof(LocalizedEnumConverter<ShortLengthList>))]
  public enum LengthUnitType { 
    [ListAttribute("ShortLengthList")]
    inch, 
    [ListAttribute("ShortLengthList")]
    mm, 
    ft, 
    m 
  };

}

/*
 * Speed units numbered from 1, so the default value 0 names no member.
 */
namespace RendaLor.Units {
  using System;
  using System.ComponentModel;

  [global::System.Serializable]
  [TypeConverter(typeof(LocalizedEnumConverter<EnumList>))]
  public enum SpeedUnitType { MetersPerSec = 1, FeetPerMin, FeetPerSec };
}

/*
 * Power and torque units share one enum: hp and kw form ShortPowerList, the four torque units form
 * TorquePowerList, and W and ps belong to neither.
 */
namespace RendaLor.Units {
  using System;
  using System.ComponentModel;

  [global::System.Serializable]
  [TypeConverter(typeof(LocalizedEnumConverter<ShortPowerList>))]
  public enum PowerUnitType {
    [ListAttribute("ShortPowerList")]
    hp,
    [ListAttribute("ShortPowerList")]
    kw,
    W,
    [ListAttribute("TorquePowerList")]
    Nm,
    [ListAttribute("TorquePowerList")]
    KgM,
    [ListAttribute("TorquePowerList")]
    LbIn,
    [ListAttribute("TorquePowerList")]
    LbFt,
    ps
  };
}

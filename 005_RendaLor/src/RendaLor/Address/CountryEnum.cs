namespace RendaLor.Address {
  using System.Collections.Generic;

  /// <summary>
  /// List of supported countries.
  /// </summary>
  public enum CountryEnum {
    UnitedStates = 0,
    Canada = 1
  }
}

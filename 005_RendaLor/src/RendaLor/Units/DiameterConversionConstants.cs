namespace RendaLor.Units {
  /// <summary>
  /// These are Length offsets used to convert between diameter kinds.
  /// </summary>
  public struct DiameterConversionConstants {
    public Length PDOD;   // back-solve for datum diameter.
    public Length PDDD;   // back-solve for pitch diameter
    public Length BeltPitch;
  }
}

/*
 * Bit-flag diameter kinds, each tagged with its named lists; outside and pitch join both VDatum
 * and VOutside, while teeth only joins Sync.
 */
namespace RendaLor.Units {
  using System;

  [global::System.Serializable]
  [Flags]
  public enum DiameterType {
    [ListAttribute("VDatum"), ListAttribute("VOutside")]
    outside = 0x01,

    [ListAttribute("VDatum")]
    datum = 0x02,

    [ListAttribute("VOutside"), ListAttribute("VDatum")]
    pitch = 0x04,

    [ListAttribute("Sync")]
    teeth = 0x08
  }
}

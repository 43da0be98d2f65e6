/*
 * Market enumeration whose InvariantName attributes attach a fixed name string that differs from
 * each identifier.
 */
namespace RendaLor {
  using System;
  using Midelor.Library;

  [Serializable]
  public enum ProductMarkets {
    [InvariantName("North America")]
    NorthAmerica = 0,

    [InvariantName("European")]
    Europe = 1,

    [InvariantName("TexRope")]
    Texrope = 2
  }
}

/*
 * Product markets, each tagged with an InvariantName text that stays fixed whatever the identifier
 * says.
 */
using System;

namespace Midelor.DFShared
{
    [Serializable()]
    public enum ProductMarkets
    {
        [InvariantName("North America")]
        NorthAmerica = 0,
        [InvariantName("European")]
        Europe = 1,
        [InvariantName("TexRope")]
        Texrope = 2
    }
}

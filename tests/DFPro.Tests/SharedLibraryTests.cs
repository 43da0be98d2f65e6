/*
 * Calls three parts of the shared library directly. First, unit conversion and formatting under
 * the SI and US schemes, including torque units that need a speed and belt diameter types that
 * need per-belt offsets. Second, a DisplaySettings round trip through Serialize and Deserialize
 * carrying pricing schemes. Third, text encryption keyed by a string.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Midelor.DFShared;
using Midelor.DFShared.Encryption;
using Midelor.DFShared.Pricing;
using Midelor.DFShared.Units;
using Xunit;

namespace DFPro.Tests
{
    // The shared library (Midelor.DFShared): units between the two schemes, settings on disk, encryption.
    public class SharedLibraryTests
    {
        [Fact]
        public void UnitsConvertBetweenTheUsAndSiSchemes()
        {
            var si = new UnitScheme(true, "SI");
            var us = new UnitScheme(false, "US");
            // The value 10 is read as inches and shown by the SI scheme in millimetres: 10 x 25.4
            // = 254. The US scheme turns 254 mm back into 10 in.
            Assert.Equal("254 mm", si.FormatCD(10, false));
            Assert.Equal("10 in", us.FormatCD(254, LengthUnitType.mm, false));
            Assert.Equal(7.457, PowerConverter.Convert(10, 0, PowerUnitType.hp, PowerUnitType.kw), 3);
            // 1 ps is 735.5 W, so 1 kW is 1.3596 ps.
            Assert.Equal(1.3596, PowerConverter.Convert(1, 0, PowerUnitType.kw, PowerUnitType.ps), 4);
            // A torque unit needs the speed: 10 hp at 1750 rpm is 360 lb-in.
            Assert.Equal(360.14, PowerConverter.Convert(10, 1750, PowerUnitType.hp, PowerUnitType.LbIn), 2);
            // 6500 ft/min x 0.3048 / 60 = 33.02 m/s.
            Assert.Equal(33.02, SpeedConverter.Convert(6500, SpeedUnitType.FeetPerMin, SpeedUnitType.MetersPerSec), 2);
            // A 4 in pitch diameter on a belt whose outside diameter lies 0.03 in below it.
            var belt = new DiameterConversionConstants { PDOD = new Length(0.03, LengthUnitType.inch), PDDD = new Length(0.1, LengthUnitType.inch) };
            var pd = new Diameter(new Length(4, LengthUnitType.inch), DiameterType.pitch);
            // Outside diameter = 4 - 0.03 = 3.97 in = 100.838 mm. The datum diameter uses PDDD
            // instead: 4 - 0.1 = 3.9 in.
            Assert.Equal(100.838, DiameterConverter.ConvertTo(pd, DiameterType.outside, LengthUnitType.mm, belt), 3);
            Assert.Equal(3.9, DiameterConverter.ConvertTo(pd, DiameterType.datum, LengthUnitType.inch, belt), 6);

            // Units that do not exist are refused.
            Assert.Throws<ArgumentException>(() => DiameterConverter.ConvertTo(pd, (DiameterType)64, LengthUnitType.mm, belt));
            Assert.Throws<ArgumentException>(() => UnitsFactory.CreateUnitType(typeof(Length), "furlong"));
            Assert.ThrowsAny<Exception>(() => ForceConverter.Convert(1, (ForceUnitType)99, ForceUnitType.N));
        }

        [Fact]
        public void SettingsWithAPricingSchemeReadBackEqual()
        {
            var settings = new DisplaySettings();
            var scheme = new PricingScheme("Distributor");
            scheme.Belts["Wedge V-Belt"] = new PricingFactor(0.9, 0.15);
            scheme.Pulleys["QD"] = new PricingFactor(0.8, 0);
            settings.PricingSchemes.Schemes.Add(new PricingScheme("List"));
            settings.PricingSchemes.Schemes.Add(scheme);
            settings.PricingSchemes.CurrentScheme = scheme;
            settings.SiteCode = "A1B2";

            string path = Path.GetTempFileName();
            using (var writer = new StreamWriter(path))
                settings.Serialize(writer);
            DisplaySettings read;
            using (var stream = new FileStream(path, FileMode.Open))
                read = DisplaySettings.Deserialize(stream);

            Assert.Equal("A1B2", read.SiteCode);
            Assert.Equal(2, read.PricingSchemes.Schemes.Count);
            Assert.Equal("Distributor", read.PricingSchemes.CurrentScheme.Name);
            // After reading, the energy-savings scheme is the very object that is current, not an
            // equal copy.
            Assert.Same(read.PricingSchemes.CurrentScheme, read.PricingSchemeForEnergySavings);
            Assert.Equal((0.9, 0.15), (read.PricingSchemes.CurrentScheme.Belts["Wedge V-Belt"].VendorDiscount, read.PricingSchemes.CurrentScheme.Belts["Wedge V-Belt"].CustomerMarkup));
            Assert.Equal(0.8, read.PricingSchemes.CurrentScheme.Pulleys["QD"].VendorDiscount);
            // The first scheme, List, reads back with its CurrentList setting false.
            Assert.False(read.PricingSchemes.Schemes[0].Settings["CurrentList"]);
        }

        [Fact]
        public void EncryptedTextComesBackOnlyWithItsKey()
        {
            Data data = Encryption.Encrypt("<users><user id=\"anna\"/></users>", "key one");
            // A new Data over the same bytes decrypts, so the bytes alone carry the message.
            Assert.Equal("<users><user id=\"anna\"/></users>", Encryption.Decrypt(new Data(data.Bytes), "key one"));
            Assert.Throws<CryptographicException>(() => Encryption.Decrypt(data, "key two"));
            // Flipping one bit of byte 40 must make decryption fail rather than return altered
            // text.
            data.Bytes[40] ^= 1;
            Assert.Throws<CryptographicException>(() => Encryption.Decrypt(data, "key one"));
            // Ten zero bytes are not valid ciphertext and throw the same exception.
            Assert.Throws<CryptographicException>(() => Encryption.Decrypt(new Data(new byte[10]), "key one"));
        }
    }
}

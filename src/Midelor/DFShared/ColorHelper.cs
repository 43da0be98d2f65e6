using System;
using System.Drawing;

namespace Midelor.DFShared
{
    /// <summary>
    /// Colour helpers for the settings file and for deriving form colours from a background.
    /// </summary>
    public static class ColorHelper
    {
        /// <summary>
        /// Additive mixes light (channels add up, capped at 255); Subtractive mixes equal parts of
        /// paint (channels average).
        /// </summary>
        public enum ColorMixMode { Additive, Subtractive }

        /// <summary>Writes a known colour by name and any other as #RRGGBB.</summary>
        public static string ColorToXML(Color color)
        {
            return ColorTranslator.ToHtml(color);
        }

        public static Color ColorFromXML(string text)
        {
            return ColorTranslator.FromHtml(text);
        }

        public static Color MixColors(Color a, Color b, ColorMixMode mode)
        {
            if (mode == ColorMixMode.Additive)
            {
                return Color.FromArgb(Math.Min(255, a.R + b.R), Math.Min(255, a.G + b.G), Math.Min(255, a.B + b.B));
            }
            return Color.FromArgb((a.R + b.R) / 2, (a.G + b.G) / 2, (a.B + b.B) / 2);
        }

        /// <summary>Multiplies the luminance by factor, keeping it within 0 to 1.</summary>
        public static Color ModifyBrightness(Color color, double factor)
        {
            return SetBrightness(color, new HSL(color).L * factor);
        }

        public static Color SetBrightness(Color color, double brightness)
        {
            HSL hsl = new HSL(color);
            hsl.L = Math.Max(0.0, Math.Min(1.0, brightness));
            return hsl.RGB;
        }
    }
}

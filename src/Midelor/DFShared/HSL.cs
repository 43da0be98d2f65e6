/*
 * Holds a color as hue, saturation and lightness and converts it to and from System.Drawing.Color.
 * Hue is stored in degrees and wrapped into [0, 360) by the HueDegrees setter, which the radian
 * and fraction properties and every constructor go through; S and L are clamped to [0, 1]. FromRGB
 * derives all three components from the byte channels, and the RGB property rebuilds a Color from
 * the stored fields.
 */
using System;
using System.Drawing;

namespace Midelor.DFShared
{
    public class HSL
    {
        private double h;
        private double s;
        private double l;

        public double HueDegrees
        {
            get { return h; }
            set {
                // Adds whole turns until a negative hue is non-negative, then % 360 wraps larger
                // ones; e.g. -450 becomes 270, and 360 becomes 0.
                for (; value < 0; value += 360)
                { }

                h = value % 360;
            }
        }
        public double HueRadians
        {
            get { return h * Math.PI / 180; }
            set { HueDegrees = value * 180 / Math.PI; }
        }
        public double HueDecimal
        {
            get { return h / 360; }
            set { HueDegrees = value * 360; }
        }
        public double S
        {
            get { return s; }
            set { s = Math.Max(Math.Min(1, value), 0); }
        }
        public double L
        {
            get { return l; }
            set { l = Math.Max(Math.Min(1, value), 0); }
        }

        public HSL()
        {
            HueDegrees = 0;
            S = 0;
            L = 0;
        }
        /// <summary>
        /// Takes the components of a fresh FromRGB result through the setters, so wrapping and
        /// clamping apply again.
        /// </summary>
        public HSL(Color clr)
        {
            HSL hsl = FromRGB(clr);

            HueDegrees = hsl.HueDegrees;
            S = hsl.S;
            L = hsl.L;
        }
        public HSL(double hueDegrees, double saturation, double luminance)
        {
            HueDegrees = hueDegrees;
            S = saturation;
            L = luminance;
        }

          /// <summary>
          /// Gets the RGB version of the current HSL object.
          /// </summary>
        public Color RGB
        {
            get {
                double r = 0, g = 0, b = 0;

                double hueDecimal = h / 360;
                double temp1, temp2;

                // Zero lightness is black whatever the hue or saturation; zero saturation gives a
                // gray whose three channels all equal L.
                if (l == 0)
                {
                    r = g = b = 0;
                }
                else if (s == 0)
                {
                    r = g = b = l;
                }
                else
                {
                    // temp2 and temp1 are the upper and lower channel levels; each channel then
                    // ramps between them according to its hue offset.
                    temp2 = l <= 0.5 ? l * (1.0 + s) : l + s - l * s;

                    temp1 = 2.0 * l - temp2;

                    double[] hd, color;

                    // Red, green and blue sample the hue a third of a turn apart; e.g. H=0, S=1,
                    // L=0.5 gives temp2=1, temp1=0 and offsets 1/3, 0, -1/3, which the loop turns
                    // into channels 1, 0, 0, pure red.
                    hd = new double[3] { hueDecimal + 1.0 / 3.0, hueDecimal, hueDecimal - 1.0 / 3.0 };
                    color = new double[3];

                    for (int i = 0; i < 3; i++)
                    {
                        // One step back into [0, 1] is enough, since hueDecimal lies in [0, 1) and
                        // the offsets differ from it by at most 1/3.
                        if (hd[i] < 0)
                            hd[i]++;

                        if (hd[i] > 1)
                            hd[i]--;

                        // Piecewise ramp: rising below 1/6, flat at temp2 up to 1/2, falling until
                        // 2/3, then flat at temp1.
                        if (6.0 * hd[i] < 1)
                            color[i] = temp1 + (temp2 - temp1) * hd[i] * 6.0;
                        else if (2.0 * hd[i] < 1)
                            color[i] = temp2;
                        else if (3.0 * hd[i] < 2.0)
                            color[i] = temp1 + (temp2 - temp1) * (2.0 / 3.0 - hd[i]) * 6.0;
                        else
                            color[i] = temp1;
                    }

                    r = color[0];
                    g = color[1];
                    b = color[2];
                }

                // The cast truncates, so an L=0.5 gray gives 127 rather than 128.
                return Color.FromArgb((int)(255 * r), (int)(255 * g), (int)(255 * b));
            }
        }
        /// <summary>
        /// Maps a hue in degrees to a channel byte: one wrap toward [0, 360], then a ramp from rm1
        /// to rm2 below 60, rm2 below 180, a ramp back down below 240, and rm1 beyond that.
        /// </summary>
        static byte toRGB(double rm1, double rm2, double rh) {

            if (rh > 360.0f)
                rh -= 360.0f;
            else if (rh < 0.0f)
                rh += 360.0f;

            if (rh < 60.0f)
                rm1 = rm1 + (rm2 - rm1) * rh / 60.0f;
            else if (rh < 180.0f)
                rm1 = rm2;
            else if (rh < 240.0f)
                rm1 = rm1 + (rm2 - rm1) * (240.0f - rh) / 60.0f;

            return (byte)(rm1 * 255);
        }
        
        public static HSL FromRGB(byte red, byte green, byte blue)
        {
            return FromRGB(Color.FromArgb(red, green, blue));
        }
         /// <summary>
         /// Converts an RGB object to its HSL representation.
         /// </summary>
        public static HSL FromRGB(Color clr)
        {
            // Lightness is (max+min)/510, the mean of the extreme channels scaled to [0, 1];
            // saturation divides the spread C by the smaller of max+min and 510-(max+min).
            double max = Math.Max(Math.Max(clr.R, clr.G), clr.B);
            double min = Math.Min(Math.Min(clr.R, clr.G), clr.B);
            double C = max - min;
            double HTemp = max + min;

            double saturation = 0;
            
            double r, g, b, h = 0;

            double luminance = HTemp / 510;

            if (max > min)
            {
                // r, g and b say how far each channel sits below the maximum as a fraction of C;
                // this branch runs only when max > min, so C is never zero here.
                r = (max - clr.R) / C;
                g = (max - clr.G) / C;
                b = (max - clr.B) / C;

                if (luminance <= 0.5)
                {
                    saturation = C / HTemp;
                }
                else
                {
                    saturation = C / (510.0 - HTemp);
                }

                // The three checks run in order and a later match overwrites an earlier one, so
                // for yellow (255, 255, 0) the red branch gives 420 but the green branch leaves
                // 60.
                if (clr.R == max)
                    h = 60 * (6 + b - g);

                if (clr.G == max)
                    h = 60 * (2 + r - b);

                if (clr.B == max)
                    h = 60 * (4 + g - r);
                
                // Pure red gives 60*(6+1-1)=360, which passes this check unchanged and becomes 0
                // in the HueDegrees setter.
                if (h > 360)
                    h -= 360;
            }
            else
                h = 0;

            // Grays skip the branch above and come back with hue 0 and saturation 0, lightness
            // still set.
            return new HSL(h, saturation, luminance);
        }
    }
}

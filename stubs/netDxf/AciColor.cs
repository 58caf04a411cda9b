// Stand-in for netDxf (not served by the package registry): an AutoCAD Color Index colour. A
// System.Drawing.Color is matched to the nearest index of the standard 256-entry index layout
// (1-9 named colours, 10-249 as 24 hues x 5 shades x full/half saturation, 250-255 greys),
// computed here rather than tabled, so indexes 10-249 are close to, not exactly, CAD palettes.
using System;

namespace netDxf
{
    public class AciColor
    {
        public AciColor(short index)
        {
            Index = index;
        }

        public AciColor(System.Drawing.Color color)
        {
            // A fully transparent colour has no index of its own: it takes the layer's colour.
            Index = color.A == 0 ? (short)256 : Nearest(color.R, color.G, color.B);
        }

        public static AciColor Blue => new AciColor(5);

        public static AciColor LightGray => new AciColor(9);

        /// <summary>
        /// 1-255, or 256 for ByLayer.
        /// </summary>
        public short Index { get; }

        private static short Nearest(int r, int g, int b)
        {
            short best = 7;
            double bestDistance = double.MaxValue;
            for (short i = 1; i <= 255; i++)
            {
                var (pr, pg, pb) = Rgb(i);
                double d = (pr - r) * (pr - r) + (pg - g) * (pg - g) + (pb - b) * (pb - b);
                // Index 7 is the foreground colour: white on dark screens, black on paper.
                if (i == 7)
                    d = Math.Min(d, r * r + g * g + b * b);
                if (d < bestDistance)
                {
                    bestDistance = d;
                    best = i;
                }
            }
            return best;
        }

        private static (double, double, double) Rgb(int index)
        {
            switch (index)
            {
                case 1: return (255, 0, 0);
                case 2: return (255, 255, 0);
                case 3: return (0, 255, 0);
                case 4: return (0, 255, 255);
                case 5: return (0, 0, 255);
                case 6: return (255, 0, 255);
                case 7: return (255, 255, 255);
                case 8: return (128, 128, 128);
                case 9: return (192, 192, 192);
            }
            if (index >= 250)
            {
                double grey = 51 + (index - 250) * 40.8;
                return (grey, grey, grey);
            }
            int hue = (index - 10) / 10, shade = (index - 10) % 10;
            double value = new[] { 1.0, 0.8, 0.65, 0.5, 0.3 }[shade / 2];
            double saturation = shade % 2 == 0 ? 1.0 : 0.5;
            return FromHsv(hue * 15.0, saturation, value);
        }

        private static (double, double, double) FromHsv(double h, double s, double v)
        {
            double c = v * s, x = c * (1 - Math.Abs(h / 60 % 2 - 1)), m = v - c;
            var (r, g, b) = h < 60 ? (c, x, 0.0) : h < 120 ? (x, c, 0.0) : h < 180 ? (0.0, c, x)
                : h < 240 ? (0.0, x, c) : h < 300 ? (x, 0.0, c) : (c, 0.0, x);
            return ((r + m) * 255, (g + m) * 255, (b + m) * 255);
        }
    }
}

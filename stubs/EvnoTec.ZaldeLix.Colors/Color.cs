// Stand-in for the CAD host's colour model (EvnoTec.ZaldeLix.Colors): a drawing colour (by layer, by block,
// none, an index colour or a true colour), compared by value.
using System;

namespace EvnoTec.ZaldeLix.Colors
{
    public sealed class Color
    {
        private static readonly string[] msIndexNames = { null, "red", "yellow", "green", "cyan", "blue", "magenta", "white" };
        private static readonly byte[,] msIndexRgb = {
            { 0, 0, 0 }, { 255, 0, 0 }, { 255, 255, 0 }, { 0, 255, 0 }, { 0, 255, 255 },
            { 0, 0, 255 }, { 255, 0, 255 }, { 255, 255, 255 }, { 128, 128, 128 }, { 192, 192, 192 } };
        private static readonly byte[] msLevels = { 255, 165, 127, 76, 38 };

        private readonly byte mR, mG, mB;

        private Color(ColorMethod method, short index, byte r, byte g, byte b)
        {
            ColorMethod = method;
            ColorIndex = index;
            mR = r;
            mG = g;
            mB = b;
        }

        public ColorMethod ColorMethod { get; private set; }

        public short ColorIndex { get; private set; }

        public bool IsByLayer
        {
            get { return ColorMethod == ColorMethod.ByLayer; }
        }

        public bool IsByBlock
        {
            get { return ColorMethod == ColorMethod.ByBlock; }
        }

        public bool IsNone
        {
            get { return ColorMethod == ColorMethod.None; }
        }

        public bool IsByAci
        {
            get { return ColorMethod == ColorMethod.ByAci; }
        }

        public bool IsByColor
        {
            get { return ColorMethod == ColorMethod.ByColor; }
        }

        public byte Red
        {
            get { return mR; }
        }

        public byte Green
        {
            get { return mG; }
        }

        public byte Blue
        {
            get { return mB; }
        }

        public System.Drawing.Color ColorValue
        {
            get { return System.Drawing.Color.FromArgb(mR, mG, mB); }
        }

        // The host's short name: "ByLayer", "ByBlock", "None", the name of an index colour 1..7, the index, or "r,g,b".
        public string ColorNameForDisplay
        {
            get
            {
                switch (ColorMethod)
                {
                    case ColorMethod.ByLayer: return "ByLayer";
                    case ColorMethod.ByBlock: return "ByBlock";
                    case ColorMethod.None: return "None";
                    case ColorMethod.ByAci:
                        return ColorIndex > 0 && ColorIndex < msIndexNames.Length ? msIndexNames[ColorIndex] : ColorIndex.ToString();
                    case ColorMethod.ByColor: return string.Format("{0},{1},{2}", mR, mG, mB);
                    default: return "UnKnown";
                }
            }
        }

        public static Color FromColorIndex(ColorMethod colorMethod, short colorIndex)
        {
            byte r = 255, g = 255, b = 255;
            if (colorMethod == ColorMethod.ByAci)
            {
                if (colorIndex < 0 || colorIndex > 255)
                    throw new ArgumentOutOfRangeException(nameof(colorIndex));
                IndexToRgb(colorIndex, out r, out g, out b);
            }
            return new Color(colorMethod, colorIndex, r, g, b);
        }

        public static Color FromRgb(byte red, byte green, byte blue)
        {
            return new Color(ColorMethod.ByColor, 0, red, green, blue);
        }

        // The host's index colour table: 1..9 fixed, 10..249 by hue (24 hues of 15 degrees, five shades, full and
        // half saturation), 250..255 greys.
        private static void IndexToRgb(short index, out byte r, out byte g, out byte b)
        {
            if (index < 10)
            {
                r = msIndexRgb[index, 0]; g = msIndexRgb[index, 1]; b = msIndexRgb[index, 2];
                return;
            }
            if (index >= 250)
            {
                r = g = b = (byte)(51 + (index - 250) * 204 / 5);
                return;
            }
            double hue = (index / 10 - 1) * 15.0;
            double value = msLevels[(index % 10) / 2];
            double low = (index % 2 == 1) ? value / 2 : 0;
            double[] rgb = new double[3];
            for (int i = 0; i < 3; i++)
            {
                // distance of this channel's own hue (0, 120, 240) from the colour's hue
                double d = Math.Abs(((hue - i * 120) % 360 + 540) % 360 - 180);
                double t = d <= 60 ? 1 : d >= 120 ? 0 : (120 - d) / 60;
                rgb[i] = low + (value - low) * t;
            }
            r = (byte)Math.Round(rgb[0]); g = (byte)Math.Round(rgb[1]); b = (byte)Math.Round(rgb[2]);
        }

        public override bool Equals(object obj)
        {
            Color other = obj as Color;
            if (other == null)
                return false;
            return ColorMethod == other.ColorMethod && ColorIndex == other.ColorIndex
                && mR == other.mR && mG == other.mG && mB == other.mB;
        }

        public override int GetHashCode()
        {
            return ((int)ColorMethod << 24) ^ (ColorIndex << 16) ^ (mR << 8) ^ mG ^ (mB << 4);
        }

        public static bool operator ==(Color left, Color right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(Color left, Color right)
        {
            return !(left == right);
        }

        public override string ToString()
        {
            return ColorNameForDisplay;
        }
    }
}

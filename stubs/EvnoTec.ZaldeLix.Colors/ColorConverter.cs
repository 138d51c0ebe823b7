// Stand-in for the CAD host's colour model (EvnoTec.ZaldeLix.Colors): the type converter between a drawing
// colour and its text ("ByLayer", "ByBlock", "None", an index "1".."255", "#RRGGBB" or "r,g,b").
using System;
using System.ComponentModel;
using System.Globalization;

namespace EvnoTec.ZaldeLix.Colors
{
    public class ColorConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
                return base.ConvertFrom(context, culture, value);
            text = text.Trim();
            if (string.Equals(text, "ByLayer", StringComparison.OrdinalIgnoreCase))
                return Color.FromColorIndex(ColorMethod.ByLayer, 256);
            if (string.Equals(text, "ByBlock", StringComparison.OrdinalIgnoreCase))
                return Color.FromColorIndex(ColorMethod.ByBlock, 0);
            if (string.Equals(text, "None", StringComparison.OrdinalIgnoreCase))
                return Color.FromColorIndex(ColorMethod.None, 257);
            short index;
            if (short.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out index) && index > 0 && index < 256)
                return Color.FromColorIndex(ColorMethod.ByAci, index);
            for (short i = 1; i <= 7; i++)
            {
                if (string.Equals(text, Color.FromColorIndex(ColorMethod.ByAci, i).ColorNameForDisplay, StringComparison.OrdinalIgnoreCase))
                    return Color.FromColorIndex(ColorMethod.ByAci, i);
            }
            if (text.StartsWith("#") && text.Length == 7)
            {
                int rgb;
                if (int.TryParse(text.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out rgb))
                    return Color.FromRgb((byte)(rgb >> 16), (byte)(rgb >> 8), (byte)rgb);
            }
            string[] parts = text.Split(',');
            byte r, g, b;
            if (parts.Length == 3 && byte.TryParse(parts[0].Trim(), out r) && byte.TryParse(parts[1].Trim(), out g) && byte.TryParse(parts[2].Trim(), out b))
                return Color.FromRgb(r, g, b);
            throw new FormatException("Not a colour: " + text);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            Color color = value as Color;
            if (color != null && destinationType == typeof(string))
            {
                switch (color.ColorMethod)
                {
                    case ColorMethod.ByLayer: return "ByLayer";
                    case ColorMethod.ByBlock: return "ByBlock";
                    case ColorMethod.None: return "None";
                    case ColorMethod.ByAci: return color.ColorIndex.ToString(CultureInfo.InvariantCulture);
                    default: return string.Format("#{0:X2}{1:X2}{2:X2}", color.Red, color.Green, color.Blue);
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}

/*
 * One name and value row for a property tooltip, with a type that decides how the value is shown.
 * Symbol and FormattedValue both resolve the type through EffectiveType, which infers Auto from
 * the value's runtime type, and both are recomputed on every read. Name, Value and PropertyType
 * are plain CLR properties, so changing them raises no change notification.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
	public class Property : DependencyObject
	{
		[DefaultValue(null)]
		public string Name
		{
			get;
			set;
		}

		[DefaultValue(null)]
		public object Value
		{
			get;
			set;
		}

		public PropertyType PropertyType
		{
			get;
			set;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Symbol
		{
			get
			{
				switch (EffectiveType)
				{
					case PropertyType.Color:
						if (ColorOf(Value) == null)
							return null;
						System.Drawing.Color c = ColorOf(Value).ColorValue;
						// A 12 by 12 swatch filled with the colour's alpha, red, green and blue
						// values.
						return new Rectangle { Width = 12, Height = 12, Stroke = Brushes.Black, StrokeThickness = 0.5, Fill = new SolidColorBrush(Color.FromArgb(c.A, c.R, c.G, c.B)) };
					case PropertyType.LineWeight:
						int weight = Convert.ToInt32(Value, CultureInfo.InvariantCulture);
						// Negative weights get no symbol. Otherwise the height is weight divided
						// by 25, with a minimum of 1: 50 gives 2, and 13 gives 1.
						return weight < 0 ? null : new Rectangle { Width = 24, Height = Math.Max(1.0, weight / 25.0), Fill = Brushes.Black };
					default:
						return null;
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string FormattedValue
		{
			get
			{
				if (Value == null)
					return null;
				switch (EffectiveType)
				{
					case PropertyType.Distance:
						// The value is parsed with the invariant culture and shown in the current
						// culture. The decimals come from LUPREC, or 4 if it is unset, so LUPREC 2
						// turns 3.14159 into "3.14".
						return Convert.ToDouble(Value, CultureInfo.InvariantCulture).ToString("F" + Precision("LUPREC", 4), CultureInfo.CurrentCulture);
					case PropertyType.Angle:
						return EvnoTec.ZaldeLix.Runtime.Converter.AngleToString(Convert.ToDouble(Value, CultureInfo.InvariantCulture));
					case PropertyType.Color:
						RolloverColor rollover = Value as RolloverColor;
						// A non-empty rollover name takes precedence over the colour's own display
						// name.
						if (rollover != null && !string.IsNullOrEmpty(rollover.ColorName))
							return rollover.ColorName;
						return ColorOf(Value)?.ColorNameForDisplay;
					case PropertyType.LineWeight:
						int weight = Convert.ToInt32(Value, CultureInfo.InvariantCulture);
						switch (weight)
						{
							case -1: return "ByLayer";
							case -2: return "ByBlock";
							case -3: return "Default";
							// Hundredths of a millimetre: 35 gives "0.35 mm".
							default: return (weight / 100.0).ToString("0.00", CultureInfo.CurrentCulture) + " mm";
						}
					default:
						return Convert.ToString(Value, CultureInfo.CurrentCulture);
				}
			}
		}

		// Auto takes the type from the value: a colour, or a number shown as a distance.
		private PropertyType EffectiveType
		{
			get
			{
				if (PropertyType != PropertyType.Auto)
					return PropertyType;
				if (Value is RolloverColor || Value is EvnoTec.ZaldeLix.Colors.Color)
					return PropertyType.Color;
				// Other numbers, such as int, fall through to the plain ToString of the default
				// case.
				if (Value is double || Value is float)
					return PropertyType.Distance;
				// Returning Auto sends both switch statements to their default case.
				return PropertyType.Auto;
			}
		}

		private static EvnoTec.ZaldeLix.Colors.Color ColorOf(object value)
		{
			RolloverColor rollover = value as RolloverColor;
			return rollover != null ? rollover.SymbolColor : value as EvnoTec.ZaldeLix.Colors.Color;
		}

		// The number of decimals the drawing's system variable asks for.
		private static int Precision(string sysvar, int fallback)
		{
			object value = EvnoTec.ZaldeLix.ApplicationServices.Core.Application.GetSystemVariable(sysvar);
			// Clamped to 0 through 8. For example, 10 gives 8, and -1 gives 0.
			return value == null ? fallback : Math.Max(0, Math.Min(8, Convert.ToInt32(value, CultureInfo.InvariantCulture)));
		}

		public Property()
		{
		}
	}
}

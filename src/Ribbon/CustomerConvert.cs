/*
 * Converts values for WPF bindings and for enum dropdowns. AbsoluteValueConverter returns the
 * absolute value of a boxed signed number, returns a byte as it is, and tells the binding to skip
 * the update for any other input; ConvertBack returns its input unchanged.
 * CommonEnumConverter<TEnum> fills the inherited valueList with TEnum's members and maps each
 * member to and from display text. That text is the localized DescriptionAttribute text when the
 * field has one, and the field name otherwise; unmatched input goes to the base converter.
 */
using System;
using System.ComponentModel;
using System.Windows.Data;
using System.Reflection;
using EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.Ribbon
{
    #region AbsoluteValueConverter
    internal class AbsoluteValueConverter : IValueConverter
    {
        public object Convert(object obj, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Each test matches only the exact boxed type, so a boxed int never takes the Int16
            // branch. For integral types, Math.Abs throws OverflowException on the minimum value,
            // for example Int16 -32768.
            if (obj is Int16)
            {
                Int16 target = (Int16)obj;
                return System.Math.Abs(target);

            }
            else if (obj is decimal)
            {
                decimal target = (decimal)obj;
                return System.Math.Abs(target);
            }
            else if (obj is double)
            {
                double target = (double)obj;
                return System.Math.Abs(target);
            }
            else if (obj is int)
            {
                int target = (int)obj;
                return System.Math.Abs(target);
            }
            else if (obj is Int64)
            {
                Int64 target = (Int64)obj;
                return System.Math.Abs(target);
            }
            else if (obj is sbyte)
            {
                sbyte target = (sbyte)obj;
                return System.Math.Abs(target);
            }
            else if (obj is Single)
            {
                Single target = (Single)obj;
                return System.Math.Abs(target);
            }
            else if (obj is byte)
            {
                byte target = (byte)obj;

                // A byte is unsigned, so it is already its own absolute value.
                return target;
            }
            else
            {
                // Binding.DoNothing leaves the target value as it was, so uint, ulong and strings
                // change nothing.
                return (Binding.DoNothing);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
    #endregion

    #region CommonEnumConverter
    /// <summary>
    /// WPF界面下的枚举值转换，与工具箱下拉的枚举值是同一个枚举
    /// </summary>
    /// <typeparam name="TEnum"></typeparam>
    public class CommonEnumConverter<TEnum> : DropdownListConvert
    {
        public CommonEnumConverter()
        {
            foreach (object obj in Enum.GetValues(typeof(TEnum)))
            {
                this.valueList.Add(obj);
            }
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is TEnum)
            {
                // A value that is not a single named member, such as a combination of flags, gets
                // null from Enum.GetName. No field then matches, and the call goes to the base
                // ConvertTo.
                FieldInfo[] fieldInfos = value.GetType().GetFields();
                foreach (FieldInfo fi in fieldInfos)
                {
                    if (fi.Name == Enum.GetName(typeof(TEnum), value))
                    {
                        object[] descAttr = fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
                        string name = fi.Name;
                        if (descAttr.Length > 0)
                        {
                            // The description text is a resource key, and the localized string it
                            // looks up is shown in place of the field name.
                            name = SupportResourceUtil.GetString((descAttr[0] as DescriptionAttribute).Description);
                        }

                        return name;
                    }
                }
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value.GetType() == typeof(string))
            {
                string name = string.Empty;
                FieldInfo[] fieldInfos = typeof(TEnum).GetFields();
                foreach (FieldInfo fi in fieldInfos)
                {
                    // A field with a description matches only its localized text, not its name.
                    // The loop stops at the first match.
                    object[] descAttr = fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
                    if (descAttr.Length > 0)
                    {
                        string desc = SupportResourceUtil.GetString((descAttr[0] as DescriptionAttribute).Description);
                        if (desc == value.ToString())
                        {
                            name = fi.Name;
                            break;
                        }
                    }
                    else
                    {
                        if (fi.Name == value.ToString())
                        {
                            name = fi.Name;
                            break;
                        }
                    }
                }

                // An empty name means no field matched, so the string goes to the base
                // ConvertFrom.
                if (!string.IsNullOrEmpty(name))
                {

                    return Enum.Parse(typeof(TEnum), name);
                }

            }

            return base.ConvertFrom(context, culture, value);
        }
    }
    #endregion
}

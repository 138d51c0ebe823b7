/*
 * Converts between a string holding a boolean and a bool, for binding a toggle button's checked
 * state. Convert parses with bool.TryParse, which ignores case, and returns null for non-strings
 * or unparsable text. ConvertBack turns a bool into "True" or "False" and anything else into null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
namespace EvnoTec.ZaldeLix.Ribbon
{
	/// <summary>
	/// StringToToggleButtonChecked
	/// </summary>
	public class StringToToggleButtonCheckedConverter : IValueConverter
	{
		/// <summary>
		/// Convert string to bool
		/// </summary>
		public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if(null == value || !(value is string))
			{
				return null;
			}
			string sourceValue = (string)value;

			bool bResult = false;
			if (bool.TryParse(sourceValue, out bResult))
			{
				return bResult;
			}
			return null;
		}
		/// <summary>
		/// Convert bool to string
		/// </summary>
		public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if(null == value || !(value is bool))
			{
				return null;
			}
			return value.ToString();
		}
	}
}

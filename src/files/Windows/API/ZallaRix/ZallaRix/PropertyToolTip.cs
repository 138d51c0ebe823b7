using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
	[ContentProperty("Properties")]
	public class PropertyToolTip : AcadToolTip
	{
		public static readonly DependencyProperty TitleProperty;

		public static readonly DependencyProperty PropertiesProperty;

		[DefaultValue(null)]
		public string Title
		{
			get
			{
				return (string)GetValue(TitleProperty);
			}
			set
			{
				SetValue(TitleProperty, value);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DefaultValue(null)]
		public PropertyCollection Properties
		{
			get
			{
				return (PropertyCollection)GetValue(PropertiesProperty);
			}
			set
			{
				SetValue(PropertiesProperty, value);
			}
		}
	}
}

using System.ComponentModel;
using System.Windows;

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
			get;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string FormattedValue
		{
			get;
		}

		public Property()
		{
		}
	}
}

/*
 * A tooltip that shows an optional bold title above a three-column grid of Property rows: name,
 * symbol and formatted value. The ContentProperty attribute makes child elements in XAML go into
 * Properties. The registered default is null, so the constructor gives each instance its own
 * collection. CreateContent builds the grid anew each time it runs, reading every row's Symbol and
 * FormattedValue at that moment.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
	[ContentProperty("Properties")]
	public class PropertyToolTip : AcadToolTip
	{
		public static readonly DependencyProperty TitleProperty;

		public static readonly DependencyProperty PropertiesProperty;

		static PropertyToolTip()
		{
			TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(PropertyToolTip), new PropertyMetadata(null));
			PropertiesProperty = DependencyProperty.Register("Properties", typeof(PropertyCollection), typeof(PropertyToolTip), new PropertyMetadata(null));
		}

		// Each tooltip lists its own properties (XAML adds them to this collection).
		public PropertyToolTip()
		{
			Properties = new PropertyCollection();
		}

		// The title, then one row per property: name, symbol and formatted value.
		protected override object CreateContent()
		{
			StackPanel panel = new StackPanel();
			if (!string.IsNullOrEmpty(Title))
			{
				panel.Children.Add(new TextBlock { Text = Title, FontWeight = FontWeights.Bold });
			}
			Grid grid = new Grid();
			// Auto-width columns size to the widest cell in each column, so names, symbols and
			// values line up across rows.
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			if (Properties != null)
			{
				foreach (Property property in Properties)
				{
					// Null entries produce no row.
					if (property == null)
						continue;
					// The row index is the current row count, so rows follow collection order: the
					// third non-null property lands in row 2.
					int row = grid.RowDefinitions.Count;
					grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
					AddCell(grid, new TextBlock { Text = property.Name, Margin = new Thickness(0, 0, 8, 0) }, row, 0);
					// The presenter shows the Symbol element, or stays empty when Symbol is null.
					AddCell(grid, new ContentPresenter { Content = property.Symbol, VerticalAlignment = VerticalAlignment.Center }, row, 1);
					AddCell(grid, new TextBlock { Text = property.FormattedValue, Margin = new Thickness(4, 0, 0, 0) }, row, 2);
				}
			}
			panel.Children.Add(grid);
			return panel;
		}

		private static void AddCell(Grid grid, UIElement element, int row, int column)
		{
			Grid.SetRow(element, row);
			Grid.SetColumn(element, column);
			grid.Children.Add(element);
		}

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

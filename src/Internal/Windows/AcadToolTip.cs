using System.Windows;
using System.Windows.Controls;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
	/// <summary>
	/// The base of the product's tooltips: each time it opens, it shows the content its kind builds from its properties.
	/// </summary>
	public abstract class AcadToolTip : ToolTip
	{
		protected abstract object CreateContent();

		protected override void OnOpened(RoutedEventArgs e)
		{
			// Rebuilt on every open, so property changes made since the last open are shown.
			Content = CreateContent();
			base.OnOpened(e);
		}
	}
}

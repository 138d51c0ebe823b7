using System.Windows;
using System.Windows.Controls;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
	/// <summary>
	/// The base of the product's tooltips: when it opens with no content set, it shows the content its kind builds from its properties.
	/// </summary>
	public abstract class AcadToolTip : ToolTip
	{
		protected abstract object CreateContent();

		protected override void OnOpened(RoutedEventArgs e)
		{
			if (Content == null || Content is AcadToolTipContent)
			{
				Content = new AcadToolTipContent { Content = CreateContent() };
			}
			base.OnOpened(e);
		}

		// Marks content built here, so it is built again from the current properties at each opening.
		private sealed class AcadToolTipContent : ContentControl
		{
		}
	}
}

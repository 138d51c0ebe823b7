/*
 * An observable list of Property rows, used as PropertyToolTip's Properties.
 */
using System.Collections.ObjectModel;
using System.Windows;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
	public class PropertyCollection : ObservableCollection<Property>
	{
	}
}

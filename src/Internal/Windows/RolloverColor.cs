/*
 * Pairs a colour for the swatch with an optional name, which Property shows when it is not empty.
 */
using System.Windows.Media;
using EvnoTec.ZaldeLix.Colors;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
	public class RolloverColor
	{
		public EvnoTec.ZaldeLix.Colors.Color SymbolColor
		{
			get;
			set;
		}

		public string ColorName
		{
			get;
			set;
		}
	}
}

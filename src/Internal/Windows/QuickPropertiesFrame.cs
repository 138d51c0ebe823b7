/*
 * A floating frame that exposes button-click, expand and collapse events. Button clicks carry an
 * Id string in QuickPropertiesFrameEventArgs.
 */
using System;
using EvnoTec.Internal.Windows;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
	public class QuickPropertiesFrame : FloatingFrame
	{
		public event EventHandler<QuickPropertiesFrameEventArgs> ButtonClicked;

		public event EventHandler<EventArgs> Expanded;

		public event EventHandler<EventArgs> Collapsed;
	}

	public class QuickPropertiesFrameEventArgs : EventArgs
	{
		public string Id
		{
			get;
		}
	}
}

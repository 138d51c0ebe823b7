/*
 * Carries the data for one info balloon: message and application identifiers, title, main and
 * detail text, an image by URI or by source, and optional XAML. Every property is get-only.
 */
using System;
using System.Windows.Media;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
	public class InfoBalloonEventArgs
	{
		public string MessageID
		{
			get;
		}

		public string AppName
		{
			get;
		}

		public string Title
		{
			get;
		}

		public string MainMessage
		{
			get;
		}

		public string DetailMessage
		{
			get;
		}

		public string XamlFragment
		{
			get;
		}

		public Uri Image
		{
			get;
		}

		public bool UseXaml
		{
			get;
		}

		public ImageSource ImageSource
		{
			get;
		}
	}
}

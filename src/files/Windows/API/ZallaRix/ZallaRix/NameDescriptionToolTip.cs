using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
	public class NameDescriptionToolTip : AcadToolTip
	{
		public static readonly DependencyProperty TitleProperty;

		public static readonly DependencyProperty TitleIsBoldProperty;

		public static readonly DependencyProperty TitleAlignmentProperty;

		public static readonly DependencyProperty PreviewProperty;

		public static readonly DependencyProperty PreviewSizeProperty;

		public static readonly DependencyProperty PreviewStretchDirectionProperty;

		public static readonly DependencyProperty DetailsProperty;

		public static readonly DependencyProperty ShowPreviewProperty;

		public static readonly DependencyProperty ShowDetailsProperty;

		public static readonly DependencyProperty ShowSeparatorProperty;

		public static readonly DependencyProperty AdjustPreviewSizeProperty;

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

		public bool TitleIsBold
		{
			get
			{
				return (bool)GetValue(TitleIsBoldProperty);
			}
			set
			{
				SetValue(TitleIsBoldProperty, value);
			}
		}

		public TextAlignment TitleAlignment
		{
			get
			{
				return (TextAlignment)GetValue(TitleAlignmentProperty);
			}
			set
			{
				SetValue(TitleAlignmentProperty, value);
			}
		}

		public ImageSource Preview
		{
			get
			{
				return (ImageSource)GetValue(PreviewProperty);
			}
			set
			{
				SetValue(PreviewProperty, value);
			}
		}

		public Size PreviewSize
		{
			get
			{
				return (Size)GetValue(PreviewSizeProperty);
			}
			set
			{
				SetValue(PreviewSizeProperty, value);
			}
		}

		public StretchDirection PreviewStretchDirection
		{
			get
			{
				return (StretchDirection)GetValue(PreviewStretchDirectionProperty);
			}
			set
			{
				SetValue(PreviewStretchDirectionProperty, value);
			}
		}

		public string Details
		{
			get
			{
				return (string)GetValue(DetailsProperty);
			}
			set
			{
				SetValue(DetailsProperty, value);
			}
		}

		public bool ShowPreview
		{
			get
			{
				return (bool)GetValue(ShowPreviewProperty);
			}
			set
			{
				SetValue(ShowPreviewProperty, value);
			}
		}

		public bool ShowDetails
		{
			get
			{
				return (bool)GetValue(ShowDetailsProperty);
			}
			set
			{
				SetValue(ShowDetailsProperty, value);
			}
		}

		public bool ShowSeparator
		{
			get
			{
				return (bool)GetValue(ShowSeparatorProperty);
			}
			set
			{
				SetValue(ShowSeparatorProperty, value);
			}
		}

		public bool AdjustPreviewSize
		{
			get
			{
				return (bool)GetValue(AdjustPreviewSizeProperty);
			}
			set
			{
				SetValue(AdjustPreviewSizeProperty, value);
			}
		}
	}
}

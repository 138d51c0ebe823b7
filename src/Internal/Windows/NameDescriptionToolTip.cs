/*
 * A tooltip whose content is built in code from dependency properties: a wrapped title, an
 * optional preview image, an optional separator and optional details text, stacked in a panel at
 * most 400 units wide. The static constructor registers eleven properties with their defaults, and
 * the CLR properties only wrap GetValue and SetValue. CreateContent, an override from AcadToolTip,
 * reads the values current at the time it builds the content.
 */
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

		/// <summary>
		/// The defaults give a bold, left-aligned title, with preview and details on and the
		/// separator off. PreviewSize starts as Size.Empty, so the image sizes itself unless a size
		/// is set.
		/// </summary>
		static NameDescriptionToolTip()
		{
			TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(NameDescriptionToolTip), new PropertyMetadata(null));
			TitleIsBoldProperty = DependencyProperty.Register("TitleIsBold", typeof(bool), typeof(NameDescriptionToolTip), new PropertyMetadata(true));
			TitleAlignmentProperty = DependencyProperty.Register("TitleAlignment", typeof(TextAlignment), typeof(NameDescriptionToolTip), new PropertyMetadata(TextAlignment.Left));
			PreviewProperty = DependencyProperty.Register("Preview", typeof(ImageSource), typeof(NameDescriptionToolTip), new PropertyMetadata(null));
			PreviewSizeProperty = DependencyProperty.Register("PreviewSize", typeof(Size), typeof(NameDescriptionToolTip), new PropertyMetadata(Size.Empty));
			PreviewStretchDirectionProperty = DependencyProperty.Register("PreviewStretchDirection", typeof(StretchDirection), typeof(NameDescriptionToolTip), new PropertyMetadata(StretchDirection.Both));
			DetailsProperty = DependencyProperty.Register("Details", typeof(string), typeof(NameDescriptionToolTip), new PropertyMetadata(null));
			ShowPreviewProperty = DependencyProperty.Register("ShowPreview", typeof(bool), typeof(NameDescriptionToolTip), new PropertyMetadata(true));
			ShowDetailsProperty = DependencyProperty.Register("ShowDetails", typeof(bool), typeof(NameDescriptionToolTip), new PropertyMetadata(true));
			ShowSeparatorProperty = DependencyProperty.Register("ShowSeparator", typeof(bool), typeof(NameDescriptionToolTip), new PropertyMetadata(false));
			AdjustPreviewSizeProperty = DependencyProperty.Register("AdjustPreviewSize", typeof(bool), typeof(NameDescriptionToolTip), new PropertyMetadata(false));
		}

		// Title, then the preview, a separator and the details, each as its Show* property says.
		protected override object CreateContent()
		{
			// MaxWidth together with wrapping keeps long titles and details to 400
			// device-independent units across.
			StackPanel panel = new StackPanel { MaxWidth = 400 };
			panel.Children.Add(new TextBlock
			{
				Text = Title,
				FontWeight = TitleIsBold ? FontWeights.Bold : FontWeights.Normal,
				TextAlignment = TitleAlignment,
				TextWrapping = TextWrapping.Wrap
			});
			// Both conditions must hold. ShowPreview true with a null Preview adds nothing.
			if (ShowPreview && Preview != null)
			{
				// Uniform keeps the aspect ratio. PreviewStretchDirection limits scaling, so
				// DownOnly never enlarges the image.
				Image image = new Image { Source = Preview, Stretch = Stretch.Uniform, StretchDirection = PreviewStretchDirection, Margin = new Thickness(0, 4, 0, 0) };
				// An explicit size is applied only when AdjustPreviewSize is true and PreviewSize
				// is not empty. For example, 64 by 48 sets that box, and Uniform fits the image
				// inside it.
				if (AdjustPreviewSize && !PreviewSize.IsEmpty)
				{
					image.Width = PreviewSize.Width;
					image.Height = PreviewSize.Height;
				}
				panel.Children.Add(image);
			}
			// Added whenever the flag is set, whether or not a preview or details appear around
			// it.
			if (ShowSeparator)
			{
				panel.Children.Add(new Separator());
			}
			// Null or empty details suppress the block even when ShowDetails is true.
			if (ShowDetails && !string.IsNullOrEmpty(Details))
			{
				panel.Children.Add(new TextBlock { Text = Details, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 4, 0, 0) });
			}
			return panel;
		}

		/// <summary>
		/// Bindings, styles and XAML set the dependency property without calling these wrappers, so
		/// any logic added to a setter would be skipped. Such logic belongs in property metadata
		/// callbacks.
		/// </summary>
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

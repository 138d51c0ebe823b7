/*
 * Items control for the switch lists, laid out horizontally when Placement is Top or Bottom and
 * vertically otherwise. Its style is always coerced to the resource for that orientation, and its
 * containers are SwitchContentControl instances. It hands background and font-weight bindings to
 * those containers and a border binding to its leading separator. ScrollIntoView acts only in the
 * vertical layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Shapes;
using EvnoTec.ZaldeLix.Internal;

namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch
{
    public sealed class SwitchItemsControl : ItemsControl
    {
        /// <summary>
        /// Panel的dock位置
        /// </summary>
        private Dock _placement;

        /// <summary>
        /// Panel的dock属性用于placement判断是否横
        /// </summary>
        public Dock Placement
        {
            get
            {
                return _placement;
            }
            set
            {
                // Assignments after IsInitialized becomes true are ignored, so the orientation is
                // fixed from initialization on.
                if (!IsInitialized)
                {
                    _placement = value;
                }
            }
        }

        /// <summary>
        /// Placement是否横
        /// </summary>
        public bool IsHorizontal
        {
            get
            {
                return Horizontal(this);
            }
        }

        /// <summary>
        /// background属性赋值
        /// </summary>
        public BindingBase BackgroundBinding { get; set; }

        /// <summary>
        /// border属性赋值
        /// </summary>
        public BindingBase BorderBinding { get; set; }

        /// <summary>
        /// 字体粗细属性赋值
        /// </summary>
        public BindingBase FontWeightBinding { get; set; }

        static SwitchItemsControl()
        {
            // The list itself never takes keyboard focus.
            FocusableProperty.OverrideMetadata(typeof(SwitchItemsControl), new FrameworkPropertyMetadata(false));
            OverridesDefaultStyleProperty.OverrideMetadata(typeof(SwitchItemsControl), new FrameworkPropertyMetadata(true));
            // The coerce callback ignores the incoming value and returns the orientation's
            // resource, so a Style set on the control does not take effect.
            StyleProperty.OverrideMetadata(typeof(SwitchItemsControl), 
                new FrameworkPropertyMetadata(null, (DependencyObject d, object baseValue) => 
                { 
                    return SwitchResource.Instance[Horizontal(d) ? "HorizontalSwitchItemsControl" : "VerticalSwitchItemsControl"]; 
                })
            );

        }

        /// <summary>
        /// 返回是否横  dock是上下返回true
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        private static bool Horizontal(DependencyObject d)
        {
            // Null placement, another control type, Left and Right all count as vertical.
            Dock? dock = (d as SwitchItemsControl)?.Placement;
            if (dock.HasValue)
            {
                Dock valueOrDefault = dock.GetValueOrDefault();
                if (valueOrDefault == Dock.Top || valueOrDefault == Dock.Bottom)
                {
                    return true;
                }
            }
            return false;
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new SwitchContentControl();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The border binding reaches the separator only in the horizontal layout, and only
            // when the template has a Path named LeadingSeparator.
            if (BorderBinding != null && IsHorizontal)
            {
                (Template.FindName("LeadingSeparator", this) as Path)?.SetBinding(Shape.StrokeProperty, BorderBinding);
            }
        }

        /// <summary>
        /// 垂直dock下将给定item移动到显示区域
        /// </summary>
        /// <param name="item">要显示的项</param>
        public void ScrollIntoView(object item)
        {
            if (IsHorizontal)
            {
                return;
            }
            // Items not in the list are ignored. The index is brought into view through a
            // VirtualizingPanel found below this control, and then its container, if one exists,
            // gets focus.
            int num = Items.IndexOf(item);
            if (num >= 0)
            {
                Util.FindVisualChild<VirtualizingPanel>(this, null)?.BringIndexIntoViewPublic(num);
                (ItemContainerGenerator.ContainerFromIndex(num) as UIElement)?.Focus();
            }
        }
    }
}

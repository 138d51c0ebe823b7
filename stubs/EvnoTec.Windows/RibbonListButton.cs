// Stand-in for the host's ribbon framework: a button with a drop-down list of items (EvnoTec.Windows).
namespace EvnoTec.Windows
{
    public enum RibbonListButtonSynchronizeOption
    {
        None,
        Synchronize,
        SynchronizeWithDefaultButton
    }

    public class RibbonListButton : RibbonButton
    {
        private readonly RibbonItemCollection mItems = new RibbonItemCollection();
        private RibbonSplitButtonListStyle mListStyle = RibbonSplitButtonListStyle.ListWithSmallImages;
        private RibbonListButtonSynchronizeOption mSynchronizeOption;

        public RibbonItemCollection Items { get { return mItems; } }
        public RibbonSplitButtonListStyle ListStyle { get { return mListStyle; } set { Set(ref mListStyle, value); } }
        public RibbonListButtonSynchronizeOption SynchronizeOption { get { return mSynchronizeOption; } set { Set(ref mSynchronizeOption, value); } }

        public override void CopyFrom(RibbonItem source)
        {
            base.CopyFrom(source);
            RibbonListButton button = source as RibbonListButton;
            if (button != null)
            {
                ListStyle = button.ListStyle;
            }
        }
    }
}

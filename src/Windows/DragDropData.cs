namespace EvnoTec.ZaldeLix.Windows
{
    using System.Windows;

    /// <summary>
    /// A tab of the bar during a drag: its container and where it started and stands now
    /// (the list and the dictionary of DragDropManager share these instances)
    /// </summary>
    internal class DragDropData
    {
        public FrameworkElement tabItem { get; set; }

        public double OriginalStartPosition { get; set; }

        /// <summary>
        /// CurrentStartPosition minus OriginalStartPosition is the X shift its render transform
        /// gets.
        /// </summary>
        public double CurrentStartPosition { get; set; }
    }
}

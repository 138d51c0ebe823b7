/*
 * A modal dialog, built in code, for choosing which system variables are monitored. The caller
 * fills SysVarCandidates, SysVarSelected and OriginalMonitoredSysVar before showing it. The two
 * list boxes display filtered copies of these collections. The move buttons shift the chosen items
 * between the full collections, keep the destination sorted by name, and rebuild both views. OK
 * compares the final selection with the original list by name and fills TobeAddedMonitoredSysVar
 * and TobeRemovedMonitoredSysVar.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows.Documents;
using Swo = System.Windows;

namespace EvnoTec.ZaldeLix.ViewModel.SysvarMonitor
{
    public class SetMonitoredSysVarListDialog : Swo.Window
    {
        private Swo.Controls.TextBox m_filterBox;
        private Swo.Controls.ListBox m_candidateList;
        private Swo.Controls.ListBox m_selectedList;

        public SetMonitoredSysVarListDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lays out a 3×3 grid: the filter box spans the top row, the candidate and selected lists
        /// sit in the stretching side columns around an auto-width column of move buttons, and OK
        /// and Cancel sit at the bottom. Cancel skips Accept, so the result collections stay null.
        /// The first ApplyFilter runs on Loaded, after the caller has set the collections.
        /// </summary>
        public void InitializeComponent()
        {
            Title = "Monitored System Variables";
            Width = 480;
            Height = 420;
            WindowStartupLocation = Swo.WindowStartupLocation.CenterOwner;
            ShowInTaskbar = false;

            m_filterBox = new Swo.Controls.TextBox() { Margin = new Swo.Thickness(6) };
            m_filterBox.TextChanged += (s, e) => ApplyFilter();
            m_candidateList = new Swo.Controls.ListBox() { DisplayMemberPath = "Name", SelectionMode = Swo.Controls.SelectionMode.Extended, Margin = new Swo.Thickness(6) };
            m_selectedList = new Swo.Controls.ListBox() { DisplayMemberPath = "Name", SelectionMode = Swo.Controls.SelectionMode.Extended, Margin = new Swo.Thickness(6) };
            Swo.Controls.Button addButton = new Swo.Controls.Button() { Content = ">>", Margin = new Swo.Thickness(6), Padding = new Swo.Thickness(8, 2, 8, 2) };
            addButton.Click += (s, e) => Move(m_candidateList, SysVarCandidates, SysVarSelected);
            Swo.Controls.Button removeButton = new Swo.Controls.Button() { Content = "<<", Margin = new Swo.Thickness(6), Padding = new Swo.Thickness(8, 2, 8, 2) };
            removeButton.Click += (s, e) => Move(m_selectedList, SysVarSelected, SysVarCandidates);
            Swo.Controls.Button okButton = new Swo.Controls.Button() { Content = "OK", IsDefault = true, Width = 75, Margin = new Swo.Thickness(6) };
            okButton.Click += (s, e) => Accept();
            Swo.Controls.Button cancelButton = new Swo.Controls.Button() { Content = "Cancel", IsCancel = true, Width = 75, Margin = new Swo.Thickness(6) };

            Swo.Controls.StackPanel moveButtons = new Swo.Controls.StackPanel() { VerticalAlignment = Swo.VerticalAlignment.Center };
            moveButtons.Children.Add(addButton);
            moveButtons.Children.Add(removeButton);
            Swo.Controls.StackPanel dialogButtons = new Swo.Controls.StackPanel() { Orientation = Swo.Controls.Orientation.Horizontal, HorizontalAlignment = Swo.HorizontalAlignment.Right };
            dialogButtons.Children.Add(okButton);
            dialogButtons.Children.Add(cancelButton);

            Swo.Controls.Grid grid = new Swo.Controls.Grid();
            grid.ColumnDefinitions.Add(new Swo.Controls.ColumnDefinition());
            grid.ColumnDefinitions.Add(new Swo.Controls.ColumnDefinition() { Width = Swo.GridLength.Auto });
            grid.ColumnDefinitions.Add(new Swo.Controls.ColumnDefinition());
            grid.RowDefinitions.Add(new Swo.Controls.RowDefinition() { Height = Swo.GridLength.Auto });
            grid.RowDefinitions.Add(new Swo.Controls.RowDefinition());
            grid.RowDefinitions.Add(new Swo.Controls.RowDefinition() { Height = Swo.GridLength.Auto });
            AddToGrid(grid, m_filterBox, 0, 0, 3);
            AddToGrid(grid, m_candidateList, 1, 0, 1);
            AddToGrid(grid, moveButtons, 1, 1, 1);
            AddToGrid(grid, m_selectedList, 1, 2, 1);
            AddToGrid(grid, dialogButtons, 2, 0, 3);
            Content = grid;

            Loaded += (s, e) => ApplyFilter();
        }

        private static void AddToGrid(Swo.Controls.Grid grid, Swo.UIElement element, int row, int column, int columnSpan)
        {
            Swo.Controls.Grid.SetRow(element, row);
            Swo.Controls.Grid.SetColumn(element, column);
            Swo.Controls.Grid.SetColumnSpan(element, columnSpan);
            grid.Children.Add(element);
        }

        // Shows the candidates and the selected variables whose name contains the filter text.
        private void ApplyFilter()
        {
            // An empty filter matches everything, because IndexOf with an empty string returns 0.
            string filter = m_filterBox.Text ?? String.Empty;
            // The filtered lists are new collections that hold the same item objects, so
            // SelectedItems in Move refers to items that can be removed from the full collections.
            SysVarFilteredCandidates = Filter(SysVarCandidates, filter);
            SysVarFilteredSelected = Filter(SysVarSelected, filter);
            m_candidateList.ItemsSource = SysVarFilteredCandidates;
            m_selectedList.ItemsSource = SysVarFilteredSelected;
        }

        private static ObservableCollection<SystemVariableItem> Filter(ObservableCollection<SystemVariableItem> items, string filter)
        {
            ObservableCollection<SystemVariableItem> result = new ObservableCollection<SystemVariableItem>();
            if (items == null)
            {
                return result;
            }
            foreach (SystemVariableItem item in items)
            {
                // Items with a null Name are never shown, whatever the filter.
                if (item.Name != null && item.Name.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    result.Add(item);
                }
            }
            return result;
        }

        // Moves the items chosen in a list from one collection to the other, which stays sorted by name.
        private void Move(Swo.Controls.ListBox list, ObservableCollection<SystemVariableItem> from, ObservableCollection<SystemVariableItem> to)
        {
            if (from == null || to == null)
            {
                return;
            }
            // A snapshot of the selection, taken before the collections change.
            ArrayList chosen = new ArrayList(list.SelectedItems);
            foreach (SystemVariableItem item in chosen)
            {
                from.Remove(item);
                to.Add(item);
            }
            // Re-sorts the whole destination with SystemVariableItem.Sort and clears and refills
            // it, so the collection raises change notifications in the new order.
            ArrayList sorted = new ArrayList(to);
            sorted.Sort(new SystemVariableItem.Sort());
            to.Clear();
            foreach (SystemVariableItem item in sorted)
            {
                to.Add(item);
            }
            // Rebuilds both views, so a moved item appears on its new side if it still matches the
            // filter text.
            ApplyFilter();
        }

        // The selected variables against the original ones: what is to be added and removed.
        private void Accept()
        {
            TobeAddedMonitoredSysVar = new Collection<SystemVariableItem>();
            TobeRemovedMonitoredSysVar = new Collection<SystemVariableItem>();
            // A null original list counts as empty. Example: original {a, b} and selected {B, c}
            // give added {c} and removed {a}, because names are compared without regard to case.
            Collection<SystemVariableItem> original = OriginalMonitoredSysVar ?? new Collection<SystemVariableItem>();
            if (SysVarSelected != null)
            {
                foreach (SystemVariableItem item in SysVarSelected)
                {
                    if (!ContainsName(original, item.Name))
                    {
                        TobeAddedMonitoredSysVar.Add(item);
                    }
                }
            }
            foreach (SystemVariableItem item in original)
            {
                // When SysVarSelected is null, every original item is marked for removal.
                if (SysVarSelected == null || !ContainsName(SysVarSelected, item.Name))
                {
                    TobeRemovedMonitoredSysVar.Add(item);
                }
            }
            // Closes the window and makes ShowDialog return true. Setting DialogResult is valid
            // only on a window opened with ShowDialog.
            DialogResult = true;
        }

        private static bool ContainsName(Collection<SystemVariableItem> items, string name)
        {
            foreach (SystemVariableItem item in items)
            {
                // The true argument ignores case in the comparison, so "abc" and "ABC" count as
                // the same variable.
                if (string.Compare(item.Name, name, true) == 0)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Set by the caller. Accept replaces the next two properties with new collections each
        /// time OK is pressed.
        /// </summary>
        public Collection<SystemVariableItem> OriginalMonitoredSysVar { set; get; }
        public Collection<SystemVariableItem> TobeAddedMonitoredSysVar { set; get; }
        public Collection<SystemVariableItem> TobeRemovedMonitoredSysVar { set; get; }
        public ObservableCollection<SystemVariableItem> SysVarCandidates { set; get; }
        public ObservableCollection<SystemVariableItem> SysVarFilteredCandidates { set; get; }
        public ObservableCollection<SystemVariableItem> SysVarSelected { set; get; }
        public ObservableCollection<SystemVariableItem> SysVarFilteredSelected { set; get; }
    }

    public static class StringExtensions
    {
    }

    public class SystemVariableItem
    {
        public String Name { set; get; }
        public Inline HighlightedName { set; get; }

        public class Sort : IComparer
        {
            public Int32 Compare(Object x, Object y)
            {
                SystemVariableItem a = x as SystemVariableItem;
                SystemVariableItem b = y as SystemVariableItem;
                // Both arguments are cast with as, and names are ordered by String.CompareTo,
                // which uses the current culture.
                return a.Name.CompareTo(b.Name);
            }
        }
    }
}

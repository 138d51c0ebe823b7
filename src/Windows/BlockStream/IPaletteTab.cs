/*
 * Tab contract with a settable data source, an active flag and a selected item string, plus
 * read-only UIData.
 */
using EvnoTec.ZaldeLix.DatabaseServices;

namespace EvnoTec.ZaldeLix.Windows.BlockStream;

public interface IPaletteTab
{
    BlockDataSource DataSource { get; set; }

    BlockUIData UIData { get; }
    bool Active { get; set; }

    string SelectedItemData { get; set; }
}

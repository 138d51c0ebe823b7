/*
 * Contract that raises two highlight events and returns a list of highlight item records for a
 * named dialog.
 */
using System;
using System.Collections.Generic;

namespace EvnoTec.Windows.Palettes;

public interface IAcSeamlessHost
{
    event EventHandler HighlightStateChanged;
    event EventHandler HighlightRefreshed;
    List<HighlightItemInfo> GetMFCDialogHighlightItems(string dialogName);
}

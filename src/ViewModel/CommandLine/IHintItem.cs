/*
 * Hint entry contract that returns name and value strings, an item icon, an object thumbnail and a
 * command string to execute.
 */
using System.Windows.Media;

namespace EvnoTec.ZaldeLix.ViewModel.CommandLine
{
    public interface IHintItem
    {
        string GetName();
        string GetValue();

        ImageSource CreateItemIcon();
        ImageSource GetObjectThumbnail();

        string GetCommandExecutableString();
    }
}

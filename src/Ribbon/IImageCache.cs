/*
 * Single-method contract that returns a WPF ImageSource for a given ObjectId.
 */
using System.Windows.Interop;
using System.Windows.Media;
using EvnoTec.ZaldeLix.DatabaseServices;
using EvnoTec.Windows;
using EvnoTec.ZaldeLix.Ribbon;

namespace EvnoTec.ZaldeLix.Ribbon;

public interface IImageCache
{
    ImageSource GetImage(ObjectId id);
}

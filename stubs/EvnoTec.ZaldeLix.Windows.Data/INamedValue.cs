// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): a named item of a bound list (a text style, a layer...).
namespace EvnoTec.ZaldeLix.Windows.Data
{
    public interface INamedValue
    {
        string Name { get; }
    }
}

// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): a bindable item that stands for a drawing object.
namespace EvnoTec.ZaldeLix.Windows.Data
{
    public interface IDataItem
    {
        EvnoTec.ZaldeLix.DatabaseServices.ObjectId ObjectId { get; }
    }
}

// Stand-in for the host's ribbon framework: marks an object whose state the framework persists (EvnoTec.Windows); no member is called here.
namespace EvnoTec.Windows
{
    public interface IPersistentObjectSource
    {
    }
}

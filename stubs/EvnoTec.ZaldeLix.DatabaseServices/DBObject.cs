// Stand-in for the CAD host's database (EvnoTec.ZaldeLix.DatabaseServices): an object kept in a drawing database.
using System;

namespace EvnoTec.ZaldeLix.DatabaseServices
{
    public class DBObject : IDisposable
    {
        public ObjectId ObjectId { get; internal set; }

        public void Dispose()
        {
        }
    }
}

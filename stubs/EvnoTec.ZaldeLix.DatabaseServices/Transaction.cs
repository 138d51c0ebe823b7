// Stand-in for the CAD host's database (EvnoTec.ZaldeLix.DatabaseServices): a transaction; the stand-in keeps no undo, so there is nothing to abort.
using System;

namespace EvnoTec.ZaldeLix.DatabaseServices
{
    public class Transaction : IDisposable
    {
        private readonly TransactionManager mManager;

        internal Transaction(TransactionManager manager)
        {
            mManager = manager;
        }

        public DBObject GetObject(ObjectId id, OpenMode mode)
        {
            return mManager.GetObject(id, mode);
        }

        public void Abort()
        {
        }

        public void Dispose()
        {
        }
    }
}

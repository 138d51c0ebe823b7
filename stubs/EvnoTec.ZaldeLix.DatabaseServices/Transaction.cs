// Stand-in for the CAD host's database (EvnoTec.ZaldeLix.DatabaseServices): a transaction; the stand-in keeps no undo, so Commit and Abort only end it.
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

        public bool IsActive { get; private set; } = true;

        public DBObject GetObject(ObjectId id, OpenMode mode)
        {
            return mManager.GetObject(id, mode);
        }

        public void Commit()
        {
            IsActive = false;
        }

        public void Abort()
        {
            IsActive = false;
        }

        public void Dispose()
        {
            IsActive = false;
        }
    }
}

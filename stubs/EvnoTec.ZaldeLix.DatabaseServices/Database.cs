// Stand-in for the CAD host's database (EvnoTec.ZaldeLix.DatabaseServices): a drawing database keeping its objects in memory by id.
using System.Collections.Generic;

namespace EvnoTec.ZaldeLix.DatabaseServices
{
    public class Database
    {
        private readonly Dictionary<ObjectId, DBObject> mObjects = new Dictionary<ObjectId, DBObject>();
        private readonly TransactionManager mTransactionManager;
        private long mNextId = 1;

        public Database()
        {
            mTransactionManager = new TransactionManager(this);
        }

        // True when the drawing was opened partially (only some layers/views loaded).
        public bool IsPartiallyOpened { get; set; }

        public event DatabaseIOEventHandler SaveComplete;

        public TransactionManager TransactionManager
        {
            get { return mTransactionManager; }
        }

        public ObjectId Add(DBObject obj)
        {
            ObjectId id = new ObjectId(this, mNextId++);
            obj.ObjectId = id;
            mObjects.Add(id, obj);
            return id;
        }

        internal DBObject GetObject(ObjectId id)
        {
            DBObject obj;
            return mObjects.TryGetValue(id, out obj) ? obj : null;
        }
    }

    public delegate void DatabaseIOEventHandler(object sender, DatabaseIOEventArgs e);

    public class DatabaseIOEventArgs : System.EventArgs
    {
        public DatabaseIOEventArgs(string fileName)
        {
            FileName = fileName;
        }
        public string FileName { get; private set; }
    }
}

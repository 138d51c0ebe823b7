// Stand-in for the CAD host's database (EvnoTec.ZaldeLix.DatabaseServices): opens the objects of its database within transactions.
namespace EvnoTec.ZaldeLix.DatabaseServices
{
    public class TransactionManager
    {
        private readonly Database mDatabase;

        internal TransactionManager(Database database)
        {
            mDatabase = database;
        }

        public Transaction StartTransaction()
        {
            return new Transaction(this);
        }

        public DBObject GetObject(ObjectId id, OpenMode mode)
        {
            if (id.IsNull || id.Database != mDatabase)
                throw new EvnoTec.ZaldeLix.Runtime.Exception("eInvalidObjectId");
            return mDatabase.GetObject(id);
        }
    }
}

// Stand-in for the CAD host's database (EvnoTec.ZaldeLix.DatabaseServices): the id of an object in a drawing database.
using System;

namespace EvnoTec.ZaldeLix.DatabaseServices
{
    public struct ObjectId : IEquatable<ObjectId>
    {
        private readonly long mValue;
        private readonly Database mDatabase;

        public ObjectId(Database database, long value)
        {
            mDatabase = database;
            mValue = value;
        }

        public static ObjectId Null
        {
            get { return new ObjectId(null, 0); }
        }

        public bool IsNull
        {
            get { return mValue == 0; }
        }

        public Database Database
        {
            get { return mDatabase; }
        }

        public bool Equals(ObjectId other)
        {
            return mValue == other.mValue && mDatabase == other.mDatabase;
        }

        public override bool Equals(object obj)
        {
            return obj is ObjectId && Equals((ObjectId)obj);
        }

        public override int GetHashCode()
        {
            return mValue.GetHashCode();
        }

        public static bool operator ==(ObjectId a, ObjectId b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(ObjectId a, ObjectId b)
        {
            return !a.Equals(b);
        }
    }
}

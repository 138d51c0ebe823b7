// Stand-in for the CAD host's database (EvnoTec.ZaldeLix.DatabaseServices): a block definition and the ids of the entities it holds.
using System.Collections.Generic;

namespace EvnoTec.ZaldeLix.DatabaseServices
{
    public class BlockTableRecord : DBObject
    {
        private readonly List<ObjectId> mEntities = new List<ObjectId>();

        // Adds an entity to the database of this block and to the block.
        public ObjectId AppendEntity(Entity entity)
        {
            ObjectId id = ObjectId.Database.Add(entity);
            mEntities.Add(id);
            return id;
        }

        public BlockTableRecordEnumerator GetEnumerator()
        {
            return new BlockTableRecordEnumerator(mEntities);
        }
    }

    public class BlockTableRecordEnumerator
    {
        private readonly List<ObjectId> mIds;
        private int mIndex = -1;

        internal BlockTableRecordEnumerator(List<ObjectId> ids)
        {
            mIds = new List<ObjectId>(ids);
        }

        public ObjectId Current
        {
            get { return mIds[mIndex]; }
        }

        public bool MoveNext()
        {
            mIndex++;
            return mIndex < mIds.Count;
        }
    }
}

// Stand-in for the CAD host's database (EvnoTec.ZaldeLix.DatabaseServices): an insert of a block definition.
namespace EvnoTec.ZaldeLix.DatabaseServices
{
    public class BlockReference : Entity
    {
        public BlockReference(ObjectId blockTableRecord)
        {
            BlockTableRecord = blockTableRecord;
        }

        public ObjectId BlockTableRecord { get; private set; }
    }
}

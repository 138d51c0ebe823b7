/*
 * Decides whether a selected block reference counts as a solid or surface block for ribbon rules.
 * A lazily created shared instance is offered, though the constructor stays public. The check
 * opens objects of the active drawing's database for read inside a transaction, walks the
 * referenced block definition, then aborts the transaction.
 */
using EvnoTec.ZaldeLix.DatabaseServices;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public class SurfaceRules
    {
        private static SurfaceRules mInstance;
        public static SurfaceRules Instance
        {
            get { return mInstance ?? (mInstance = new SurfaceRules()); }
        }
        public SurfaceRules()
        {
        }
        public bool BlockWithSolidOrSurfaceSelected(object dataItem)
        {
            try
            {
                // If dataItem is not an IDataItem, the cast gives null and the resulting exception
                // is caught below, so the method returns false.
                EvnoTec.ZaldeLix.DatabaseServices.ObjectId blkEntId = ((dataItem as EvnoTec.ZaldeLix.Windows.Data.IDataItem).ObjectId);
                if (blkEntId.IsNull)
                    return false;

                EvnoTec.ZaldeLix.ApplicationServices.Document doc = Application.DocumentManager.MdiActiveDocument;
                if (null == doc)
                    return false;

                EvnoTec.ZaldeLix.DatabaseServices.Database db = doc.Database;
                if (null == db)
                    return false;

                EvnoTec.ZaldeLix.DatabaseServices.TransactionManager tm = db.TransactionManager;

                using (EvnoTec.ZaldeLix.DatabaseServices.Transaction trans = tm.StartTransaction())
                {
                    if (null == trans)
                        return false;
                    bool ret = false;

                    using (EvnoTec.ZaldeLix.DatabaseServices.BlockReference blkInst = tm.GetObject(blkEntId, EvnoTec.ZaldeLix.DatabaseServices.OpenMode.ForRead) as EvnoTec.ZaldeLix.DatabaseServices.BlockReference)
                    {
                        // An id that is not a block reference leaves ret false.
                        if (null != blkInst)
                        {
                            using (EvnoTec.ZaldeLix.DatabaseServices.BlockTableRecord btr = tm.GetObject(blkInst.BlockTableRecord, OpenMode.ForRead) as EvnoTec.ZaldeLix.DatabaseServices.BlockTableRecord)
                            {
                                EvnoTec.ZaldeLix.DatabaseServices.BlockTableRecordEnumerator iter = btr.GetEnumerator();
                                int cnt = 0;
                                // Exactly one Solid3d, or any Surface, gives true. A second
                                // Solid3d or a nested BlockReference gives false and stops the
                                // walk, and other entities change nothing. So [Line, Solid3d]
                                // gives true, while [Solid3d, Solid3d], [Surface, BlockReference]
                                // and [Line] give false.
                                while (iter.MoveNext())
                                {

                                    using (EvnoTec.ZaldeLix.DatabaseServices.DBObject dbObj = tm.GetObject(iter.Current, OpenMode.ForRead))
                                    {
                                        if (dbObj is EvnoTec.ZaldeLix.DatabaseServices.Solid3d)
                                        {
                                            if (cnt >= 1)
                                            {
                                                ret = false;
                                                break;
                                            }
                                            ret = true;
                                            cnt++;
                                        }
                                        else if (dbObj is EvnoTec.ZaldeLix.DatabaseServices.Surface)
                                            ret = true;
                                        else if (dbObj is EvnoTec.ZaldeLix.DatabaseServices.BlockReference)
                                        {
                                            ret = false;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        // Abort ends the transaction without committing; every object was opened
                        // for read only.
                        trans.Abort();
                    }
                    return ret;
                }

            }
            catch { };

            // Reached only after an exception was swallowed, for example when dataItem is not an
            // IDataItem.
            return false;
        }
    }
}

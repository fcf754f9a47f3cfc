/*
 * Reads and writes a per-kitchen alert flag in the DMBeps table, and lists the latest Beps row of
 * each table for one kitchen. getAmBao consumes the flag: when it is not false, it is reset to
 * false through setAmBao and true is returned, so a pending alert is reported once per read.
 * getBanBep builds a deferred query over its own data context.
 */
using System;
using System.Linq;
using System.Data;

namespace NhaHangSql
{
    public class AmThanhBaoBep
    {
         public static Boolean getAmBao(String tenBep)
        {
            BepDbDataContext db = new BepDbDataContext();
            bool? amBao = db.DMBeps.Where(x => x.TenBep == tenBep).FirstOrDefault().AmBao;
            try
            {
                // A null flag counts as set, the same as true.
                if (amBao != false)
                {
                    setAmBao(tenBep, false);
                    return true;
                }
            }
            catch { }
            return false;
        }
        /// <summary>
        /// Writes through its own data context; any failure, including no kitchen with that name,
        /// is swallowed and nothing is saved.
        /// </summary>
        public static void setAmBao(String tenBep, bool amBao)
        {
            try
            {
                BepDbDataContext db = new BepDbDataContext();
                DM_Bep dMBep = db.DMBeps.Where(x => x.TenBep == tenBep).FirstOrDefault();

                dMBep.AmBao = amBao;
                db.SubmitChanges();

            }
            catch { }
        }       

         public static IQueryable getBanBep(String tenBep)
        {
            PhieuTinhTienDataContext phieu = new PhieuTinhTienDataContext();

            IQueryable<Bep> queryPhieuDaTinh = phieu.Beps.Where(t => t.TenBep == tenBep);
            var newQuery1 = from q in queryPhieuDaTinh
                            select new
                            {
                                BanId = q.BanId,
                                TenBep = q.TenBep,
                                ID = q.ID
                            };

            // Groups the kitchen's rows by BanId and keeps the row with the highest ID in each
            // group, so each table appears once with its newest entry; e.g. rows (BanId 3, ID 7)
            // and (3, 9) yield (3, 9).
            var query = from x in newQuery1
                        group x by new
                        {
                            x.BanId
                        }
                            into g
                            let itemWithMax = g.OrderByDescending(i => i.ID).First()
                            where itemWithMax.ID == g.Max(i => i.ID)
                            select new { itemWithMax.BanId, itemWithMax.ID };
            // Ordered by that newest ID ascending; the query runs only when the caller enumerates
            // it.
            query = query.OrderBy(x => x.ID);
            return query;
        }
    }
}

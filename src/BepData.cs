/*
 * Deletes each Beps row whose ID equals MonId parsed as an integer, submitting at once through a
 * fresh data context.
 */
using System.Linq;

namespace NhaHangSql
{
    public class BepData
    {
        public static void XoaMon(string MonId)
        {
            PhieuTinhTienDataContext dc = new PhieuTinhTienDataContext();
            var list = from p in dc.Beps
                       where p.ID == int.Parse(MonId)
                       select p;
            dc.Beps.DeleteAllOnSubmit(list);
            dc.SubmitChanges();
        }
    }
}

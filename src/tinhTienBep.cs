using System.Linq;

namespace NhaHangSql
{
    public partial class TinhTien
    {
        /// <summary>
        /// Names the kitchen that cooks a dish for a table: the PhanLoaiBep row of the table's area
        /// whose kind of goods (LoaiHangId) the dish's MuaBan contains. Throws when the dish is
        /// unknown or no kitchen is set for it; insertBep catches that and queues no row.
        /// </summary>
        public static string xacDinhTenBep(string banId, int monAnId)
        {
            PhanBepDbDataContext db = new PhanBepDbDataContext();
            string muaBan = db.DMMonAn_pbs.Single(x => x.MonAnId == monAnId).MuaBan;
            var bep = from kv in db.KhuVucBan_pbs
                      where kv.BanId == banId
                      from pl in db.PhanLoaiBep_pbs
                      where pl.KhuVucId == kv.KhuVucId
                      select pl;
            return bep.AsEnumerable().First(x => muaBan.Contains(x.LoaiHangId)).TenBep;
        }
    }
}

namespace NhaHangSql
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Linq.Expressions;

    /// <summary>
    /// Wipes transactional data for a fresh start and resets table and kitchen flags; catalog data
    /// is only cleared through the separate methods below.
    /// </summary>
    public class LamSachDuLieu
    {
        public static bool XoaSach()
        {
            // Sales detail rows are queued for deletion before their headers, so the delete order
            // within this context keeps children ahead of parents.
            PhieuTinhTienDataContext context = new PhieuTinhTienDataContext();
            IQueryable<PhieuTinhTienChiTiet> query = from t in context.PhieuTinhTienChiTiets select t;
            context.PhieuTinhTienChiTiets.DeleteAllOnSubmit<PhieuTinhTienChiTiet>(query);
            IQueryable<PhieuTinhTien> query2 = from t in context.PhieuTinhTiens select t;
            context.PhieuTinhTiens.DeleteAllOnSubmit<PhieuTinhTien>(query2);
            context.Beps.DeleteAllOnSubmit<Bep>(from t in context.Beps select t);
            // Every table goes back to empty, unbilled and unprinted with its timer off, so no
            // table looks occupied once its sales rows are gone.
            foreach (DMBan ban in context.DMBans)
            {
                ban.GoiTinhTien = false;
                ban.CoKhach = false;
                ban.DaInPhieu = false;
                ban.DemThoiGian = false;
            }
            foreach (DM_Bep ep in context.DM_Beps)
            {
                ep.AmBao = false;
            }
            // This context is submitted but nothing is queued on it, so its submit changes
            // nothing.
            DanhMucDataContext context2 = new DanhMucDataContext();
            MuaHangDataContext context3 = new MuaHangDataContext();
            IQueryable<PhieuMuaHangChiTiet_muahang> query3 = from t in context3.PhieuMuaHangChiTiet_muahangs select t;
            context3.PhieuMuaHangChiTiet_muahangs.DeleteAllOnSubmit<PhieuMuaHangChiTiet_muahang>(query3);
            IQueryable<PhieuMuaHang_muahang> query4 = from t in context3.PhieuMuaHang_muahangs select t;
            context3.PhieuMuaHang_muahangs.DeleteAllOnSubmit<PhieuMuaHang_muahang>(query4);
            ThuChiDataContext context4 = new ThuChiDataContext();
            context4.ThuChis.DeleteAllOnSubmit<ThuChi>(from t in context4.ThuChis select t);
            // Each context submits in its own transaction; if a later submit throws, the earlier
            // deletes stay committed and the method never returns.
            context.SubmitChanges();
            context2.SubmitChanges();
            context3.SubmitChanges();
            context4.SubmitChanges();
            return true;
        }

        /// <summary>
        /// Only queues the deletes; the caller must call SubmitChanges on the same context for them
        /// to take effect.
        /// </summary>
        public static bool XoaSachKhuVucBan(PhanKhuDbDataContext db)
        {
            IQueryable<KhuVucBan_pk> query = from t in db.KhuVucBan_pks select t;
            db.KhuVucBan_pks.DeleteAllOnSubmit<KhuVucBan_pk>(query);
            return true;
        }

        public static bool XoaSachMon(DanhMucDataContext db)
        {
            IQueryable<DMMonAn_dm> query = from t in db.DMMonAn_dms select t;
            db.DMMonAn_dms.DeleteAllOnSubmit<DMMonAn_dm>(query);
            return true;
        }
    }
}

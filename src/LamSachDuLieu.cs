/*
 * Empties the bill, purchase and ThuChi tables and resets status flags. XoaSach queues deletion of
 * every row in six tables, sets the four flags of each DMBan and AmBao of each DM_Bep to false,
 * then saves its contexts one after another. The two other methods only queue deletes on the
 * context the caller passes, so nothing is removed until the caller submits it.
 */
namespace NhaHangSql
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Linq.Expressions;

    public class LamSachDuLieu
    {
        public static bool XoaSach()
        {
            PhieuTinhTienDataContext context = new PhieuTinhTienDataContext();
            // Each query runs when it is passed in, so every row is loaded into the context before
            // its deletion is queued.
            context.PhieuTinhTienChiTiets.DeleteAllOnSubmit(from t in context.PhieuTinhTienChiTiets select t);
            context.PhieuTinhTiens.DeleteAllOnSubmit(from t in context.PhieuTinhTiens select t);
            context.Beps.DeleteAllOnSubmit(from t in context.Beps select t);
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
            DanhMucDataContext danhMucContext = new DanhMucDataContext();
            MuaHangDataContext muaHangContext = new MuaHangDataContext();
            muaHangContext.PhieuMuaHangChiTiet_muahangs.DeleteAllOnSubmit(from t in muaHangContext.PhieuMuaHangChiTiet_muahangs select t);
            muaHangContext.PhieuMuaHang_muahangs.DeleteAllOnSubmit(from t in muaHangContext.PhieuMuaHang_muahangs select t);
            ThuChiDataContext thuChiContext = new ThuChiDataContext();
            thuChiContext.ThuChis.DeleteAllOnSubmit(from t in thuChiContext.ThuChis select t);
            // Each context commits separately. If a later SubmitChanges throws, the earlier ones
            // stay saved and the exception leaves the method, so true is returned only when all of
            // them succeed.
            context.SubmitChanges();
            danhMucContext.SubmitChanges();
            muaHangContext.SubmitChanges();
            thuChiContext.SubmitChanges();
            return true;
        }

        public static bool XoaSachKhuVucBan(PhanKhuDbDataContext db)
        {
            db.KhuVucBan_pks.DeleteAllOnSubmit(from t in db.KhuVucBan_pks select t);
            return true;
        }

        public static bool XoaSachMon(DanhMucDataContext db)
        {
            db.DMMonAn_dms.DeleteAllOnSubmit(from t in db.DMMonAn_dms select t);
            return true;
        }
    }
}

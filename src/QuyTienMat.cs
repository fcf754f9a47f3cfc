namespace NhaHangSql
{
    using System.Linq;

    public class QuyTienMat
    {
        /// <summary>
        /// Throws if no voucher has that number. The cash row is changed in the voucher's own
        /// context, so both are saved together or not at all.
        /// </summary>
        public static void upDatePhieuChiChinh(int soPhieuChi, int soTangTienMua)
        {
            MuaHangDataContext context = new MuaHangDataContext();
            PhieuMuaHang_muahang phieu = (from x in context.PhieuMuaHang_muahangs
                                          where x.SoPhieuChi == soPhieuChi
                                          select x).FirstOrDefault();
            phieu.TongTienMua += soTangTienMua;
            phieu.ThanhToanMua = phieu.TongTienMua - phieu.GiamTienMua - phieu.ThieuKhach;
            // The purchase increase is taken out of cash, so a negative increase puts money back.
            context.TienMat_muahangs.FirstOrDefault().SoLuongTien -= soTangTienMua;
            context.SubmitChanges();
        }

        public static void upDateTienMat(int soLuongTien)
        {
            PhieuTinhTienDataContext context = new PhieuTinhTienDataContext();
            TienMat mat = context.TienMats.FirstOrDefault();
            mat.SoLuongTien += soLuongTien;
            context.SubmitChanges();
        }
    }
}

/*
 * Records a purchase voucher from a DataTable and reads purchase totals. themPhieuMua numbers a
 * new voucher and has themChiTietMua add one detail per row on the same context. It then sets the
 * payment to the total minus the discount and lowers the cash row by that amount, all saved in one
 * SubmitChanges. Any failure returns -1 and nothing is saved.
 */
namespace NhaHangSql
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    public class MuaHangSql
    {
        public static int themPhieuMua(DataTable dt)
        {
            try
            {
                MuaHangDataContext db = new MuaHangDataContext();
                PhieuMuaHang_muahang phieu = new PhieuMuaHang_muahang();
                // The next number is the highest SoPhieuChi plus one, or 0 for an empty table: a
                // highest number of 41 gives 42.
                int? soPhieuMax = (from x in db.PhieuMuaHang_muahangs select (int?)x.SoPhieuChi).Max();
                if (!soPhieuMax.HasValue)
                {
                    phieu.SoPhieuChi = 0;
                }
                else
                {
                    phieu.SoPhieuChi = soPhieuMax.Value + 1;
                }
                phieu.NgayChi = DateTime.Now;
                phieu.LoaiPhieuChi = "PC";
                db.PhieuMuaHang_muahangs.InsertOnSubmit(phieu);
                phieu.TongTienMua = themChiTietMua(dt, db, phieu.SoPhieuChi);
                phieu.ThanhToanMua = phieu.TongTienMua - phieu.GiamTienMua;
                TienMat_muahang tien = db.TienMat_muahangs.FirstOrDefault();
                tien.SoLuongTien -= phieu.ThanhToanMua;
                db.SubmitChanges();
                return phieu.TongTienMua;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns the sum of Tiền over the rows whose Lượng is not zero; it queues the inserts but
        /// does not save them. A Lượng, Mã or Tiền value that does not parse throws.
        /// </summary>
        public static int themChiTietMua(DataTable dt, MuaHangDataContext db, int soPhieuChi)
        {
            int tongTien = 0;
            foreach (DataRow row in from x in dt.AsEnumerable()
                                    where decimal.Parse(x.Field<string>("Lượng")) != decimal.Zero
                                    select x)
            {
                PhieuMuaHangChiTiet_muahang ct = new PhieuMuaHangChiTiet_muahang();
                ct.SoPhieuChi = soPhieuChi;
                ct.MonAnId = int.Parse(row["Mã"].ToString());
                ct.SoLuong = decimal.Parse(row["Lượng"].ToString());
                ct.TienMua = int.Parse(row["Tiền"].ToString());
                // The unit price is the amount divided by the quantity, rounded to a whole number:
                // 50000 for 3 gives 16666.67, stored as 16667.
                ct.DonGiaMua = (int)decimal.Round((decimal)ct.TienMua / ct.SoLuong, 0);
                tongTien += ct.TienMua;
                db.PhieuMuaHangChiTiet_muahangs.InsertOnSubmit(ct);
            }
            return tongTien;
        }

        public static IEnumerable<SoLuongMuaTheoNgayResult> TongHangMua(DateTime ngayBatDau, DateTime ngayKetThuc, string muaBan)
        {
            try
            {
                MuaHangDataContext context = new MuaHangDataContext();
                // Only an exception raised by this call gives null.
                return context.SoLuongMuaTheoNgay(ngayBatDau, ngayKetThuc, muaBan);
            }
            catch
            {
                return null;
            }
        }
    }
}

/*
 * Records cash receipts and payments and builds a cash statement for a date range. NhapPhieuThuChi
 * saves one voucher with a signed amount and passes the same amount to QuyTienMat.
 * XacDinhSoPhieuThuChiMax reports the highest voucher number in use. saoKe merges sales, purchases
 * and ThuChi vouchers into one detail table inside a KetQuaSaoKe, together with totals and opening
 * and closing balances. Each method opens its own data contexts, and most failures are swallowed,
 * leaving defaults such as false, 0 or null.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Data;

namespace NhaHangSql
{
    public class ThuChiSql
    {
        /// <summary>
        /// Returns true only when both the insert and the fund update complete without throwing;
        /// any exception gives false.
        /// </summary>
        public static Boolean NhapPhieuThuChi(int phieuId, String loaiPhieu, DateTime ngay, int khachHangId, int soTien, String ghiChu, Boolean thu)
        {
            try
            {
                ThuChiDataContext db = new ThuChiDataContext();
                ThuChi tc = new ThuChi();
                tc.PhieuId = phieuId;
                tc.LoaiPhieu = loaiPhieu;
                tc.Ngay = ngay;
                tc.KhachHangId = khachHangId;
                // Receipts are stored positive and payments negative, e.g. soTien 50000 with thu
                // false stores -50000; saoKe relies on this sign to split Thu from Chi.
                if (thu)
                {
                    tc.SoTien = soTien;
                }
                else
                {
                    tc.SoTien = -soTien;
                }
                tc.GhiChu = ghiChu;
                db.ThuChis.InsertOnSubmit(tc);
                db.SubmitChanges();
                // The cash fund is updated only once the voucher is saved, so a failed insert
                // leaves the fund as it was.
                QuyTienMat.upDateTienMat(tc.SoTien.Value);
                return true;
            }
            catch
            {

            }
            return false;

        }
        public static int XacDinhSoPhieuThuChiMax()
        {
            ThuChiDataContext thuChiDataContext = new ThuChiDataContext();
            // The cast to int? makes Max over an empty table return null instead of throwing, so
            // an empty table reports 0.
            int? result = thuChiDataContext.ThuChis.Max(x => (int?)x.PhieuId);
            if (result.HasValue)
            {
                return result.Value;
            }
            return 0;
        }

        /// <summary>
        /// Result of saoKe: the balance before the range, the balance at its end, the receipt and
        /// payment totals, and the detail rows; amounts are whole ints.
        /// </summary>
        public class KetQuaSaoKe
        {
            public int TonDauKy
            {
                set;
                get;
            }
            public int TonCuoiKy
            {
                set;
                get;
            }
            public int TongThu
            {
                set;
                get;
            }
            public int TongChi
            {
                set;
                get;
            }
            public System.Data.DataTable DaTaChiTiet
            {
                set;
                get;
            }
        }
        public static ThuChiSql.KetQuaSaoKe saoKe(DateTime tuNgay, DateTime denNgay)
        {
            ThuChiSql.KetQuaSaoKe saoKe = new ThuChiSql.KetQuaSaoKe();
            DataTable tongHop = new DataTable();


            //BAN HANG
            PhieuTinhTienDataContext phieuTinhTienDataContext = new PhieuTinhTienDataContext();
            // Day-level range including both ends: dates after tuNgay minus one day and before
            // denNgay plus one, e.g. tuNgay the 5th and denNgay the 7th keep the 5th, 6th and 7th.
            IQueryable<PhieuTinhTien> queryBanHang = phieuTinhTienDataContext.PhieuTinhTiens.Where(t => t.NgayGioBan.Value.Date > tuNgay.Date.AddDays(-1) && t.NgayGioBan.Value.Date < denNgay.Date.AddDays(1));
            var newQuery = from q in queryBanHang
                           select new
                           {
                               Ngay = q.NgayGioBan,
                               Phieu = q.PhieuTinhTienId,
                               Ban = q.BanId,
                               Tien = q.ThanhToan,
                               NhanVien = q.NVPhucVu
                           };
            // Only Ngay is typed; the other columns hold strings, and an empty string marks an
            // amount that does not apply to the row.
            tongHop.Columns.Add("Ngay", typeof(DateTime));
            tongHop.Columns.Add("Phieu");
            tongHop.Columns.Add("Ban");
            tongHop.Columns.Add("NhanVien");
            tongHop.Columns.Add("Thu");
            tongHop.Columns.Add("Chi");
            tongHop.Columns.Add("GhiChu");
            foreach (var q in newQuery)
            {
                DataRow r = tongHop.NewRow();
                r["Ngay"] = q.Ngay.Value;
                r["Phieu"] = q.Phieu;
                r["Ban"] = q.Ban;
                r["NhanVien"] = q.NhanVien;
                r["Thu"] = q.Tien;
                r["Chi"] = "";
                r["GhiChu"] = "Bán";
                tongHop.Rows.Add(r);
            }

            //MUA HANG
            MuaHangDataContext muaHangDataContext = new MuaHangDataContext();
            // The upper bound compares the full time, but against midnight of the day after
            // denNgay, so it keeps the same days as the sales query.
            IQueryable<PhieuMuaHang_muahang> queryMuaHang = muaHangDataContext.PhieuMuaHang_muahangs.Where(t => t.NgayChi.Value.Date > tuNgay.Date.AddDays(-1) && t.NgayChi < denNgay.Date.AddDays(1));
            var newQueryMua = from q in queryMuaHang
                       select new
                       {
                           Ngay = q.NgayChi,
                           Phieu = q.SoPhieuChi,
                           Tien = q.TongTienMua
                       };
            foreach (var q in newQueryMua)
            {
                DataRow r = tongHop.NewRow();
                // Purchase rows leave Ban unset.
                r["Ngay"] = q.Ngay.Value;
                r["Phieu"] = q.Phieu;
                r["NhanVien"] = "";
                r["Thu"] = "";
                r["Chi"] = q.Tien;
                r["GhiChu"] = "Mua";
                tongHop.Rows.Add(r);
            }

            //THU CHI                 
            ThuChiDataContext thuChiDataContext = new ThuChiDataContext();
            // Receipts and payments are told apart by the sign of SoTien; a zero amount matches
            // neither query and is left out of the detail.
            IQueryable<ThuChi> queryThu = thuChiDataContext.ThuChis.Where(t => t.Ngay.Value.Date > tuNgay.Date.AddDays(-1) && t.Ngay < denNgay.Date.AddDays(1) && t.SoTien > 0);
            var newQueryThu = from q in queryThu
                       select new
                       {
                           Ngay = q.Ngay,
                           Phieu = q.PhieuId,
                           Tien = q.SoTien
                       };
            foreach (var q in newQueryThu)
            {
                DataRow r = tongHop.NewRow();
                r["Ngay"] = q.Ngay.Value;
                r["Phieu"] = q.Phieu;
                r["NhanVien"] = "";
                r["Thu"] = q.Tien;
                r["Chi"] = "";
                r["GhiChu"] = "Thu";
                tongHop.Rows.Add(r);
            }

            IQueryable<ThuChi> queryChi = thuChiDataContext.ThuChis.Where(t => t.Ngay.Value.Date > tuNgay.Date.AddDays(-1) && t.Ngay < denNgay.Date.AddDays(1) && t.SoTien < 0);
            var newQueryChi = from q in queryChi
                       select new
                       {
                           Ngay = q.Ngay,
                           Phieu = q.PhieuId,
                           Tien = q.SoTien
                       };
            foreach (var q in newQueryChi)
            {
                DataRow r = tongHop.NewRow();
                r["Ngay"] = q.Ngay.Value;
                r["Phieu"] = q.Phieu;
                r["NhanVien"] = "";
                r["Thu"] = "";
                // Negated so the Chi column shows payments as positive numbers.
                r["Chi"] = -q.Tien;
                r["GhiChu"] = "Chi";
                tongHop.Rows.Add(r);
            }

            // Receipt and payment totals of the range are the sums of the Thu and Chi columns.
            saoKe.TongThu = tongHop.AsEnumerable().Where(r => r["Thu"].ToString() != "").Sum(r => int.Parse(r["Thu"].ToString()));
            saoKe.TongChi = tongHop.AsEnumerable().Where(r => r["Chi"].ToString() != "").Sum(r => int.Parse(r["Chi"].ToString()));

            try
            {
                // Sorted newest first. CopyToDataTable throws on a sequence with no rows, so when
                // nothing falls in the range DaTaChiTiet stays null.
                saoKe.DaTaChiTiet = tongHop.AsEnumerable().OrderByDescending(i => i.Field<DateTime>("Ngay")).CopyToDataTable();
            }
            catch { }

            //TON DAU KY
            int dauKyBan, dauKyMua, dauKyThuChi;

            // The opening balance covers everything dated before tuNgay: sales minus purchases
            // plus the signed ThuChi amounts. If one of the queries throws, its part stays 0.
            dauKyBan = 0; dauKyMua = 0; dauKyThuChi = 0;
            try
            {
                dauKyBan = phieuTinhTienDataContext.PhieuTinhTiens.Where(x => x.NgayGioBan.Value.Date < tuNgay.Date).Sum(s => s.ThanhToan);
            }
            catch { }
            try
            {
                dauKyMua = muaHangDataContext.PhieuMuaHang_muahangs.Where(x => x.NgayChi.Value.Date < tuNgay.Date).Sum(s => s.ThanhToanMua);
            }
            catch { }
            try
            {
                dauKyThuChi = thuChiDataContext.ThuChis.Where(x => x.Ngay.Value.Date < tuNgay.Date).Sum(s => s.SoTien.Value);
            }
            catch { }
            // E.g. sales of 1,000,000, purchases of 300,000 and vouchers summing to -50,000 give
            // 650,000.
            saoKe.TonDauKy = dauKyBan - dauKyMua + dauKyThuChi;

            //TON CUOI KY
            int tonBan, tonMua, tonThuChi;

            // The closing balance applies the same formula to everything dated up to the end of
            // denNgay, not just to the range.
            tonBan = 0; tonMua = 0; tonThuChi = 0;
            try
            {
                tonBan = phieuTinhTienDataContext.PhieuTinhTiens.Where(x => x.NgayGioBan.Value.Date < denNgay.Date.AddDays(1)).Sum(s => s.ThanhToan);
            }
            catch { }
            try
            {
                tonMua = muaHangDataContext.PhieuMuaHang_muahangs.Where(x => x.NgayChi.Value.Date < denNgay.Date.AddDays(1)).Sum(s => s.ThanhToanMua);
            }
            catch { }
            try
            {
                tonThuChi = thuChiDataContext.ThuChis.Where(x => x.Ngay.Value.Date < denNgay.Date.AddDays(1)).Sum(s => s.SoTien.Value);
            }
            catch { }
            saoKe.TonCuoiKy = tonBan - tonMua + tonThuChi;

            // DaTaChiTiet is a new table made by CopyToDataTable, so disposing the working table
            // leaves it intact.
            tongHop.Dispose();
            return saoKe;
        }
    }
}

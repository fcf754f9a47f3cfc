/*
 * Checks totals, repricing, the settle calls, receipts and daily sums. The database is seeded with
 * two tables, a long-named dish 1 at 45000, a time-billed dish 2 at 1500 per minute and a cash
 * fund of 100000. Each test opens tickets with GoiMon and runs one TinhTien settle or print call.
 * It then reads back the ticket, the table flags and the cash, to check both the stored figures
 * and whether money reached the fund. MoPhieuTu backdates a ticket so the per-minute charge has a
 * known length.
 */
using System;
using System.Linq;
using NhaHangSql;
using Xunit;

namespace NhaHangSql.Tests
{
    /// <summary>Settling, receipts and the day's totals.</summary>
    public class SettleTests : DbTest
    {
        public SettleTests()
        {
            ThemBan("B1", "B2");
            ThemMon(1, "Phở bò tái nạm gầu gân", 45000, "B");
            ThemMon(2, "Bi-a", 1500, "B", demThoiGian: true);
            ThemBep("BEP1", "KV1", "B", "B1", "B2");
            QuyTienMat.upDateTienMat(100000);
        }

        private static void MoPhieuTu(int phieuId, double phut)
        {
            PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
            // Moves the opening time back by the given minutes, keeping any fraction of a minute.
            db.PhieuTinhTiens.Single(x => x.PhieuTinhTienId == phieuId).NgayGioBan = DateTime.Now.AddMinutes(-phut);
            db.SubmitChanges();
        }

        [Fact]
        public void TotalRepriceAndSettleWithCash()
        {
            // An unknown ticket totals 0.
            Assert.Equal(0, TinhTien.tinhTongTien(99));
            int phieuId = GoiMon("B1", "1", "2", "2", "10");
            // 2 × 45000 + 10 × 1500 = 105000.
            Assert.Equal(105000, TinhTien.tinhTongTien(phieuId));
            DanhMucDataContext dm = new DanhMucDataContext();
            dm.DMMonAn_dms.Single(x => x.MonAnId == 1).DonGiaBan = 50000;
            dm.SubmitChanges();
            // Reprices the stored lines from the dish list: 2 × 50000 + 15000 = 115000.
            TinhTien.CapNhatGia(phieuId);
            Assert.Equal(115000, TinhTien.tinhTongTien(phieuId));

            // false stores the payment but leaves the ticket unsettled and the cash untouched.
            Assert.True(TinhTien.updatePhieuChinh(phieuId, false));
            Assert.Equal(115000, Phieu(phieuId).ThanhToan);
            Assert.False(Phieu(phieuId).TinhTien);
            Assert.Equal(100000, TienMat());

            Assert.True(TinhTien.updatePhieuChinh(phieuId, true));
            Assert.True(Phieu(phieuId).TinhTien);
            Assert.False(Ban("B1").CoKhach);
            // true settles the ticket, frees the table, clears kitchen rows and adds 115000 to the
            // fund.
            Assert.Equal(215000, TienMat());
            Assert.Empty(new PhieuTinhTienDataContext().Beps.ToList());
            Assert.False(TinhTien.updatePhieuChinh(99, true));
        }

        [Fact]
        public void SettleWithDiscountAndDebt()
        {
            int phieuId = GoiMon("B1", "1", "10");
            Assert.True(TinhTien.updatePhieuChinh(phieuId, 20000, 50000, 7, false));
            PhieuTinhTien p = Phieu(phieuId);
            // 10 × 45000 = 450000; less the 20000 discount leaves 430000 to pay; less the 50000
            // owed leaves 380000 paid.
            Assert.Equal(new[] { 450000, 380000, 430000, 20000, 50000 }, new[] { p.TongTien, p.TienTra, p.ThanhToan, p.GiamTien, p.KhachThieu });
            Assert.Equal(7, p.KhachHangId);
            Assert.False(Ban("B1").CoKhach);
            // This settle adds nothing to the fund.
            Assert.Equal(100000, TienMat());
        }

        [Fact]
        public void ProvisionalPrintAddsCashOnceThenFinalCloseFreesTable()
        {
            int phieuId = GoiMon("B1", "1", "2");
            Assert.True(TinhTien.updatePhieuTam2(phieuId, 10000, 0, 0));
            Assert.True(TinhTien.updatePhieuTam2(phieuId, 10000, 0, 0));
            // 2 × 45000 - 10000 = 80000 is added once, although the ticket was printed twice.
            Assert.Equal(180000, TienMat());
            Assert.True(Ban("B1").DaInPhieu);
            Assert.True(Ban("B1").CoKhach);
            Assert.True(TinhTien.updatePhieuChinh2(phieuId, 0, 0, 0));
            // The final close keeps the 80000 set by the print, even though its own discount is 0,
            // and adds no more cash.
            Assert.Equal(80000, Phieu(phieuId).ThanhToan);
            Assert.False(Ban("B1").CoKhach);
            Assert.False(Ban("B1").DaInPhieu);

            int phieu2 = GoiMon("B2", "1", "1");
            Assert.True(TinhTien.updatePhieuChinh2(phieu2, 5000, 0, 0));
            Assert.Equal(40000, Phieu(phieu2).ThanhToan);
            Assert.True(Phieu(phieu2).TinhTien);
            // Closing without a print first records 45000 - 5000 = 40000 but adds no cash.
            Assert.Equal(180000, TienMat());
        }

        [Fact]
        public void PerMinuteReceiptBillsTwentyMinutesAtLeastRoundedUpTo1000()
        {
            int phieuId = GoiMon("B1", "1", "1", "2", "1");
            MoPhieuTu(phieuId, 35.5);
            string html = TinhTien.getPhieuTT(phieuId);
            Assert.Contains("Bàn số: B1", html);
            Assert.Contains("Phở bò tái nạm gầu...", html);
            // 35.5 minutes bill as 35 whole minutes: 35 × 1500 = 52500, rounded up to 53000. The
            // long name is cut to fit and ends with an ellipsis.
            Assert.Contains("35x1500 => </div>", html);
            Assert.Contains(" 53 000</div>", html);
            // 45000 + 53000.
            Assert.Contains("TỔNG TIỀN:  98 000", html);
            // Rendering the receipt writes the per-minute amount back to the stored line.
            Assert.Equal(53000, new PhieuTinhTienDataContext().PhieuTinhTienChiTiets.Single(x => x.MonAnId == 2).ThanhTien);

            MoPhieuTu(phieuId, 12);
            // 12 minutes is raised to the 20-minute minimum: 20 × 1500 = 30000.
            Assert.Contains("20x1500 => </div>", TinhTien.getPhieuTT(phieuId));
            Assert.Equal(30000, new PhieuTinhTienDataContext().PhieuTinhTienChiTiets.Single(x => x.MonAnId == 2).ThanhTien);
        }

        [Fact]
        public void ReceiptsFromStoredLines()
        {
            int phieuId = GoiMon("B1", "1", "1");
            GoiMon("B1", "1", "2");
            string xem = TinhTien.getPhieuXem(phieuId);
            Assert.Contains("Phở bò tái nạm gầu...", xem);
            // The two rounds of dish 1 merge into one line of 3.
            Assert.Contains("3x45000 = </div>", xem);
            Assert.Contains("TỔNG TIỀN:  135 000", xem);
            string mtb = TinhTien.getPhieuTT_MTB(phieuId);
            // This receipt prints the full name.
            Assert.Contains(">Phở bò tái nạm gầu gân<", mtb);
            Assert.Contains("TỔNG TIỀN:  135 000", mtb);
            // An unknown ticket gives an empty string.
            Assert.Equal("", TinhTien.getPhieuXem(99));
            Assert.Equal("", TinhTien.getPhieuTT_MTB(99));
        }

        [Fact]
        public void DayTotals()
        {
            int p1 = GoiMon("B1", "1", "10");
            int p2 = GoiMon("B2", "1", "2");
            TinhTien.updatePhieuChinh(p1, 20000, 50000, 0, false);
            TinhTien.updatePhieuChinh(p2, 1000, 0, 0, false);
            PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
            // Moves ticket 2's opening to 23:00 yesterday.
            db.PhieuTinhTiens.Single(x => x.PhieuTinhTienId == p2).NgayGioBan = DateTime.Today.AddDays(-1).AddHours(23);
            db.SubmitChanges();
            DateTime today = DateTime.Today.AddHours(15);
            // Sums TongTien, the amount before discount, which gives 450000 for today.
            Assert.Equal(450000, TinhTien.tongTienTheoNgay(today, today));
            // Adding yesterday's 90000 gives 540000.
            Assert.Equal(540000, TinhTien.tongTienTheoNgay(today.AddDays(-1), today));
            // 20000 + 1000.
            Assert.Equal(21000, TinhTien.tongGiamTheoNgay(today.AddDays(-1), today));
            Assert.Equal(50000, TinhTien.tongThieuTheoNgay(today, today));
            Assert.Equal(0, TinhTien.tongTienTheoNgay(today.AddDays(1), today.AddDays(2)));
        }
    }
}

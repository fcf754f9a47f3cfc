/*
 * Exercises the purchase, reporting, cash-voucher and wipe code against a database seeded by the
 * constructor with two tables, one sold dish, two bought goods, one kitchen and a cash fund of
 * 100000. Each step calls the library's static methods and then reads the result back through a
 * new data context, so the asserts see stored rows rather than objects held by an earlier context.
 * Cash is read with TienMat after each call that moves money. That makes each test a running
 * ledger: every expected figure is the previous one plus or minus the amount just moved.
 */
using System;
using System.Data;
using System.Linq;
using NhaHangSql;
using Xunit;

namespace NhaHangSql.Tests
{
    /// <summary>Purchases, sales and purchase figures, processing, cash, wipe.</summary>
    public class MoneyTests : DbTest
    {
        public MoneyTests()
        {
            ThemBan("B1", "B2");
            ThemMon(1, "Phở bò", 45000, "B");
            ThemMon(7, "Thịt bò", 0, "M");
            ThemMon(9, "Rau", 0, "M");
            ThemBep("BEP1", "KV1", "B", "B1", "B2");
            // upDateTienMat adds to the fund, as the 1000 added later shows, so every cash figure
            // below counts from this 100000.
            QuyTienMat.upDateTienMat(100000);
        }

        [Fact]
        public void PurchaseVoucherSkipsZeroLinesAndTakesCash()
        {
            // Mua takes dish, quantity and amount triples; the dish 1 triple with quantity 0 and
            // amount 0 leaves no line, and the result is 25000 + 30000 = 55000.
            Assert.Equal(55000, MuaHangSql.themPhieuMua(Mua("7", "2.5", "25000", "1", "0", "0", "9", "3", "30000")));
            MuaHangDataContext db = new MuaHangDataContext();
            PhieuMuaHang_muahang phieu = db.PhieuMuaHang_muahangs.Single();
            // The first voucher gets number 0; the second one below gets 1.
            Assert.Equal(0, phieu.SoPhieuChi);
            Assert.Equal(55000, phieu.ThanhToanMua);
            // Unit price is amount over quantity: 25000 / 2.5 = 10000 and 30000 / 3 = 10000. The
            // quantity is formatted with the invariant culture so the decimal point does not
            // depend on the machine.
            Assert.Equal(new[] { "7:2.5:10000", "9:3.0:10000" }, db.PhieuMuaHangChiTiet_muahangs.OrderBy(x => x.MonAnId).ToList()
                .Select(x => x.MonAnId + ":" + x.SoLuong.ToString(System.Globalization.CultureInfo.InvariantCulture) + ":" + x.DonGiaMua));
            // 100000 - 55000.
            Assert.Equal(45000, TienMat());
            Assert.Equal(10000, MuaHangSql.themPhieuMua(Mua("9", "1", "10000")));
            Assert.Equal(1, new MuaHangDataContext().PhieuMuaHang_muahangs.Max(x => x.SoPhieuChi));
            // One unreadable quantity makes the whole voucher fail with -1.
            Assert.Equal(-1, MuaHangSql.themPhieuMua(Mua("9", "x", "10000")));

            // Adds 5000 to voucher 0, so its total and payment go from 55000 to 60000; cash, at
            // 35000 after the 10000 voucher, drops to 30000.
            QuyTienMat.upDatePhieuChiChinh(0, 5000);
            PhieuMuaHang_muahang sua = new MuaHangDataContext().PhieuMuaHang_muahangs.Single(x => x.SoPhieuChi == 0);
            Assert.Equal(60000, sua.TongTienMua);
            Assert.Equal(60000, sua.ThanhToanMua);
            Assert.Equal(30000, TienMat());
            QuyTienMat.upDateTienMat(1000);
            Assert.Equal(31000, TienMat());
            // A voucher change that the database refuses leaves the cash as it was.
            new MuaHangDataContext().ExecuteCommand("ALTER TABLE dbo.\"PhieuMuaHang\" ADD CHECK (\"TongTienMua\" >= 0)");
            // 60000 - 70000 would be -10000, which the check constraint just added rejects.
            Assert.ThrowsAny<Exception>(() => QuyTienMat.upDatePhieuChiChinh(0, -70000));
            Assert.Equal(31000, TienMat());
        }

        [Fact]
        public void SalesAndPurchaseFigures()
        {
            GoiMon("B1", "1", "2");
            GoiMon("B2", "1", "1");
            MuaHangSql.themPhieuMua(Mua("7", "2.5", "25000", "9", "1", "30000"));
            DateTime now = DateTime.Now;
            // With a time a minute ahead, dish 1's count is 2 + 1 = 3; with a day back it is 0.
            Assert.Equal(3, ThongKeHangXuatNhap.TongHangXuat(now.AddMinutes(1), 1));
            Assert.Equal(0, ThongKeHangXuatNhap.TongHangXuat(now.AddDays(-1), 1));
            MonAnTheoNgayResult ban = ThongKeHangXuatNhap.TongHang(now, now, "B").Single();
            // Both tables' orders merge into one row for the dish: 3 × 45000 = 135000.
            Assert.Equal("Phở bò:3:135000", ban.TenMonAn + ":" + ban.TongSoLuong + ":" + ban.TongTien);
            Assert.Empty(ThongKeHangXuatNhap.TongHang(now.AddDays(1), now.AddDays(1), "B"));
            // Purchases of group M goods on today's date are summed per dish; the quantity uses
            // the invariant culture for the decimal point.
            Assert.Equal(new[] { "7:Thịt bò:2.5:25000", "9:Rau:1.0:30000" }, MuaHangSql.TongHangMua(now, now, "M").OrderBy(x => x.MonAnId)
                .Select(x => x.MonAnId + ":" + x.TenMonAn + ":" + x.TongSL.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ":" + x.TongTienMua));
        }

        [Fact]
        public void ProcessingReportPairsPurchasesWithSales()
        {
            DinhLuongDbDataContext dl = new DinhLuongDbDataContext();
            // Dish 1 maps to processed item 7, with sales scaled by TyLeBan 2 and purchases by
            // TyLeMua 3.
            dl.DinhLuong_dls.InsertOnSubmit(new DinhLuong_dl { MonBanId = 1, MonCheBienId = 7, TyLeBan = 2, TyLeMua = 3 });
            dl.DinhLuong_dls.InsertOnSubmit(new DinhLuong_dl { MonBanId = 9, MonCheBienId = 8, TyLeBan = 1, TyLeMua = 1 });
            dl.SubmitChanges();
            GoiMon("B1", "1", "2");
            GoiMon("B2", "1", "1");
            MuaHangSql.themPhieuMua(Mua("1", "2.5", "25000", "9", "4", "40000"));
            var rows = DinhLuongSql.SaoKeCheBien(DateTime.Today).Cast<object>().ToList()
                .Select(r => Field(r, "MonCheBien") + ":" + Field(r, "SoLuongMua") + ":" + Field(r, "SoLuongBan") + ":" + Field(r, "SoLuongTon"));
            // Item 7 is bought 2.5 × 3 = 7.5 and sold 3 × 2 = 6, leaving 1.5; the dish 9 mapping,
            // bought 4 but never sold, adds no row. Commas are turned into points so the check
            // does not hang on the culture's decimal separator.
            Assert.Equal(new[] { "7:7.5:6:1.5" }, rows.Select(x => x.Replace(',', '.')));
            Assert.Empty(DinhLuongSql.SaoKeCheBien(DateTime.Today.AddDays(1)).Cast<object>().ToList());
        }

        [Fact]
        public void CashVouchersAndStatement()
        {
            Assert.Equal(0, ThuChiSql.XacDinhSoPhieuThuChiMax());
            DateTime today = DateTime.Now;
            // Receipt 3 is dated yesterday; true makes an income and false an expense.
            Assert.True(ThuChiSql.NhapPhieuThuChi(3, "PT", today.AddDays(-1), 0, 10000, "hôm qua", true));
            Assert.True(ThuChiSql.NhapPhieuThuChi(1, "PT", today, 0, 50000, "thu", true));
            Assert.True(ThuChiSql.NhapPhieuThuChi(2, "PC", today, 0, 20000, "chi", false));
            // A voucher number already in use is refused.
            Assert.False(ThuChiSql.NhapPhieuThuChi(2, "PC", today, 0, 1, "trùng số", false));
            Assert.Equal(3, ThuChiSql.XacDinhSoPhieuThuChiMax());
            // Expenses are stored as negative amounts.
            Assert.Equal(-20000, new ThuChiDataContext().ThuChis.Single(x => x.PhieuId == 2).SoTien);
            // 100000 + 10000 + 50000 - 20000: the fund moves on entry, whatever the voucher's
            // date.
            Assert.Equal(140000, TienMat());

            int phieuId = GoiMon("B1", "1", "2");
            // Settling adds the 2 × 45000 = 90000 sale to cash.
            TinhTien.updatePhieuChinh(phieuId, true);
            MuaHangSql.themPhieuMua(Mua("7", "1", "55000"));
            ThuChiSql.KetQuaSaoKe saoKe = ThuChiSql.saoKe(today, today);
            // Only yesterday's 10000 receipt lies before the period; the initial 100000 fund is
            // not part of the opening balance.
            Assert.Equal(10000, saoKe.TonDauKy);
            Assert.Equal(90000 - 55000 + 10000 + 50000 - 20000, saoKe.TonCuoiKy);
            Assert.Equal(90000 + 50000, saoKe.TongThu);
            Assert.Equal(55000 + 20000, saoKe.TongChi);
            Assert.Equal(new[] { "Bán:90000:", "Chi::20000", "Mua::55000", "Thu:50000:" },
                saoKe.DaTaChiTiet.AsEnumerable().Select(r => r["GhiChu"] + ":" + r["Thu"] + ":" + r["Chi"]).OrderBy(x => x.Length).ThenBy(x => x));
            // A period with no entries yields no detail table at all, rather than an empty one.
            Assert.Null(ThuChiSql.saoKe(today.AddDays(5), today.AddDays(5)).DaTaChiTiet);
        }

        [Fact]
        public void WipeClearsTransactionsAndResetsFlags()
        {
            GoiMon("B1", "1", "2");
            MuaHangSql.themPhieuMua(Mua("7", "1", "1000"));
            ThuChiSql.NhapPhieuThuChi(1, "PT", DateTime.Now, 0, 500, "", true);
            // Wipes orders, kitchen rows, purchases and cash vouchers, but keeps the dish list and
            // the kitchen setup.
            Assert.True(LamSachDuLieu.XoaSach());
            PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
            Assert.Equal(0, db.PhieuTinhTiens.Count() + db.PhieuTinhTienChiTiets.Count() + db.Beps.Count());
            Assert.Equal(0, new MuaHangDataContext().PhieuMuaHang_muahangs.Count() + new ThuChiDataContext().ThuChis.Count());
            // The table's guest flag and the kitchen's AmBao flag are reset as well.
            Assert.False(Ban("B1").CoKhach);
            Assert.False(db.DM_Beps.Single().AmBao);
            Assert.Equal(3, db.DMMonAns.Count());

            PhanKhuDbDataContext kv = new PhanKhuDbDataContext();
            // The table-area and dish wipes work on a context passed in by the caller, and the
            // test submits that context before checking.
            Assert.True(LamSachDuLieu.XoaSachKhuVucBan(kv));
            kv.SubmitChanges();
            Assert.Empty(new PhanKhuDbDataContext().KhuVucBan_pks.ToList());
            DanhMucDataContext dm = new DanhMucDataContext();
            Assert.True(LamSachDuLieu.XoaSachMon(dm));
            dm.SubmitChanges();
            Assert.Empty(new DanhMucDataContext().DMMonAn_dms.ToList());
        }
    }
}

/*
 * Drives ordering, ticket moves, billing, look-ups and popularity through the static TinhTien
 * calls. The database is seeded with two tables, a regular dish 1 at 45000 and a time-billed dish
 * 2 at 1500, all served by one kitchen. GoiMon places one round of dish and quantity pairs on a
 * table and returns the ticket id, opening a ticket on the first round and adding rounds after it.
 * Lines reads a ticket's stored lines back as round:dish:quantity:amount, which most asserts
 * compare as one string.
 */
using System;
using System.Data;
using System.Linq;
using NhaHangSql;
using Xunit;

namespace NhaHangSql.Tests
{
    /// <summary>Orders, moving a ticket, the bill, look-ups, popularity.</summary>
    public class OrderTests : DbTest
    {
        public OrderTests()
        {
            ThemBan("B1", "B2");
            ThemMon(1, "Phở bò", 45000, "B");
            ThemMon(2, "Bi-a", 1500, "B", demThoiGian: true);
            ThemBep("BEP1", "KV1", "B", "B1", "B2");
        }

        /// <summary>
        /// Lines are sorted by round and then dish so the joined string is stable.
        /// </summary>
        private static string Lines(int phieuId)
        {
            PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
            return string.Join(" ", db.PhieuTinhTienChiTiets.Where(x => x.PhieuTinhTienId == phieuId).OrderBy(x => x.SoOrder).ThenBy(x => x.MonAnId).ToList()
                .Select(x => x.SoOrder + ":" + x.MonAnId + ":" + x.SoLuong + ":" + x.ThanhTien));
        }

        [Fact]
        public void OrderOpensTicketThenAddsRoundWithKitchenRows()
        {
            // The pairs are (1,2), (2,1) and (1,0); the zero-quantity pair leaves no line.
            int phieuId = GoiMon("B1", "1", "2", "2", "1", "1", "0");
            Assert.Equal(1, phieuId);
            Assert.True(Ban("B1").CoKhach);
            // Ordering the time-billed dish 2 switches the table to counting time.
            Assert.True(Ban("B1").DemThoiGian);
            // The time-billed dish is not billed a second time while the table counts time.
            GoiMon("B1", "1", "1", "2", "1");
            // Round 1 holds 2 × 45000 = 90000 and 1 × 1500; round 2 has only dish 1.
            Assert.Equal("1:1:2:90000 1:2:1:1500 2:1:1:45000", Lines(1));
            PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
            // There is one kitchen row per line: two for round 1 and one for round 2.
            Assert.Equal(new int?[] { 1, 1, 2 }, db.Beps.Where(x => x.PhieuId == 1 && x.TenBep == "BEP1").OrderBy(x => x.ID).Select(x => x.SoOrder).ToArray());
            // The order sets the kitchen's AmBao flag.
            Assert.True(db.DM_Beps.Single().AmBao);
        }

        [Fact]
        public void OrderCancellingEverythingDropsTicketAndFreesTable()
        {
            GoiMon("B1", "1", "3");
            // Cancelling all 3 removes the ticket, so the highest ticket number falls back to 0.
            GoiMon("B1", "1", "-3");
            Assert.Equal(0, TinhTien.soPhieuMax());
            Assert.False(Ban("B1").CoKhach);
        }

        [Fact]
        public void KiemTraSoLuongRules()
        {
            // With no ticket yet, a negative quantity gives -1 and a positive one gives 1.
            Assert.Equal(-1, TinhTien.KiemTraSoLuong(Order("1", "-1"), "B1"));
            Assert.Equal(1, TinhTien.KiemTraSoLuong(Order("1", "2"), "B1"));
            GoiMon("B1", "1", "3", "2", "1");
            // With 3 of dish 1 and 1 of dish 2 open, cancelling exactly all of them gives 0,
            // cancelling more than was ordered gives -1, and cancelling part gives 1.
            Assert.Equal(0, TinhTien.KiemTraSoLuong(Order("1", "-3", "2", "-1"), "B1"));
            Assert.Equal(-1, TinhTien.KiemTraSoLuong(Order("1", "-5"), "B1"));
            Assert.Equal(1, TinhTien.KiemTraSoLuong(Order("1", "-2"), "B1"));
            // A table flagged with guests but without an open ticket.
            PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
            db.DMBans.Single(x => x.BanId == "B2").CoKhach = true;
            db.SubmitChanges();
            // Guests flagged but no open ticket gives 2.
            Assert.Equal(2, TinhTien.KiemTraSoLuong(Order("1", "1"), "B2"));
        }

        [Fact]
        public void MoveTicketToFreeTable()
        {
            int phieuId = GoiMon("B1", "1", "2");
            // Moving to a free table retargets the ticket, both tables' guest flags and every
            // kitchen row.
            Assert.True(TinhTien.chuyenTinhTienDayDu(phieuId, "B1", "B2"));
            Assert.Equal("B2", Phieu(phieuId).BanId);
            Assert.False(Ban("B1").CoKhach);
            Assert.True(Ban("B2").CoKhach);
            Assert.All(new PhieuTinhTienDataContext().Beps.ToList(), b => Assert.Equal("B2", b.BanId));
        }

        [Fact]
        public void MoveTicketToTableWithGuestsMergesLines()
        {
            int nhan = GoiMon("B2", "1", "1");
            GoiMon("B2", "1", "1");
            int chuyen = GoiMon("B1", "1", "2", "2", "1");
            Assert.True(TinhTien.chuyenTinhTienDayDu(chuyen, "B1", "B2"));
            // The moved lines land on the receiving ticket as a new round 3 after its rounds 1 and
            // 2, and the moved ticket is deleted.
            Assert.Equal("1:1:1:45000 2:1:1:45000 3:1:2:90000 3:2:1:1500", Lines(nhan));
            Assert.False(new PhieuTinhTienDataContext().PhieuTinhTiens.Any(x => x.PhieuTinhTienId == chuyen));
            Assert.False(Ban("B1").CoKhach);
            // Time counting follows dish 2 to B2.
            Assert.True(Ban("B2").DemThoiGian);
        }

        [Fact]
        public void BillRequestFreeTableAndFinish()
        {
            // Asking for the bill fails on a table with no ticket.
            Assert.False(TinhTien.goiTinhTien("B1", true, "an"));
            int phieuId = GoiMon("B1", "1", "1");
            Assert.True(TinhTien.goiTinhTien("B1", true, "an"));
            Assert.True(Ban("B1").GoiTinhTien);
            // The waiter name and the bill time are stored on the ticket.
            Assert.Equal("an", Phieu(phieuId).NVPhucVu);
            Assert.NotNull(Phieu(phieuId).NgayGioTinhPhieu);
            Assert.True(TinhTien.hoanTatTinhTien("B1", phieuId));
            Assert.True(Phieu(phieuId).TinhTien);
            Assert.False(Ban("B1").CoKhach);
            Assert.False(Ban("B1").GoiTinhTien);
            GoiMon("B2", "1", "1");
            // Frees the table without settling.
            TinhTien.traLaiBanTrong("B2");
            Assert.False(Ban("B2").CoKhach);
        }

        [Fact]
        public void FreedTableStopsCountingTimeSoNextGuestsPerMinuteDishIsBilled()
        {
            // There are four ways to end a ticket: finishing the bill, settling with true, the
            // final close, and cancelling every line.
            Func<int, bool>[] traBan =
            {
                p => TinhTien.hoanTatTinhTien("B1", p),
                p => TinhTien.updatePhieuChinh(p, true),
                p => TinhTien.updatePhieuChinh2(p, 0, 0, 0),
                p => { GoiMon("B1", "1", "-1", "2", "-1"); return true; },
            };
            int phieuId = GoiMon("B1", "1", "1", "2", "1");
            for (int i = 0; i < traBan.Length; i++)
            {
                Assert.True(traBan[i](phieuId));
                Assert.False(Ban("B1").DemThoiGian);
                // A new ticket on the freed table must bill dish 2 again, so it gets its own 1500
                // line; the index prefix shows which way failed.
                phieuId = GoiMon("B1", "1", "1", "2", "1");
                Assert.Equal(i + ": 1:1:1:45000 1:2:1:1500", i + ": " + Lines(phieuId));
            }
        }

        [Fact]
        public void TicketLookUps()
        {
            Assert.Equal(0, TinhTien.soPhieuMax());
            // -1 means the table has no open ticket.
            Assert.Equal(-1, TinhTien.xacDinhPhieuId("B1"));
            Assert.Equal(0, TinhTien.getChiTiet("B1").Rows.Count);
            GoiMon("B1", "1", "2");
            int phieuId = GoiMon("B2", "1", "1", "2", "3");
            Assert.Equal(2, TinhTien.soPhieuMax());
            Assert.Equal(2, phieuId);
            DataTable ct = TinhTien.getChiTiet("B2");
            // Columns Mã and Lượng hold the dish and quantity; they are sorted because row order
            // is not fixed.
            Assert.Equal(new[] { "1:1", "2:3" }, ct.AsEnumerable().Select(r => r["Mã"] + ":" + r["Lượng"]).OrderBy(x => x));
            DataRow chinh = TinhTien.PhieuTinhTienChinh("B2").Rows.Cast<DataRow>().Single();
            // The ticket number and the date come back as text, the date as dd/MM/yyyy.
            Assert.Equal("2", chinh["SoPhieu"]);
            Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), chinh["Ngay"]);
            // 45000 + 3 × 1500 = 49500, written with a space before each group of three digits.
            Assert.Equal(" 49 500", chinh["ThanhTien"]);
        }

        [Fact]
        public void PaidTicketStaysReachableWhileTablePrinted()
        {
            int phieuId = GoiMon("B1", "1", "1");
            // With the last argument true, xacDinhPhieuId can still find the ticket from the
            // table.
            Assert.True(TinhTien.updatePhieuChinh(phieuId, 0, 0, 0, true));
            Assert.Equal(phieuId, TinhTien.xacDinhPhieuId("B1"));
            // The final close then detaches it.
            Assert.True(TinhTien.updatePhieuChinh2(phieuId, 0, 0, 0));
            Assert.Equal(-1, TinhTien.xacDinhPhieuId("B1"));
            // The final settle with printing frees the printed table as well.
            phieuId = GoiMon("B1", "1", "1");
            Assert.True(TinhTien.updatePhieuChinh(phieuId, 0, 0, 0, true));
            Assert.True(TinhTien.updatePhieuChinh(phieuId, true));
            Assert.Equal(-1, TinhTien.xacDinhPhieuId("B1"));
        }

        [Fact]
        public void PopularityRisesForOrderedDishesAndFallsForOthers()
        {
            ThemMon(3, "Chè", 10000, "B", uuTien: 995);
            ThemMon(4, "Trà", 5000, "B", uuTien: 0);
            PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
            db.DMMonAns.Single(x => x.MonAnId == 2).UuTien = 5;
            db.SubmitChanges();
            // Dishes 1 and 3 are ordered, dish 2 with quantity 0 counts as not ordered, and dish 4
            // is absent.
            TinhTien.updateUuTien(db, Order("1", "1", "3", "1", "2", "0"));
            db.SubmitChanges();
            TinhTien.updateUuTien(db, Order("3", "1"));
            db.SubmitChanges();
            var uuTien = new PhieuTinhTienDataContext().DMMonAns.OrderBy(x => x.MonAnId).Select(x => x.UuTien).ToArray();
            // Traced: dish 3 goes 995 + 5 + 5 = 1005, dish 2 goes 5 - 1 - 1 = 3, dish 4 stays at
            // 0, and dish 1 ends at 9 after one rise and one fall.
            Assert.Equal(new int?[] { 9, 3, 1005, 0 }, uuTien);
        }
    }
}

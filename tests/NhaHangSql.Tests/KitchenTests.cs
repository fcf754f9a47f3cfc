/*
 * Seeds tables B1 and B2, five dishes of kinds B, BGK, BDT, BCF and HH, and kitchen BEP1 serving
 * kind B in area KV1 for both tables. Orders placed through GoiMon are then checked for what they
 * leave the kitchen: the BEP1 alert, the newest order per table, and the kitchen rows and their
 * deletion. The print test places no order; it hands DataInBep order tables built by Mon and
 * checks which dishes each call keeps and how its total row is formatted.
 */
using System;
using System.Data;
using System.Linq;
using NhaHangSql;
using Xunit;

namespace NhaHangSql.Tests
{
    /// <summary>The kitchen queue, its alert, and the kitchen print tables.</summary>
    public class KitchenTests : DbTest
    {
        public KitchenTests()
        {
            ThemBan("B1", "B2");
            ThemMon(1, "Phở bò", 45000, "B");
            ThemMon(2, "Trà đá", 20000, "BGK");
            ThemMon(3, "Bánh mì", 15000, "BDT");
            ThemMon(4, "Cà phê sữa", 25000, "BCF");
            ThemMon(5, "Nước cam", 30000, "HH");
            ThemBep("BEP1", "KV1", "B", "B1", "B2");
        }

        [Fact]
        public void AlertIsReadOnceAndKitchenListsNewestOrderPerTable()
        {
            // ThemBep inserts BEP1 with AmBao false; the kind B orders below set it, and the first
            // read gives true and clears it.
            Assert.False(AmThanhBaoBep.getAmBao("BEP1"));
            GoiMon("B2", "1", "1");
            GoiMon("B1", "1", "1");
            GoiMon("B2", "1", "2");
            Assert.True(AmThanhBaoBep.getAmBao("BEP1"));
            Assert.False(AmThanhBaoBep.getAmBao("BEP1"));
            AmThanhBaoBep.setAmBao("BEP1", true);
            Assert.True(AmThanhBaoBep.getAmBao("BEP1"));
            // An unknown kitchen name throws rather than giving false.
            Assert.ThrowsAny<Exception>(() => AmThanhBaoBep.getAmBao("KHONG"));

            // The rows are anonymous, so Field reads them by reflection; B2 shows ID 3 from its
            // second order rather than 1 from its first, and B1 comes before B2.
            var rows = AmThanhBaoBep.getBanBep("BEP1").Cast<object>().ToList().Select(r => Field(r, "BanId") + ":" + Field(r, "ID")).ToList();
            Assert.Equal(new[] { "B1:2", "B2:3" }, rows);
        }

        [Fact]
        public void KitchenRowsListedAndDeleted()
        {
            GoiMon("B1", "1", "2");
            DataRow row = XuLy.GetBep().Rows.Cast<DataRow>().Single();
            // Dish 1 at B1, quantity 2, gives one row of strings, with one null column and BEP1 as
            // the kitchen that area KV1 and kind B lead to.
            Assert.Equal(new object[] { "1", "1", "B1", "1", "2", DBNull.Value, "BEP1" }, row.ItemArray);
            // The row id is passed as text; "99" matches nothing and leaves the row, and "1"
            // removes it.
            BepData.XoaMon("99");
            Assert.Equal(1, XuLy.GetBep().Rows.Count);
            BepData.XoaMon("1");
            Assert.Equal(0, XuLy.GetBep().Rows.Count);
        }

        [Fact]
        public void DishWithoutKitchenIsOrderedWithoutKitchenRow()
        {
            // No kitchen serves kind HH: the dish is still billed, 30000 / 30000 = 1 unit on
            // ticket 1, but no kitchen row is made.
            GoiMon("B1", "5", "1");
            Assert.Equal(1, TinhTien.tinhTongTien(1) / 30000);
            Assert.Equal(0, XuLy.GetBep().Rows.Count);
        }

        private static DataTable Mon(params string[] maLuong)
        {
            // Each row gets table B1 and the note ít đá, which the CoGhCh calls return in GC.
            DataTable dt = Order(maLuong);
            dt.Columns.Add("Ban");
            dt.Columns.Add("GhiChu");
            foreach (DataRow r in dt.Rows)
            {
                r["Ban"] = "B1";
                r["GhiChu"] = "ít đá";
            }
            return dt;
        }

        [Fact]
        public void PrintTablesJoinTheirMenuAndAddTotalRow()
        {
            // Dishes 2 (BGK) and 5 (HH) are kept and dish 1 (B) is dropped; each row is code,
            // name, quantity, price, amount and table, and the total 40000 + 30000 = 70000 is
            // written as " 70 000" with a leading space and space-grouped digits.
            DataTable tu = DataInBep.getDataThucUongKgGhCh(Mon("2", "2", "5", "1", "1", "3"));
            Assert.Equal(new[] { "2|Trà đá|2|20000|40000|B1", "5|Nước cam|1|30000|30000|B1", "|Tổng Tiền||| 70 000|" },
                tu.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
            // The total row follows the single dish row, 1 × 20000.
            DataTable tuGc = DataInBep.getDataThucUongCoGhCh(Mon("2", "1"));
            Assert.Equal("ít đá", tuGc.Rows[0]["GC"]);
            Assert.Equal(" 20 000", tuGc.Rows[1]["Tien"]);

            // Totals traced: 2 × 15000 = 30000 here, 3 × 25000 = 75000 for Cà phê sữa below, and
            // the last call drops dish 1, leaving 25000.
            Assert.Equal(" 30 000", DataInBep.getDataDiemTamKgGhCh(Mon("3", "2")).Rows[1]["Tien"]);
            Assert.Equal("ít đá", DataInBep.getDataDiemTamCoGhCh(Mon("3", "1")).Rows[0]["GC"]);
            Assert.Equal(" 75 000", DataInBep.getDataCafeKgGhCh(Mon("4", "3")).Rows[1]["Tien"]);
            Assert.Equal(" 25 000", DataInBep.getDataCafeCoGhCh(Mon("4", "1", "1", "1")).Rows[1]["Tien"]);
            // An order with nothing from that menu prints just the total row.
            foreach (Func<DataTable, DataTable> inBep in new Func<DataTable, DataTable>[] { DataInBep.getDataThucUongKgGhCh, DataInBep.getDataThucUongCoGhCh,
                DataInBep.getDataDiemTamKgGhCh, DataInBep.getDataDiemTamCoGhCh, DataInBep.getDataCafeKgGhCh, DataInBep.getDataCafeCoGhCh })
                Assert.Equal("Tổng Tiền", inBep(Mon("1", "1")).Rows.Cast<DataRow>().Single()["Ten"]);
        }
    }
}

/*
 * Checks the tab-separated text readers in DataMapper, and that every public LINQ to SQL data
 * context in the library maps onto the test schema. The context test finds the contexts by
 * reflection, creates each one and enumerates each Table<T> property, so a mapping that does not
 * match the schema fails its query.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Linq;
using System.Linq;
using NhaHangSql;
using Xunit;

namespace NhaHangSql.Tests
{
    /// <summary>Tab-separated text.</summary>
    public class TextTests
    {
        [Fact]
        public void GetDataFillsPropertiesByPosition()
        {
            // Values fill properties in order, Ma then Ten; blank lines and CR LF endings are
            // skipped.
            var bans = DataMapper.GetData<BanAn>("B1\tBàn 1\r\n\nB2\tBàn 2\n");
            Assert.Equal(new[] { "B1|Bàn 1", "B2|Bàn 2" }, bans.Select(b => b.Ma + "|" + b.Ten));
            // Both "null" and an empty string give null rather than an empty list.
            Assert.Null(DataMapper.GetData<BanAn>("null"));
            Assert.Null(DataMapper.GetData<BanAn>(""));
        }

        [Fact]
        public void GetDataTableHeaderAndBlankLines()
        {
            // A leading blank line is skipped, and the first real line names the columns.
            DataTable header = DataMapper.GetDataTable("\nMa\tTen\r\n\n1\tX\n2\tY\n", true);
            Assert.Equal(new[] { "Ma", "Ten" }, header.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "1|X", "2|Y" }, header.AsEnumerable().Select(r => r[0] + "|" + r[1]));
            // Without a header, the first line sets the column count, and a shorter row leaves the
            // remaining columns empty.
            DataTable plain = DataMapper.GetDataTable("1\tX\n2\n", false);
            Assert.Equal(2, plain.Columns.Count);
            Assert.Equal(new[] { "1|X", "2|" }, plain.AsEnumerable().Select(r => r[0] + "|" + r[1]));
            // A later row with more values than the first line's columns throws.
            Assert.ThrowsAny<ArgumentException>(() => DataMapper.GetDataTable("1\n2\t3\n", false));
            Assert.Null(DataMapper.GetDataTable(null, true));
        }
    }

    /// <summary>Every public data context opens on the schema and reads each of its tables.</summary>
    public class ContextTests : DbTest
    {
        [Fact]
        public void EveryContextReadsEveryTable()
        {
            ThemBan("B1");
            ThemMon(1, "Phở", 45000, "BM");
            ThemBep("BEP1", "KV1", "B", "B1");
            GoiMon("B1", "1", "1");
            MuaHangSql.themPhieuMua(Mua("1", "1", "1000"));
            ThuChiSql.NhapPhieuThuChi(1, "PT", DateTime.Now, 0, 500, "", true);

            // Takes every public type in the library's assembly that derives from DataContext.
            var contexts = typeof(TinhTien).Assembly.GetTypes().Where(t => t.IsPublic && typeof(DataContext).IsAssignableFrom(t)).ToList();
            Assert.Equal(15, contexts.Count);
            int read = 0;
            foreach (Type type in contexts)
            {
                DataContext db = (DataContext)Activator.CreateInstance(type);
                foreach (var table in type.GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(Table<>)))
                {
                    ((IEnumerable)table.GetValue(db, null)).Cast<object>().ToList();
                    read++;
                }
            }
            // The message shows the count when fewer tables than expected were read.
            Assert.True(read >= 40, read.ToString());

            // A dish's sale price is edited through the goods context.
            ThucPhamDataContext tp = new ThucPhamDataContext();
            tp.DMMonAn_ThucPhams.Single(x => x.MonAnId == 1).DonGiaBan = 50000;
            tp.SubmitChanges();
            // ThucPhamDataContext and DanhMucDataContext reach the same dish row, so an edit
            // through one shows through the other.
            Assert.Equal(50000, new DanhMucDataContext().DMMonAn_dms.Single().DonGiaBan);
        }
    }
}

/*
 * Builds the day's report of processed items from two typed tables, each filled by its own
 * adapter. Fill takes any moment of the day, turns it into the window from that day's midnight up
 * to the next one, and runs a three-table join through TableAdapterFill on a new
 * DinhLuongDbDataContext connection. Rows are copied by position into the table's two columns. The
 * tables get one row per ticket or voucher line; they are not summed per item, so adding up by
 * MonCheBien is left to whoever reads them.
 */
using System;
using System.Data;

namespace NhaHangSql
{
    /// <summary>
    /// Typed DataSet for the day's processing report (DinhLuongSql.SaoKeCheBien): dtBan holds what
    /// the day's sales used of each processed item, dtMua what the day's purchases brought in.
    /// </summary>
    public class dsDinhLuong : DataSet
    {
        private readonly dtBanDataTable tableDtBan = new dtBanDataTable();
        private readonly dtMuaDataTable tableDtMua = new dtMuaDataTable();

        public dsDinhLuong()
        {
            this.DataSetName = "dsDinhLuong";
            this.Tables.Add(this.tableDtBan);
            this.Tables.Add(this.tableDtMua);
        }

        public dtBanDataTable dtBan
        {
            get
            {
                return this.tableDtBan;
            }
        }

        public dtMuaDataTable dtMua
        {
            get
            {
                return this.tableDtMua;
            }
        }

        public class dtBanDataTable : TypedTableBase<dtBanRow>
        {
            public dtBanDataTable()
            {
                this.TableName = "dtBan";
                // The column order must match the SELECT, processed item first and then quantity,
                // because TableAdapterFill fills the columns by index. Sales are kept as int here,
                // whereas purchases in dtMua are decimal.
                this.Columns.Add("MonCheBien", typeof(int));
                this.Columns.Add("SoLuongBan", typeof(int));
            }

            protected override Type GetRowType()
            {
                return typeof(dtBanRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new dtBanRow(builder);
            }
        }

        public class dtMuaDataTable : TypedTableBase<dtMuaRow>
        {
            public dtMuaDataTable()
            {
                this.TableName = "dtMua";
                this.Columns.Add("MonCheBien", typeof(int));
                // Decimal keeps fractional purchase quantities, such as 2.5 times a ratio, that an
                // int column would lose.
                this.Columns.Add("SoLuongMua", typeof(decimal));
            }

            protected override Type GetRowType()
            {
                return typeof(dtMuaRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new dtMuaRow(builder);
            }
        }

        public class dtBanRow : DataRow
        {
            internal dtBanRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int MonCheBien
            {
                get
                {
                    // If SoLuong, a ratio or MonCheBienId is NULL in the database, the product or
                    // cell is NULL, the cell holds DBNull, and this unboxing cast throws
                    // InvalidCastException.
                    return (int)this["MonCheBien"];
                }
            }

            public int SoLuongBan
            {
                get
                {
                    return (int)this["SoLuongBan"];
                }
            }
        }

        public class dtMuaRow : DataRow
        {
            internal dtMuaRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int MonCheBien
            {
                get
                {
                    return (int)this["MonCheBien"];
                }
            }

            public decimal SoLuongMua
            {
                get
                {
                    return (decimal)this["SoLuongMua"];
                }
            }
        }
    }
}

namespace NhaHangSql.dsDinhLuongTableAdapters
{
    /// <summary>
    /// Each sale line on a ticket opened that day, for a dish with a DinhLuong row, gives the
    /// processed item (MonCheBienId) and SoLuong x TyLeBan.
    /// </summary>
    public class dtBanTableAdapter
    {
        public int Fill(dsDinhLuong.dtBanDataTable dataTable, DateTime ngay)
        {
            // Suppose ngay is 14:30 on some day. Then tuNgay is that day's midnight and denNgay is
            // the next midnight. Because the upper bound is exclusive, a ticket stamped exactly at
            // the next midnight counts on the following day. The inner join drops lines for dishes
            // with no DinhLuong row, and a dish with two DinhLuong rows gives two rows per line.
            // No condition other than the date restricts which tickets are included.
            return TableAdapterFill.Fill(dataTable, new DinhLuongDbDataContext().Connection,
                "SELECT d.[MonCheBienId], ct.[SoLuong] * d.[TyLeBan] FROM [dbo].[PhieuTinhTienChiTiet] AS ct " +
                "JOIN [dbo].[PhieuTinhTien] AS p ON p.[PhieuTinhTienId] = ct.[PhieuTinhTienId] " +
                "JOIN [dbo].[DinhLuong] AS d ON d.[MonBanId] = ct.[MonAnId] " +
                "WHERE p.[NgayGioBan] >= @tuNgay AND p.[NgayGioBan] < @denNgay",
                "@tuNgay", ngay.Date, "@denNgay", ngay.Date.AddDays(1));
        }
    }

    /// <summary>
    /// Each purchase line on a voucher of that day, for a dish with a DinhLuong row, gives the
    /// processed item (MonCheBienId) and SoLuong x TyLeMua.
    /// </summary>
    public class dtMuaTableAdapter
    {
        public int Fill(dsDinhLuong.dtMuaDataTable dataTable, DateTime ngay)
        {
            // The same window is applied to the voucher's NgayChi. Vouchers and their lines are
            // joined by SoPhieuChi, and the return value is the number of rows added to a table
            // that is not cleared first.
            return TableAdapterFill.Fill(dataTable, new DinhLuongDbDataContext().Connection,
                "SELECT d.[MonCheBienId], ct.[SoLuong] * d.[TyLeMua] FROM [dbo].[PhieuMuaHangChiTiet] AS ct " +
                "JOIN [dbo].[PhieuMuaHang] AS p ON p.[SoPhieuChi] = ct.[SoPhieuChi] " +
                "JOIN [dbo].[DinhLuong] AS d ON d.[MonBanId] = ct.[MonAnId] " +
                "WHERE p.[NgayChi] >= @tuNgay AND p.[NgayChi] < @denNgay",
                "@tuNgay", ngay.Date, "@denNgay", ngay.Date.AddDays(1));
        }
    }
}

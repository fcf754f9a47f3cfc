/*
 * Lists the area rows of the table that a ticket was opened on. KhuVucBanTableAdapter.Fill joins
 * KhuVucBan to PhieuTinhTien on BanId and runs the query through TableAdapterFill on the
 * connection of a new PhanKhuDbDataContext. TableAdapterFill copies each reader column into the
 * table column at the same position. KhuVucBanRow then reads the two cells back by name as
 * strings.
 */
using System;
using System.Data;

namespace NhaHangSql
{
    /// <summary>
    /// Typed DataSet with one table, KhuVucBan: the areas of the table that a ticket was opened
    /// for (XuLy.GetKhuVuc(int)).
    /// </summary>
    public class KhuVucPhieu : DataSet
    {
        private readonly KhuVucBanDataTable tableKhuVucBan = new KhuVucBanDataTable();

        public KhuVucPhieu()
        {
            this.DataSetName = "KhuVucPhieu";
            this.Tables.Add(this.tableKhuVucBan);
        }

        public KhuVucBanDataTable KhuVucBan
        {
            get
            {
                return this.tableKhuVucBan;
            }
        }

        public class KhuVucBanDataTable : TypedTableBase<KhuVucBanRow>
        {
            public KhuVucBanDataTable()
            {
                this.TableName = "KhuVucBan";
                // The order of these columns must match the SELECT in Fill. TableAdapterFill
                // copies reader column c into table column c, so KhuVucId has to come first and
                // BanId second.
                this.Columns.Add("KhuVucId", typeof(string));
                this.Columns.Add("BanId", typeof(string));
            }

            protected override Type GetRowType()
            {
                return typeof(KhuVucBanRow);
            }

            /// <summary>
            /// This override makes NewRow, which TableAdapterFill calls, create KhuVucBanRow
            /// objects. The typed rows of the table can then be cast to that class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new KhuVucBanRow(builder);
            }
        }

        public class KhuVucBanRow : DataRow
        {
            internal KhuVucBanRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string KhuVucId
            {
                get
                {
                    // A DBNull cell would make this cast throw. The query reads both values from
                    // dbo.KhuVucBan, where KhuVucBan_pk maps each of them as a NOT NULL key
                    // column.
                    return (string)this["KhuVucId"];
                }
            }

            public string BanId
            {
                get
                {
                    return (string)this["BanId"];
                }
            }
        }
    }
}

namespace NhaHangSql.KhuVucPhieuTableAdapters
{
    public class KhuVucBanTableAdapter
    {
        /// <summary>
        /// The KhuVucBan rows of the table on ticket soPhieu.
        /// </summary>
        public int Fill(KhuVucPhieu.KhuVucBanDataTable dataTable, int soPhieu)
        {
            // Fill adds rows without clearing the table first. It returns the count of rows added.
            // An unknown ticket gives 0. A table that stands in two areas gives two rows, one per
            // area.
            return TableAdapterFill.Fill(dataTable, new PhanKhuDbDataContext().Connection,
                "SELECT k.[KhuVucId], k.[BanId] FROM [dbo].[KhuVucBan] AS k " +
                "JOIN [dbo].[PhieuTinhTien] AS p ON p.[BanId] = k.[BanId] WHERE p.[PhieuTinhTienId] = @soPhieu",
                "@soPhieu", soPhieu);
        }
    }
}

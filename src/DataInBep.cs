/*
 * Turns an order table into a priced print table. Each method fetches one menu table from XuLy
 * (GetThucUong, GetDiemTam or GetCafe) and joins it to the order rows on item code, matching order
 * Mã against menu Ma. It fills a result table with code, menu name, ordered quantity, unit price,
 * line amount and table, then appends one row holding the summed amount. The six methods share
 * these steps and differ only in the menu they read and in whether a GC column carries the order's
 * GhiChu note. Order tables must supply Mã, Lượng and Ban as string columns, plus GhiChu for the
 * CoGhCh variants.
 */
using System;
using System.Data;
using System.Linq;

namespace NhaHangSql
{
    public class DataInBep
    {
        /// <summary>
        /// Tra lai mot DataTble co Gia (Don Gia) Va Tien Thanh Tien
        /// Mo rong DataTable in len bep
        /// </summary>
        public static DataTable getDataThucUongKgGhCh(DataTable dtMon)
        {
            // Columns added by name alone are string columns, so every value, including the
            // computed line amount, is stored as text.
            DataTable dtRs = new DataTable();
            DataTable dtTu = XuLy.GetThucUong();
            // Column order matters: LoadDataRow fills columns by position from the object array,
            // and the summing loop reads ItemArray[4], which must stay Tien.
            dtRs.Columns.Add("Id");
            dtRs.Columns.Add("Ten");
            dtRs.Columns.Add("Luong");
            dtRs.Columns.Add("Gia");
            dtRs.Columns.Add("Tien");
            dtRs.Columns.Add("Ban");
            // Join runs for its side effect: LoadDataRow appends each matched row to dtRs, and
            // ToList forces evaluation, also when nothing matches; its own result is discarded. An
            // order row whose Mã has no match in the menu is silently dropped, and a code listed
            // twice in the menu yields two rows.
            dtMon.AsEnumerable().Join(dtTu.AsEnumerable(), t1 => t1.Field<string>("Mã"), t2 => t2.Field<string>("Ma"), (t1, t2) => dtRs.LoadDataRow(new object[]{               
                t2.Field<string>("Ma"),
                t2.Field<string>("Ten"),t1.Field<string>("Lượng"),
                t2.Field<string>("Gia"),
                int.Parse(t2.Field<string>("Gia"))* int.Parse(t1.Field<string>("Lượng")),
                t1.Field<string>("Ban")}, false)).ToList();
            // Quantities and prices go through int.Parse inside the join, so a blank or
            // non-numeric Gia or Lượng throws and the method returns nothing. Example: Gia 15000
            // with Lượng 2 gives Tien 30000; adding a row of 20000 × 1 makes ThanhTien 50000.
            int ThanhTien = 0;
            // Sums before the total row exists, so the total never counts itself; the count covers
            // only joined rows.
            for (int i = 0; i < dtRs.Rows.Count; i++)
            {
                ThanhTien += int.Parse(dtRs.Rows[i].ItemArray[4].ToString());
            }
            // The total row sets only Ten and Tien; Id, Luong, Gia and Ban stay DBNull.
            DataRow drTong = dtRs.NewRow();
            drTong["Ten"] = "Tổng Tiền";
            // The custom format groups digits by three with spaces, so 50000 becomes 50 000; a
            // zero total shows no digits because # suppresses zeros.
            drTong["Tien"] = ThanhTien.ToString("### ### ###");
            // Anything that re-sums Tien must skip this last row, since its text contains spaces
            // and would not parse as an int.
            dtRs.Rows.Add(drTong);
            return dtRs;
        }
        /// <summary>
        /// Same steps as getDataThucUongKgGhCh over the same menu, with a seventh GC column filled
        /// from the order's GhiChu; an order table without a GhiChu column makes Field throw.
        /// </summary>
        public static DataTable getDataThucUongCoGhCh(DataTable dtMon)
        {
            DataTable dtRs = new DataTable();
            DataTable dtTu = XuLy.GetThucUong();
            dtRs.Columns.Add("Id");
            dtRs.Columns.Add("Ten");
            dtRs.Columns.Add("Luong");
            dtRs.Columns.Add("Gia");
            dtRs.Columns.Add("Tien");
            dtRs.Columns.Add("Ban");
            // GC must stay last, matching the seventh value of the array loaded below.
            dtRs.Columns.Add("GC");
            dtMon.AsEnumerable().Join(dtTu.AsEnumerable(), t1 => t1.Field<string>("Mã"), t2 => t2.Field<string>("Ma"), (t1, t2) => dtRs.LoadDataRow(new object[]{               
                t2.Field<string>("Ma"),
                t2.Field<string>("Ten"),t1.Field<string>("Lượng"),
                t2.Field<string>("Gia"),
                int.Parse(t2.Field<string>("Gia"))* int.Parse(t1.Field<string>("Lượng")),
                t1.Field<string>("Ban"),t1.Field<string>("GhiChu")}, false)).ToList();
            // Line amounts still sit at ItemArray[4], so the extra GC column does not shift the
            // sum.
            int ThanhTien = 0;
            for (int i = 0; i < dtRs.Rows.Count; i++)
            {
                ThanhTien += int.Parse(dtRs.Rows[i].ItemArray[4].ToString());
            }
            DataRow drTong = dtRs.NewRow();
            drTong["Ten"] = "Tổng Tiền";
            drTong["Tien"] = ThanhTien.ToString("### ### ###");
            dtRs.Rows.Add(drTong);
            return dtRs;
        }
        /// <summary>
        /// Same as getDataThucUongKgGhCh, but prices and names come from XuLy.GetDiemTam.
        /// </summary>
        public static DataTable getDataDiemTamKgGhCh(DataTable dtMon)
        {
            DataTable dtRs = new DataTable();
            DataTable dtTu = XuLy.GetDiemTam();
            dtRs.Columns.Add("Id");
            dtRs.Columns.Add("Ten");
            dtRs.Columns.Add("Luong");
            dtRs.Columns.Add("Gia");
            dtRs.Columns.Add("Tien");
            dtRs.Columns.Add("Ban");
            dtMon.AsEnumerable().Join(dtTu.AsEnumerable(), t1 => t1.Field<string>("Mã"), t2 => t2.Field<string>("Ma"), (t1, t2) => dtRs.LoadDataRow(new object[]{               
                t2.Field<string>("Ma"),
                t2.Field<string>("Ten"),t1.Field<string>("Lượng"),
                t2.Field<string>("Gia"),
                int.Parse(t2.Field<string>("Gia"))* int.Parse(t1.Field<string>("Lượng")),
                t1.Field<string>("Ban")}, false)).ToList();
            int ThanhTien = 0;
            for (int i = 0; i < dtRs.Rows.Count; i++)
            {
                ThanhTien += int.Parse(dtRs.Rows[i].ItemArray[4].ToString());
            }
            DataRow drTong = dtRs.NewRow();
            drTong["Ten"] = "Tổng Tiền";
            drTong["Tien"] = ThanhTien.ToString("### ### ###");
            dtRs.Rows.Add(drTong);
            return dtRs;
        }
        /// <summary>
        /// Menu from XuLy.GetDiemTam with the GC note column, matching getDataThucUongCoGhCh step
        /// for step.
        /// </summary>
        public static DataTable getDataDiemTamCoGhCh(DataTable dtMon)
        {
            DataTable dtRs = new DataTable();
            DataTable dtTu = XuLy.GetDiemTam();
            dtRs.Columns.Add("Id");
            dtRs.Columns.Add("Ten");
            dtRs.Columns.Add("Luong");
            dtRs.Columns.Add("Gia");
            dtRs.Columns.Add("Tien");
            dtRs.Columns.Add("Ban");
            dtRs.Columns.Add("GC");
            dtMon.AsEnumerable().Join(dtTu.AsEnumerable(), t1 => t1.Field<string>("Mã"), t2 => t2.Field<string>("Ma"), (t1, t2) => dtRs.LoadDataRow(new object[]{               
                t2.Field<string>("Ma"),
                t2.Field<string>("Ten"),t1.Field<string>("Lượng"),
                t2.Field<string>("Gia"),
                int.Parse(t2.Field<string>("Gia"))* int.Parse(t1.Field<string>("Lượng")),
                t1.Field<string>("Ban"),t1.Field<string>("GhiChu")}, false)).ToList();
            int ThanhTien = 0;
            for (int i = 0; i < dtRs.Rows.Count; i++)
            {
                ThanhTien += int.Parse(dtRs.Rows[i].ItemArray[4].ToString());
            }
            DataRow drTong = dtRs.NewRow();
            drTong["Ten"] = "Tổng Tiền";
            drTong["Tien"] = ThanhTien.ToString("### ### ###");
            dtRs.Rows.Add(drTong);
            return dtRs;
        }
        /// <summary>
        /// Menu from XuLy.GetCafe without the note column; otherwise identical to
        /// getDataThucUongKgGhCh.
        /// </summary>
        public static DataTable getDataCafeKgGhCh(DataTable dtMon)
        {
            DataTable dtRs = new DataTable();
            DataTable dtTu = XuLy.GetCafe();
            dtRs.Columns.Add("Id");
            dtRs.Columns.Add("Ten");
            dtRs.Columns.Add("Luong");
            dtRs.Columns.Add("Gia");
            dtRs.Columns.Add("Tien");
            dtRs.Columns.Add("Ban");
            dtMon.AsEnumerable().Join(dtTu.AsEnumerable(), t1 => t1.Field<string>("Mã"), t2 => t2.Field<string>("Ma"), (t1, t2) => dtRs.LoadDataRow(new object[]{               
                t2.Field<string>("Ma"),
                t2.Field<string>("Ten"),t1.Field<string>("Lượng"),
                t2.Field<string>("Gia"),
                int.Parse(t2.Field<string>("Gia"))* int.Parse(t1.Field<string>("Lượng")),
                t1.Field<string>("Ban")}, false)).ToList();
            int ThanhTien = 0;
            for (int i = 0; i < dtRs.Rows.Count; i++)
            {
                ThanhTien += int.Parse(dtRs.Rows[i].ItemArray[4].ToString());
            }
            // A result with no matched rows still gets the total row, holding a zero total.
            DataRow drTong = dtRs.NewRow();
            drTong["Ten"] = "Tổng Tiền";
            drTong["Tien"] = ThanhTien.ToString("### ### ###");
            dtRs.Rows.Add(drTong);
            return dtRs;
        }
        /// <summary>
        /// Menu from XuLy.GetCafe with the GC note column; otherwise identical to
        /// getDataThucUongCoGhCh.
        /// </summary>
        public static DataTable getDataCafeCoGhCh(DataTable dtMon)
        {
            DataTable dtRs = new DataTable();
            DataTable dtTu = XuLy.GetCafe();
            dtRs.Columns.Add("Id");
            dtRs.Columns.Add("Ten");
            dtRs.Columns.Add("Luong");
            dtRs.Columns.Add("Gia");
            dtRs.Columns.Add("Tien");
            dtRs.Columns.Add("Ban");
            dtRs.Columns.Add("GC");
            dtMon.AsEnumerable().Join(dtTu.AsEnumerable(), t1 => t1.Field<string>("Mã"), t2 => t2.Field<string>("Ma"), (t1, t2) => dtRs.LoadDataRow(new object[]{               
                t2.Field<string>("Ma"),
                t2.Field<string>("Ten"),t1.Field<string>("Lượng"),
                t2.Field<string>("Gia"),
                int.Parse(t2.Field<string>("Gia"))* int.Parse(t1.Field<string>("Lượng")),
                t1.Field<string>("Ban"),t1.Field<string>("GhiChu")}, false)).ToList();
            int ThanhTien = 0;
            for (int i = 0; i < dtRs.Rows.Count; i++)
            {
                ThanhTien += int.Parse(dtRs.Rows[i].ItemArray[4].ToString());
            }
            DataRow drTong = dtRs.NewRow();
            drTong["Ten"] = "Tổng Tiền";
            drTong["Tien"] = ThanhTien.ToString("### ### ###");
            // The returned table ends with the total row, so its row count is the joined rows plus
            // one.
            dtRs.Rows.Add(drTong);
            return dtRs;
        }
    }
}

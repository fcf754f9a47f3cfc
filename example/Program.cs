using System;
using System.Data;
using System.IO;
using System.Linq;
using NhaHangSql;

// The one short example: a table's order, from the catalogue to the day's total, through the
// library as the web app calls it. Run it after `stubs/db.sh start`.
internal static class Program
{
    private static void Main()
    {
        // A fresh database: the schema (src/CymeRelDb.sql) is loaded anew, then the catalogue.
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "src", "CymeRelDb.sql")))
            dir = Path.GetDirectoryName(dir.TrimEnd('/'));
        new PhieuTinhTienDataContext().ExecuteCommand(File.ReadAllText(Path.Combine(dir, "src", "CymeRelDb.sql")));
        ThemDanhMuc();

        DataTable order = new DataTable();
        order.Columns.Add("Mã");
        order.Columns.Add("Lượng");
        order.Rows.Add("1", "2");
        order.Rows.Add("2", "1");
        PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
        TinhTien.themTinhTienDayDu(db, order, "B1", "thungan", "phucvu", false, false);
        db.SubmitChanges();
        int phieuId = TinhTien.xacDinhPhieuId("B1");

        Console.WriteLine("Receipt of ticket " + phieuId + ":");
        Console.WriteLine(TinhTien.getPhieuXem(phieuId));
        Console.WriteLine("Kitchen BEP1, newest order per table:");
        foreach (object row in AmThanhBaoBep.getBanBep("BEP1"))
            Console.WriteLine("  table " + Doc(row, "BanId") + ", kitchen row " + Doc(row, "ID"));
        TinhTien.updatePhieuChinh(phieuId, true);
        Console.WriteLine("Day's total: " + TinhTien.tongTienTheoNgay(DateTime.Today, DateTime.Today));
    }

    // getBanBep's rows are of an anonymous type: their fields are read by name.
    private static object Doc(object row, string name)
    {
        return row.GetType().GetProperty(name).GetValue(row, null);
    }

    // A table in an area, two dishes (the second billed per minute), a kitchen that the area's
    // goods of kind "B" go to; the cash row comes with the schema.
    private static void ThemDanhMuc()
    {
        PhanBepDbDataContext phanBep = new PhanBepDbDataContext();
        phanBep.DMKhuVuc_pbs.InsertOnSubmit(new DMKhuVuc_pb { KhuVucId = "KV1", TenKhuVuc = "Tầng trệt" });
        phanBep.PhanLoaiBep_pbs.InsertOnSubmit(new PhanLoaiBep_pb { KhuVucId = "KV1", LoaiHangId = "B", TenBep = "BEP1" });
        phanBep.KhuVucBan_pbs.InsertOnSubmit(new KhuVucBan_pk { KhuVucId = "KV1", BanId = "B1" });
        phanBep.SubmitChanges();

        BepDbDataContext bep = new BepDbDataContext();
        bep.DMBeps.InsertOnSubmit(new DM_Bep { TenBep = "BEP1", AmBao = false });
        bep.SubmitChanges();

        DanhMucDataContext danhMuc = new DanhMucDataContext();
        danhMuc.DMMonAn_dms.InsertOnSubmit(new DMMonAn_dm { MonAnId = 1, TenMonAn = "Phở bò", DonGiaBan = 45000, CoHang = true, MuaBan = "B", UuTien = 0, DemThoiGian = false });
        danhMuc.DMMonAn_dms.InsertOnSubmit(new DMMonAn_dm { MonAnId = 2, TenMonAn = "Bi-a (phút)", DonGiaBan = 1500, CoHang = true, MuaBan = "B", UuTien = 0, DemThoiGian = true });
        danhMuc.SubmitChanges();

        PhieuTinhTienDataContext phieu = new PhieuTinhTienDataContext();
        phieu.DMBans.InsertOnSubmit(new DMBan { BanId = "B1", TenBan = "Bàn 1" });
        phieu.SubmitChanges();
    }
}

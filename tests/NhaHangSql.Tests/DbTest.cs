using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using NhaHangSql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NhaHangSql.Tests
{
    /// <summary>
    /// Each test starts from a fresh schema (src/CymeRelDb.sql, loaded through the library's own
    /// connection) and puts in its catalogue through the library's own data contexts.
    /// </summary>
    public abstract class DbTest
    {
        protected DbTest()
        {
            UseAppConfig();
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "src", "CymeRelDb.sql")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            new PhieuTinhTienDataContext().ExecuteCommand(File.ReadAllText(Path.Combine(dir, "src", "CymeRelDb.sql")));
        }

        /// <summary>
        /// Mono's settings provider finds the application's config through the entry assembly, and
        /// the test host's domain has none; so the setting is handed over from this assembly's
        /// App.config, as the web app's host would read it.
        /// </summary>
        private static void UseAppConfig()
        {
            ClientSettingsSection section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/NhaHangSql.Properties.Settings");
            string value = section.Settings.Get("CymeRelDbConnectionString").Value.ValueXml.InnerText;
            object settings = typeof(TinhTien).Assembly.GetType("NhaHangSql.Properties.Settings").GetProperty("Default").GetValue(null, null);
            ((ApplicationSettingsBase)settings)["CymeRelDbConnectionString"] = value;
        }

        protected static void ThemBan(params string[] banIds)
        {
            PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
            foreach (string banId in banIds)
                db.DMBans.InsertOnSubmit(new DMBan { BanId = banId, TenBan = "Bàn " + banId });
            db.SubmitChanges();
        }

        protected static void ThemMon(int id, string ten, int gia, string muaBan, bool demThoiGian = false, int uuTien = 0)
        {
            DanhMucDataContext db = new DanhMucDataContext();
            db.DMMonAn_dms.InsertOnSubmit(new DMMonAn_dm { MonAnId = id, TenMonAn = ten, DonGiaBan = gia, CoHang = true, MuaBan = muaBan, UuTien = uuTien, DemThoiGian = demThoiGian });
            db.SubmitChanges();
        }

        /// <summary>A kitchen that cooks the goods of kind loaiHang for every table in area khuVuc.</summary>
        protected static void ThemBep(string tenBep, string khuVuc, string loaiHang, params string[] banIds)
        {
            BepDbDataContext bep = new BepDbDataContext();
            bep.DMBeps.InsertOnSubmit(new DM_Bep { TenBep = tenBep, AmBao = false });
            bep.SubmitChanges();
            PhanBepDbDataContext pb = new PhanBepDbDataContext();
            pb.PhanLoaiBep_pbs.InsertOnSubmit(new PhanLoaiBep_pb { KhuVucId = khuVuc, LoaiHangId = loaiHang, TenBep = tenBep });
            foreach (string banId in banIds)
                pb.KhuVucBan_pbs.InsertOnSubmit(new KhuVucBan_pk { KhuVucId = khuVuc, BanId = banId });
            pb.SubmitChanges();
        }

        protected static int TienMat()
        {
            return new PhieuTinhTienDataContext().TienMats.First().SoLuongTien;
        }

        /// <summary>An order as the web page hands it in: dish code and quantity, both text.</summary>
        protected static DataTable Order(params string[] maLuong)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Mã");
            dt.Columns.Add("Lượng");
            for (int i = 0; i < maLuong.Length; i += 2)
                dt.Rows.Add(maLuong[i], maLuong[i + 1]);
            return dt;
        }

        /// <summary>A purchase voucher as the web page hands it in: code, quantity, amount, all text.</summary>
        protected static DataTable Mua(params string[] maLuongTien)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Mã");
            dt.Columns.Add("Lượng");
            dt.Columns.Add("Tiền");
            for (int i = 0; i < maLuongTien.Length; i += 3)
                dt.Rows.Add(maLuongTien[i], maLuongTien[i + 1], maLuongTien[i + 2]);
            return dt;
        }

        /// <summary>A field of a row of an anonymous type, as the library's IQueryable results give.</summary>
        protected static object Field(object row, string name)
        {
            return row.GetType().GetProperty(name).GetValue(row, null);
        }

        /// <summary>Places an order for a table as the web app does, and returns its ticket.</summary>
        protected static int GoiMon(string banId, params string[] maLuong)
        {
            PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
            TinhTien.themTinhTienDayDu(db, Order(maLuong), banId, "thungan", "phucvu", false, false);
            db.SubmitChanges();
            return TinhTien.xacDinhPhieuId(banId);
        }

        protected static DMBan Ban(string banId)
        {
            return new PhieuTinhTienDataContext().DMBans.Single(x => x.BanId == banId);
        }

        protected static PhieuTinhTien Phieu(int phieuId)
        {
            return new PhieuTinhTienDataContext().PhieuTinhTiens.Single(x => x.PhieuTinhTienId == phieuId);
        }
    }
}

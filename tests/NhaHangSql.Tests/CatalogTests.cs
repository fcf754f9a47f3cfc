/*
 * Checks the library's menu, table, area and menu-file calls against a fresh schema that the
 * constructor fills with tables B2, B1 and B3, dishes 1 to 3 of kind B, dish 7 of kind M, and dish
 * 2 with CoHang cleared. The tests add what they need on top, such as orders from GoiMon or a
 * kitchen and area from ThemBep, and compare results as strings through Col. MenuXmlFiles does its
 * file work in a separate ASP.NET application domain over a temporary folder, through XmlHost,
 * with "~/" virtual paths; the menu table is built in the test's domain and handed to that host.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Xml;
using NhaHangSql;
using Xunit;

namespace NhaHangSql.Tests
{
    /// <summary>Menus, tables, areas and the menu XML files.</summary>
    public class CatalogTests : DbTest
    {
        public CatalogTests()
        {
            // Inserted out of order, so the B1, B2, B3 that Tables expects shows GetBanAn sorting
            // by code, not by insertion.
            ThemBan("B2", "B1", "B3");
            ThemMon(1, "Phở", 45000, "B", uuTien: 5);
            ThemMon(2, "Bún", 40000, "B", uuTien: 5);
            ThemMon(3, "Cơm", 35000, "B", uuTien: 9);
            ThemMon(7, "Thịt bò", 0, "M");
            DanhMucDataContext db = new DanhMucDataContext();
            // With CoHang off, dish 2 is left out of the menus that Menus and MenuXmlFiles expect.
            db.DMMonAn_dms.Single(x => x.MonAnId == 2).CoHang = false;
            db.SubmitChanges();
        }

        /// <summary>
        /// One column's values as strings in row order; a DBNull cell becomes an empty string.
        /// </summary>
        private static string[] Col(DataTable dt, string col)
        {
            return dt.AsEnumerable().Select(r => r[col].ToString()).ToArray();
        }

        [Fact]
        public void Menus()
        {
            ThemMon(4, "Gà", 30000, "B", uuTien: 5);
            ThemMon(5, "Đậu hũ", 20000, "B", uuTien: 5);
            ThemMon(6, "Dưa", 10000, "B", uuTien: 5);
            // Dish 3 leads with UuTien 9, the UuTien 5 dishes follow with Đậu hũ after Dưa since Đ
            // sorts after D, dish 2 is absent as out of stock, and dish 7 of kind M shows up only
            // in GetHangMua.
            DataTable menu = XuLy.GetMonAnSql();
            // Most popular first, then by name in Vietnamese order.
            Assert.Equal(new[] { "3", "6", "5", "4", "1" }, Col(menu, "Mã"));
            Assert.Equal(new[] { "Cơm", "Dưa", "Đậu hũ", "Gà", "Phở" }, Col(menu, "Tên"));
            // Each dish starts the menu with quantity 0; MenuXmlFiles edits one later.
            Assert.Equal(new[] { "0", "0", "0", "0", "0" }, Col(menu, "Lượng"));
            DataTable mua = XuLy.GetHangMua();
            Assert.Equal(new[] { "7" }, Col(mua, "Mã"));
            Assert.Equal(new[] { "0" }, Col(mua, "Tiền"));
            // 7 is dish 7's code, though that dish is kept off the menu, so the highest code is
            // taken over all dishes.
            Assert.Equal(7, XuLy.GetMaxMonId());
        }

        [Fact]
        public void Tables()
        {
            // One order at B2 gives it guests: Khach reads Thêm for B2 and Mới for the empty
            // tables, and GetBanAn(true) lists B2 alone.
            GoiMon("B2", "1", "1");
            Assert.Equal(new[] { "B1", "B2", "B3" }, Col(XuLy.GetBanAn(), "Mã"));
            Assert.Equal(new[] { "Mới", "Thêm", "Mới" }, Col(XuLy.GetBanAn(), "Khach"));
            Assert.Equal(new[] { "B2" }, Col(XuLy.GetBanAn(true), "Mã"));
            Assert.Equal(new[] { "B1", "B3" }, Col(XuLy.GetBanAn(false), "Mã").OrderBy(x => x));
            Assert.Equal(new[] { "B2" }, Col(XuLy.GetBanAnCoKhach(), "Mã"));
            Assert.Equal(3, XuLy.GetTongSoBan());
            Assert.False(XuLy.getBanDaInPhieu("B2"));
            // 1 is the ticket the order above opened, the first in the fresh schema; once this
            // call marks it, getBanDaInPhieu turns true for B2.
            TinhTien.updatePhieuChinh(1, 0, 0, 0, true);
            Assert.True(XuLy.getBanDaInPhieu("B2"));
        }

        [Fact]
        public void Areas()
        {
            // BEP1 serves area KV1, which holds B1 and B2; B3 is left in no area.
            ThemBep("BEP1", "KV1", "B", "B1", "B2");
            PhanKhuDbDataContext db = new PhanKhuDbDataContext();
            db.KhuVucUser_pks.InsertOnSubmit(new KhuVucUser_pk { UserName = "an", KhuVucId = "KV1" });
            // KV2 holds no tables, yet GetKhuVucToList still lists it for user an, so the list
            // follows the user's links alone.
            db.KhuVucUser_pks.InsertOnSubmit(new KhuVucUser_pk { UserName = "an", KhuVucId = "KV2" });
            db.SubmitChanges();
            Assert.Equal(new[] { "KV1", "KV2" }, XuLy.GetKhuVucToList("an").OrderBy(x => x));
            Assert.Empty(XuLy.GetKhuVucToList("binh"));
            Assert.Equal("KV1", XuLy.GetKhuVuc("B2"));
            // A table in no area gives this fixed text, not null or an empty string.
            Assert.Equal("Khongcokhuvucnao", XuLy.GetKhuVuc("B3"));
            int phieuId = GoiMon("B2", "1", "1");
            // The int overload goes through the ticket; a ticket id that does not exist, 99, gives
            // an empty string.
            Assert.Equal("KV1", XuLy.GetKhuVuc(phieuId));
            Assert.Equal("", XuLy.GetKhuVuc(99));
        }

        [Fact]
        public void MenuXmlFiles()
        {
            // The web host's part: an application domain over a folder of the test's own.
            string dir = Path.Combine(Path.GetTempPath(), "nhahang-web-" + System.Guid.NewGuid().ToString("N"));
            // A Guid-named folder per run, so runs never share files; KeToan/XML is made up front
            // to hold Mon.xml.
            Directory.CreateDirectory(Path.Combine(dir, "KeToan", "XML"));
            Directory.CreateDirectory(Path.Combine(dir, "bin"));
            // The new domain loads assemblies from the application's bin folder, so the library
            // and this test assembly are copied there for XuLy and XmlHost to resolve.
            foreach (string dll in new[] { typeof(XuLy).Assembly.Location, typeof(XmlHost).Assembly.Location })
                File.Copy(dll, Path.Combine(dir, "bin", Path.GetFileName(dll)));
            try
            {
                // Gives a proxy to an XmlHost in the new domain, whose physical path is dir;
                // GetMonAnSql runs here against the database, and only Run's file work runs in the
                // host.
                XmlHost host = (XmlHost)ApplicationHost.CreateApplicationHost(typeof(XmlHost), "/", dir);
                string[] read = host.Run(XuLy.GetMonAnSql());
                Assert.True(File.Exists(Path.Combine(dir, "KeToan", "XML", "Mon.xml")));
                // Trace, in Run's order: Mon.xml holds dishes 3 and 1, GetMonAn() gives their
                // codes, Cơm's quantity was set to 4 and Phở's stays 0, a missing file gives null,
                // and the BanAn round trip keeps both fields.
                Assert.Equal(new[] { "Cơm,Phở", "3,1", "4,0", "null", "B1|Bàn 1" }, read);
            }
            finally
            {
                // In finally, so the folder is removed even when an assertion fails.
                Directory.Delete(dir, true);
            }
        }
    }

    /// <summary>
    /// Runs in the web application's domain: writes the menu file and reads it back through each
    /// of the library's calls, as a page would.
    /// </summary>
    public class XmlHost : System.MarshalByRefObject
    {
        public string[] Run(DataTable menu)
        {
            // A request for default.aspx, writing to a throwaway StringWriter, becomes this
            // domain's current HttpContext for the library calls that follow.
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("default.aspx", "", new StringWriter()));
            XuLy.setMonXML(menu, "~/KeToan/XML/Mon.xml");
            // A table read from a menu file is edited and saved back.
            DataTable sua = XuLy.getMonXML("~/KeToan/XML/Mon.xml");
            // Row 0 is Cơm, so reading the file back gives quantities 4 and 0.
            sua.Rows[0]["Lượng"] = "4";
            XuLy.setMonXML(sua, "~/KeToan/XML/Mon.xml");
            // Only Ma and Ten are compared after the round trip through XML.
            XmlElement xml = XuLy.Serialize(new BanAn { Ma = "B1", Ten = "Bàn 1" });
            BanAn ban = (BanAn)XuLy.Deserialize(xml, typeof(BanAn));
            return new[]
            {
                string.Join(",", Col(XuLy.getMonXML("~/KeToan/XML/Mon.xml"), "Tên")),
                string.Join(",", Col(XuLy.GetMonAn(), "Mã")),
                string.Join(",", Col(XuLy.GetMonAn("~/KeToan/XML/Mon.xml"), "Lượng")),
                XuLy.getMonXML("~/KeToan/XML/Khong.xml") == null ? "null" : "table",
                ban.Ma + "|" + ban.Ten
            };
        }

        private static string[] Col(DataTable dt, string col)
        {
            return dt.AsEnumerable().Select(r => r[col].ToString()).ToArray();
        }
    }
}

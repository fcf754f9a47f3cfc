using System.Linq;
using NhaHangSql;
using Xunit;

namespace NhaHangSql.Tests
{
    public class OrderTests : DbTest
    {
        public OrderTests()
        {
            ThemBan("B1", "B2");
            ThemMon(1, "Phở bò", 45000, "B");
            ThemMon(2, "Bi-a", 1500, "B", demThoiGian: true);
            ThemBep("BEP1", "KV1", "B", "B1", "B2");
        }

        [Fact]
        public void NewTicketThenNextRound()
        {
            int phieuId = GoiMon("B1", "1", "2", "2", "1");
            Assert.Equal(1, phieuId);
            Assert.True(Ban("B1").CoKhach);
            Assert.True(Ban("B1").DemThoiGian);
            GoiMon("B1", "1", "1");
            PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
            var lines = db.PhieuTinhTienChiTiets.Where(x => x.PhieuTinhTienId == 1).OrderBy(x => x.SoOrder).ThenBy(x => x.MonAnId).ToList();
            Assert.Equal(new[] { "1:1:2:90000", "1:2:1:1500", "2:1:1:45000" }, lines.Select(x => x.SoOrder + ":" + x.MonAnId + ":" + x.SoLuong + ":" + x.ThanhTien));
            Assert.Equal(3, db.Beps.Count(x => x.PhieuId == 1 && x.TenBep == "BEP1"));
        }
    }
}

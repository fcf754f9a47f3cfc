/*
 * Drives the library's licence calls on a schema with no valid key, so each check here fails with
 * text ending in the contact line. Codes are made with Encrypt from a fixed prefix followed
 * directly by two dd/MM/yyyy dates, start then end, and stored with setCauHinh; MaCauHinh reads
 * the stored code back through Decrypt to show what the check rewrote.
 */
using System;
using System.Linq;
using NhaHangSql;
using Xunit;

namespace NhaHangSql.Tests
{
    /// <summary>The licence check refuses; no key here passes it.</summary>
    public class LicenceTests : DbTest
    {
        private const string LoiHeThong = "Có lỗi hệ thống, Liên hệ 0900000000";

        public LicenceTests()
        {
            ThemBan("B1");
        }

        private static string MaCauHinh()
        {
            return XuLy.Decrypt(new DataBanQuyenDataContext().BanQuyens.Single().MaCauHinh, true);
        }

        [Fact]
        public void EncryptDecryptRoundTrip()
        {
            string ma = XuLy.Encrypt("không phải khóa_01/01/2020", true);
            Assert.NotEqual("không phải khóa_01/01/2020", ma);
            Assert.Equal("không phải khóa_01/01/2020", XuLy.Decrypt(ma, true));
        }

        [Fact]
        public void RefusedWithoutLicence()
        {
            Assert.Equal(LoiHeThong, XuLy.kiemTraBanQuyen());
            Assert.Equal(0, XuLy.getSoBanDangKy());
            // The schema's empty licence row takes a code, and a code that is no key still fails.
            Assert.True(XuLy.setCauHinh("x"));
            Assert.Equal(LoiHeThong, XuLy.kiemTraBanQuyen());
        }

        [Fact]
        public void RefusedWhenStartDateIsAhead()
        {
            // Start and end are the same date, three days ahead.
            string ngay = DateTime.Today.AddDays(3).ToString("dd/MM/yyyy");
            XuLy.setCauHinh(XuLy.Encrypt("KHONGPHAIMAC" + ngay + ngay, true));
            Assert.Equal(LoiHeThong, XuLy.kiemTraBanQuyen());
        }

        [Fact]
        public void ExpiredLicenceIsRefusedAndItsStartDateMovesToToday()
        {
            XuLy.setCauHinh(XuLy.Encrypt("KHONGPHAIMAC" + "01/01/2020" + "01/01/2021", true));
            string ketQua = XuLy.kiemTraBanQuyen();
            Assert.NotEqual("", ketQua);
            Assert.EndsWith(", Liên hệ 0900000000", ketQua);
            // The failed check replaced the start date 01/01/2020 with today's and kept the end
            // 01/01/2021, so hetHan, measured against that past end, is below -5.
            Assert.Equal("KHONGPHAIMAC" + DateTime.Today.ToString("dd/MM/yyyy") + "01/01/2021", MaCauHinh());
            Assert.True(XuLy.hetHan() < -5);
            Assert.False(XuLy.ngayHHnhoHonNgayBD());

            Assert.True(XuLy.setCauHinhBan("so ban"));
            Assert.True(XuLy.setCauHinhResetBan("ma moi"));
            BanQuyen bq = new DataBanQuyenDataContext().BanQuyens.Single();
            // The reset stored the new code and left MaSoBan printing as nothing, replacing the
            // "so ban" written just before.
            Assert.Equal("ma moi|", bq.MaCauHinh + "|" + bq.MaSoBan);
        }
    }
}

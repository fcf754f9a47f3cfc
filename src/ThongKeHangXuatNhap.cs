/*
 * Sums the sold quantity of an item and wraps a MonAnTheoNgay query, returning null if that query
 * throws.
 */
namespace NhaHangSql
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ThongKeHangXuatNhap
    {
        public static int TongHangXuat(DateTime ngay, int hangHoaId)
        {
            PhieuTinhTienDataContext context = new PhieuTinhTienDataContext();
            // The item's rows form one group. The date test uses the bill of the group's first
            // row, and when it passes, the sum covers all of the group's rows. No rows gives 0.
            return (from ct in context.PhieuTinhTienChiTiets
                    where ct.MonAnId == hangHoaId
                    group ct by ct.MonAnId into ct
                    join t2 in context.PhieuTinhTiens on ct.FirstOrDefault().PhieuTinhTienId equals t2.PhieuTinhTienId
                    where t2.NgayGioBan <= ngay
                    select ct.Sum(x => x.SoLuong)).FirstOrDefault();
        }

        public static IEnumerable<MonAnTheoNgayResult> TongHang(DateTime ngayBatDau, DateTime ngayKetThuc, string muaBan)
        {
            try
            {
                PhieuTinhTienDataContext context = new PhieuTinhTienDataContext();
                return context.MonAnTheoNgay(ngayBatDau, ngayKetThuc, muaBan);
            }
            catch
            {
                return null;
            }
        }
    }
}

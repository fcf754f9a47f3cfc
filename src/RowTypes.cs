/*
 * Plain settable-property types with no logic or change notification; TestData holds a DMMonAn1
 * row's values, minus DemThoiGian, with MonId in place of MonAnId.
 */
namespace NhaHangSql
{
    public class TestData
    {
        public int MonId { get; set; }
        public string TenMonAn { get; set; }
        public string DonViTinh { get; set; }
        public int DonGiaBan { get; set; }
        public int DonGiaMua { get; set; }

        public bool CoHang { get; set; }
        public string MuaBan { get; set; }
        /// <summary>
        /// Non-nullable here, though DMMonAn1.UuTien is int?, so copying a null needs an explicit
        /// default.
        /// </summary>
        public int UuTien { get; set; }
    }


    public class DanhMucBan
    {
        public string SoBan { get; set; }
        public string TenBan { get; set; }
    }
    public class KhuVucBan
    {
        public string KhuVucId { get; set; }
        public string BanId { get; set; }
    }
}

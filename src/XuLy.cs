/*
 * Static helpers for a restaurant web app. They fall into three groups: XML round-tripping of
 * DataTables through XmlSerializer and files under the site root; LINQ to SQL lookups that copy
 * menu items, tables, areas and kitchen rows into untyped DataTables; and a licence check over the
 * newest BanQuyen row. That row holds TripleDES-encrypted text tying the install to the first
 * network interface's MAC address, a start/expiry date pair and a registered table count.
 * kiemTraBanQuyen chains those checks in a fixed order and returns an empty string only when every
 * check passes. Most methods swallow exceptions and return null, "", 0 or false instead.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Configuration;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Net.NetworkInformation; // dung lay dia chi Mac
namespace NhaHangSql
{
    public class BanAn
    {
        public string Ma { get; set; }
        public string Ten { get; set; }
    }
    public class XuLy
    {
        /// <summary>
        /// Writes the object with an XmlSerializer for its runtime type into a MemoryStream,
        /// rewinds it so XmlDocument.Load reads from the start, and returns the root element. Any
        /// failure, including a null argument, gives null.
        /// </summary>
        public static XmlElement Serialize(object transformObject)
        {
            XmlElement retUnit = null;
            try
            {
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(transformObject.GetType());
                serializer.Serialize(stream, transformObject);
                stream.Position = 0;

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(stream);
                retUnit = xmlDoc.DocumentElement;
            }
            catch { }
            return retUnit;
        }
        /// <summary>
        /// Inverse of Serialize: the element's OuterXml is turned into a UTF-8 stream and read back
        /// as type tp. The caller must cast the result; a mismatch or malformed XML gives null
        /// rather than an exception.
        /// </summary>
        public static Object Deserialize(XmlElement xmlElement, Type tp)
        {
            object retUnit = null;
            try
            {
                System.IO.Stream stream = XuLy.StringToStream(xmlElement.OuterXml);
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(tp);
                retUnit = serializer.Deserialize(stream);
            }
            catch { }
            return retUnit;
        }
        /// <summary>
        /// Wraps the string's UTF-8 bytes in a MemoryStream positioned at 0, ready for a reader.
        /// </summary>
        public static System.IO.Stream StringToStream(string str)
        {
            System.IO.MemoryStream stream = null;
            try
            {
                stream = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(str));
            }
            catch { }
            finally
            {
                stream.Position = 0;
            }
            return stream;
        }
        /// <summary>
        /// Persists a table as a serialized DataSet at the site-relative path fileName, so
        /// getMonXML can read it back as Tables[0]. Errors are silently ignored, so a caller can't
        /// tell whether the file was written.
        /// </summary>
        public static void setMonXML(DataTable dt, string fileName)
        {
            try
            {
                // A copy, since a table that already belongs to a DataSet (as getMonXML's does)
                // can't be added to another.
                DataSet dataSet = new DataSet { Tables = { dt.Copy() } };
                // If serialization fails this is null and the next line throws, which the empty
                // catch absorbs.
                var xmlElement = XuLy.Serialize(dataSet);
                string s = xmlElement.OuterXml;
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(s);
                xmlDoc.Save(HttpContext.Current.Server.MapPath(fileName));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Loads a file written by setMonXML and returns its first table, or null on any failure
        /// such as a missing file or an empty DataSet.
        /// </summary>
        public static System.Data.DataTable getMonXML(string fileName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external entities and DTDs referenced by the file are not
                // fetched.
                doc.XmlResolver = null;
                doc.Load(HttpContext.Current.Server.MapPath(fileName));
                DataSet dat = (DataSet)XuLy.Deserialize(doc.DocumentElement, typeof(DataSet));
                return dat.Tables[0];
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Same as getMonXML, fixed to the menu file under ~/KeToan/XML.
        /// </summary>
        public static System.Data.DataTable GetMonAn()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(HttpContext.Current.Server.MapPath("~/KeToan/XML/Mon.xml"));
                DataSet dat = (DataSet)XuLy.Deserialize(doc.DocumentElement, typeof(DataSet));
                return dat.Tables[0];
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Same as the parameterless overload but with a caller-supplied site-relative path.
        /// </summary>
        public static System.Data.DataTable GetMonAn(string sPath)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(HttpContext.Current.Server.MapPath(sPath));
                DataSet dat = (DataSet)XuLy.Deserialize(doc.DocumentElement, typeof(DataSet));
                return dat.Tables[0];
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Builds the order-entry menu from items in stock whose MuaBan contains "B". Each row
        /// starts with Lượng 0 for the page to fill in, and names are trimmed so padded database
        /// values display cleanly.
        /// </summary>
        public static System.Data.DataTable GetMonAnSql()
        {
            DataTable tb = new DataTable();
            MenuDataContext dc = new MenuDataContext();
            var ls = from t in dc.DMMonAn_Menus where t.CoHang == true && t.MuaBan.Contains("B") orderby t.TenMonAn  orderby t.UuTien descending select t;

            // Columns added without a type are string columns, so MonAnId and the 0 quantity are
            // stored as text.
            tb.Columns.Add("Mã");
            tb.Columns.Add("Tên");
            tb.Columns.Add("Lượng");

            foreach (var item in ls)
            {
                DataRow r = tb.NewRow();
                r["Mã"] = item.MonAnId;
                r["Tên"] = item.TenMonAn.Trim();
                r["Lượng"] = 0;
                tb.Rows.Add(r);
            }
            return tb;
        }
        /// <summary>
        /// Largest MonAnId in the cooking catalogue; there is no catch, so database errors and an
        /// empty table's Max reach the caller.
        /// </summary>
        public static int GetMaxMonId()
        {
            CheBienDataContext dc = new CheBienDataContext();
            return dc.DMMonAn_CheBiens.Max(x => x.MonAnId);
        }
        /// <summary>
        /// Drinks and goods: in-stock items whose MuaBan contains "GK" or "HH", with price. Like
        /// the other loaders it creates a fresh DataContext per call.
        /// </summary>
        public static DataTable GetThucUong()
        {
            DataTable tb = new DataTable();
            DanhMucDataContext dc = new DanhMucDataContext();
            var ls = from t in dc.DMMonAn_dms where t.CoHang == true && (t.MuaBan.Contains("GK") || t.MuaBan.Contains("HH"))  select t;

            tb.Columns.Add("Ma");
            tb.Columns.Add("Ten");
            tb.Columns.Add("Gia");
           

            foreach (var item in ls)
            {
                DataRow r = tb.NewRow();
                r["Ma"] = item.MonAnId.ToString();
                r["Ten"] = item.TenMonAn;
                r["Gia"] = item.DonGiaBan;
                tb.Rows.Add(r);
            }
            return tb;
        }
        /// <summary>
        /// Same shape as GetThucUong, filtered on "DT".
        /// </summary>
        public static DataTable GetDiemTam()
        {
            DataTable tb = new DataTable();
            DanhMucDataContext dc = new DanhMucDataContext();
            var ls = from t in dc.DMMonAn_dms where t.CoHang == true && t.MuaBan.Contains("DT") select t;

            tb.Columns.Add("Ma");
            tb.Columns.Add("Ten");
            tb.Columns.Add("Gia");


            foreach (var item in ls)
            {
                DataRow r = tb.NewRow();
                r["Ma"] = item.MonAnId;
                r["Ten"] = item.TenMonAn;
                r["Gia"] = item.DonGiaBan;
                tb.Rows.Add(r);
            }
            return tb;
        }
        /// <summary>
        /// Same shape as GetThucUong, filtered on "CF".
        /// </summary>
        public static DataTable GetCafe()
        {
            DataTable tb = new DataTable();
            DanhMucDataContext dc = new DanhMucDataContext();
            var ls = from t in dc.DMMonAn_dms where t.CoHang == true && t.MuaBan.Contains("CF") select t;

            tb.Columns.Add("Ma");
            tb.Columns.Add("Ten");
            tb.Columns.Add("Gia");


            foreach (var item in ls)
            {
                DataRow r = tb.NewRow();
                r["Ma"] = item.MonAnId;
                r["Ten"] = item.TenMonAn;
                r["Gia"] = item.DonGiaBan;
                tb.Rows.Add(r);
            }
            return tb;
        }
        
        /// <summary>
        /// Purchasable items (MuaBan contains "M") sorted by name, with zeroed quantity and amount
        /// columns. Because the columns are strings, 0.0 is stored as "0".
        /// </summary>
        public static DataTable GetHangMua()
        {
            DataTable tb = new DataTable();
            MuaHangDataContext dc = new MuaHangDataContext();
            var ls = from t in dc.DMMonAn_muahangs where t.CoHang == true && t.MuaBan.Contains("M") && t.CoHang orderby t.TenMonAn select t;

            tb.Columns.Add("Mã");
            tb.Columns.Add("Tên");
            tb.Columns.Add("Lượng");
            tb.Columns.Add("Tiền");


            foreach (var item in ls)
            {
                DataRow r = tb.NewRow();
                r["Mã"] = item.MonAnId;
                r["Tên"] = item.TenMonAn;
                r["Lượng"] = 0.0;
                r["Tiền"] = 0;
                tb.Rows.Add(r);
            }
            return tb;
        }
        /// <summary>
        /// All dining tables by name. Khach shows "Thêm" for a table that already has guests and
        /// "Mới" for an empty one, which the page can use as the action label.
        /// </summary>
        public static DataTable GetBanAn()
        {
            DataTable tb = new DataTable();
            MenuDataContext dc = new MenuDataContext();
            var ls = from t in dc.DMBan_Menus orderby t.TenBan select t;

            tb.Columns.Add("Mã");
            tb.Columns.Add("Tên");
            tb.Columns.Add("Khach");

            foreach (var item in ls)
            {
                DataRow r = tb.NewRow();
                r["Mã"] = item.BanId;
                r["Tên"] = item.TenBan;
                r["Khach"] =  item.CoKhach? "Thêm": "Mới";
                tb.Rows.Add(r);
            }
            return tb;
        }
        /// <summary>
        /// Total table count. kiemTraBanQuyen compares it against the licensed count.
        /// </summary>
        public static int GetTongSoBan()
        {
            MenuDataContext dc = new MenuDataContext();
            return dc.DMBan_Menus.Count();
        }
        /// <summary>
        /// Throws a NullReferenceException if no table has this BanId, since FirstOrDefault returns
        /// null and there is no catch. Otherwise it returns true only when DaInPhieu equals true.
        /// </summary>
        public static Boolean getBanDaInPhieu(string BanId)
        {
            MenuDataContext dc = new MenuDataContext();
            var bl = dc.DMBan_Menus.Where(x=> x.BanId==BanId).FirstOrDefault().DaInPhieu;
            if (bl == true)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Area ids assigned to a user, in query order; an empty list when none, null on a database
        /// error.
        /// </summary>
        public static List<string> GetKhuVucToList(string UserName)
        {
            try
            {
                PhanKhuDbDataContext kv = new PhanKhuDbDataContext();
                List<string> ls = kv.KhuVucUser_pks.Where(x => x.UserName == UserName).Select(x => x.KhuVucId).ToList();
                return ls;
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Area of the first row the typed adapter returns for the ticket number; no row or any
        /// error yields an empty string.
        /// </summary>
        public static string GetKhuVuc(int SoPhieu)
        {
            try
            {
                KhuVucPhieu kp = new KhuVucPhieu();
                KhuVucPhieuTableAdapters.KhuVucBanTableAdapter ta = new KhuVucPhieuTableAdapters.KhuVucBanTableAdapter();
                ta.Fill(kp.KhuVucBan, SoPhieu);
                return kp.KhuVucBan.AsEnumerable().FirstOrDefault().KhuVucId;
            }
            catch { }
            return "";
        }
        /// <summary>
        /// Area of the first mapping row for the table; when there is none, or the lookup fails,
        /// the sentinel "Khongcokhuvucnao" is returned so callers can compare against it.
        /// </summary>
        public static string GetKhuVuc(string BanId)
        {
            try
            {
                PhanKhuDbDataContext kv = new PhanKhuDbDataContext();
                return kv.KhuVucBan_pks.Where(x => x.BanId == BanId).FirstOrDefault().KhuVucId;
            }
            catch { }
            return "Khongcokhuvucnao";
        }
        /// <summary>
        /// Tables currently with guests, so Khach is always "Thêm".
        /// </summary>
        public static DataTable GetBanAnCoKhach()
        {
            DataTable tb = new DataTable();
            MenuDataContext dc = new MenuDataContext();
            var ls = from t in dc.DMBan_Menus where t.CoKhach == true orderby t.TenBan select t;

            tb.Columns.Add("Mã");
            tb.Columns.Add("Tên");
            tb.Columns.Add("Khach");

            foreach (var item in ls)
            {
                DataRow r = tb.NewRow();
                r["Mã"] = item.BanId;
                r["Tên"] = item.TenBan;
                r["Khach"] = "Thêm";
                tb.Rows.Add(r);
            }
            return tb;
        }
        /// <summary>
        /// Tables filtered by occupancy flag; unlike GetBanAn() there is no Khach column and no
        /// sorting.
        /// </summary>
        public static DataTable GetBanAn(bool cokhach)
        {
            DataTable tb = new DataTable();
            MenuDataContext dc = new MenuDataContext();
            var ls = from t in dc.DMBan_Menus select t;

            if (cokhach == true)
            {
                ls = ls.Where(s => s.CoKhach == true);
            }
            else
            {
                ls = ls.Where(s => s.CoKhach == false);
            }

            tb.Columns.Add("Mã");
            tb.Columns.Add("Tên");

            foreach (var item in ls)
            {
                DataRow r = tb.NewRow();
                r["Mã"] = item.BanId;
                r["Tên"] = item.TenBan;
                tb.Rows.Add(r);
            }
            return tb;
        }
        /// <summary>
        /// Copies every Bep row unfiltered into string columns, one column per entity property.
        /// </summary>
        public static DataTable GetBep()
        {
            DataTable tb = new DataTable();
            PhieuTinhTienDataContext dc = new PhieuTinhTienDataContext();
            var ls = from t in dc.Beps select t;
            tb.Columns.Add("PhieuId");
            tb.Columns.Add("SoOrder");
            tb.Columns.Add("BanId");
            tb.Columns.Add("MonAnId");
            tb.Columns.Add("SoLuong");
            tb.Columns.Add("GhiChu");
            tb.Columns.Add("TenBep");

            foreach (var item in ls)
            {
                DataRow r = tb.NewRow();
                r["PhieuId"] = item.PhieuId;
                r["SoOrder"] = item.SoOrder;
                r["BanId"] = item.BanId;
                r["MonAnId"] = item.MonAnId;
                r["SoLuong"] = item.SoLuong;
                r["GhiChu"] = item.GhiChu;
                r["TenBep"] = item.TenBep;
                tb.Rows.Add(r);
            }
            return tb;
        }
        /// <summary>
        /// Overwrites MaCauHinh on the BanQuyen row with the highest Id. The value is expected to
        /// be already encrypted, as tangNgayBD passes it. Returns false if there is no row or the
        /// save fails.
        /// </summary>
        public static Boolean setCauHinh(string sCauHinh)
        {
            try
            {
                DataBanQuyenDataContext dc = new DataBanQuyenDataContext();

                dc.BanQuyens.OrderByDescending(x => x.Id).FirstOrDefault().MaCauHinh = sCauHinh;
                dc.SubmitChanges();
                return true;
            }
            catch { return false; }
        }
        public static Boolean setCauHinhResetBan(string sCauHinh)
        {
            try
            {
                DataBanQuyenDataContext dc = new DataBanQuyenDataContext();

                // Both statements query the same newest row; the DataContext tracks it as one
                // entity, so SubmitChanges writes both fields together.
                dc.BanQuyens.OrderByDescending(x => x.Id).FirstOrDefault().MaCauHinh = sCauHinh;
                // Clearing MaSoBan makes getSoBanDangKy fail to decrypt and return 0 until
                // setCauHinhBan stores a new value.
                dc.BanQuyens.OrderByDescending(x => x.Id).FirstOrDefault().MaSoBan = "";
                dc.SubmitChanges();
                return true;
            }
            catch { return false; }
        }
        /// <summary>
        /// Stores the encrypted table-count licence produced in the same format as getLicentBan.
        /// </summary>
        public static Boolean setCauHinhBan(string sCauHinh)
        {
            try
            {
                DataBanQuyenDataContext dc = new DataBanQuyenDataContext();
                dc.BanQuyens.OrderByDescending(x => x.Id).FirstOrDefault().MaSoBan = sCauHinh;
                dc.SubmitChanges();
                return true;
            }
            catch { return false; }
        }
        /// <summary>
        /// Accepts the install only if the decrypted MaCauHinh contains the MAC of the first
        /// interface the OS enumerates. A different enumeration order, no interfaces or a
        /// decryption error all return false.
        /// </summary>
        public static Boolean getCauHinh()
        {
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();

            try
            {
                DataBanQuyenDataContext dc = new DataBanQuyenDataContext();
                string MaCauHinh = Decrypt(dc.BanQuyens.OrderByDescending(x=>x.Id).FirstOrDefault().MaCauHinh, true);
                if (MaCauHinh.Contains(nics[0].GetPhysicalAddress().ToString() ))
                {
                    return true;
                }
            }
            catch { }
            return false;
        }
        /// <summary>
        /// Returns the last 20 characters of the decrypted MaCauHinh: two dd/MM/yyyy dates, start
        /// then expiry. Any failure gives "", which makes the callers' Substring throw into their
        /// own catch.
        /// </summary>
        public static string getNgayDangKy()
        {
            try
            {
                DataBanQuyenDataContext dc = new DataBanQuyenDataContext();
                string MaCauHinh = Decrypt(dc.BanQuyens.OrderByDescending(x => x.Id).FirstOrDefault().MaCauHinh, true);
                return MaCauHinh.Substring(MaCauHinh.Length - 20, 20 );
            }
            catch { }
            return "";
        }
        /// <summary>
        /// MaSoBan decrypts to "&lt;MAC&gt;_&lt;count&gt;". Removing the first interface's MAC plus
        /// underscore leaves the count to parse. If the MAC differs the text stays non-numeric and
        /// the result is 0, as it is for any other error.
        /// </summary>
        public static int getSoBanDangKy()
        {
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            try
            {
                DataBanQuyenDataContext dc = new DataBanQuyenDataContext();
                string MaCauHinh = Decrypt(dc.BanQuyens.OrderByDescending(x=>x.Id).FirstOrDefault().MaSoBan, true).Replace(nics[0].GetPhysicalAddress().ToString() + "_", "");
                return int.Parse(MaCauHinh);
            }
            catch { }
            return 0;
        }
        /// <summary>
        /// Days from today to the expiry date, positive while still valid. For example, expiry 3
        /// days ago gives -3. On any error it returns -20, which kiemTraBanQuyen treats as expired
        /// because it is below -5.
        /// </summary>
        public static int hetHan()
        {
            int iNgay = -20;
            try
            {
                DateTime date = DateTime.Now.Date;
                iNgay = (DateTime.ParseExact(getNgayDangKy().Substring(10, 10), "dd/MM/yyyy", null) - date).Days;
            }
            catch { }
            return iNgay;

        }
        /// <summary>
        /// Moves the stored start date to today when it differs, then re-encrypts and saves.
        /// Replace changes every occurrence of the old date text, so an expiry equal to the old
        /// start date moves too.
        /// </summary>
        public static void tangNgayBD()
        {
            try
            {
                DataBanQuyenDataContext dc = new DataBanQuyenDataContext();
                string MaCauHinh = Decrypt(dc.BanQuyens.OrderByDescending(x => x.Id).FirstOrDefault().MaCauHinh, true);
                DateTime date = DateTime.Now;
                 string ngaytao = date.Date.ToString("dd/MM/yyyy");
                 string NgayBatDauCu = MaCauHinh.Substring(MaCauHinh.Length - 20, 10);
                 if (ngaytao.Contains(NgayBatDauCu)) return;
                MaCauHinh = MaCauHinh.Replace(NgayBatDauCu, ngaytao);
                setCauHinh(XuLy.Encrypt(MaCauHinh, true));
            }
            catch { }
        }
        /// <summary>
        /// True when the stored start date is after today, meaning the clock is earlier than the
        /// date last written by tangNgayBD. It also returns true on any parse or decrypt failure.
        /// </summary>
        public static Boolean ngayHHnhoHonNgayBD()
        {
            try
            {
                DateTime ngayBD = DateTime.ParseExact(getNgayDangKy().Substring(0, 10), "dd/MM/yyyy", null);
                // A difference of 0 days (started today) or more passes; -1 or less falls through
                // to true.
                if ((DateTime.Now.Date - ngayBD).Days > -1) return false;
            }
            catch { }
            return true;

        }
        /// <summary>
        /// Builds the encrypted "&lt;MAC&gt;_&lt;count&gt;" string for the current registered
        /// count, the same format getSoBanDangKy decodes.
        /// </summary>
        public static string getLicentBan()
        {
            try
            {
                NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
                int iNhanVien = getSoBanDangKy();
                return Encrypt(nics[0].GetPhysicalAddress().ToString() + "_" + iNhanVien.ToString(), true);
            }
            catch { }
            return "";
        }
        /// <summary>
        /// Runs the licence checks and returns the first failure message, or "" when all pass.
        /// </summary>
        public static string kiemTraBanQuyen()
        {
            int iThem = 5;
            // This must run before tangNgayBD: once the start date is rewritten to today, a clock
            // set earlier than the last recorded start could no longer be detected.
            if (ngayHHnhoHonNgayBD())
            {
                return "Có lỗi hệ thống, Liên hệ 0900000000";
            }
            tangNgayBD();
            if (getCauHinh() == false)
            {
                return "Sai cấu hình, Liên hệ 0900000000";
            }
            // A grace of iThem days past expiry is allowed. hetHan of -5 still passes and -6
            // fails.
            if (hetHan() < -iThem)
            {
                return "Đã hết hạn sử dụng, Liên hệ 0900000000";
            }
            // Fails when more tables exist than licensed. An unreadable licence count of 0 fails
            // as soon as any table exists.
            if (getSoBanDangKy() < GetTongSoBan())
            {
                return "Số bàn quá qui định, Liên hệ 0900000000";
            }
            return "";

        }
        /// <summary>
        /// TripleDES in ECB mode with PKCS7 padding, returned as Base64. With useHashing the key is
        /// the 16-byte MD5 of the key string, a valid two-key 3DES key. Without it, the UTF-8 key
        /// bytes must themselves be a valid 3DES key length or setting Key throws. Decrypt must be
        /// called with the same useHashing value.
        /// </summary>
        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            byte[] keyArray;
            byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);
            System.Configuration.AppSettingsReader settingsReader = new AppSettingsReader();

            const string ssec = "YOUR_SECRET_KEY";
            const string sec = ssec;
            string key = sec;
            // If hashing use get hashcode regards to your key
            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                //Always release the resources and flush data
                // of the Cryptographic service provide. Best Practice

                hashmd5.Clear();
            }
            else
                keyArray = UTF8Encoding.UTF8.GetBytes(key);

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            //set the secret key for the tripleDES algorithm
            tdes.Key = keyArray;
            //mode of operation. there are other 4 modes.
            //We choose ECB(Electronic code Book)

            tdes.Mode = CipherMode.ECB;
            //padding mode(if any extra byte added)
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateEncryptor();
            //transform the specified region of bytes array to resultArray
            byte[] resultArray =
              cTransform.TransformFinalBlock(toEncryptArray, 0,
              toEncryptArray.Length);
            //Release resources held by TripleDes Encryptor
            tdes.Clear();
            //Return the encrypted data into unreadable string format
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }
        /// <summary>
        /// Mirror of Encrypt: Base64-decodes, then decrypts with the same key derivation and mode.
        /// Invalid Base64, a wrong key or bad padding throws here, and the callers above catch it
        /// and fall back to their default results.
        /// </summary>
        public static string Decrypt(string cipherString, bool useHashing)
        {
            byte[] keyArray;
            //get the byte code of the string

            byte[] toEncryptArray = Convert.FromBase64String(cipherString);
            System.Configuration.AppSettingsReader settingsReader = new AppSettingsReader();

            const string ssec = "YOUR_SECRET_KEY";
            string key = ssec;

            if (useHashing)
            {
                //if hashing was used get the hash code with regards to your key
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                //release any resource held by the MD5CryptoServiceProvider

                hashmd5.Clear();
            }
            else
            {
                //if hashing was not implemented get the byte code of the key
                keyArray = UTF8Encoding.UTF8.GetBytes(key);
            }

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            //set the secret key for the tripleDES algorithm
            tdes.Key = keyArray;
            //mode of operation. there are other 4 modes.
            //We choose ECB(Electronic code Book)
            tdes.Mode = CipherMode.ECB;
            //padding mode(if any extra byte added)

            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateDecryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(
                                 toEncryptArray, 0, toEncryptArray.Length);
            //Release resources held by TripleDes Encryptor                
            tdes.Clear();
            //return the Clear decrypted TEXT
            return UTF8Encoding.UTF8.GetString(resultArray);
        }
    }
}

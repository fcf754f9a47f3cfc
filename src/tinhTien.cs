/*
 * Keeps restaurant tickets in step with the state of each table. Orders arrive as a DataTable of
 * string "Mã"/"Lượng" rows. KiemTraSoLuong checks them first, then themTinhTienDayDu writes them
 * through ThemChiTiet as ticket detail lines and kitchen (Bep) rows, on a data context that the
 * caller owns and submits. The DMBan flags CoKhach, GoiTinhTien, DemThoiGian and DaInPhieu are the
 * shared state: ordering sets them, and moving a table or checking out clears them. xacDinhPhieuId
 * maps a table to its newest open ticket for the move, call-for-bill and detail readers. The
 * update methods settle totals, add cash to the TienMats counter and drop kitchen rows, and the
 * string methods render a ticket as HTML.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;

namespace NhaHangSql
{
    public partial class TinhTien
    {
        /// <summary>
        /// Returns -1 when the order would leave a negative quantity, and 0 when an occupied
        /// table's order cancels everything. Returns 2 when the occupied-table check throws, and 1
        /// otherwise. It works on a copy, so the caller's rows are not extended by the ticket's
        /// existing lines.
        /// </summary>
        public static int KiemTraSoLuong(DataTable data, string banId)
        {
            DataTable da = data.Copy();
            PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
            // Single throws when the table id matches no row or several rows; this is outside the
            // try, so the exception reaches the caller.
            bool coKhach = db.DMBans.Single(t => t.BanId == banId).CoKhach;
            if (coKhach == false)
            {
                // A free table has no earlier lines to offset, so a minus sign in any quantity
                // string is enough to reject the order.
                foreach (string s in da.AsEnumerable().Select(t => t.Field<string>("Lượng")))
                {
                    if (s.Contains("-"))
                        return -1;
                }
            }
            else if (coKhach == true)// Khi ban đang có khách
            {
                try
                {
                    // Finds the newest unpaid ticket of the table. When none exists, the maximum
                    // is null, the cast throws and the catch returns 2.
                    int soP = (int)(from ph in db.PhieuTinhTiens
                                    where ph.BanId == banId && ph.TinhTien == false
                                    select (int?)ph.PhieuTinhTienId).Max();
                    var mon = db.PhieuTinhTienChiTiets.Where(t => t.PhieuTinhTienId == soP).Select(t =>
                       new
                       {
                           Ma = t.MonAnId,
                           Luong = t.SoLuong
                       });
                    // Appending the ticket's current lines lets the grouping below net the new
                    // quantities against what was already ordered.
                    foreach (var item in mon)
                    {
                        DataRow newrow = da.NewRow();
                        newrow["Mã"] = item.Ma;
                        newrow["Lượng"] = item.Luong;
                        da.Rows.Add(newrow);
                    }
                    // Example: the ticket holds dish 5 with 2 and the order sends "-3" for dish 5,
                    // so the group sums to -1 and -1 is returned. int.Parse throws on a
                    // non-numeric quantity, which also ends in 2.
                    var result = from row in da.AsEnumerable()
                                 group row by row.Field<string>("Mã") into gr
                                 select new { Ma = gr.Key, SL = gr.Sum(o => int.Parse(o.Field<string>("Lượng"))) };
                    foreach (var item in result)
                    {
                        if (item.SL < 0)
                            return -1;
                    }
                    // No dish is below zero, so a sum of 0 means every item has been cancelled.
                    // Example: 3 already on the ticket and -3 now gives 0.
                    if (da.AsEnumerable().Sum(x => int.Parse(x.Field<string>("Lượng"))) == 0)
                    {
                        return 0;
                    }
                }
                catch
                {
                    return 2;
                }
            }
            // Reached for a free table with no minus sign. Also reached for an occupied table
            // whose per-dish sums are all non-negative and whose grand total is not zero.
            return 1;
        }
        /// <summary>
        /// Returns the highest ticket id, or 0 when there are no tickets. The nullable cast lets
        /// Max return null on an empty set instead of throwing.
        /// </summary>
        public static int soPhieuMax()
        {
            PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
            return (from x in db.PhieuTinhTiens select (int?)x.PhieuTinhTienId).Max() ?? 0;
        }
        /// <summary>
        /// Adds an order to the table's open ticket, or opens a new ticket when the table is free.
        /// All changes are only queued on db, so the caller must call SubmitChanges. The result is
        /// the value of ThemChiTiet: true when a nonzero row is for a time-counted dish, and false
        /// when the order cancelled the whole ticket.
        /// </summary>
        public static bool themTinhTienDayDu(PhieuTinhTienDataContext db, DataTable dt, string banId, string NVThuNgan, string NVPhucVu, bool coGhiChu, bool chMon)
        {
            bool n = false;
            PhieuTinhTien ptt = new PhieuTinhTien();
            var ban = db.DMBans.Where(t => t.BanId == banId);
            if (ban.Single().CoKhach == true)
            {
                // Uses the same lookup as KiemTraSoLuong, so this is the ticket whose lines were
                // netted there.
                int? soP = (from ph in db.PhieuTinhTiens
                            where ph.BanId == banId && ph.TinhTien == false
                            select (int?)ph.PhieuTinhTienId).Max();
                int kt = KiemTraSoLuong(dt, banId);
                if (kt == 0)// Nếu Khách gọi tất cả bằng 0, xóa phiếu chi tiết đã tạo
                {
                    // The details are queued for deletion together with the ticket that owns them,
                    // and the table's flags go back to false so the next order opens a fresh
                    // ticket.
                    var deleteCT = db.PhieuTinhTienChiTiets.Where(x => x.PhieuTinhTienId == soP);
                    db.PhieuTinhTienChiTiets.DeleteAllOnSubmit(deleteCT);
                    var deletePhieu = db.PhieuTinhTiens.Where(x => x.PhieuTinhTienId == soP);
                    db.PhieuTinhTiens.DeleteAllOnSubmit(deletePhieu);
                    // Trả lại trạng thái cho bàn này
                    db.DMBans.Where(x => x.BanId == banId).FirstOrDefault().CoKhach = false;
                    db.DMBans.Where(x => x.BanId == banId).FirstOrDefault().GoiTinhTien = false;
                    db.DMBans.Where(x => x.BanId == banId).FirstOrDefault().DemThoiGian = false;
                    return false;
                }
                // New lines get one more than the ticket's highest SoOrder, so each order batch
                // keeps its own number; with orders 1 and 2 present, this batch is 3. The cast
                // throws if the ticket has no detail rows.
                int soO = (int)(from t in db.PhieuTinhTienChiTiets
                                where t.PhieuTinhTienId == soP
                                select (int?)t.SoOrder).Max();
                // coGhiChu decides whether the "GhiChu" column is read, so a table without that
                // column must be passed with false.
                if (coGhiChu)
                    n = ThemChiTiet(dt, db, soP.Value, soO + 1, banId, true, chMon, NVPhucVu);
                else
                    n = ThemChiTiet(dt, db, soP.Value, soO + 1, banId, false, chMon, NVPhucVu);
                // The table starts counting time once a time-counted dish is on its ticket;
                // ThemChiTiet reads this flag to avoid adding such a dish again.
                if (n)
                    ban.Single().DemThoiGian = true;
            }
            else
            {
                // The new ticket id is one above the highest existing id, or 1 when there are no
                // tickets.
                int maxpt = (from x in db.PhieuTinhTiens
                             select (int?)x.PhieuTinhTienId).Max() ?? 0;
                // Marking the table occupied makes the next order take the branch above and append
                // to this ticket.
                ban.Single().CoKhach = true;
                // Tao Phieu 
                ptt.PhieuTinhTienId = maxpt + 1;
                ptt.BanId = banId;
                ptt.NgayGioBan = System.DateTime.Now;
                ptt.NVThuNgan = NVThuNgan;
                ptt.TinhTien = false;
                db.PhieuTinhTiens.InsertOnSubmit(ptt);
                // The first batch of a new ticket is order number 1.
                if (coGhiChu)
                    n = ThemChiTiet(dt, db, ptt.PhieuTinhTienId, 1, banId, true, chMon, NVPhucVu);
                else
                    n = ThemChiTiet(dt, db, ptt.PhieuTinhTienId, 1, banId, false, chMon, NVPhucVu);
                if (n)
                    ban.Single().DemThoiGian = true;
                db.PhieuTinhTiens.InsertOnSubmit(ptt);
            }
            return n;
        }
        /// <summary>
        /// Moves table banChuyenId's ticket to banNhanId. When the target is occupied, the ticket
        /// is merged into the target's open ticket; when it is free, the ticket is re-pointed to
        /// the target. Everything goes through one context submitted at the end, so any exception
        /// returns false with none of this context's changes saved.
        /// </summary>
        public static bool chuyenTinhTienDayDu(int phieuChuyenId, string banChuyenId, string banNhanId)
        {
            try
            {
                PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
                var bannhan = db.DMBans.Where(t => t.BanId == banNhanId);
                // A target not yet counting time takes the source's flag, so a timed dish that
                // moves with the ticket is still treated as running.
                if (bannhan.Single().DemThoiGian == false)
                    bannhan.Single().DemThoiGian = db.DMBans.Where(x => x.BanId == banChuyenId).FirstOrDefault().DemThoiGian;
                if (bannhan.Single().CoKhach == true)
                {
                    // Target and source ticket ids are looked up per table through xacDinhPhieuId.
                    // phieuChuyenId is used only by the free-target branch and the kitchen update
                    // at the end.
                    int soPhNhan = xacDinhPhieuId(banNhanId);
                    int stt = (int)(from x in db.PhieuTinhTienChiTiets
                                    where x.PhieuTinhTienId == soPhNhan
                                    select (int?)x.SoOrder).Max();
                    int soPhChuyen = xacDinhPhieuId(banChuyenId);
                    var mon = db.PhieuTinhTienChiTiets.Where(x => x.PhieuTinhTienId == soPhChuyen);
                    foreach (var m in mon)
                    {
                        PhieuTinhTienChiTiet newmon = new PhieuTinhTienChiTiet();
                        newmon.DonGiaBan = m.DonGiaBan;
                        newmon.GhiChu = m.GhiChu;
                        newmon.MonAnId = m.MonAnId;
                        newmon.PhieuTinhTienId = soPhNhan;
                        newmon.SoLuong = m.SoLuong;
                        // Source order numbers are shifted past the target's highest one; with a
                        // target maximum of 2, source orders 1 and 2 become 3 and 4.
                        newmon.SoOrder = m.SoOrder + stt;
                        newmon.ThanhTien = m.ThanhTien;
                        db.PhieuTinhTienChiTiets.InsertOnSubmit(newmon);
                        // Deletion of the source's details and ticket, and the reset of the source
                        // table, are only queued here; nothing reaches the database before
                        // SubmitChanges.
                        var deleteCT = db.PhieuTinhTienChiTiets.Where(x => x.PhieuTinhTienId == soPhChuyen);
                        db.PhieuTinhTienChiTiets.DeleteAllOnSubmit(deleteCT);
                        var deletePhieu = db.PhieuTinhTiens.Where(x => x.PhieuTinhTienId == soPhChuyen).FirstOrDefault();
                        db.PhieuTinhTiens.DeleteOnSubmit(deletePhieu);
                        var banConLai = db.DMBans.Where(x => x.BanId == banChuyenId).FirstOrDefault();
                        banConLai.CoKhach = false;
                        banConLai.GoiTinhTien = false;
                        banConLai.DemThoiGian = false;
                    }
                    PhieuTinhTien tt = db.PhieuTinhTiens.Where(x => x.PhieuTinhTienId == soPhChuyen).FirstOrDefault();
                    db.PhieuTinhTiens.DeleteOnSubmit(tt);
                    // The moved kitchen rows now belong to the target's ticket.
                    foreach (Bep b in db.Beps.Where(x => x.PhieuId == soPhChuyen))
                        b.PhieuId = soPhNhan;
                }
                else
                {
                    bannhan.Single().CoKhach = true;
                    // When the source table was not counting time, the ticket's start time is
                    // reset to now. A timed ticket keeps its start time, which getPhieuTT uses to
                    // charge by elapsed minutes.
                    if (!db.DMBans.Where(x => x.BanId == banChuyenId).FirstOrDefault().DemThoiGian)
                        db.PhieuTinhTiens.Where(x => x.PhieuTinhTienId == phieuChuyenId).FirstOrDefault().NgayGioBan = System.DateTime.Now;
                    db.PhieuTinhTiens.Where(x => x.PhieuTinhTienId == phieuChuyenId).FirstOrDefault().BanId = banNhanId;
                    db.DMBans.Where(x => x.BanId == banChuyenId).FirstOrDefault().CoKhach = false;
                    db.DMBans.Where(x => x.BanId == banChuyenId).FirstOrDefault().GoiTinhTien = false;
                    db.DMBans.Where(x => x.BanId == banChuyenId).FirstOrDefault().DemThoiGian = false;
                }

                // Kitchen rows of the moved ticket are relabelled with the target table id. The
                // query reads stored values, since nothing has been submitted yet.
                foreach (Bep b in db.Beps.Where(x => x.PhieuId == phieuChuyenId))
                {
                    b.BanId = banNhanId;
                }
                db.SubmitChanges();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Turns each nonzero row of dt into a detail line on ticket soPhieuId with batch number
        /// soOrder, priced from the catalog. Unless chuyenMon is set, each line also gets a
        /// matching kitchen row. Returns true if any nonzero row is for a time-counted dish,
        /// whether or not that row was added.
        /// </summary>
        private static bool ThemChiTiet(DataTable dt, PhieuTinhTienDataContext db, int soPhieuId, int soOrder, string banId, bool coGhiChu, bool chuyenMon, string nhanVien)
        {
            bool kt = false;
            bool demtg = false;
            bool kte = false;
            // The table's flag is read once, before the loop, so the whole batch is judged against
            // the state the table had on entry.
            demtg = db.DMBans.Where(x => x.BanId == banId).FirstOrDefault().DemThoiGian;

            // Negative quantities pass the filter, so cancellations become lines with negative
            // amounts; -1 at 35000 gives a ThanhTien of -35000.
            foreach (DataRow row in dt.AsEnumerable().Where(x => int.Parse(x.Field<string>("Lượng")) != 0))
            {
                PhieuTinhTienChiTiet neworder = new PhieuTinhTienChiTiet();
                int mamon = int.Parse(row["Mã"].ToString());
                kt = getDemThoiGian(mamon);
                if (kt == true)
                    kte = true;
                // A time-counted dish is skipped when the table is already counting time, so only
                // the first order creates its timed line. getPhieuTT later sets that line's
                // quantity from the elapsed minutes.
                if (!(demtg && kt))
                {
                    neworder.PhieuTinhTienId = soPhieuId;
                    neworder.SoOrder = soOrder;
                    neworder.MonAnId = mamon;
                    getDemThoiGian(mamon);
                    neworder.SoLuong = int.Parse(row["Lượng"].ToString());
                    if (coGhiChu)
                    {
                        neworder.GhiChu = row["GhiChu"].ToString();
                    }
                    neworder.DonGiaBan = getDonGia(mamon);
                    // Example: 2 at a catalog price of 35000 gives 70000; a dish missing from the
                    // catalog is priced 0.
                    neworder.ThanhTien = neworder.SoLuong * neworder.DonGiaBan;
                    // With chuyenMon true, the detail lines are written without sending anything
                    // to the kitchen.
                    if (chuyenMon == false)
                    {
                        if (coGhiChu)
                            insertBep(db, soPhieuId, banId, soOrder, neworder.MonAnId, neworder.SoLuong, neworder.GhiChu);
                        else
                            insertBep(db, soPhieuId, banId, soOrder, neworder.MonAnId, neworder.SoLuong);
                    }
                    neworder.NhanVien = nhanVien;
                    db.PhieuTinhTienChiTiets.InsertOnSubmit(neworder);
                }
            }
            return kte;
        }
        /// <summary>
        /// Reprices every line of the ticket at the current catalog price and submits. Three of a
        /// dish now priced at 40000 become 120000, whatever they were sold at. Timed lines become
        /// their per-minute price times the stored minute count.
        /// </summary>
        public static void CapNhatGia(int phieuId)
        {
            PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
            foreach (PhieuTinhTienChiTiet m in db.PhieuTinhTienChiTiets.Where(x => x.PhieuTinhTienId == phieuId))
            {
                int gia = getDonGia(m.MonAnId);
                m.DonGiaBan = gia;
                m.ThanhTien = m.SoLuong * gia;
            }
            db.SubmitChanges();
        }
        /// <summary>
        /// Builds the table's current lines in the same "Mã"/"Lượng" layout the order methods read.
        /// Columns added by name alone are string columns, matching the Field&lt;string&gt; reads
        /// in KiemTraSoLuong and ThemChiTiet. When no open ticket is found, the id is -1 and the
        /// result has the columns but no rows.
        /// </summary>
        public static DataTable getChiTiet(string banId)
        {
            DataTable dt = new DataTable();
            try
            {
                int phieuId = xacDinhPhieuId(banId);
                PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
                var mon = db.PhieuTinhTienChiTiets.Where(t => t.PhieuTinhTienId == phieuId);
                dt.Columns.Add("Mã");
                dt.Columns.Add("Lượng");
                foreach (PhieuTinhTienChiTiet m in mon)
                {
                    DataRow newrow = dt.NewRow();
                    newrow["Mã"] = m.MonAnId;
                    newrow["Lượng"] = m.SoLuong;
                    dt.Rows.Add(newrow);
                }
            }
            catch
            {
            }
            return dt;
        }
        /// <summary>
        /// Returns the catalog selling price. For a missing dish, FirstOrDefault returns null, the
        /// dereference throws, and 0 is returned.
        /// </summary>
        private static int getDonGia(int monAnId)
        {
            DanhMucDataContext db = new DanhMucDataContext();
            try
            {
                return db.DMMonAn_dms.Where(x => x.MonAnId == monAnId).FirstOrDefault().DonGiaBan;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns true only when the catalog flag is true; anything else, including a missing
        /// dish, gives false.
        /// </summary>
        private static bool getDemThoiGian(int monAnId)
        {
            DanhMucDataContext db = new DanhMucDataContext();
            try
            {
                if (db.DMMonAn_dms.Where(x => x.MonAnId == monAnId).FirstOrDefault().DemThoiGian == true)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Reports whether any line of the ticket is for a dish flagged as time-counted, by joining
        /// the ticket's lines to the menu table; any failure gives false.
        /// </summary>
        private static bool getPhieuDemThoiGian(int phieuId)
        {
            try
            {
                PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
                var mon = from t in db.PhieuTinhTienChiTiets
                          where t.PhieuTinhTienId == phieuId
                          from d in db.DMMonAns
                          where d.MonAnId == t.MonAnId
                          select new
                          {
                              demtg = d.DemThoiGian
                          };
                foreach (var item in mon)
                {
                    if (item.demtg == true)
                    {
                        return true;
                    }
                }
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// Marks the table as having called for the bill, and records who called and when on its
        /// open ticket. A free table returns false, and a table that has already called returns
        /// true without changing anything. The ticket is submitted through its own context before
        /// the table flag, so if the second submit throws, the ticket changes stay saved and false
        /// is returned.
        /// </summary>
        public static bool goiTinhTien(string banId, bool goi, string nguoiGoi)
        {
            try
            {
                MenuDataContext db = new MenuDataContext();
                var ban = db.DMBan_Menus.Where(t => t.BanId == banId);
                if (ban.Single().CoKhach == false)
                    return false;
                if (ban.Single().GoiTinhTien == true)
                    return true;
                ban.Single().GoiTinhTien = goi; 
                int maPhieu = xacDinhPhieuId(banId);
                PhieuTinhTienDataContext db2 = new PhieuTinhTienDataContext();
                db2.PhieuTinhTiens.Where(x => x.PhieuTinhTienId == maPhieu).FirstOrDefault().NVPhucVu = nguoiGoi;
                db2.PhieuTinhTiens.Where(x => x.PhieuTinhTienId == maPhieu).FirstOrDefault().NgayGioTinhPhieu = System.DateTime.Now;
                db2.SubmitChanges();

                db.SubmitChanges();
                return true;
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// Clears the occupied, bill-called and time-counting flags and submits at once, leaving
        /// DaInPhieu as it is. Single throws unless exactly one table row matches.
        /// </summary>
        public static void traLaiBanTrong(string banId)
        {
            MenuDataContext mn = new MenuDataContext();
            var b = mn.DMBan_Menus.Where(t => t.BanId == banId);
            b.Single().CoKhach = false;
            b.Single().GoiTinhTien = false;
            b.Single().DemThoiGian = false;
            mn.SubmitChanges();
        }
        /// <summary>
        /// The table is freed and submitted first; if the ticket lookup then fails, false is
        /// returned but the table stays free.
        /// </summary>
        public static bool hoanTatTinhTien(string ban, int phieu)
        {
            try
            {
                TinhTien.traLaiBanTrong(ban);
                PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
                var p = db.PhieuTinhTiens.Where(x => x.PhieuTinhTienId == phieu);
                p.Single().TinhTien = true;
                db.SubmitChanges();
                return true;
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// Returns one row per unpaid ticket of the table, with its date as dd/MM/yyyy and its line
        /// total formatted with "### ### ###"; 1250000 shows as "1 250 000".
        /// </summary>
        public static DataTable PhieuTinhTienChinh(string banId)
        {
            DataTable dt = new DataTable();
            PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
            var p = db.PhieuTinhTiens.Where(t => t.BanId == banId && t.TinhTien == false);
            dt.Columns.Add("SoPhieu");
            dt.Columns.Add("Ban");
            dt.Columns.Add("Ngay");
            dt.Columns.Add("ThanhTien");
            foreach (PhieuTinhTien pt in p)
            {
                DataRow newrow = dt.NewRow();
                newrow["SoPhieu"] = pt.PhieuTinhTienId;
                newrow["Ban"] = pt.BanId;
                newrow["Ngay"] = ((DateTime)pt.NgayGioBan).ToString("dd/MM/yyyy");
                newrow["ThanhTien"] = db.PhieuTinhTienChiTiets.Where(c => c.PhieuTinhTienId == pt.PhieuTinhTienId).Sum(x => x.ThanhTien).ToString("### ### ###");
                dt.Rows.Add(newrow);
            }
            return dt;
        }

        /// <summary>
        /// Returns the newest ticket of the table that is either unpaid, or paid while
        /// XuLy.getBanDaInPhieu(banId) is true. Because &amp;&amp; binds tighter than ||, both
        /// halves are tied to banId. Returns -1 when no ticket matches, because FirstOrDefault then
        /// gives null and the dereference is caught.
        /// </summary>
        public static int xacDinhPhieuId(string banId)
        {
            try
            {
                PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
                return db.PhieuTinhTiens.OrderByDescending(x => x.PhieuTinhTienId).Where(p => p.BanId == banId && p.TinhTien == false || (p.BanId == banId && (p.TinhTien == true && XuLy.getBanDaInPhieu(banId)))).FirstOrDefault().PhieuTinhTienId;
            }
            catch
            {
            }
            return -1;
        }
        
        /// <summary>
        /// Sums the ticket's line amounts through a fresh context, so only submitted lines count;
        /// any failure gives 0.
        /// </summary>
        public static int tinhTongTien(int phieuId)
        {
            try
            {
                PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
                return db.PhieuTinhTienChiTiets.Where(p => p.PhieuTinhTienId == phieuId).Sum(x => x.ThanhTien);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Stores the ticket's total as both TongTien and ThanhToan. With inPhieu, the ticket is
        /// also closed: all four table flags are cleared, the ticket is marked paid, its amount is
        /// added to the first TienMats row and its kitchen rows are deleted. One submit covers all
        /// of it.
        /// </summary>
        public static bool updatePhieuChinh(int phieuId, bool inPhieu)
        {
            try
            {
                PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
                PhieuTinhTien p = db.PhieuTinhTiens.Where(x => x.PhieuTinhTienId == phieuId).Single();
                int tongtien = TinhTien.tinhTongTien(phieuId);
                p.TongTien = tongtien;
                p.ThanhToan = tongtien;
                if (inPhieu == true)
                {
                    string banId = p.BanId;
                    DMBan ban = db.DMBans.Where(x => x.BanId == banId).FirstOrDefault();
                    ban.CoKhach = false;
                    ban.GoiTinhTien = false;
                    ban.DaInPhieu = false;
                    ban.DemThoiGian = false;
                    p.TinhTien = true;
                    int n = db.TienMats.FirstOrDefault().SoLuongTien;
                    // The second lookup returns the tracked ticket whose ThanhToan was just set,
                    // so the counter grows by the new total; 2000000 plus 350000 gives 2350000.
                    db.TienMats.FirstOrDefault().SoLuongTien = n + db.PhieuTinhTiens.Where(x => x.PhieuTinhTienId == phieuId).Single().ThanhToan;
                    var khongCanCaiNay = db.Beps.Where(x => x.PhieuId == phieuId);
                    db.Beps.DeleteAllOnSubmit(khongCanCaiNay);
                }
                db.SubmitChanges();
                return true;
            }
            catch
            { 
            }
            return false;
        }
        /// <summary>
        /// Settles the ticket with a discount, an unpaid amount and a customer. A total of 500000
        /// with Giam 50000 and Thieu 20000 gives a TienTra of 430000 and a ThanhToan of 450000. The
        /// ticket is always marked paid and its kitchen rows removed, and the cash counter is not
        /// touched.
        /// </summary>
        public static bool updatePhieuChinh(int phieuId, int Giam, int Thieu, int KhachId, bool InTam)
        {
            try
            {
                PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
                PhieuTinhTien p = db.PhieuTinhTiens.Where(x => x.PhieuTinhTienId == phieuId).Single();
                int tongtien = TinhTien.tinhTongTien(phieuId);
                p.TongTien = tongtien;
                p.TienTra = tongtien - Giam - Thieu;
                p.GiamTien = Giam;
                p.ThanhToan = p.TongTien - Giam;
                p.KhachThieu = Thieu;
                p.KhachHangId = KhachId;
                p.TinhTien = true;
                string banId = p.BanId;
                DMBan ban = db.DMBans.Where(x => x.BanId == banId).FirstOrDefault();
                // With InTam, the table stays occupied with DaInPhieu set; otherwise the table is
                // freed.
                if (InTam)
                    ban.DaInPhieu = true;
                else
                {
                    ban.DaInPhieu = false;
                    ban.CoKhach = false;
                    ban.GoiTinhTien = false;
                    ban.DemThoiGian = false;
                }
                var khongCanCaiNay = db.Beps.Where(x => x.PhieuId == phieuId);
                db.Beps.DeleteAllOnSubmit(khongCanCaiNay);
                db.SubmitChanges();
                return true;
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// Marks a ticket paid and the table as printed while leaving the table occupied. Amounts
        /// are computed as in the five-argument updatePhieuChinh, and ThanhToan is added to the
        /// first TienMats row.
        /// </summary>
        public static bool updatePhieuTam2(int phieuId, int Giam, int Thieu, int KhachId)
        {
            try
            {
                PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
                PhieuTinhTien p = db.PhieuTinhTiens.Where(x => x.PhieuTinhTienId == phieuId).Single();
                string banId = p.BanId;
                DMBan ban = db.DMBans.Where(x => x.BanId == banId).FirstOrDefault();
                // A table already marked printed returns true at once, so repeating the call does
                // not add the amount to the cash counter a second time.
                if (ban.DaInPhieu == true)
                    return true;
                int tongtien = TinhTien.tinhTongTien(phieuId);
                p.TongTien = tongtien;
                p.TienTra = tongtien - Giam - Thieu;
                p.GiamTien = Giam;
                p.ThanhToan = p.TongTien - Giam;
                p.KhachThieu = Thieu;
                p.KhachHangId = KhachId;
                p.TinhTien = true;
                ban.DaInPhieu = true;
                int n = db.TienMats.FirstOrDefault().SoLuongTien;
                db.TienMats.FirstOrDefault().SoLuongTien = n + db.PhieuTinhTiens.Where(x => x.PhieuTinhTienId == phieuId).Single().ThanhToan;
                var khongCanCaiNay = db.Beps.Where(x => x.PhieuId == phieuId);
                db.Beps.DeleteAllOnSubmit(khongCanCaiNay);
                db.SubmitChanges();
                return true;
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// Frees the table in every case. When the table was not marked printed, the ticket is
        /// settled here as well. When it was, the settlement from updatePhieuTam2 is kept and only
        /// the flags are cleared. Neither branch adds to the cash counter.
        /// </summary>
        public static bool updatePhieuChinh2(int phieuId, int Giam, int Thieu, int KhachId)
        {
            try
            {
                PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
                PhieuTinhTien p = db.PhieuTinhTiens.Where(x => x.PhieuTinhTienId == phieuId).Single();
                string banId = p.BanId;
                DMBan ban = db.DMBans.Where(x => x.BanId == banId).FirstOrDefault();
                if (!ban.DaInPhieu)
                {
                    int tongtien = TinhTien.tinhTongTien(phieuId);
                    p.TongTien = tongtien;
                    p.TienTra = tongtien - Giam - Thieu;
                    p.GiamTien = Giam;
                    p.ThanhToan = p.TongTien - Giam;
                    p.KhachThieu = Thieu;
                    p.KhachHangId = KhachId;
                    p.TinhTien = true;
                    var khongCanCaiNay = db.Beps.Where(x => x.PhieuId == phieuId);
                    db.Beps.DeleteAllOnSubmit(khongCanCaiNay);
                }
                ban.CoKhach = false;
                ban.GoiTinhTien = false;
                ban.DaInPhieu = false;
                ban.DemThoiGian = false;
                db.SubmitChanges();
                return true;
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// Raises the priority of each catalog dish ordered with a positive quantity by 10 while it
        /// is below 1000, and lowers every other dish by 1, down to 0. Changes are only queued on
        /// db for the caller to submit.
        /// </summary>
        public static void updateUuTien(PhieuTinhTienDataContext db, DataTable dt)
        {
            foreach (DMMonAn dm in db.DMMonAns)
            {
                bool kt = false;
                foreach (DataRow row in dt.AsEnumerable().Where(x => int.Parse(x.Field<string>("Lượng")) > 0))
                {
                    int mId = int.Parse(row["Mã"].ToString());
                    if (dm.MonAnId == mId)
                    {
                        // The cap is tested before adding, so 995 becomes 1005 and then stops
                        // rising. A dish listed twice in dt is raised only once because of the
                        // break.
                        if (db.DMMonAns.Where(x => x.MonAnId == mId).FirstOrDefault().UuTien < 1000)
                        {
                            DMMonAn dmm = db.DMMonAns.Where(x => x.MonAnId == mId).FirstOrDefault();
                            dmm.UuTien = dmm.UuTien + 10;
                        }
                        kt = true;
                        break;
                    }
                }
                if (!kt)
                {
                    if (dm.UuTien > 0)
                        dm.UuTien = dm.UuTien - 1;
                }
            }
        }
        /// <summary>
        /// Queues one kitchen row for the kitchen named by xacDinhTenBep and turns on that
        /// kitchen's AmBao flag. If no DM_Bep row has that name, the dereference throws, nothing is
        /// queued and false is returned. Nothing is submitted here.
        /// </summary>
        public static bool insertBep(PhieuTinhTienDataContext db, int phieuId, string banId, int soOrder, int monanId, int soluong)
        {
            try
            {
                string tenBep = xacDinhTenBep(banId, monanId);
                Bep b = new Bep();
                b.PhieuId = phieuId;
                b.BanId = banId;
                b.SoOrder = soOrder;
                b.MonAnId = monanId;
                b.SoLuong = soluong;
                b.TenBep = tenBep;
                DM_Bep bep = db.DM_Beps.Where(x => x.TenBep == tenBep).FirstOrDefault();
                if (bep.AmBao == false)
                    bep.AmBao = true;
                db.Beps.InsertOnSubmit(b);
                return true;
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// Works like the overload above, and also copies the note into the kitchen row.
        /// </summary>
        public static bool insertBep(PhieuTinhTienDataContext db, int phieuId, string banId, int soOrder, int monanId, int soluong, string ghiChu)
        {
            try
            {
                string tenBep = xacDinhTenBep(banId, monanId);
                Bep b = new Bep();
                b.PhieuId = phieuId;
                b.BanId = banId;
                b.SoOrder = soOrder;
                b.MonAnId = monanId;
                b.SoLuong = soluong;
                b.GhiChu = ghiChu;
                b.TenBep = tenBep;
                DM_Bep bep = db.DM_Beps.Where(x => x.TenBep == tenBep).FirstOrDefault();
                if (bep.AmBao == false)
                    bep.AmBao = true;
                db.Beps.InsertOnSubmit(b);
                return true;
            }
            catch
            {
            }
            return false;
        }
        //Thống Kê
        public static int tongTienTheoNgay(DateTime ngayBatDau, DateTime ngayKetThuc)
        {
            // Sums TongTien of every ticket sold between the two dates, comparing calendar dates
            // with both ends inclusive, so the same start and end day covers that whole day. Paid
            // and unpaid tickets both count. The nullable cast turns an empty range into 0, and -1
            // means the query failed.
            try
            {
                PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
                int? n = db.PhieuTinhTiens.Where(s => s.NgayGioBan.Value.Date >= ngayBatDau.Date && s.NgayGioBan.Value.Date <= ngayKetThuc.Date).Sum(x => (int?)x.TongTien);
                return n == null ? 0 : (int)n;
            }
            catch
            {

            }
            return -1;
        }
        public static int tongGiamTheoNgay(DateTime ngayBatDau, DateTime ngayKetThuc)
        {
            // Works like tongTienTheoNgay, summing GiamTien instead.
            try
            {
                PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
                int? n = db.PhieuTinhTiens.Where(s => s.NgayGioBan.Value.Date >= ngayBatDau.Date && s.NgayGioBan.Value.Date <= ngayKetThuc.Date).Sum(x => (int?)x.GiamTien);
                return n == null ? 0 : (int)n;
            }
            catch
            {

            }
            return -1;
        }
        public static int tongThieuTheoNgay(DateTime ngayBatDau, DateTime ngayKetThuc)
        {
            // Works like tongTienTheoNgay, summing KhachThieu instead.
            try
            {
                PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
                int? n = db.PhieuTinhTiens.Where(s => s.NgayGioBan.Value.Date >= ngayBatDau.Date && s.NgayGioBan.Value.Date <= ngayKetThuc.Date).Sum(x => (int?)x.KhachThieu);
                return n == null ? 0 : (int)n;
            }
            catch
            {

            }
            return -1;
        }

        //In phieu phuc vu
        public static string getPhieuTT(int spPhieu)
        {
            // Charges every time-counted line of the ticket by the minutes since the ticket's
            // NgayGioBan, submits that, and returns the ticket as HTML. On failure, the exception
            // message is returned instead.
            try
            {
                string kq = "";
                PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
                DateTime d1 = (DateTime)db.PhieuTinhTiens.Where(x => x.PhieuTinhTienId == spPhieu).FirstOrDefault().NgayGioBan;
                DateTime d2 = DateTime.Now;
                TimeSpan ts = d2 - d1;
                var monDemTG = from ct in db.PhieuTinhTienChiTiets
                               from mon in db.DMMonAns.Where(x => x.MonAnId == ct.MonAnId)
                               where mon.DemThoiGian.Value == true && ct.PhieuTinhTienId == spPhieu
                               select ct;
                foreach (PhieuTinhTienChiTiet chiTiet in monDemTG)
                {
                    // Minutes are truncated and never below 20, so 12 minutes bills 20.
                    int soPhut = (int)(ts.TotalMinutes < 20 ? 20 : ts.TotalMinutes);
                    chiTiet.SoLuong = soPhut;
                    // Rounds up to the next thousand: at 1500 a minute for 37 minutes, 55500
                    // becomes 56000.
                    chiTiet.ThanhTien = (int)Math.Ceiling((decimal)(chiTiet.DonGiaBan * soPhut) / 1000) * 1000;
                }
                db.SubmitChanges();
                // Joins the ticket, its lines and the menu; names of 18 characters or more are cut
                // to 18 characters plus "...".
                var temp = from pc in db.PhieuTinhTiens
                           where pc.PhieuTinhTienId == spPhieu
                           from ct in db.PhieuTinhTienChiTiets
                           where ct.PhieuTinhTienId == pc.PhieuTinhTienId
                           from m in db.DMMonAns.Where(x => x.MonAnId == ct.MonAnId)
                           select new
                           {
                               PhieuTinhTienId = pc.PhieuTinhTienId,
                               BanId = pc.BanId,
                               MonAnId = ct.MonAnId,
                               SoLuong = ct.SoLuong,
                               DonGiaBan = ct.DonGiaBan,
                               ThanhTien = ct.ThanhTien,
                               TenMonAn = m.TenMonAn.Length < 18 ? m.TenMonAn : m.TenMonAn.Substring(0, 18) + "..."
                           };

                // FirstOrDefault on a ticket with no lines is null, so the dereference throws and
                // that exception's message is returned.
                kq = string.Format("<div style='float: left; margin-bottom: 10px; font-weight: bold; font-size: 18px; color: #FF0000;'> Bàn số: {0} </div>", temp.FirstOrDefault().BanId.ToString());
                // Lines of the same dish are merged: quantities and amounts add up, and the unit
                // price shown is the average, so lines at 30000 and 32000 show 31000.
                var newTemp = temp.GroupBy(x => x.MonAnId)
                                        .Select(x => new
                                        {
                                            PhieuTinhTienId = x.FirstOrDefault().PhieuTinhTienId,
                                            BanId = x.FirstOrDefault().BanId,
                                            MonAnId = x.FirstOrDefault().MonAnId,
                                            SoLuong = x.Sum(i => i.SoLuong),
                                            DonGiaBan = x.Average(i => i.DonGiaBan),
                                            ThanhTien = x.Sum(i => i.ThanhTien),
                                            TenMonAn = x.FirstOrDefault().TenMonAn
                                        });
                foreach (var item in newTemp)
                {
                    string t = item.TenMonAn;
                    string ha = "<div style='display: inline-block;width: 100%;'><div style='float: left; text-align: left;'>" + t + "</div>";
                    string s = "<div style='float: right; text-align: right;'>" + item.SoLuong.ToString() + "x" + item.DonGiaBan.ToString() + " => </div>";

                    string thanhTien = "<div style='float: right; font-weight: bold; text-align: right;width: 68px;'>" + item.ThanhTien.ToString("### ### ###") + "</div>";
                    // The amount div is floated right first so it sits at the far right, with the
                    // "quantity x price" div floated to its left.
                    kq += ha + thanhTien + s + "</div>";
                }

                // The total here is the sum of the grouped rows, which hold the stored ThanhTien
                // with the time-based amounts just rounded.
                string y = "<div style='clear: both;'></div><div style='float: right; margin-top: 20px; margin-bottom: 5px; font-weight: bold; font-size: 18px; color: #FF0000; text-align: right;'> TỔNG TIỀN: " + newTemp.Sum(x => x.ThanhTien).ToString("### ### ###") + "</div>";
                kq += y;
                return kq;
            }
            catch(Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Uses the same HTML layout without the time recharge, with names up to 33 characters and
        /// larger text. The total is summed straight from the stored lines, and any failure gives
        /// an empty string.
        /// </summary>
        public static string getPhieuTT_MTB(int spPhieu)
        {
            try
            {
                string kq = "";
                PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
                var temp = from pc in db.PhieuTinhTiens
                           where pc.PhieuTinhTienId == spPhieu
                           from ct in db.PhieuTinhTienChiTiets.Where(p => p.PhieuTinhTienId == pc.PhieuTinhTienId)
                           from m in db.DMMonAns.Where(x => x.MonAnId == ct.MonAnId)
                           select new
                           {
                               PhieuTinhTienId = pc.PhieuTinhTienId,
                               BanId = pc.BanId,
                               MonAnId = ct.MonAnId,
                               SoLuong = ct.SoLuong,
                               DonGiaBan = ct.DonGiaBan,
                               ThanhTien = ct.ThanhTien,
                               TenMonAn = m.TenMonAn.Length < 33 ? m.TenMonAn : m.TenMonAn.Substring(0, 33) + "..."
                           };

                kq = string.Format("<div style='float: left; margin-bottom: 10px; font-weight: bold; font-size: 18px; color: #FF0000;'> Bàn số: {0} </div>", temp.FirstOrDefault().BanId.ToString());


                var newTemp = temp.GroupBy(x => x.MonAnId)
                                        .Select(x => new
                                        {
                                            PhieuTinhTienId = x.FirstOrDefault().PhieuTinhTienId,
                                            BanId = x.FirstOrDefault().BanId,
                                            MonAnId = x.FirstOrDefault().MonAnId,
                                            SoLuong = x.Sum(i => i.SoLuong),
                                            DonGiaBan = x.Average(i => i.DonGiaBan),
                                            ThanhTien = x.Sum(i => i.ThanhTien),
                                            TenMonAn = x.FirstOrDefault().TenMonAn

                                        });
                foreach (var item in newTemp)
                {
                    string t = item.TenMonAn;
                    string ha = "<div style='display: inline-block;width: 100%; font-size: 18px;'><div style='float: left; text-align: left;'>" + t + "</div>";
                    string s = "<div style='float: right; text-align: right; font-size: 18px;'>" + item.SoLuong.ToString() + "x" + item.DonGiaBan.ToString() + " = </div>";

                    string thanhTien = "<div style='float: right; font-weight: bold; text-align: right;width: 99px; font-size: 18px;'>" + item.ThanhTien.ToString("### ### ###") + "</div>";
                    kq += ha + thanhTien + s + "</div>";
                }
                string y = "<div style='clear: both;'></div><div style='float: right; margin-top: 10px; margin-bottom: 10px; font-weight: bold; font-size: 18px; color: #FF0000; text-align: right;'> TỔNG TIỀN: " + db.PhieuTinhTienChiTiets.Where(p => p.PhieuTinhTienId == spPhieu).Sum(x => x.ThanhTien).ToString("### ### ###") + "</div>";
                kq += y;
                return kq;
            }
            catch { }
            return "";
        }

        //In phieu tinh tien
        public static string getPhieuXem(int spPhieu)
        {
            // Works like getPhieuTT_MTB with 18-character names, a narrower amount column and a
            // blue heading and total; any failure gives an empty string.
            try
            {
                string kq = "";
                PhieuTinhTienDataContext db = new PhieuTinhTienDataContext();
                var temp = from pc in db.PhieuTinhTiens
                           where pc.PhieuTinhTienId == spPhieu
                           from ct in db.PhieuTinhTienChiTiets.Where(p => p.PhieuTinhTienId == pc.PhieuTinhTienId)
                           from m in db.DMMonAns.Where(x => x.MonAnId == ct.MonAnId)
                           select new
                           {
                               PhieuTinhTienId = pc.PhieuTinhTienId,
                               BanId = pc.BanId,
                               MonAnId = ct.MonAnId,
                               SoLuong = ct.SoLuong,
                               DonGiaBan = ct.DonGiaBan,
                               ThanhTien = ct.ThanhTien,
                               TenMonAn = m.TenMonAn.Length < 18 ? m.TenMonAn : m.TenMonAn.Substring(0, 18) + "..."
                           };

                kq = string.Format("<div style='float: left; margin-bottom: 10px; font-weight: bold; font-size: 18px; color: #0000FF;'> Bàn số: {0} </div>", temp.FirstOrDefault().BanId.ToString());

                var newTemp = temp.GroupBy(x => x.MonAnId)
                                        .Select(x => new
                                        {
                                            PhieuTinhTienId = x.FirstOrDefault().PhieuTinhTienId,
                                            BanId = x.FirstOrDefault().BanId,
                                            MonAnId = x.FirstOrDefault().MonAnId,
                                            SoLuong = x.Sum(i => i.SoLuong),
                                            DonGiaBan = x.Average(i => i.DonGiaBan),
                                            ThanhTien = x.Sum(i => i.ThanhTien),
                                            TenMonAn = x.FirstOrDefault().TenMonAn

                                        });

                foreach (var item in newTemp)
                {
                    string t = item.TenMonAn;
                    string ha = "<div style='display: inline-block;width: 100%;'><div style='float: left; text-align: left;'>" + t + "</div>";
                    string s = "<div style='float: right; text-align: right;'>" + item.SoLuong.ToString() + "x" + item.DonGiaBan.ToString() + " = </div>";

                    string thanhTien = "<div style='float: right; font-weight: bold; text-align: right;width: 54px;'>" + item.ThanhTien.ToString("### ### ###") + "</div>";
                    kq += ha + thanhTien + s + "</div>";
                }
                string y = "<div style='clear: both;'></div><div style='float: right; margin-top: 10px; font-weight: bold; font-size: 18px; color: #0000FF; text-align: right;'> TỔNG TIỀN: " + db.PhieuTinhTienChiTiets.Where(p => p.PhieuTinhTienId == spPhieu).Sum(x => x.ThanhTien).ToString("### ### ###") + "</div>";
                kq += y;
                return kq;
            }
            catch { }
            return "";
        }
    }
}

/*
 * Builds a per-item summary comparing quantities bought with quantities sold. It works in memory
 * on typed DataSet rows filled for the date given to both table adapters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;

namespace NhaHangSql
{
    public class DinhLuongSql
    {
        public static IQueryable SaoKeCheBien(DateTime ngay)
        {
            dsDinhLuong ds = new dsDinhLuong();
            
            dsDinhLuongTableAdapters.dtBanTableAdapter adapphieu = new dsDinhLuongTableAdapters.dtBanTableAdapter();
            // The database query runs here, with ngay as its parameter; the grouping below works
            // only on the filled rows.
            adapphieu.Fill(ds.dtBan, ngay);
            IEnumerable<dsDinhLuong.dtBanRow> dsPhieuBan = ds.dtBan.AsEnumerable();

            var qBan =
                (from p in dsPhieuBan
                 group p by p.MonCheBien into Gr
                 select new
                 {
                     // Every group has at least one row, so FirstOrDefault never returns null
                     // here, and this value equals the group key.
                     MonCheBien = Gr.FirstOrDefault().MonCheBien,
                     SoLuongBan = Gr.Sum(x => x.SoLuongBan)
                 });

            dsDinhLuongTableAdapters.dtMuaTableAdapter adapphieuMua = new dsDinhLuongTableAdapters.dtMuaTableAdapter();
            adapphieuMua.Fill(ds.dtMua, ngay);
            IEnumerable<dsDinhLuong.dtMuaRow> dsPhieuMua = ds.dtMua.AsEnumerable();

            var qMua = (from p in dsPhieuMua
                        group p by p.MonCheBien into Gr
                        select new
                        {
                            MonCheBien = Gr.FirstOrDefault().MonCheBien,
                            SoLuongMua = Gr.Sum(x => x.SoLuongMua)
                        });
                    
            // This works as an inner join: an item that was bought but not sold, or sold but not
            // bought, is left out. The result is deferred, and qBan is regrouped for each purchase
            // group when the caller enumerates. Example: purchases of 10 and 5 and sales of 3 and
            // 4 of one item give 15, 7 and SoLuongTon 8.
            var q = (from mua in qMua.AsQueryable()
                     from ban in qBan.Where(x => x.MonCheBien == mua.MonCheBien)
                     select new
                     {
                         mua.MonCheBien,
                         mua.SoLuongMua,
                         ban.SoLuongBan,
                         SoLuongTon = (mua.SoLuongMua - ban.SoLuongBan)
                     });
                    
            return q;
        }
       
       
    }

}

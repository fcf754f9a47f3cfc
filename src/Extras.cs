/*
 * Defines LINQ to SQL entity classes whose [Table] and [Column] attributes map them to SQL Server
 * tables, two DataContext subclasses that hand out the BanQuyen and ThongTin tables, and a
 * DataMapper that turns tab- and newline-delimited text into typed lists or DataTables. In every
 * entity, a property setter raises PropertyChanging before it stores a changed value and
 * PropertyChanged after it, which lets a DataContext track edits for SubmitChanges. Both contexts
 * read their mappings from the attributes through one shared AttributeMappingSource each.
 * DataMapper works only on strings and does not depend on the entity classes or contexts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Web;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using NhaHangSql.Properties;
namespace NhaHangSql
{
    #region Extras
    #region Bang
    /// <summary>
    /// Entity mapped to dbo.DMKhachHang; its key comes from the database, and the other four
    /// columns are nullable strings whose DbType lengths are not enforced by the setters.
    /// </summary>
    [Table(Name = "dbo.DMKhachHang")]
    public class DMKhachHang_dm : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _KhachHangId;

        private string _TenKhachHang;

        private string _DienThoai;

        private string _DiaChi;

        private string _GhiChu;

        public DMKhachHang_dm()
        {
        }

        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means SQL Server assigns this identity value on
        /// insert and SubmitChanges copies it back into the object, so callers leave it at 0 for
        /// new rows.
        /// </summary>
        [Column(Storage = "_KhachHangId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int KhachHangId
        {
            get
            {
                return this._KhachHangId;
            }
            set
            {
                // Assigning the current value returns without raising either event, so rebinding
                // identical data does not mark the entity as modified; string comparison here is
                // by value, not reference.
                if ((this._KhachHangId != value))
                {
                    this.SendPropertyChanging();
                    this._KhachHangId = value;
                    this.SendPropertyChanged("KhachHangId");
                }
            }
        }

        [Column(Storage = "_TenKhachHang", DbType = "NVarChar(50)")]
        public string TenKhachHang
        {
            get
            {
                return this._TenKhachHang;
            }
            set
            {
                if ((this._TenKhachHang != value))
                {
                    this.SendPropertyChanging();
                    this._TenKhachHang = value;
                    this.SendPropertyChanged("TenKhachHang");
                }
            }
        }

        /// <summary>
        /// NChar is fixed-length, so SQL Server returns a 10-character number such as "0901234567"
        /// padded with two trailing spaces, and comparisons against unpadded input will not match.
        /// </summary>
        [Column(Storage = "_DienThoai", DbType = "NChar(12)")]
        public string DienThoai
        {
            get
            {
                return this._DienThoai;
            }
            set
            {
                if ((this._DienThoai != value))
                {
                    this.SendPropertyChanging();
                    this._DienThoai = value;
                    this.SendPropertyChanged("DienThoai");
                }
            }
        }

        [Column(Storage = "_DiaChi", DbType = "NVarChar(250)")]
        public string DiaChi
        {
            get
            {
                return this._DiaChi;
            }
            set
            {
                if ((this._DiaChi != value))
                {
                    this.SendPropertyChanging();
                    this._DiaChi = value;
                    this.SendPropertyChanged("DiaChi");
                }
            }
        }

        [Column(Storage = "_GhiChu", DbType = "NVarChar(500)")]
        public string GhiChu
        {
            get
            {
                return this._GhiChu;
            }
            set
            {
                if ((this._GhiChu != value))
                {
                    this.SendPropertyChanging();
                    this._GhiChu = value;
                    this.SendPropertyChanged("GhiChu");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before any field changes so a tracking DataContext can snapshot the original
        /// values; it is skipped when nobody subscribes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after the field is stored, with the property's name, so bound controls and
        /// listeners can re-read that single value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// One shared, immutable instance serves every changing notification because the event
        /// carries no property name, avoiding an allocation per assignment.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }

    /// <summary>
    /// Entity mapped to dbo.DMLoaiHang, keyed by a short string that the caller must supply.
    /// </summary>
    [Table(Name = "dbo.DMLoaiHang")]
    public class DMLoaiHang_dm : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private string _LoaiHangId;

        private string _TenLoaiHang;

        public DMLoaiHang_dm()
        {
        }

        /// <summary>
        /// The key is not database-generated and CanBeNull is false, so a value of at most 5
        /// characters must be set before insert; changing it on an attached entity alters the
        /// primary key.
        /// </summary>
        [Column(Storage = "_LoaiHangId", DbType = "NVarChar(5) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string LoaiHangId
        {
            get
            {
                return this._LoaiHangId;
            }
            set
            {
                if ((this._LoaiHangId != value))
                {
                    this.SendPropertyChanging();
                    this._LoaiHangId = value;
                    this.SendPropertyChanged("LoaiHangId");
                }
            }
        }

        [Column(Storage = "_TenLoaiHang", DbType = "NVarChar(50)")]
        public string TenLoaiHang
        {
            get
            {
                return this._TenLoaiHang;
            }
            set
            {
                if ((this._TenLoaiHang != value))
                {
                    this.SendPropertyChanging();
                    this._TenLoaiHang = value;
                    this.SendPropertyChanged("TenLoaiHang");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }

    /// <summary>
    /// Entity mapped to dbo.DMBan with a caller-supplied string key, a name, and three non-nullable
    /// flag columns.
    /// </summary>
    [Table(Name = "dbo.DMBan")]
    public class DMBan_dm : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private string _BanId;

        private string _TenBan;

        private bool _CoKhach;

        private bool _GoiTinhTien;

        private bool _DaInPhieu;

        public DMBan_dm()
        {
        }

        /// <summary>
        /// Like LoaiHangId, this key must be assigned by the caller and fit NVarChar(5).
        /// </summary>
        [Column(Storage = "_BanId", DbType = "NVarChar(5) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string BanId
        {
            get
            {
                return this._BanId;
            }
            set
            {
                if ((this._BanId != value))
                {
                    this.SendPropertyChanging();
                    this._BanId = value;
                    this.SendPropertyChanged("BanId");
                }
            }
        }

        [Column(Storage = "_TenBan", DbType = "NVarChar(25)")]
        public string TenBan
        {
            get
            {
                return this._TenBan;
            }
            set
            {
                if ((this._TenBan != value))
                {
                    this.SendPropertyChanging();
                    this._TenBan = value;
                    this.SendPropertyChanged("TenBan");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so a new object inserts false unless set, and a
        /// database NULL cannot be represented.
        /// </summary>
        [Column(Storage = "_CoKhach", DbType = "Bit NOT NULL")]
        public bool CoKhach
        {
            get
            {
                return this._CoKhach;
            }
            set
            {
                if ((this._CoKhach != value))
                {
                    this.SendPropertyChanging();
                    this._CoKhach = value;
                    this.SendPropertyChanged("CoKhach");
                }
            }
        }

        [Column(Storage = "_GoiTinhTien", DbType = "Bit NOT NULL")]
        public bool GoiTinhTien
        {
            get
            {
                return this._GoiTinhTien;
            }
            set
            {
                if ((this._GoiTinhTien != value))
                {
                    this.SendPropertyChanging();
                    this._GoiTinhTien = value;
                    this.SendPropertyChanged("GoiTinhTien");
                }
            }
        }

        [Column(Storage = "_DaInPhieu", DbType = "Bit NOT NULL")]
        public bool DaInPhieu
        {
            get
            {
                return this._DaInPhieu;
            }
            set
            {
                if ((this._DaInPhieu != value))
                {
                    this.SendPropertyChanging();
                    this._DaInPhieu = value;
                    this.SendPropertyChanged("DaInPhieu");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }

    /// <summary>
    /// Entity mapped to dbo.DMMonAn, combining a caller-supplied integer key, two non-nullable
    /// integer prices, a non-nullable flag and two nullable columns.
    /// </summary>
    [Table(Name = "dbo.DMMonAn")]
    public class DMMonAn_dm : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _MonAnId;

        private string _TenMonAn;

        private string _DonViTinh;

        private int _DonGiaBan;

        private int _DonGiaMua;

        private bool _CoHang;

        private string _MuaBan;

        private System.Nullable<int> _UuTien;

        private System.Nullable<bool> _DemThoiGian;

        public DMMonAn_dm()
        {
        }

        /// <summary>
        /// Unlike the identity keys elsewhere in this file, this key is not database-generated, so
        /// callers must choose a unique value before inserting.
        /// </summary>
        [Column(Storage = "_MonAnId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int MonAnId
        {
            get
            {
                return this._MonAnId;
            }
            set
            {
                if ((this._MonAnId != value))
                {
                    this.SendPropertyChanging();
                    this._MonAnId = value;
                    this.SendPropertyChanged("MonAnId");
                }
            }
        }

        [Column(Storage = "_TenMonAn", DbType = "NVarChar(150)")]
        public string TenMonAn
        {
            get
            {
                return this._TenMonAn;
            }
            set
            {
                if ((this._TenMonAn != value))
                {
                    this.SendPropertyChanging();
                    this._TenMonAn = value;
                    this.SendPropertyChanged("TenMonAn");
                }
            }
        }

        [Column(Storage = "_DonViTinh", DbType = "NVarChar(10)")]
        public string DonViTinh
        {
            get
            {
                return this._DonViTinh;
            }
            set
            {
                if ((this._DonViTinh != value))
                {
                    this.SendPropertyChanging();
                    this._DonViTinh = value;
                    this.SendPropertyChanged("DonViTinh");
                }
            }
        }

        /// <summary>
        /// Stored as Int NOT NULL, so an unset price inserts as 0 rather than NULL.
        /// </summary>
        [Column(Storage = "_DonGiaBan", DbType = "Int NOT NULL")]
        public int DonGiaBan
        {
            get
            {
                return this._DonGiaBan;
            }
            set
            {
                if ((this._DonGiaBan != value))
                {
                    this.SendPropertyChanging();
                    this._DonGiaBan = value;
                    this.SendPropertyChanged("DonGiaBan");
                }
            }
        }

        [Column(Storage = "_DonGiaMua", DbType = "Int NOT NULL")]
        public int DonGiaMua
        {
            get
            {
                return this._DonGiaMua;
            }
            set
            {
                if ((this._DonGiaMua != value))
                {
                    this.SendPropertyChanging();
                    this._DonGiaMua = value;
                    this.SendPropertyChanged("DonGiaMua");
                }
            }
        }

        [Column(Storage = "_CoHang", DbType = "Bit NOT NULL")]
        public bool CoHang
        {
            get
            {
                return this._CoHang;
            }
            set
            {
                if ((this._CoHang != value))
                {
                    this.SendPropertyChanging();
                    this._CoHang = value;
                    this.SendPropertyChanged("CoHang");
                }
            }
        }

        [Column(Storage = "_MuaBan", DbType = "NVarChar(5)")]
        public string MuaBan
        {
            get
            {
                return this._MuaBan;
            }
            set
            {
                if ((this._MuaBan != value))
                {
                    this.SendPropertyChanging();
                    this._MuaBan = value;
                    this.SendPropertyChanged("MuaBan");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt; mirrors a nullable Int column, so null here reads and writes as SQL
        /// NULL.
        /// </summary>
        [Column(Storage = "_UuTien", DbType = "Int")]
        public System.Nullable<int> UuTien
        {
            get
            {
                return this._UuTien;
            }
            set
            {
                // The lifted != treats null and null as equal but null and 0 as different, so
                // clearing a value of 0 to null still raises the change events.
                if ((this._UuTien != value))
                {
                    this.SendPropertyChanging();
                    this._UuTien = value;
                    this.SendPropertyChanged("UuTien");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;bool&gt; lets the Bit column hold three states: true, false and NULL.
        /// </summary>
        [Column(Storage = "_DemThoiGian", DbType = "Bit")]
        public System.Nullable<bool> DemThoiGian
        {
            get
            {
                return this._DemThoiGian;
            }
            set
            {
                if ((this._DemThoiGian != value))
                {
                    this.SendPropertyChanging();
                    this._DemThoiGian = value;
                    this.SendPropertyChanged("DemThoiGian");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
    #endregion
    #region BanQuyen
    /// <summary>
    /// DataContext bound to the CymeRelDb database that exposes only the BanQuyen table.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "CymeRelDb")]
    public class DataBanQuyenDataContext : global::System.Data.Linq.DataContext
    {

        /// <summary>
        /// Static, so the attribute mappings are built once and shared by every instance of this
        /// context.
        /// </summary>
        private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the connection string from the application's settings on each construction.
        /// </summary>
        public DataBanQuyenDataContext() :
            base(global::NhaHangSql.Properties.Settings.Default.CymeRelDbConnectionString, mappingSource)
        {
        }

        public DataBanQuyenDataContext(string connection) :
            base(connection, mappingSource)
        {
        }

        public DataBanQuyenDataContext(global::System.Data.IDbConnection connection) :
            base(connection, mappingSource)
        {
        }

        /// <summary>
        /// The mappingSource parameter hides the static field, so the caller's mapping source is
        /// the one passed to the base constructor.
        /// </summary>
        public DataBanQuyenDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        public DataBanQuyenDataContext(global::System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        /// <summary>
        /// GetTable returns the context's tracked Table for BanQuyen, used for queries and for
        /// InsertOnSubmit and DeleteOnSubmit before SubmitChanges.
        /// </summary>
        public global::System.Data.Linq.Table<BanQuyen> BanQuyens
        {
            get
            {
                return this.GetTable<BanQuyen>();
            }
        }
    }

    /// <summary>
    /// Entity mapped to dbo.BanQuyen with an identity key and two nullable string columns of up to
    /// 200 characters.
    /// </summary>
    [Table(Name = "dbo.BanQuyen")]
    public class BanQuyen : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _Id;

        private string _MaCauHinh;

        private string _MaSoBan;

        public BanQuyen()
        {
        }

        /// <summary>
        /// Filled in by SQL Server on insert and synced back after SubmitChanges, like KhachHangId.
        /// </summary>
        [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        [Column(Storage = "_MaCauHinh", DbType = "NVarChar(200)")]
        public string MaCauHinh
        {
            get
            {
                return this._MaCauHinh;
            }
            set
            {
                if ((this._MaCauHinh != value))
                {
                    this.SendPropertyChanging();
                    this._MaCauHinh = value;
                    this.SendPropertyChanged("MaCauHinh");
                }
            }
        }

        [Column(Storage = "_MaSoBan", DbType = "NVarChar(200)")]
        public string MaSoBan
        {
            get
            {
                return this._MaSoBan;
            }
            set
            {
                if ((this._MaSoBan != value))
                {
                    this.SendPropertyChanging();
                    this._MaSoBan = value;
                    this.SendPropertyChanged("MaSoBan");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
    #endregion
    #region DataMapper
    /// <summary>
    /// Xử lý Datatable và list.
    /// </summary>
    public class DataMapper
    {
        /// <summary>
        /// Cells within a row are split on tab, rows on line feed; carriage returns are removed
        /// before splitting so CRLF input also works.
        /// </summary>
        public const char ColumnDelemiter = '\t';
        public const char RowDelemiter = '\n';

        /// <summary>
        /// Builds one T per non-empty line by assigning the line's cells, in order, to T's
        /// properties by position, as returned by GetProperties. T needs a public parameterless
        /// constructor, and every property receiving a cell must accept a string, otherwise
        /// SetValue throws. Example: "a\tb\r\n\r\nc\td" becomes "a\tb\n\nc\td", the blank line is
        /// skipped, and two objects result with their first two properties set to a,b and c,d.
        /// </summary>
        public static List<T> GetData<T>(string content)
        {

            List<T> oTables = new List<T>();
            T oTable;
            int i = 0;
            // Null, empty or the literal text "null" gives null rather than an empty list, so
            // callers must check for null.
            if (string.IsNullOrEmpty(content) || content == "null")
                return null;
            // Removing \r first keeps a trailing carriage return from ending up in the last cell
            // of every row.
            content = content.Replace("\r", "");
            foreach (string sRow in content.Split(DataMapper.RowDelemiter))
            {
                // Blank lines, including the one produced by a trailing newline, create no object.
                if (!string.IsNullOrEmpty(sRow))
                {
                    i = 0;
                    // Created through reflection because the generic T carries no new()
                    // constraint.
                    oTable = (T)Activator.CreateInstance(typeof(T));
                    foreach (string sCol in sRow.Split(DataMapper.ColumnDelemiter))
                    {
                        // A row with more cells than T has properties runs past the array and
                        // throws IndexOutOfRangeException; a row with fewer leaves the remaining
                        // properties at their defaults.
                        oTable.GetType().GetProperties()[i].SetValue(oTable, sCol, null);
                        i++;
                    }
                    oTables.Add(oTable);

                }

            }
            return oTables;
        }
        /// <summary>
        /// Parses the same delimited text into a DataTable of string cells; the columns are built
        /// from the first non-empty row, using its cells as names when IsFirstColumnHeader is true,
        /// or default names otherwise. Example: "Ten\tGia\nPho\t30000" with true gives columns Ten
        /// and Gia and one row (Pho, 30000); with false it gives Column1 and Column2 and two rows.
        /// </summary>
        public static DataTable GetDataTable(String content, Boolean IsFirstColumnHeader)
        {
            DataTable oDataTable = new DataTable();
            string[] aryCol;

            int i = 0;
            int j = 0;
            // Returns null, not an empty table, for null, empty or "null" input.
            if (string.IsNullOrEmpty(content) || content == "null")
                return null;
            content = content.Replace("\r", "");
            foreach (string sRow in content.Split(DataMapper.RowDelemiter))
            {
                if (!string.IsNullOrEmpty(sRow))
                {
                    // Sized from this row's own cell count, so a row wider than the first raises
                    // an ArgumentException from Rows.Add, while a narrower row leaves its trailing
                    // columns empty.
                    aryCol = new string[sRow.Split(DataMapper.ColumnDelemiter).Length];
                    i = 0;
                    foreach (string sCol in sRow.Split(DataMapper.ColumnDelemiter))
                    {
                        // Columns are only created while reading the first non-empty row; a
                        // repeated header name there makes Columns.Add throw
                        // DuplicateNameException.
                        if (j == 0 && IsFirstColumnHeader)
                        {
                            oDataTable.Columns.Add(sCol);
                        }
                        else if (j == 0)
                        {
                            // Without a header, Columns.Add() assigns the default names Column1,
                            // Column2 and so on.
                            oDataTable.Columns.Add();
                        }
                        // Copies the cell unless this is the header row, so header text never
                        // becomes data.
                        if ((j == 0 && (!IsFirstColumnHeader)) || j != 0)
                        {
                            aryCol[i] = sCol;
                        }
                        i++;
                    }
                    if ((j == 0 && (!IsFirstColumnHeader)) || j != 0)
                    {
                        // The cast passes the array itself as the params values; unlike cells in
                        // GetData, these values are only stored as strings, not converted.
                        oDataTable.Rows.Add((Object[])aryCol);
                    }
                    // j counts only non-empty rows, so leading blank lines do not stop the first
                    // real row from defining the columns.
                    j++;
                }

            }
            return oDataTable;
        }
    }
    #endregion
    #region Thongtin
    /// <summary>
    /// Second DataContext for the same CymeRelDb database, exposing only the ThongTin table, with
    /// constructors that mirror DataBanQuyenDataContext.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "CymeRelDb")]
    public class DataThongTinDataContext : global::System.Data.Linq.DataContext
    {

        /// <summary>
        /// Shared by all instances, as in DataBanQuyenDataContext, so attribute reflection happens
        /// once.
        /// </summary>
        private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        public DataThongTinDataContext() :
            base(global::NhaHangSql.Properties.Settings.Default.CymeRelDbConnectionString, mappingSource)
        {
        }

        public DataThongTinDataContext(string connection) :
            base(connection, mappingSource)
        {
        }

        public DataThongTinDataContext(global::System.Data.IDbConnection connection) :
            base(connection, mappingSource)
        {
        }

        public DataThongTinDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        public DataThongTinDataContext(global::System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }
        
        /// <summary>
        /// Tracked table handle for ThongTin rows; changes made through it are written only on
        /// SubmitChanges.
        /// </summary>
        public global::System.Data.Linq.Table<ThongTin> ThongTins
        {
            get
            {
                return this.GetTable<ThongTin>();
            }
        }
    }

    /// <summary>
    /// Entity mapped to dbo.ThongTin with an identity key and eight nullable string columns,
    /// several of them up to 200 characters long.
    /// </summary>
    [Table(Name = "dbo.ThongTin")]
    public class ThongTin : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private int _Id;
        
        private string _Ten;
        
        private string _CauHinh;
        
        private string _NgayBD;
        
        private string _NgayKT;

        private string _SoBan;
        
        private string _QuanLy;
        
        private string _TT;
        
        private string _GhiChu;

        public ThongTin()
        {
        }
        
        /// <summary>
        /// Database-generated and synced back after insert; leave it unset for new rows.
        /// </summary>
        [Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        [Column(Storage="_Ten", DbType="NVarChar(200)")]
        public string Ten
        {
            get
            {
                return this._Ten;
            }
            set
            {
                if ((this._Ten != value))
                {
                    this.SendPropertyChanging();
                    this._Ten = value;
                    this.SendPropertyChanged("Ten");
                }
            }
        }

        [Column(Storage="_CauHinh", DbType="NVarChar(200)")]
        public string CauHinh
        {
            get
            {
                return this._CauHinh;
            }
            set
            {
                if ((this._CauHinh != value))
                {
                    this.SendPropertyChanging();
                    this._CauHinh = value;
                    this.SendPropertyChanged("CauHinh");
                }
            }
        }

        /// <summary>
        /// Held as a string in an NChar(200) column, so values read back are space-padded to 200
        /// characters and need trimming before any parsing or comparison.
        /// </summary>
        [Column(Storage="_NgayBD", DbType="NChar(200)")]
        public string NgayBD
        {
            get
            {
                return this._NgayBD;
            }
            set
            {
                if ((this._NgayBD != value))
                {
                    this.SendPropertyChanging();
                    this._NgayBD = value;
                    this.SendPropertyChanged("NgayBD");
                }
            }
        }
        
        /// <summary>
        /// Same fixed-length padding as NgayBD applies to values read from this column.
        /// </summary>
        [Column(Storage="_NgayKT", DbType="NChar(200)")]
        public string NgayKT
        {
            get
            {
                return this._NgayKT;
            }
            set
            {
                if ((this._NgayKT != value))
                {
                    this.SendPropertyChanging();
                    this._NgayKT = value;
                    this.SendPropertyChanged("NgayKT");
                }
            }
        }
        
        [Column(Storage="_SoBan", DbType="NVarChar(200)")]
        public string SoBan
        {
            get
            {
                return this._SoBan;
            }
            set
            {
                if ((this._SoBan != value))
                {
                    this.SendPropertyChanging();
                    this._SoBan = value;
                    this.SendPropertyChanged("SoBan");
                }
            }
        }
        
        [Column(Storage="_QuanLy", DbType="NVarChar(100)")]
        public string QuanLy
        {
            get
            {
                return this._QuanLy;
            }
            set
            {
                if ((this._QuanLy != value))
                {
                    this.SendPropertyChanging();
                    this._QuanLy = value;
                    this.SendPropertyChanged("QuanLy");
                }
            }
        }
        
        [Column(Storage="_TT", DbType="NVarChar(10)")]
        public string TT
        {
            get
            {
                return this._TT;
            }
            set
            {
                if ((this._TT != value))
                {
                    this.SendPropertyChanging();
                    this._TT = value;
                    this.SendPropertyChanged("TT");
                }
            }
        }
        
        [Column(Storage="_GhiChu", DbType="NVarChar(500)")]
        public string GhiChu
        {
            get
            {
                return this._GhiChu;
            }
            set
            {
                if ((this._GhiChu != value))
                {
                    this.SendPropertyChanging();
                    this._GhiChu = value;
                    this.SendPropertyChanged("GhiChu");
                }
            }
        }

        /// <summary>
        /// Subscribed to by a tracking DataContext; an entity created with new and not attached has
        /// no subscribers until it is attached or inserted.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// As in the other entities, one static empty-name argument instance is reused for all
        /// changing notifications from this type.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
    #endregion
    #endregion
}

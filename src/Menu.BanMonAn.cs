/*
 * Maps two database tables, dbo.DMBan and dbo.DMMonAn, to LINQ to SQL entity classes that each
 * expose only a few of the columns. Every mapped property follows the same pattern. The setter
 * returns early when the value is unchanged. Otherwise it raises PropertyChanging, stores the new
 * value in the backing field, and then raises PropertyChanged with the property name. A
 * DataContext's change tracker listens to these events, so this order decides whether an edit is
 * later written back by SubmitChanges. When rows are loaded, LINQ to SQL fills the private fields
 * named in each Column's Storage, so the setters and their events are skipped.
 */
namespace NhaHangSql
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// DMBan_Menu có thể dùng chung
    /// </summary>
    [Table(Name = "dbo.DMBan")]
    public class DMBan_Menu : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared event-args object with no property name is reused for every PropertyChanging
        /// event raised by any instance of this class, so no allocation happens per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Holds the primary key. The column is at most 5 characters and not null, but the setter
        /// does not check length or null, so those limits only apply when changes are submitted.
        /// </summary>
        private string _BanId;

        private string _TenBan;

        private bool _CoKhach;

        private System.Nullable<bool> _GoiTinhTien;

        private System.Nullable<bool> _DaInPhieu;

        private bool _DemThoiGian;

        public DMBan_Menu()
        {
        }

        /// <summary>
        /// BanId is the only key column, so LINQ to SQL identifies a tracked row by this value
        /// alone. Changing it on a row that is already tracked changes that row's identity.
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
                // Strings compare by value here, so assigning an equal string raises no events and
                // the row is not marked as changed.
                if ((this._BanId != value))
                {
                    // PropertyChanging must fire before the field changes so the tracker can
                    // record the row as modified while the old value is still in place. If the
                    // call is skipped, the edit may never reach the database.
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

        /// <summary>
        /// Unlike CoKhach, this column accepts NULL, so there are three states: null, false and
        /// true.
        /// </summary>
        [Column(Storage = "_GoiTinhTien", DbType = "Bit")]
        public System.Nullable<bool> GoiTinhTien
        {
            get
            {
                return this._GoiTinhTien;
            }
            set
            {
                // The lifted != on bool? treats null and false as different. Going from null to
                // false therefore raises both events, while setting false again when the value is
                // already false raises nothing.
                if ((this._GoiTinhTien != value))
                {
                    this.SendPropertyChanging();
                    this._GoiTinhTien = value;
                    this.SendPropertyChanged("GoiTinhTien");
                }
            }
        }

        [Column(Storage = "_DaInPhieu", DbType = "Bit")]
        public System.Nullable<bool> DaInPhieu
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

        [Column(Storage = "_DemThoiGian", DbType = "Bit NOT NULL")]
        public bool DemThoiGian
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

        /// <summary>
        /// Raises the event only when there are subscribers, and always passes the shared nameless
        /// args instead of the changing property's name.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike SendPropertyChanging, this builds new args on each call so subscribers receive
        /// the name of the property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// DMMonAn_Menu model có thể dùng chung
    /// </summary>    
    [Table(Name = "dbo.DMMonAn")]
    public class DMMonAn_Menu : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _MonAnId;

        private string _TenMonAn;

        private bool _CoHang;

        private string _MuaBan;

        private int _UuTien;

        public DMMonAn_Menu()
        {
        }

        /// <summary>
        /// MonAnId is the key but is not marked as database-generated in this class, so the value
        /// set here is the one LINQ to SQL treats as the row's identity.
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
        /// Non-nullable int backed by a NOT NULL column. A new instance starts at 0 and submits 0
        /// unless it is set.
        /// </summary>
        [Column(Storage = "_UuTien", DbType = "Int NOT NULL")]
        public int UuTien
        {
            get
            {
                return this._UuTien;
            }
            set
            {
                if ((this._UuTien != value))
                {
                    this.SendPropertyChanging();
                    this._UuTien = value;
                    this.SendPropertyChanged("UuTien");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same contract as in DMBan_Menu: the tracker relies on this firing before each field
        /// assignment.
        /// </summary>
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
    }
}

/*
 * Maps two catalogue tables as LINQ to SQL entities: the areas, and the kitchen set for each pair
 * of area and kind of goods. Every setter does nothing when the new value equals the old one.
 * Otherwise it raises PropertyChanging, stores the value, then raises PropertyChanged, so a
 * DataContext tracking the entity learns of the edit without keeping a snapshot. The classes hold
 * no reference to each other. Queries such as xacDinhTenBep join them by KhuVucId.
 */
namespace NhaHangSql
{
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// Entity for dbo.DMKhuVuc, the areas of the restaurant, keyed by KhuVucId.
    /// </summary>
    [Table(Name = "dbo.DMKhuVuc")]
    public class DMKhuVuc_pb : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One empty-named args object is reused for every PropertyChanging event. The event
        /// therefore does not say which property is changing; it only signals that the entity is
        /// about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _KhuVucId;

        private string _TenKhuVuc;

        public DMKhuVuc_pb()
        {
        }

        /// <summary>
        /// KhuVucId alone is the key of an area. LINQ to SQL refuses to submit a changed key on an
        /// entity it already tracks, so renaming an area means deleting its row and inserting a new
        /// one.
        /// </summary>
        [Column(Storage = "_KhuVucId", DbType = "NVarChar(10) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string KhuVucId
        {
            get
            {
                return this._KhuVucId;
            }
            set
            {
                // The != operator on strings compares text, so assigning equal text raises no
                // events and does not mark the entity as changed.
                if ((this._KhuVucId != value))
                {
                    // The changing event must come before the field is written, so that a tracker
                    // listening to it can still record the original value.
                    this.SendPropertyChanging();
                    this._KhuVucId = value;
                    this.SendPropertyChanged("KhuVucId");
                }
            }
        }

        /// <summary>
        /// The area name has no NOT NULL in its mapping, so it may be null.
        /// </summary>
        [Column(Storage = "_TenKhuVuc", DbType = "NVarChar(50)")]
        public string TenKhuVuc
        {
            get
            {
                return this._TenKhuVuc;
            }
            set
            {
                if ((this._TenKhuVuc != value))
                {
                    this.SendPropertyChanging();
                    this._TenKhuVuc = value;
                    this.SendPropertyChanged("TenKhuVuc");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            // When no DataContext or other listener is attached, the event is null and a change
            // raises nothing.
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

    /// <summary>
    /// Entity for dbo.PhanLoaiBep: the kitchen (TenBep) that cooks one kind of goods (LoaiHangId)
    /// for one area (KhuVucId).
    /// </summary>
    [Table(Name = "dbo.PhanLoaiBep")]
    public class PhanLoaiBep_pb : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _KhuVucId;

        private string _LoaiHangId;

        private string _TenBep;

        public PhanLoaiBep_pb()
        {
        }

        /// <summary>
        /// The key is the pair (KhuVucId, LoaiHangId), so each area holds one kitchen per kind of
        /// goods. For example, the row (KV1, "B", BEP1) sends goods of kind "B" served in area KV1
        /// to BEP1.
        /// </summary>
        [Column(Storage = "_KhuVucId", DbType = "NVarChar(10) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string KhuVucId
        {
            get
            {
                return this._KhuVucId;
            }
            set
            {
                if ((this._KhuVucId != value))
                {
                    this.SendPropertyChanging();
                    this._KhuVucId = value;
                    this.SendPropertyChanged("KhuVucId");
                }
            }
        }

        /// <summary>
        /// xacDinhTenBep checks whether the dish's MuaBan contains this value as a substring. A
        /// MuaBan of "B" matches LoaiHangId "B". When several rows of the table's areas match, the
        /// first one the query returns wins.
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

        /// <summary>
        /// The kitchen's name, nullable and up to ten characters. xacDinhTenBep returns it
        /// unchanged, so a matching row with no name yields null rather than an exception.
        /// </summary>
        [Column(Storage = "_TenBep", DbType = "NVarChar(10)")]
        public string TenBep
        {
            get
            {
                return this._TenBep;
            }
            set
            {
                if ((this._TenBep != value))
                {
                    this.SendPropertyChanging();
                    this._TenBep = value;
                    this.SendPropertyChanged("TenBep");
                }
            }
        }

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
    }
}

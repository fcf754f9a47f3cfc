/*
 * LINQ to SQL context for the links of areas to tables and of areas to users, together with the
 * two entity classes it maps. KhuVucBanTableAdapter borrows the connection of a fresh instance of
 * this context to run its raw SELECT, so that query goes to the same database as the mapped
 * tables. Both entities are keyed only by their two columns and follow the same
 * change-notification pattern as the other catalogue entities. A setter raises PropertyChanging
 * and PropertyChanged only when the new value differs from the stored one.
 */
namespace NhaHangSql
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CymeRelDb")]
	public class PhanKhuDbDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static, so every instance shares the same attribute metadata instead of building the
		/// mapping again each time a context is created.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public PhanKhuDbDataContext() : 
				base(global::NhaHangSql.Properties.Settings.Default.CymeRelDbConnectionString, mappingSource)
		{
		}

		public System.Data.Linq.Table<KhuVucBan_pk> KhuVucBan_pks
		{
			get
			{
				return this.GetTable<KhuVucBan_pk>();
			}
		}

		public System.Data.Linq.Table<KhuVucUser_pk> KhuVucUser_pks
		{
			get
			{
				return this.GetTable<KhuVucUser_pk>();
			}
		}
	}
    /// <summary>
    /// Entity for dbo.KhuVucBan: which area (KhuVucId) a table (BanId) stands in. Both columns
    /// form the key.
    /// </summary>
    [Table(Name = "dbo.KhuVucBan")]
    public class KhuVucBan_pk : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// A single empty-named args object serves every PropertyChanging event of this class.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _KhuVucId;

        private string _BanId;

        public KhuVucBan_pk()
        {
        }

        /// <summary>
        /// The key is the pair (KhuVucId, BanId), so one table can be linked to several areas, one
        /// row per pair. xacDinhTenBep then searches the kitchens of all those areas, and the
        /// KhuVucPhieu adapter returns one row per area.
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
                // Equal text is ignored, so writing the same area again raises no events and is
                // not submitted as a change.
                if ((this._KhuVucId != value))
                {
                    // Raised before the write, so a listening tracker can still copy the original
                    // key.
                    this.SendPropertyChanging();
                    this._KhuVucId = value;
                    this.SendPropertyChanged("KhuVucId");
                }
            }
        }

        /// <summary>
        /// BanId is at most five characters. Tables are matched by this exact value in
        /// xacDinhTenBep and in the KhuVucBan join on PhieuTinhTien.BanId.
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

    /// <summary>
    /// Entity for dbo.KhuVucUser: the areas a user serves. Both columns form the key.
    /// </summary>
    [Table(Name = "dbo.KhuVucUser")]
    public class KhuVucUser_pk : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _UserName;

        private string _KhuVucId;

        public KhuVucUser_pk()
        {
        }

        /// <summary>
        /// Users are linked to areas by this name, up to 50 characters. Together with KhuVucId it
        /// forms the entity's identity, so a user may serve many areas, but each pair counts once
        /// within a context.
        /// </summary>
        [Column(Storage = "_UserName", DbType = "NVarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if ((this._UserName != value))
                {
                    this.SendPropertyChanging();
                    this._UserName = value;
                    this.SendPropertyChanged("UserName");
                }
            }
        }

        /// <summary>
        /// Because this column is part of the key, moving a tracked user to another area means
        /// deleting the row and inserting a new one rather than editing this field.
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

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            // The null check makes changes to an entity with no listener attached raise nothing.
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

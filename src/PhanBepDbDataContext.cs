/*
 * Declares a second LINQ to SQL DataContext over the database named CymeRelDb, plus the DMBep_pb
 * entity for dbo.DMBep. The context exposes six tables through GetTable, one of them DMBep_pb.
 * DMBep_pb follows the same pattern as the other entities: it raises PropertyChanging before and
 * PropertyChanged after a real change to its fields, so the context can track edits for
 * SubmitChanges.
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
	public class PhanBepDbDataContext : System.Data.Linq.DataContext
	{
        /// <summary>
        /// Built once and shared by every instance, so the attribute mapping is read only once.
        /// Constructors that take their own MappingSource use it instead of this field.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        public PhanBepDbDataContext() :
                base(global::NhaHangSql.Properties.Settings.Default.CymeRelDbConnectionString, mappingSource)
        {
        }

        public PhanBepDbDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public PhanBepDbDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public PhanBepDbDataContext(string connection, MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public PhanBepDbDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

		/// <summary>
		/// Each property calls GetTable for its type, so these tables share this context's change
		/// tracking and are submitted together.
		/// </summary>
		public System.Data.Linq.Table<DMBep_pb> DMBep_pbs
		{
			get
			{
				return this.GetTable<DMBep_pb>();
			}
		}
		
		public System.Data.Linq.Table<PhanLoaiBep_pb> PhanLoaiBep_pbs
		{
			get
			{
				return this.GetTable<PhanLoaiBep_pb>();
			}
		}
		
		public System.Data.Linq.Table<DMKhuVuc_pb> DMKhuVuc_pbs
		{
			get
			{
				return this.GetTable<DMKhuVuc_pb>();
			}
		}
		
		public System.Data.Linq.Table<DMLoaiHang_dm> DMLoaiHang_pbs
		{
			get
			{
				return this.GetTable<DMLoaiHang_dm>();
			}
		}
		
		public System.Data.Linq.Table<KhuVucBan_pk> KhuVucBan_pbs
		{
			get
			{
				return this.GetTable<KhuVucBan_pk>();
			}
		}
		
		public System.Data.Linq.Table<DMMonAn_dm> DMMonAn_pbs
		{
			get
			{
				return this.GetTable<DMMonAn_dm>();
			}
		}
    }

    /// <summary>
    /// Maps dbo.DMBep with a string key, TenBep, and one optional note column.
    /// </summary>
    [Table(Name = "dbo.DMBep")]
    public class DMBep_pb : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _TenBep;

        private string _GhiChu;

        public DMBep_pb()
        {
        }

        /// <summary>
        /// TenBep is the key, at most 10 characters, not null. Renaming a tracked row changes its
        /// identity in the context.
        /// </summary>
        [Column(Storage = "_TenBep", DbType = "NVarChar(10) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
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

        [Column(Storage = "_GhiChu", DbType = "NVarChar(50)")]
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
        /// Must run before each field assignment so the tracker records the row as modified while
        /// the old value is still in place.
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

#pragma warning disable 1591

namespace NhaHangSql
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CymeRelDb")]
	public partial class ThuChiDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion
		
		public ThuChiDataContext() : 
				base(global::NhaHangSql.Properties.Settings.Default.CymeRelDbConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public ThuChiDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ThuChiDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ThuChiDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ThuChiDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<ThuChi> ThuChis
		{
			get
			{
				return this.GetTable<ThuChi>();
			}
		}
		
		public System.Data.Linq.Table<DMLoaiPhieuChi> DMLoaiPhieuChis
		{
			get
			{
				return this.GetTable<DMLoaiPhieuChi>();
			}
		}
		
		public System.Data.Linq.Table<DMLoaiPhieuThu> DMLoaiPhieuThus
		{
			get
			{
				return this.GetTable<DMLoaiPhieuThu>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ThuChi")]
	public partial class ThuChi : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PhieuId;
		
		private string _LoaiPhieu;
		
		private System.Nullable<System.DateTime> _Ngay;
		
		private System.Nullable<int> _KhachHangId;
		
		private System.Nullable<int> _SoTien;
		
		private string _GhiChu;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnPhieuIdChanging(int value);
		partial void OnPhieuIdChanged();
		partial void OnLoaiPhieuChanging(string value);
		partial void OnLoaiPhieuChanged();
		partial void OnNgayChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayChanged();
		partial void OnKhachHangIdChanging(System.Nullable<int> value);
		partial void OnKhachHangIdChanged();
		partial void OnSoTienChanging(System.Nullable<int> value);
		partial void OnSoTienChanged();
		partial void OnGhiChuChanging(string value);
		partial void OnGhiChuChanged();
		#endregion

		public ThuChi()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhieuId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PhieuId
		{
			get
			{
				return this._PhieuId;
			}
			set
			{
				if ((this._PhieuId != value))
				{
					this.OnPhieuIdChanging(value);
					this.SendPropertyChanging();
					this._PhieuId = value;
					this.SendPropertyChanged("PhieuId");
					this.OnPhieuIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiPhieu", DbType="NVarChar(5)")]
		public string LoaiPhieu
		{
			get
			{
				return this._LoaiPhieu;
			}
			set
			{
				if ((this._LoaiPhieu != value))
				{
					this.OnLoaiPhieuChanging(value);
					this.SendPropertyChanging();
					this._LoaiPhieu = value;
					this.SendPropertyChanged("LoaiPhieu");
					this.OnLoaiPhieuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ngay", DbType="DateTime")]
		public System.Nullable<System.DateTime> Ngay
		{
			get
			{
				return this._Ngay;
			}
			set
			{
				if ((this._Ngay != value))
				{
					this.OnNgayChanging(value);
					this.SendPropertyChanging();
					this._Ngay = value;
					this.SendPropertyChanged("Ngay");
					this.OnNgayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KhachHangId", DbType="Int")]
		public System.Nullable<int> KhachHangId
		{
			get
			{
				return this._KhachHangId;
			}
			set
			{
				if ((this._KhachHangId != value))
				{
					this.OnKhachHangIdChanging(value);
					this.SendPropertyChanging();
					this._KhachHangId = value;
					this.SendPropertyChanged("KhachHangId");
					this.OnKhachHangIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoTien", DbType="Int")]
		public System.Nullable<int> SoTien
		{
			get
			{
				return this._SoTien;
			}
			set
			{
				if ((this._SoTien != value))
				{
					this.OnSoTienChanging(value);
					this.SendPropertyChanging();
					this._SoTien = value;
					this.SendPropertyChanged("SoTien");
					this.OnSoTienChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(500)")]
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
					this.OnGhiChuChanging(value);
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
					this.OnGhiChuChanged();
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DMLoaiPhieuChi")]
	public partial class DMLoaiPhieuChi : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _LoaiPhieuChiId;
		
		private string _TenPhieuChi;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnLoaiPhieuChiIdChanging(string value);
		partial void OnLoaiPhieuChiIdChanged();
		partial void OnTenPhieuChiChanging(string value);
		partial void OnTenPhieuChiChanged();
		#endregion

		public DMLoaiPhieuChi()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiPhieuChiId", DbType="NVarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string LoaiPhieuChiId
		{
			get
			{
				return this._LoaiPhieuChiId;
			}
			set
			{
				if ((this._LoaiPhieuChiId != value))
				{
					this.OnLoaiPhieuChiIdChanging(value);
					this.SendPropertyChanging();
					this._LoaiPhieuChiId = value;
					this.SendPropertyChanged("LoaiPhieuChiId");
					this.OnLoaiPhieuChiIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenPhieuChi", DbType="NVarChar(20)")]
		public string TenPhieuChi
		{
			get
			{
				return this._TenPhieuChi;
			}
			set
			{
				if ((this._TenPhieuChi != value))
				{
					this.OnTenPhieuChiChanging(value);
					this.SendPropertyChanging();
					this._TenPhieuChi = value;
					this.SendPropertyChanged("TenPhieuChi");
					this.OnTenPhieuChiChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DMLoaiPhieuThu")]
	public partial class DMLoaiPhieuThu : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _LoaiPhieuThuId;
		
		private string _TenPhieuThu;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnLoaiPhieuThuIdChanging(string value);
		partial void OnLoaiPhieuThuIdChanged();
		partial void OnTenPhieuThuChanging(string value);
		partial void OnTenPhieuThuChanged();
		#endregion

		public DMLoaiPhieuThu()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiPhieuThuId", DbType="NVarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string LoaiPhieuThuId
		{
			get
			{
				return this._LoaiPhieuThuId;
			}
			set
			{
				if ((this._LoaiPhieuThuId != value))
				{
					this.OnLoaiPhieuThuIdChanging(value);
					this.SendPropertyChanging();
					this._LoaiPhieuThuId = value;
					this.SendPropertyChanged("LoaiPhieuThuId");
					this.OnLoaiPhieuThuIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenPhieuThu", DbType="NVarChar(20)")]
		public string TenPhieuThu
		{
			get
			{
				return this._TenPhieuThu;
			}
			set
			{
				if ((this._TenPhieuThu != value))
				{
					this.OnTenPhieuThuChanging(value);
					this.SendPropertyChanging();
					this._TenPhieuThu = value;
					this.SendPropertyChanged("TenPhieuThu");
					this.OnTenPhieuThuChanged();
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
#pragma warning restore 1591

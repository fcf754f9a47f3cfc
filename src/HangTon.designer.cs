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
	public partial class HangTonDbDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public HangTonDbDataContext() : 
				base(global::NhaHangSql.Properties.Settings.Default.CymeRelDbConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public HangTonDbDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public HangTonDbDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public HangTonDbDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public HangTonDbDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<PhieuMuaHangChiTiet_ht> PhieuMuaHangChiTiet_hts
		{
			get
			{
				return this.GetTable<PhieuMuaHangChiTiet_ht>();
			}
		}
		
		public System.Data.Linq.Table<PhieuMuaHang_ht> PhieuMuaHang_hts
		{
			get
			{
				return this.GetTable<PhieuMuaHang_ht>();
			}
		}
		
		public System.Data.Linq.Table<PhieuTinhTien_ht> PhieuTinhTien_hts
		{
			get
			{
				return this.GetTable<PhieuTinhTien_ht>();
			}
		}
		
		public System.Data.Linq.Table<DMMonAn_ht> DMMonAn_hts
		{
			get
			{
				return this.GetTable<DMMonAn_ht>();
			}
		}
		
		public System.Data.Linq.Table<PhieuTinhTienChiTiet_dl> PhieuTinhTienChiTiet_hts
		{
			get
			{
				return this.GetTable<PhieuTinhTienChiTiet_dl>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PhieuMuaHangChiTiet")]
	public partial class PhieuMuaHangChiTiet_ht : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SoPhieuChi;
		
		private int _MonAnId;
		
		private string _DonViTinh;
		
		private decimal _SoLuong;
		
		private int _DonGiaMua;
		
		private int _TienMua;
		
		private System.Nullable<short> _SoCon;
		
		private string _GhiChu;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnSoPhieuChiChanging(int value);
    partial void OnSoPhieuChiChanged();
    partial void OnMonAnIdChanging(int value);
    partial void OnMonAnIdChanged();
    partial void OnDonViTinhChanging(string value);
    partial void OnDonViTinhChanged();
    partial void OnSoLuongChanging(decimal value);
    partial void OnSoLuongChanged();
    partial void OnDonGiaMuaChanging(int value);
    partial void OnDonGiaMuaChanged();
    partial void OnTienMuaChanging(int value);
    partial void OnTienMuaChanged();
    partial void OnSoConChanging(System.Nullable<short> value);
    partial void OnSoConChanged();
    partial void OnGhiChuChanging(string value);
    partial void OnGhiChuChanged();
    #endregion
		
		public PhieuMuaHangChiTiet_ht()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoPhieuChi", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SoPhieuChi
		{
			get
			{
				return this._SoPhieuChi;
			}
			set
			{
				if ((this._SoPhieuChi != value))
				{
					this.OnSoPhieuChiChanging(value);
					this.SendPropertyChanging();
					this._SoPhieuChi = value;
					this.SendPropertyChanged("SoPhieuChi");
					this.OnSoPhieuChiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonAnId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.OnMonAnIdChanging(value);
					this.SendPropertyChanging();
					this._MonAnId = value;
					this.SendPropertyChanged("MonAnId");
					this.OnMonAnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViTinh", DbType="NVarChar(10)")]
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
					this.OnDonViTinhChanging(value);
					this.SendPropertyChanging();
					this._DonViTinh = value;
					this.SendPropertyChanged("DonViTinh");
					this.OnDonViTinhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuong", DbType="Decimal(4,1) NOT NULL")]
		public decimal SoLuong
		{
			get
			{
				return this._SoLuong;
			}
			set
			{
				if ((this._SoLuong != value))
				{
					this.OnSoLuongChanging(value);
					this.SendPropertyChanging();
					this._SoLuong = value;
					this.SendPropertyChanged("SoLuong");
					this.OnSoLuongChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonGiaMua", DbType="Int NOT NULL")]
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
					this.OnDonGiaMuaChanging(value);
					this.SendPropertyChanging();
					this._DonGiaMua = value;
					this.SendPropertyChanged("DonGiaMua");
					this.OnDonGiaMuaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TienMua", DbType="Int NOT NULL")]
		public int TienMua
		{
			get
			{
				return this._TienMua;
			}
			set
			{
				if ((this._TienMua != value))
				{
					this.OnTienMuaChanging(value);
					this.SendPropertyChanging();
					this._TienMua = value;
					this.SendPropertyChanged("TienMua");
					this.OnTienMuaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCon", DbType="SmallInt")]
		public System.Nullable<short> SoCon
		{
			get
			{
				return this._SoCon;
			}
			set
			{
				if ((this._SoCon != value))
				{
					this.OnSoConChanging(value);
					this.SendPropertyChanging();
					this._SoCon = value;
					this.SendPropertyChanged("SoCon");
					this.OnSoConChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PhieuMuaHang")]
	public partial class PhieuMuaHang_ht : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SoPhieuChi;
		
		private string _LoaiPhieuChi;
		
		private System.Nullable<System.DateTime> _NgayChi;
		
		private string _DienGiaiChung;
		
		private int _TongTienMua;
		
		private int _GiamTienMua;
		
		private int _ThanhToanMua;
		
		private System.Nullable<int> _KhachHangId;
		
		private int _ThieuKhach;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnSoPhieuChiChanging(int value);
    partial void OnSoPhieuChiChanged();
    partial void OnLoaiPhieuChiChanging(string value);
    partial void OnLoaiPhieuChiChanged();
    partial void OnNgayChiChanging(System.Nullable<System.DateTime> value);
    partial void OnNgayChiChanged();
    partial void OnDienGiaiChungChanging(string value);
    partial void OnDienGiaiChungChanged();
    partial void OnTongTienMuaChanging(int value);
    partial void OnTongTienMuaChanged();
    partial void OnGiamTienMuaChanging(int value);
    partial void OnGiamTienMuaChanged();
    partial void OnThanhToanMuaChanging(int value);
    partial void OnThanhToanMuaChanged();
    partial void OnKhachHangIdChanging(System.Nullable<int> value);
    partial void OnKhachHangIdChanged();
    partial void OnThieuKhachChanging(int value);
    partial void OnThieuKhachChanged();
    #endregion
		
		public PhieuMuaHang_ht()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoPhieuChi", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SoPhieuChi
		{
			get
			{
				return this._SoPhieuChi;
			}
			set
			{
				if ((this._SoPhieuChi != value))
				{
					this.OnSoPhieuChiChanging(value);
					this.SendPropertyChanging();
					this._SoPhieuChi = value;
					this.SendPropertyChanged("SoPhieuChi");
					this.OnSoPhieuChiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiPhieuChi", DbType="NVarChar(5)")]
		public string LoaiPhieuChi
		{
			get
			{
				return this._LoaiPhieuChi;
			}
			set
			{
				if ((this._LoaiPhieuChi != value))
				{
					this.OnLoaiPhieuChiChanging(value);
					this.SendPropertyChanging();
					this._LoaiPhieuChi = value;
					this.SendPropertyChanged("LoaiPhieuChi");
					this.OnLoaiPhieuChiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayChi", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayChi
		{
			get
			{
				return this._NgayChi;
			}
			set
			{
				if ((this._NgayChi != value))
				{
					this.OnNgayChiChanging(value);
					this.SendPropertyChanging();
					this._NgayChi = value;
					this.SendPropertyChanged("NgayChi");
					this.OnNgayChiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DienGiaiChung", DbType="NVarChar(250)")]
		public string DienGiaiChung
		{
			get
			{
				return this._DienGiaiChung;
			}
			set
			{
				if ((this._DienGiaiChung != value))
				{
					this.OnDienGiaiChungChanging(value);
					this.SendPropertyChanging();
					this._DienGiaiChung = value;
					this.SendPropertyChanged("DienGiaiChung");
					this.OnDienGiaiChungChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongTienMua", DbType="Int NOT NULL")]
		public int TongTienMua
		{
			get
			{
				return this._TongTienMua;
			}
			set
			{
				if ((this._TongTienMua != value))
				{
					this.OnTongTienMuaChanging(value);
					this.SendPropertyChanging();
					this._TongTienMua = value;
					this.SendPropertyChanged("TongTienMua");
					this.OnTongTienMuaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiamTienMua", DbType="Int NOT NULL")]
		public int GiamTienMua
		{
			get
			{
				return this._GiamTienMua;
			}
			set
			{
				if ((this._GiamTienMua != value))
				{
					this.OnGiamTienMuaChanging(value);
					this.SendPropertyChanging();
					this._GiamTienMua = value;
					this.SendPropertyChanged("GiamTienMua");
					this.OnGiamTienMuaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThanhToanMua", DbType="Int NOT NULL")]
		public int ThanhToanMua
		{
			get
			{
				return this._ThanhToanMua;
			}
			set
			{
				if ((this._ThanhToanMua != value))
				{
					this.OnThanhToanMuaChanging(value);
					this.SendPropertyChanging();
					this._ThanhToanMua = value;
					this.SendPropertyChanged("ThanhToanMua");
					this.OnThanhToanMuaChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThieuKhach", DbType="Int NOT NULL")]
		public int ThieuKhach
		{
			get
			{
				return this._ThieuKhach;
			}
			set
			{
				if ((this._ThieuKhach != value))
				{
					this.OnThieuKhachChanging(value);
					this.SendPropertyChanging();
					this._ThieuKhach = value;
					this.SendPropertyChanged("ThieuKhach");
					this.OnThieuKhachChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PhieuTinhTien")]
	public partial class PhieuTinhTien_ht : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PhieuTinhTienId;
		
		private string _BanId;
		
		private System.Nullable<System.DateTime> _NgayGioBan;
		
		private System.Nullable<System.DateTime> _NgayGioTinhPhieu;
		
		private string _NVThuNgan;
		
		private string _NVPhucVu;
		
		private int _TongTien;
		
		private int _GiamTien;
		
		private int _ThanhToan;
		
		private int _TienTra;
		
		private int _TienThoi;
		
		private System.Nullable<int> _KhachHangId;
		
		private int _KhachThieu;
		
		private bool _TinhTien;
		
		private string _GhiChu;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnPhieuTinhTienIdChanging(int value);
    partial void OnPhieuTinhTienIdChanged();
    partial void OnBanIdChanging(string value);
    partial void OnBanIdChanged();
    partial void OnNgayGioBanChanging(System.Nullable<System.DateTime> value);
    partial void OnNgayGioBanChanged();
    partial void OnNgayGioTinhPhieuChanging(System.Nullable<System.DateTime> value);
    partial void OnNgayGioTinhPhieuChanged();
    partial void OnNVThuNganChanging(string value);
    partial void OnNVThuNganChanged();
    partial void OnNVPhucVuChanging(string value);
    partial void OnNVPhucVuChanged();
    partial void OnTongTienChanging(int value);
    partial void OnTongTienChanged();
    partial void OnGiamTienChanging(int value);
    partial void OnGiamTienChanged();
    partial void OnThanhToanChanging(int value);
    partial void OnThanhToanChanged();
    partial void OnTienTraChanging(int value);
    partial void OnTienTraChanged();
    partial void OnTienThoiChanging(int value);
    partial void OnTienThoiChanged();
    partial void OnKhachHangIdChanging(System.Nullable<int> value);
    partial void OnKhachHangIdChanged();
    partial void OnKhachThieuChanging(int value);
    partial void OnKhachThieuChanged();
    partial void OnTinhTienChanging(bool value);
    partial void OnTinhTienChanged();
    partial void OnGhiChuChanging(string value);
    partial void OnGhiChuChanged();
    #endregion
		
		public PhieuTinhTien_ht()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhieuTinhTienId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PhieuTinhTienId
		{
			get
			{
				return this._PhieuTinhTienId;
			}
			set
			{
				if ((this._PhieuTinhTienId != value))
				{
					this.OnPhieuTinhTienIdChanging(value);
					this.SendPropertyChanging();
					this._PhieuTinhTienId = value;
					this.SendPropertyChanged("PhieuTinhTienId");
					this.OnPhieuTinhTienIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BanId", DbType="NVarChar(5)")]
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
					this.OnBanIdChanging(value);
					this.SendPropertyChanging();
					this._BanId = value;
					this.SendPropertyChanged("BanId");
					this.OnBanIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayGioBan", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayGioBan
		{
			get
			{
				return this._NgayGioBan;
			}
			set
			{
				if ((this._NgayGioBan != value))
				{
					this.OnNgayGioBanChanging(value);
					this.SendPropertyChanging();
					this._NgayGioBan = value;
					this.SendPropertyChanged("NgayGioBan");
					this.OnNgayGioBanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayGioTinhPhieu", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayGioTinhPhieu
		{
			get
			{
				return this._NgayGioTinhPhieu;
			}
			set
			{
				if ((this._NgayGioTinhPhieu != value))
				{
					this.OnNgayGioTinhPhieuChanging(value);
					this.SendPropertyChanging();
					this._NgayGioTinhPhieu = value;
					this.SendPropertyChanged("NgayGioTinhPhieu");
					this.OnNgayGioTinhPhieuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NVThuNgan", DbType="NVarChar(50)")]
		public string NVThuNgan
		{
			get
			{
				return this._NVThuNgan;
			}
			set
			{
				if ((this._NVThuNgan != value))
				{
					this.OnNVThuNganChanging(value);
					this.SendPropertyChanging();
					this._NVThuNgan = value;
					this.SendPropertyChanged("NVThuNgan");
					this.OnNVThuNganChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NVPhucVu", DbType="NVarChar(50)")]
		public string NVPhucVu
		{
			get
			{
				return this._NVPhucVu;
			}
			set
			{
				if ((this._NVPhucVu != value))
				{
					this.OnNVPhucVuChanging(value);
					this.SendPropertyChanging();
					this._NVPhucVu = value;
					this.SendPropertyChanged("NVPhucVu");
					this.OnNVPhucVuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongTien", DbType="Int NOT NULL")]
		public int TongTien
		{
			get
			{
				return this._TongTien;
			}
			set
			{
				if ((this._TongTien != value))
				{
					this.OnTongTienChanging(value);
					this.SendPropertyChanging();
					this._TongTien = value;
					this.SendPropertyChanged("TongTien");
					this.OnTongTienChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiamTien", DbType="Int NOT NULL")]
		public int GiamTien
		{
			get
			{
				return this._GiamTien;
			}
			set
			{
				if ((this._GiamTien != value))
				{
					this.OnGiamTienChanging(value);
					this.SendPropertyChanging();
					this._GiamTien = value;
					this.SendPropertyChanged("GiamTien");
					this.OnGiamTienChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThanhToan", DbType="Int NOT NULL")]
		public int ThanhToan
		{
			get
			{
				return this._ThanhToan;
			}
			set
			{
				if ((this._ThanhToan != value))
				{
					this.OnThanhToanChanging(value);
					this.SendPropertyChanging();
					this._ThanhToan = value;
					this.SendPropertyChanged("ThanhToan");
					this.OnThanhToanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TienTra", DbType="Int NOT NULL")]
		public int TienTra
		{
			get
			{
				return this._TienTra;
			}
			set
			{
				if ((this._TienTra != value))
				{
					this.OnTienTraChanging(value);
					this.SendPropertyChanging();
					this._TienTra = value;
					this.SendPropertyChanged("TienTra");
					this.OnTienTraChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TienThoi", DbType="Int NOT NULL")]
		public int TienThoi
		{
			get
			{
				return this._TienThoi;
			}
			set
			{
				if ((this._TienThoi != value))
				{
					this.OnTienThoiChanging(value);
					this.SendPropertyChanging();
					this._TienThoi = value;
					this.SendPropertyChanged("TienThoi");
					this.OnTienThoiChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KhachThieu", DbType="Int NOT NULL")]
		public int KhachThieu
		{
			get
			{
				return this._KhachThieu;
			}
			set
			{
				if ((this._KhachThieu != value))
				{
					this.OnKhachThieuChanging(value);
					this.SendPropertyChanging();
					this._KhachThieu = value;
					this.SendPropertyChanged("KhachThieu");
					this.OnKhachThieuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TinhTien", DbType="Bit NOT NULL")]
		public bool TinhTien
		{
			get
			{
				return this._TinhTien;
			}
			set
			{
				if ((this._TinhTien != value))
				{
					this.OnTinhTienChanging(value);
					this.SendPropertyChanging();
					this._TinhTien = value;
					this.SendPropertyChanged("TinhTien");
					this.OnTinhTienChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(MAX)")]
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DMMonAn")]
	public partial class DMMonAn_ht : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MonAnId;
		
		private string _TenMonAn;
		
		private string _DonViTinh;
		
		private int _DonGiaBan;
		
		private int _DonGiaMua;
		
		private bool _CoHang;
		
		private string _MuaBan;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnMonAnIdChanging(int value);
    partial void OnMonAnIdChanged();
    partial void OnTenMonAnChanging(string value);
    partial void OnTenMonAnChanged();
    partial void OnDonViTinhChanging(string value);
    partial void OnDonViTinhChanged();
    partial void OnDonGiaBanChanging(int value);
    partial void OnDonGiaBanChanged();
    partial void OnDonGiaMuaChanging(int value);
    partial void OnDonGiaMuaChanged();
    partial void OnCoHangChanging(bool value);
    partial void OnCoHangChanged();
    partial void OnMuaBanChanging(string value);
    partial void OnMuaBanChanged();
    #endregion
		
		public DMMonAn_ht()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonAnId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnMonAnIdChanging(value);
					this.SendPropertyChanging();
					this._MonAnId = value;
					this.SendPropertyChanged("MonAnId");
					this.OnMonAnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenMonAn", DbType="NVarChar(150)")]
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
					this.OnTenMonAnChanging(value);
					this.SendPropertyChanging();
					this._TenMonAn = value;
					this.SendPropertyChanged("TenMonAn");
					this.OnTenMonAnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViTinh", DbType="NVarChar(10)")]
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
					this.OnDonViTinhChanging(value);
					this.SendPropertyChanging();
					this._DonViTinh = value;
					this.SendPropertyChanged("DonViTinh");
					this.OnDonViTinhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonGiaBan", DbType="Int NOT NULL")]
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
					this.OnDonGiaBanChanging(value);
					this.SendPropertyChanging();
					this._DonGiaBan = value;
					this.SendPropertyChanged("DonGiaBan");
					this.OnDonGiaBanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonGiaMua", DbType="Int NOT NULL")]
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
					this.OnDonGiaMuaChanging(value);
					this.SendPropertyChanging();
					this._DonGiaMua = value;
					this.SendPropertyChanged("DonGiaMua");
					this.OnDonGiaMuaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoHang", DbType="Bit NOT NULL")]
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
					this.OnCoHangChanging(value);
					this.SendPropertyChanging();
					this._CoHang = value;
					this.SendPropertyChanged("CoHang");
					this.OnCoHangChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MuaBan", DbType="NVarChar(5)")]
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
					this.OnMuaBanChanging(value);
					this.SendPropertyChanging();
					this._MuaBan = value;
					this.SendPropertyChanged("MuaBan");
					this.OnMuaBanChanged();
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

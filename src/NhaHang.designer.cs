namespace NhaHangSql
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;



	[Table(Name="dbo.PhieuMuaHang")]
	public class PhieuMuaHang
	{
		
		private System.Nullable<int> _SoPhieuChi;
		
		private string _LoaiPhieuChi;
		
		private System.Nullable<System.DateTime> _NgayChi;
		
		private string _DienGiaiChung;

		private System.Nullable<int> _KhachHangId;

		public PhieuMuaHang()
		{
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoPhieuChi", DbType="Int")]
		public System.Nullable<int> SoPhieuChi
		{
			get
			{
				return this._SoPhieuChi;
			}
			set
			{
				if ((this._SoPhieuChi != value))
				{
					this._SoPhieuChi = value;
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
					this._LoaiPhieuChi = value;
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
					this._NgayChi = value;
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
					this._DienGiaiChung = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KhachHangId", DbType = "Int")]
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
                    this._KhachHangId = value;
                }
            }
        }
    }

	[Table(Name="dbo.PhieuTinhTien")]
	public class PhieuTinhTien : INotifyPropertyChanging, INotifyPropertyChanged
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

		public PhieuTinhTien()
		{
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
					this.SendPropertyChanging();
					this._PhieuTinhTienId = value;
					this.SendPropertyChanged("PhieuTinhTienId");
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
					this.SendPropertyChanging();
					this._BanId = value;
					this.SendPropertyChanged("BanId");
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
					this.SendPropertyChanging();
					this._NgayGioBan = value;
					this.SendPropertyChanged("NgayGioBan");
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
					this.SendPropertyChanging();
					this._NgayGioTinhPhieu = value;
					this.SendPropertyChanged("NgayGioTinhPhieu");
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
					this.SendPropertyChanging();
					this._NVThuNgan = value;
					this.SendPropertyChanged("NVThuNgan");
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
					this.SendPropertyChanging();
					this._NVPhucVu = value;
					this.SendPropertyChanged("NVPhucVu");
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
					this.SendPropertyChanging();
					this._TongTien = value;
					this.SendPropertyChanged("TongTien");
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
					this.SendPropertyChanging();
					this._GiamTien = value;
					this.SendPropertyChanged("GiamTien");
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
					this.SendPropertyChanging();
					this._ThanhToan = value;
					this.SendPropertyChanged("ThanhToan");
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
					this.SendPropertyChanging();
					this._TienTra = value;
					this.SendPropertyChanged("TienTra");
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
					this.SendPropertyChanging();
					this._TienThoi = value;
					this.SendPropertyChanged("TienThoi");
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
					this.SendPropertyChanging();
					this._KhachHangId = value;
					this.SendPropertyChanged("KhachHangId");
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
					this.SendPropertyChanging();
					this._KhachThieu = value;
					this.SendPropertyChanged("KhachThieu");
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
					this.SendPropertyChanging();
					this._TinhTien = value;
					this.SendPropertyChanged("TinhTien");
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
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TienMat")]
	public class TienMat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _SoLuongTien;

		public TienMat()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuongTien", DbType="Int NOT NULL")]
		public int SoLuongTien
		{
			get
			{
				return this._SoLuongTien;
			}
			set
			{
				if ((this._SoLuongTien != value))
				{
					this.SendPropertyChanging();
					this._SoLuongTien = value;
					this.SendPropertyChanged("SoLuongTien");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DMBep")]
	public class DM_Bep : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _TenBep;
		
		private string _GhiChu;
		
		private System.Nullable<bool> _AmBao;

		public DM_Bep()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenBep", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmBao", DbType="Bit")]
		public System.Nullable<bool> AmBao
		{
			get
			{
				return this._AmBao;
			}
			set
			{
				if ((this._AmBao != value))
				{
					this.SendPropertyChanging();
					this._AmBao = value;
					this.SendPropertyChanged("AmBao");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Bep")]
	public class Bep : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _PhieuId;
		
		private string _BanId;
		
		private System.Nullable<int> _SoOrder;
		
		private System.Nullable<int> _MonAnId;
		
		private System.Nullable<int> _SoLuong;
		
		private string _GhiChu;
		
		private string _TenBep;

		public Bep()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhieuId", DbType="Int")]
		public System.Nullable<int> PhieuId
		{
			get
			{
				return this._PhieuId;
			}
			set
			{
				if ((this._PhieuId != value))
				{
					this.SendPropertyChanging();
					this._PhieuId = value;
					this.SendPropertyChanged("PhieuId");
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
					this.SendPropertyChanging();
					this._BanId = value;
					this.SendPropertyChanged("BanId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoOrder", DbType="Int")]
		public System.Nullable<int> SoOrder
		{
			get
			{
				return this._SoOrder;
			}
			set
			{
				if ((this._SoOrder != value))
				{
					this.SendPropertyChanging();
					this._SoOrder = value;
					this.SendPropertyChanged("SoOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonAnId", DbType="Int")]
		public System.Nullable<int> MonAnId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuong", DbType="Int")]
		public System.Nullable<int> SoLuong
		{
			get
			{
				return this._SoLuong;
			}
			set
			{
				if ((this._SoLuong != value))
				{
					this.SendPropertyChanging();
					this._SoLuong = value;
					this.SendPropertyChanged("SoLuong");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenBep", DbType="NVarChar(10)")]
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PhieuTinhTienChiTiet")]
	public class PhieuTinhTienChiTiet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PhieuTinhTienId;
		
		private int _SoOrder;
		
		private int _MonAnId;
		
		private int _SoLuong;
		
		private int _DonGiaBan;
		
		private int _ThanhTien;
		
		private string _GhiChu;
		
		private string _NhanVien;

		public PhieuTinhTienChiTiet()
		{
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
					this.SendPropertyChanging();
					this._PhieuTinhTienId = value;
					this.SendPropertyChanged("PhieuTinhTienId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoOrder", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SoOrder
		{
			get
			{
				return this._SoOrder;
			}
			set
			{
				if ((this._SoOrder != value))
				{
					this.SendPropertyChanging();
					this._SoOrder = value;
					this.SendPropertyChanged("SoOrder");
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
					this.SendPropertyChanging();
					this._MonAnId = value;
					this.SendPropertyChanged("MonAnId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuong", DbType="Int NOT NULL")]
		public int SoLuong
		{
			get
			{
				return this._SoLuong;
			}
			set
			{
				if ((this._SoLuong != value))
				{
					this.SendPropertyChanging();
					this._SoLuong = value;
					this.SendPropertyChanged("SoLuong");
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
					this.SendPropertyChanging();
					this._DonGiaBan = value;
					this.SendPropertyChanged("DonGiaBan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThanhTien", DbType="Int NOT NULL")]
		public int ThanhTien
		{
			get
			{
				return this._ThanhTien;
			}
			set
			{
				if ((this._ThanhTien != value))
				{
					this.SendPropertyChanging();
					this._ThanhTien = value;
					this.SendPropertyChanged("ThanhTien");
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
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanVien", DbType="NVarChar(50)")]
		public string NhanVien
		{
			get
			{
				return this._NhanVien;
			}
			set
			{
				if ((this._NhanVien != value))
				{
					this.SendPropertyChanging();
					this._NhanVien = value;
					this.SendPropertyChanged("NhanVien");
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
	public class DMMonAn : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MonAnId;
		
		private string _TenMonAn;
		
		private string _DonViTinh;
		
		private int _DonGiaBan;
		
		private int _DonGiaMua;
		
		private bool _CoHang;
		
		private string _MuaBan;
		
		private System.Nullable<int> _UuTien;
		
		private System.Nullable<bool> _DemThoiGian;

		public DMMonAn()
		{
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
					this.SendPropertyChanging();
					this._MonAnId = value;
					this.SendPropertyChanged("MonAnId");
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
					this.SendPropertyChanging();
					this._TenMonAn = value;
					this.SendPropertyChanged("TenMonAn");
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
					this.SendPropertyChanging();
					this._DonViTinh = value;
					this.SendPropertyChanged("DonViTinh");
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
					this.SendPropertyChanging();
					this._DonGiaBan = value;
					this.SendPropertyChanged("DonGiaBan");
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
					this.SendPropertyChanging();
					this._DonGiaMua = value;
					this.SendPropertyChanged("DonGiaMua");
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
					this.SendPropertyChanging();
					this._CoHang = value;
					this.SendPropertyChanged("CoHang");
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
					this.SendPropertyChanging();
					this._MuaBan = value;
					this.SendPropertyChanged("MuaBan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UuTien", DbType="Int")]
		public System.Nullable<int> UuTien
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DemThoiGian", DbType="Bit")]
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

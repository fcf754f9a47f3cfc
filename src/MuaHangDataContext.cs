/*
 * Declares a LINQ to SQL DataContext and the entity classes it uses for purchasing. The entities
 * cover units, purchase vouchers with their detail lines, items and a cash table, plus one result
 * class for a stored procedure. MuaHangDataContext creates a Table for each entity through
 * GetTable. It maps the static method SoLuongMuaTheoNgay to dbo.SoLuongMuaTheoNgay, passing two
 * nullable dates and a short code and reading rows back as SoLuongMuaTheoNgayResult. Each entity
 * property raises PropertyChanging before and PropertyChanged after a real change so the context
 * can track edits for SubmitChanges. The result class has no events because its rows are only
 * read.
 */
namespace NhaHangSql
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Maps dbo.DMDV, which has a single column, DONVI, that is also its key. A row is therefore
	/// only its key value.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DMDV")]
	public class DMDV_muahang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _DONVI;
		
		public DMDV_muahang()
		{
		}
		
		/// <summary>
		/// CanBeNull=false makes LINQ to SQL treat this key as required. It is limited to 20
		/// characters by the column, not by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DONVI", DbType="NVarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string DONVI
		{
			get
			{
				return this._DONVI;
			}
			set
			{
				if ((this._DONVI != value))
				{
					// Raising Changing before the assignment lets the context note the edit
					// against the old key value.
					this.SendPropertyChanging();
					this._DONVI = value;
					this.SendPropertyChanged("DONVI");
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
	/// One detail line of a purchase voucher. The key is made of two columns, SoPhieuChi and
	/// MonAnId, so each voucher can hold each item at most once.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PhieuMuaHangChiTiet")]
	public class PhieuMuaHangChiTiet_muahang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// First half of the composite key. LINQ to SQL identifies a tracked detail row by the pair
		/// (SoPhieuChi, MonAnId), so two instances with the same pair clash within one context.
		/// </summary>
		private int _SoPhieuChi;
		
		private int _MonAnId;
		
		private string _DonViTinh;
		
		private decimal _SoLuong;
		
		private int _DonGiaMua;
		
		private int _TienMua;
		
		private System.Nullable<short> _SoCon;
		
		private string _GhiChu;
		
		public PhieuMuaHangChiTiet_muahang()
		{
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
					this.SendPropertyChanging();
					this._SoPhieuChi = value;
					this.SendPropertyChanged("SoPhieuChi");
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
		
		/// <summary>
		/// Decimal(4,1) allows three digits before the point and one after. For example, 12.5 fits,
		/// but values of 1000 or more cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuong", DbType="Decimal(4,1) NOT NULL")]
		public decimal SoLuong
		{
			get
			{
				return this._SoLuong;
			}
			set
			{
				// Decimal != compares numeric value, so 2.0 and 2.00 are equal and setting one
				// over the other raises no events.
				if ((this._SoLuong != value))
				{
					this.SendPropertyChanging();
					this._SoLuong = value;
					this.SendPropertyChanged("SoLuong");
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
					this.SendPropertyChanging();
					this._TienMua = value;
					this.SendPropertyChanged("TienMua");
				}
			}
		}
		
		/// <summary>
		/// Nullable short backed by a nullable SmallInt. Null is stored as NULL, not as 0.
		/// </summary>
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
					this.SendPropertyChanging();
					this._SoCon = value;
					this.SendPropertyChanged("SoCon");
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
	
	/// <summary>
	/// A second mapping of dbo.DMMonAn. This one includes purchase fields (DonViTinh, DonGiaMua)
	/// and a database-generated key, unlike DMMonAn_Menu.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DMMonAn")]
	public class DMMonAn_muahang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MonAnId;
		
		private string _TenMonAn;
		
		private string _DonViTinh;
		
		private int _DonGiaMua;
		
		private bool _CoHang;
		
		private string _MuaBan;
		
		public DMMonAn_muahang()
		{
		}
		
		/// <summary>
		/// IsDbGenerated means the database assigns the identity on insert, so any value set before
		/// the insert is not sent. AutoSync.OnInsert then copies the new identity back into
		/// _MonAnId after SubmitChanges.
		/// </summary>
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
	/// Header of a purchase voucher, keyed by SoPhieuChi alone. That same number is the first key
	/// column of PhieuMuaHangChiTiet_muahang.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PhieuMuaHang")]
	public class PhieuMuaHang_muahang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SoPhieuChi;
		
		private string _LoaiPhieuChi;
		
		/// <summary>
		/// Nullable DateTime mapped to SQL datetime, whose range is narrower than .NET DateTime.
		/// For example, DateTime.MinValue cannot be stored, while null is written as NULL.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayChi;
		
		private string _DienGiaiChung;
		
		/// <summary>
		/// This and the following int amounts map to NOT NULL columns. New instances start at 0 and
		/// submit 0 unless set, and the class itself does not compute any of them.
		/// </summary>
		private int _TongTienMua;
		
		private int _GiamTienMua;
		
		private int _ThanhToanMua;
		
		/// <summary>
		/// Nullable, so a voucher can be saved without a customer id.
		/// </summary>
		private System.Nullable<int> _KhachHangId;
		
		private int _ThieuKhach;
		
		public PhieuMuaHang_muahang()
		{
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
					this.SendPropertyChanging();
					this._SoPhieuChi = value;
					this.SendPropertyChanged("SoPhieuChi");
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
					this.SendPropertyChanging();
					this._LoaiPhieuChi = value;
					this.SendPropertyChanged("LoaiPhieuChi");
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
					this.SendPropertyChanging();
					this._NgayChi = value;
					this.SendPropertyChanged("NgayChi");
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
					this.SendPropertyChanging();
					this._DienGiaiChung = value;
					this.SendPropertyChanged("DienGiaiChung");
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
					this.SendPropertyChanging();
					this._TongTienMua = value;
					this.SendPropertyChanged("TongTienMua");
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
					this.SendPropertyChanging();
					this._GiamTienMua = value;
					this.SendPropertyChanged("GiamTienMua");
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
					this.SendPropertyChanging();
					this._ThanhToanMua = value;
					this.SendPropertyChanged("ThanhToanMua");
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
					this.SendPropertyChanging();
					this._ThieuKhach = value;
					this.SendPropertyChanged("ThieuKhach");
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
	/// Maps dbo.TienMat with a database-generated identity key and one NOT NULL integer amount.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TienMat")]
	public class TienMat_muahang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _SoLuongTien;
		
		public TienMat_muahang()
		{
		}
		
		/// <summary>
		/// As with DMMonAn_muahang.MonAnId, the database assigns Id on insert and LINQ to SQL
		/// copies it back afterward.
		/// </summary>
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
	
	/// <summary>
	/// Row shape returned by the stored procedure. It has no Table attribute, so it is only read
	/// through SoLuongMuaTheoNgay and is not inserted or updated through a Table.
	/// </summary>
	public class SoLuongMuaTheoNgayResult
	{
		
		private int _MonAnId;
		
		private string _TenMonAn;
		
		private System.Nullable<decimal> _TongSL;
		
		private System.Nullable<int> _TongTienMua;
		
		private string _Loai;
		
		public SoLuongMuaTheoNgayResult()
		{
		}
		
		/// <summary>
		/// Setters here skip change events because result rows are not tracked for updates. LINQ to
		/// SQL fills the Storage fields directly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonAnId", DbType="Int NOT NULL")]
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
					this._MonAnId = value;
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
					this._TenMonAn = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(38,1) keeps one digit after the point. Null is allowed, so a row can come back
		/// with no quantity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSL", DbType="Decimal(38,1)")]
		public System.Nullable<decimal> TongSL
		{
			get
			{
				return this._TongSL;
			}
			set
			{
				if ((this._TongSL != value))
				{
					this._TongSL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongTienMua", DbType="Int")]
		public System.Nullable<int> TongTienMua
		{
			get
			{
				return this._TongTienMua;
			}
			set
			{
				if ((this._TongTienMua != value))
				{
					this._TongTienMua = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Loai", DbType="NVarChar(2)")]
		public string Loai
		{
			get
			{
				return this._Loai;
			}
			set
			{
				if ((this._Loai != value))
				{
					this._Loai = value;
				}
			}
		}
	}
	
	/// <summary>
	/// The Database attribute gives the database name for this context's mapping.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CymeRelDb")]
	public class MuaHangDataContext : System.Data.Linq.DataContext
	{
        /// <summary>
        /// Built once and shared by every instance, so the attribute mapping is read only once
        /// rather than per context.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Takes its connection string from the application's settings, so that setting must be
        /// present when this constructor runs.
        /// </summary>
        public MuaHangDataContext() :
                base(global::NhaHangSql.Properties.Settings.Default.CymeRelDbConnectionString, mappingSource)
        {
        }

        public MuaHangDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public MuaHangDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// The mappingSource parameter hides the static field, so a caller's mapping source is used
        /// in place of the shared attribute mapping.
        /// </summary>
        public MuaHangDataContext(string connection, MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public MuaHangDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

		/// <summary>
		/// Each access calls GetTable, which returns the context's Table for that entity type.
		/// Queries and InsertOnSubmit/DeleteOnSubmit calls on it share this context's tracking.
		/// </summary>
		public System.Data.Linq.Table<DMDV_muahang> DMDV_muahangs
		{
			get
			{
				return this.GetTable<DMDV_muahang>();
			}
		}

		public System.Data.Linq.Table<PhieuMuaHangChiTiet_muahang> PhieuMuaHangChiTiet_muahangs
		{
			get
			{
				return this.GetTable<PhieuMuaHangChiTiet_muahang>();
			}
		}
		
		public System.Data.Linq.Table<DMMonAn_muahang> DMMonAn_muahangs
		{
			get
			{
				return this.GetTable<DMMonAn_muahang>();
			}
		}

		public System.Data.Linq.Table<PhieuMuaHang_muahang> PhieuMuaHang_muahangs
		{
			get
			{
				return this.GetTable<PhieuMuaHang_muahang>();
			}
		}
		
		public System.Data.Linq.Table<TienMat_muahang> TienMat_muahangs
		{
			get
			{
				return this.GetTable<TienMat_muahang>();
			}
		}

		/// <summary>
		/// The Function attribute binds this method to dbo.SoLuongMuaTheoNgay. Each Parameter
		/// attribute sets the SQL type for the matching argument, in declaration order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SoLuongMuaTheoNgay")]
		public ISingleResult<SoLuongMuaTheoNgayResult> SoLuongMuaTheoNgay([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> ngayBd, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> ngayKt, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(2)")] string muaBan)
		{
			// ExecuteMethodCall reads the attributes of the current method through reflection and
			// sends the arguments in the same order as the method's parameters. Null dates or a
			// null muaBan are passed as SQL NULL.
			IExecuteResult result = this.ExecuteMethodCall(
				this, 
				((MethodInfo)(MethodInfo.GetCurrentMethod())), 
				ngayBd, 
				ngayKt, 
				muaBan);
			// The returned ISingleResult can be enumerated only once. Callers that need to read
			// the rows again must copy them into a list first.
			return ((ISingleResult<SoLuongMuaTheoNgayResult>)(result.ReturnValue));
		}
    }
}

#pragma warning disable 1591

namespace NhaHangSql
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DMMonAn")]
	public partial class DMMonAn1 : INotifyPropertyChanging, INotifyPropertyChanged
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

		#region Extensibility Method Definitions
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
		partial void OnUuTienChanging(System.Nullable<int> value);
		partial void OnUuTienChanged();
		partial void OnDemThoiGianChanging(System.Nullable<bool> value);
		partial void OnDemThoiGianChanged();
		#endregion

		public DMMonAn1()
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
					this.OnUuTienChanging(value);
					this.SendPropertyChanging();
					this._UuTien = value;
					this.SendPropertyChanged("UuTien");
					this.OnUuTienChanged();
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
					this.OnDemThoiGianChanging(value);
					this.SendPropertyChanging();
					this._DemThoiGian = value;
					this.SendPropertyChanged("DemThoiGian");
					this.OnDemThoiGianChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DMBan")]
	public partial class DMBan : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _BanId;
		
		private string _TenBan;
		
		private bool _CoKhach;
		
		private bool _GoiTinhTien;
		
		private bool _DaInPhieu;
		
		private bool _DemThoiGian;

		#region Extensibility Method Definitions
		partial void OnBanIdChanging(string value);
		partial void OnBanIdChanged();
		partial void OnTenBanChanging(string value);
		partial void OnTenBanChanged();
		partial void OnCoKhachChanging(bool value);
		partial void OnCoKhachChanged();
		partial void OnGoiTinhTienChanging(bool value);
		partial void OnGoiTinhTienChanged();
		partial void OnDaInPhieuChanging(bool value);
		partial void OnDaInPhieuChanged();
		partial void OnDemThoiGianChanging(bool value);
		partial void OnDemThoiGianChanged();
		#endregion

		public DMBan()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BanId", DbType="NVarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenBan", DbType="NVarChar(25)")]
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
					this.OnTenBanChanging(value);
					this.SendPropertyChanging();
					this._TenBan = value;
					this.SendPropertyChanged("TenBan");
					this.OnTenBanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoKhach", DbType="Bit NOT NULL")]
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
					this.OnCoKhachChanging(value);
					this.SendPropertyChanging();
					this._CoKhach = value;
					this.SendPropertyChanged("CoKhach");
					this.OnCoKhachChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoiTinhTien", DbType="Bit NOT NULL")]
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
					this.OnGoiTinhTienChanging(value);
					this.SendPropertyChanging();
					this._GoiTinhTien = value;
					this.SendPropertyChanged("GoiTinhTien");
					this.OnGoiTinhTienChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaInPhieu", DbType="Bit NOT NULL")]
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
					this.OnDaInPhieuChanging(value);
					this.SendPropertyChanging();
					this._DaInPhieu = value;
					this.SendPropertyChanged("DaInPhieu");
					this.OnDaInPhieuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DemThoiGian", DbType="Bit NOT NULL")]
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
					this.OnDemThoiGianChanging(value);
					this.SendPropertyChanging();
					this._DemThoiGian = value;
					this.SendPropertyChanged("DemThoiGian");
					this.OnDemThoiGianChanged();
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

	public partial class MonAnTheoNgayResult
	{

		private string _TenMonAn;

		private System.Nullable<int> _TongSoLuong;

		private System.Nullable<int> _TongTien;

		private string _MuaBan;

        public MonAnTheoNgayResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenMonAn", DbType = "NVarChar(150)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TongSoLuong", DbType = "Int")]
		public System.Nullable<int> TongSoLuong
		{
			get
			{
				return this._TongSoLuong;
			}
			set
			{
				if ((this._TongSoLuong != value))
				{
					this._TongSoLuong = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TongTien", DbType = "Int")]
		public System.Nullable<int> TongTien
		{
			get
			{
				return this._TongTien;
			}
			set
			{
				if ((this._TongTien != value))
				{
					this._TongTien = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MuaBan", DbType = "NVarChar(2)")]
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
					this._MuaBan = value;
				}
			}
		}
	}
}
#pragma warning restore 1591

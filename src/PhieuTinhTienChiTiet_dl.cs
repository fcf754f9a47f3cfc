/*
 * Maps one line of dbo.PhieuTinhTienChiTiet: a MonAnId entry under a PhieuTinhTienId and SoOrder,
 * with integer quantity, unit price, ThanhTien, a note and NhanVien. The setters follow the same
 * pattern as the other entity classes: an equality guard, the Changing hook, PropertyChanging, the
 * store, PropertyChanged and the Changed hook. This lets a DataContext notice edits to loaded rows
 * and update only changed rows on SubmitChanges. ThanhTien is stored as given; nothing here
 * multiplies SoLuong by DonGiaBan.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace NhaHangSql
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PhieuTinhTienChiTiet")]
	public partial class PhieuTinhTienChiTiet_dl : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every changing notification from every instance; its property name is empty.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PhieuTinhTienId;
		
		private int _SoOrder;
		
		private int _MonAnId;
		
		private int _SoLuong;
		
		private int _DonGiaBan;
		
		private int _ThanhTien;

        private string _GhiChu;

        private string _NhanVien;

        /// <summary>
        /// Each hook is called from the matching setter. Without an implementation elsewhere in the
        /// partial class, the call has no effect.
        /// </summary>
        partial void OnCreated();
        partial void OnPhieuTinhTienIdChanging(int value);
        partial void OnPhieuTinhTienIdChanged();
        partial void OnSoOrderChanging(int value);
        partial void OnSoOrderChanged();
        partial void OnMonAnIdChanging(int value);
        partial void OnMonAnIdChanged();
        partial void OnSoLuongChanging(int value);
        partial void OnSoLuongChanged();
        partial void OnDonGiaBanChanging(int value);
        partial void OnDonGiaBanChanged();
        partial void OnThanhTienChanging(int value);
        partial void OnThanhTienChanged();
        partial void OnGhiChuChanging(string value);
        partial void OnGhiChuChanged();
        partial void OnNhanVienChanging(string value);
        partial void OnNhanVienChanged();

        public PhieuTinhTienChiTiet_dl()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Three-part primary key: PhieuTinhTienId, SoOrder and MonAnId together identify a line.
		/// The same MonAnId may repeat under one PhieuTinhTienId only with a different SoOrder.
		/// None of the three is generated by the database.
		/// </summary>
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
					this.OnSoOrderChanging(value);
					this.SendPropertyChanging();
					this._SoOrder = value;
					this.SendPropertyChanged("SoOrder");
					this.OnSoOrderChanged();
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
		
		/// <summary>
		/// Whole-number quantity, unlike the Decimal(4,1) quantity in PhieuMuaHangChiTiet_dl. A new
		/// object starts at 0.
		/// </summary>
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
					this.OnSoLuongChanging(value);
					this.SendPropertyChanging();
					this._SoLuong = value;
					this.SendPropertyChanged("SoLuong");
					this.OnSoLuongChanged();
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

        

        /// <summary>
        /// Example: SoLuong 3 and DonGiaBan 25000 do not set this to 75000. The caller must assign
        /// it, or a new row stores 0.
        /// </summary>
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
					this.OnThanhTienChanging(value);
					this.SendPropertyChanging();
					this._ThanhTien = value;
					this.SendPropertyChanged("ThanhTien");
					this.OnThanhTienChanged();
				}
			}
		}

        
        /// <summary>
        /// NVarChar(MAX) has no small length limit, unlike the 500-character note in
        /// PhieuMuaHangChiTiet_dl.
        /// </summary>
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
		
		/// <summary>
		/// Nullable and at most 50 characters in the database. The setter itself accepts any
		/// string.
		/// </summary>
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
					this.OnNhanVienChanging(value);
					this.SendPropertyChanging();
					this._NhanVien = value;
					this.SendPropertyChanged("NhanVien");
					this.OnNhanVienChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Because of the null check, a row with no subscribers still updates its field without
		/// error.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call creates new arguments carrying the name passed by the setter. That name must
		/// match the property name for bindings to react.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

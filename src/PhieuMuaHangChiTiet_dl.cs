/*
 * Maps one line of dbo.PhieuMuaHangChiTiet: an item MonAnId under a SoPhieuChi value, with unit,
 * quantity, unit price, amount, an optional count and a note. Every setter returns on an unchanged
 * value; otherwise it calls its Changing hook, raises PropertyChanging, stores the field, raises
 * PropertyChanged and calls its Changed hook, in that order. This order lets LINQ to SQL capture
 * the old value before it is overwritten. The class only holds data: TienMua is stored as given
 * and is not derived here from SoLuong and DonGiaMua.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace NhaHangSql
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PhieuMuaHangChiTiet")]
	public partial class PhieuMuaHangChiTiet_dl : INotifyPropertyChanging, INotifyPropertyChanged
	{

        /// <summary>
        /// These arguments are shared and have an empty name, so subscribers learn that a change is
        /// coming but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _SoPhieuChi;

        private int _MonAnId;

        private string _DonViTinh;
        
        private decimal _SoLuong;
        
        private int _DonGiaMua;

        private int _TienMua;

        private System.Nullable<short> _SoCon;

        private string _GhiChu;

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

        public PhieuMuaHangChiTiet_dl()
        {
            OnCreated();
        }

        /// <summary>
        /// SoPhieuChi and MonAnId together form the primary key, so an item appears at most once
        /// per SoPhieuChi value. Neither is generated by the database, so both must be set before
        /// insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoPhieuChi", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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
		
		/// <summary>
		/// Decimal(4,1) keeps 4 digits, 1 of them after the point. 999.9 is the largest magnitude
		/// the column holds, and a value such as 2.25 has more decimal places than the column
		/// stores.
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
		
		/// <summary>
		/// Int NOT NULL. A new object starts at 0, and the column receives that 0 on insert unless
		/// the caller sets the amount.
		/// </summary>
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
				// Lifted comparison on Nullable<short>. Going from null to null counts as
				// unchanged and fires nothing, while null to 0 or 0 to null counts as a change.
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
		
		/// <summary>
		/// Runs before the field is assigned. With no subscriber nothing is raised, and the setter
		/// still stores the value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the assignment and carries the property name, so a handler that reads the
		/// property sees the new value.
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

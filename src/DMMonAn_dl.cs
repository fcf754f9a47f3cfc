/*
 * Maps one row of the dbo.DMMonAn table to an object that LINQ to SQL can query, track and write
 * back. Each mapped setter runs the same steps in order: return if the value is unchanged, call
 * the partial Changing hook, raise PropertyChanging, store the field, raise PropertyChanged with
 * the property name, then call the partial Changed hook. PropertyChanging is raised before the
 * store so a DataContext change tracker can record the old value. Only edits made through the
 * properties are seen; writing a backing field directly raises nothing.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace NhaHangSql
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DMMonAn")]
	public partial class DMMonAn_dl : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single instance is shared by every object and every property. Changing notifications
		/// carry an empty property name, so listeners learn only that some value in this row is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MonAnId;
		
		private string _TenMonAn;
		
		private string _DonViTinh;
		
		private int _DonGiaBan;
		
		private int _DonGiaMua;

		private bool _CoHang;
		
		private string _MuaBan;
		
		/// <summary>
		/// These are partial hooks. If no other part of the class implements one, calling it does
		/// nothing, so the setters work either way.
		/// </summary>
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
		
		public DMMonAn_dl()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key. The database assigns the value on insert, and AutoSync.OnInsert
		/// reads it back into this field after SubmitChanges, so a new object holds 0 until then.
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
				// Assigning the current value raises no events and runs no hooks, so the row is
				// not reported as changed.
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
				// String != compares contents, so an equal string built elsewhere is also ignored.
				// Null and the empty string count as different values.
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
		
		/// <summary>
		/// Nullable column of at most 5 characters. This setter accepts longer text; the limit
		/// applies only when the row is written to the database.
		/// </summary>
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
		
		/// <summary>
		/// Raises the event only when a handler is subscribed. With none, the setters still update
		/// their fields.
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

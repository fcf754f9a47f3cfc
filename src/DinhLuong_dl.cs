/*
 * Maps one row of dbo.DinhLuong, which links a MonBanId to a MonCheBienId through two integer
 * ratios, TyLeBan and TyLeMua. The setters use the same order of guard, hooks and notifications as
 * the other entity classes, so a DataContext can track edits. Nothing here reads the ratios; they
 * are stored and returned as given.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace NhaHangSql
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DinhLuong")]
	public partial class DinhLuong_dl : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object with an empty name serves every changing notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MonBanId;
		
		private int _MonCheBienId;
		
		private int _TyLeBan;
		
		private int _TyLeMua;
		
		partial void OnCreated();
		partial void OnMonBanIdChanging(int value);
		partial void OnMonBanIdChanged();
		partial void OnMonCheBienIdChanging(int value);
		partial void OnMonCheBienIdChanged();
		partial void OnTyLeBanChanging(int value);
		partial void OnTyLeBanChanged();
		partial void OnTyLeMuaChanging(int value);
		partial void OnTyLeMuaChanged();
		
		public DinhLuong_dl()
		{
			OnCreated();
		}
		
		/// <summary>
		/// First half of a composite primary key with MonCheBienId. Neither value is generated by
		/// the database, so both must be set before insert, and each pair may appear only once in
		/// the table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonBanId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MonBanId
		{
			get
			{
				return this._MonBanId;
			}
			set
			{
				if ((this._MonBanId != value))
				{
					this.OnMonBanIdChanging(value);
					this.SendPropertyChanging();
					this._MonBanId = value;
					this.SendPropertyChanged("MonBanId");
					this.OnMonBanIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonCheBienId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MonCheBienId
		{
			get
			{
				return this._MonCheBienId;
			}
			set
			{
				if ((this._MonCheBienId != value))
				{
					this.OnMonCheBienIdChanging(value);
					this.SendPropertyChanging();
					this._MonCheBienId = value;
					this.SendPropertyChanged("MonCheBienId");
					this.OnMonCheBienIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Plain int that starts at 0 on a new object, so the NOT NULL column always receives a
		/// value, even if the caller never sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TyLeBan", DbType="Int NOT NULL")]
		public int TyLeBan
		{
			get
			{
				return this._TyLeBan;
			}
			set
			{
				if ((this._TyLeBan != value))
				{
					this.OnTyLeBanChanging(value);
					this.SendPropertyChanging();
					this._TyLeBan = value;
					this.SendPropertyChanged("TyLeBan");
					this.OnTyLeBanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TyLeMua", DbType="Int NOT NULL")]
		public int TyLeMua
		{
			get
			{
				return this._TyLeMua;
			}
			set
			{
				if ((this._TyLeMua != value))
				{
					this.OnTyLeMuaChanging(value);
					this.SendPropertyChanging();
					this._TyLeMua = value;
					this.SendPropertyChanged("TyLeMua");
					this.OnTyLeMuaChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Skipped when no handler is subscribed. The event arguments carry no property name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new arguments on each call carrying the property name, unlike the shared
		/// changing arguments.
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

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
	public class MenuDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

    public MenuDataContext() : 
				base(global::NhaHangSql.Properties.Settings.Default.CymeRelDbConnectionString, mappingSource)
		{
		}

    public MenuDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

    public MenuDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

    public MenuDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

    public MenuDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

    public System.Data.Linq.Table<DMDV_Menu> DMDV_Menus
		{
			get
			{
				return this.GetTable<DMDV_Menu>();
			}
		}

	public System.Data.Linq.Table<DMBan_Menu> DMBan_Menus
		{
			get
			{
				return this.GetTable<DMBan_Menu>();
			}
		}

	public System.Data.Linq.Table<DMMonAn_Menu> DMMonAn_Menus
		{
			get
			{
				return this.GetTable<DMMonAn_Menu>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DMDV")]
	public class DMDV_Menu : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _DONVI;

    public DMDV_Menu()
		{
		}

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
}
#pragma warning restore 1591

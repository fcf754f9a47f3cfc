/*
 * Connects LINQ to SQL to the database and exposes one queryable table per entity class. The
 * static attribute mapping source reads the Table and Column attributes on DMMonAn_dl,
 * DinhLuong_dl, PhieuMuaHangChiTiet_dl and PhieuTinhTienChiTiet_dl.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using NhaHangSql.Properties;

namespace NhaHangSql
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CymeRelDb")]
	public partial class DinhLuongDbDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		partial void OnCreated();
		
    /// <summary>
    /// Takes its connection string from application settings. The other constructors accept a
    /// connection string or a connection object instead, and every constructor then calls the
    /// OnCreated hook.
    /// </summary>
    public DinhLuongDbDataContext() : 
        base(global::NhaHangSql.Properties.Settings.Default.CymeRelDbConnectionString, mappingSource)
    {
        OnCreated();
    }
		
		public DinhLuongDbDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DinhLuongDbDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DinhLuongDbDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DinhLuongDbDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Queries built on these tables are translated to SQL and run when enumerated. Inserts and
		/// edits made through the tables reach the database only on SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<DMMonAn_dl> DMMonAn_dls
		{
			get
			{
				return this.GetTable<DMMonAn_dl>();
			}
		}
		
		public System.Data.Linq.Table<DinhLuong_dl> DinhLuong_dls
		{
			get
			{
				return this.GetTable<DinhLuong_dl>();
			}
		}
		
		public System.Data.Linq.Table<PhieuMuaHangChiTiet_dl> PhieuMuaHangChiTiet_dls
		{
			get
			{
				return this.GetTable<PhieuMuaHangChiTiet_dl>();
			}
		}
		
		public System.Data.Linq.Table<PhieuTinhTienChiTiet_dl> PhieuTinhTienChiTiet_dls
		{
			get
			{
				return this.GetTable<PhieuTinhTienChiTiet_dl>();
			}
		}
	}
}

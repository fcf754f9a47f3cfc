/*
 * LINQ to SQL context over CymeRelDb that offers only the DMMonAn_CheBiens table, whose rows are
 * DMMonAn1 objects. Its connection comes from the CymeRelDb setting, and all instances share one
 * static mapping source.
 */
namespace NhaHangSql
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CymeRelDb")]
	public class CheBienDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public CheBienDataContext() : 
				base(global::NhaHangSql.Properties.Settings.Default.CymeRelDbConnectionString, mappingSource)
		{
		}

		public System.Data.Linq.Table<DMMonAn1> DMMonAn_CheBiens
		{
			get
			{
				return this.GetTable<DMMonAn1>();
			}
		}
	}
}

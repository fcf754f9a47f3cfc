/*
 * LINQ to SQL context for the billing tables: tickets and their lines, tables, the kitchen queue
 * and its catalogue, cash, and dishes. It also maps the database function MonAnTheoNgay.
 * TinhTien.themTinhTienDayDu receives an instance and queues inserts on it, and the caller must
 * then call SubmitChanges to write them. The same context can also run a whole script through
 * ExecuteCommand, which is how the schema is loaded.
 */
namespace NhaHangSql
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Reflection;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CymeRelDb")]
	public class PhieuTinhTienDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public PhieuTinhTienDataContext() : 
				base(global::NhaHangSql.Properties.Settings.Default.CymeRelDbConnectionString, mappingSource)
		{
		}

		public System.Data.Linq.Table<Bep> Beps
		{
			get
			{
				return this.GetTable<Bep>();
			}
		}

		public System.Data.Linq.Table<DMBan> DMBans
		{
			get
			{
				return this.GetTable<DMBan>();
			}
		}

		public System.Data.Linq.Table<DM_Bep> DM_Beps
		{
			get
			{
				return this.GetTable<DM_Bep>();
			}
		}

		public System.Data.Linq.Table<PhieuTinhTien> PhieuTinhTiens
		{
			get
			{
				return this.GetTable<PhieuTinhTien>();
			}
		}

		public System.Data.Linq.Table<PhieuTinhTienChiTiet> PhieuTinhTienChiTiets
		{
			get
			{
				return this.GetTable<PhieuTinhTienChiTiet>();
			}
		}

		public System.Data.Linq.Table<TienMat> TienMats
		{
			get
			{
				return this.GetTable<TienMat>();
			}
		}

		public System.Data.Linq.Table<DMMonAn> DMMonAns
		{
			get
			{
				return this.GetTable<DMMonAn>();
			}
		}

		/// <summary>
		/// Written as MuaHangDataContext.SoLuongMuaTheoNgay: the database function gets the three
		/// values as they are, and the sequence can be enumerated only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MonAnTheoNgay")]
		public ISingleResult<MonAnTheoNgayResult> MonAnTheoNgay([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> ngayBd, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> ngayKt, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(2)")] string muaBan)
		{
			// ExecuteMethodCall reads the FunctionAttribute and ParameterAttribute of the method
			// passed in to build the call. GetCurrentMethod must therefore run inside this method
			// itself. Its parameters must also stay in the order of the arguments that follow, or
			// the values would be bound to the wrong function parameters.
			IExecuteResult result = this.ExecuteMethodCall(
				this, 
				((MethodInfo)(MethodInfo.GetCurrentMethod())), 
				ngayBd, 
				ngayKt, 
				muaBan);
			// The function's rows are turned into MonAnTheoNgayResult objects through that type's
			// column mapping.
			return ((ISingleResult<MonAnTheoNgayResult>)(result.ReturnValue));
		}
	}
}

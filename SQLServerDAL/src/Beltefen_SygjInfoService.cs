/*
 * Maps Beltefen_SygjInfo objects to and from database calls made through DBHelper. Each method
 * puts its own name in the command text, builds SqlParameter values from its arguments, and then
 * runs either a scalar, a non-query or a table fetch. The add methods take the scalar result as
 * the new row id and write it into the object they return. Update and delete pass the affected-row
 * count back unchanged. The read methods copy each DataRow into a fresh model object, and since
 * the class keeps no state, its calls may come in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;

namespace SQLServerDAL
{
	/// <summary>
	/// Data access for Beltefen_SygjInfo rows, carried out through stored procedures that share their
	/// names with the methods. Every reader expects the columns id, name and url.
	/// </summary>
	public class Beltefen_SygjInfoService : IBeltefen_SygjInfoService
	{
		/// <summary>
		/// 新增一条Jsxx_SygjInfo数据
		/// </summary>
		/// <param name="beltefen_SygjInfo">表的实体</param>
		/// <returns>Beltefen_SygjInfo类实例</returns>
		public Model.Beltefen_SygjInfo AddBeltefen_SygjInfo(Model.Beltefen_SygjInfo beltefen_SygjInfo)
		{
			string sqlString = @"AddBeltefen_SygjInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@name",beltefen_SygjInfo.Name),
					new SqlParameter("@url",beltefen_SygjInfo.Url)
										};

			// A null scalar throws NullReferenceException at ToString, and a result that is not
			// integer text makes int.Parse throw FormatException. In both cases the caller's
			// object keeps its old Id.
			object rt = DBHelper.GetScalar(sqlString, parameters);
			// The Id is written into the caller's own object, so the method returns the argument
			// itself rather than a copy.
			beltefen_SygjInfo.Id = int.Parse(rt.ToString());

			return beltefen_SygjInfo;
		}


		/// <summary>
		/// 新增一条Jsxx_SygjInfo数据
		/// </summary>
		/// <returns>Beltefen_SygjInfo类实例</returns>
		public Model.Beltefen_SygjInfo AddBeltefen_SygjInfo(string name, string url)
		{
			string sqlString = @"AddBeltefen_SygjInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@name",name),
					new SqlParameter("@url",url)
										};

			// The returned object is built from the arguments and is not reread, so it shows what
			// was sent, not what the procedure stored.
			Model.Beltefen_SygjInfo beltefen_SygjInfo = new Model.Beltefen_SygjInfo();
			beltefen_SygjInfo.Name = name;
			beltefen_SygjInfo.Url = url;

			object rt = DBHelper.GetScalar(sqlString, parameters);
			beltefen_SygjInfo.Id = int.Parse(rt.ToString());

			return beltefen_SygjInfo;
		}


		/// <summary>
		/// 修改Jsxx_SygjInfo记录
		/// </summary>
		/// <param name="beltefen_SygjInfo">表的实体</param>
		/// <returns>操作记录数</returns>
		public int UpdateBeltefen_SygjInfo(Model.Beltefen_SygjInfo beltefen_SygjInfo)
		{
			string sqlString = @"UpdateBeltefen_SygjInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@id",beltefen_SygjInfo.Id),
					new SqlParameter("@name",beltefen_SygjInfo.Name),
					new SqlParameter("@url",beltefen_SygjInfo.Url)
										};

			// A count of 0 is returned as is, with no exception, so callers must check it
			// themselves.
			int rowsAffected = DBHelper.ExecuteCommand(sqlString, parameters);

			return rowsAffected;
		}


		/// <summary>
		/// 修改Jsxx_SygjInfo记录
		/// </summary>
		/// <returns>操作记录数</returns>
		public int UpdateBeltefen_SygjInfo(int id, string name, string url)
		{
			string sqlString = @"UpdateBeltefen_SygjInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@id",id),
					new SqlParameter("@name",name),
					new SqlParameter("@url",url)
										};

			// Same command and result as the entity overload, but this one needs no model object.
			int rowsAffected = DBHelper.ExecuteCommand(sqlString, parameters);

			return rowsAffected;
		}


		/// <summary>
		/// 按照编号删除一条Jsxx_SygjInfo记录
		/// </summary>
		/// <param name="id">主键</param>
		/// <returns>操作记录数</returns>
		public int DeleteBeltefen_SygjInfoById(int id)
		{
			string sqlString = @"DeleteBeltefen_SygjInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id",id)
										};

			// The reported count is returned without any check.
			int rowsAffected = DBHelper.ExecuteCommand(sqlString, parameters);

			return rowsAffected;
		}


		/// <summary>
		/// 按照编号查询Jsxx_SygjInfo表的更多字段信息
		/// </summary>
		/// <param name="id">主键</param>
		/// <returns>Beltefen_SygjInfo表的实体类</returns>
		public Model.Beltefen_SygjInfo GetBeltefen_SygjInfoById(int id)
		{
			string sqlString = @"GetBeltefen_SygjInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id",id)
										};

			DataTable dt = DBHelper.GetTable(sqlString, parameters);

			// When no row comes back the method returns null rather than throwing, so callers must
			// test for null.
			if (dt.Rows.Count == 0) {
				return null;
			}

			Model.Beltefen_SygjInfo beltefen_SygjInfo = new Model.Beltefen_SygjInfo ();
			// Only the first row is read, and any further rows are ignored.
			DataRow dr = dt.Rows [0];
			// These direct casts need values of the exact column types. A DBNull in name or url
			// throws InvalidCastException, and so does an id column that is not int, such as
			// bigint.
			beltefen_SygjInfo.Id = (int)dr ["id"];
			beltefen_SygjInfo.Name = (string)dr ["name"];
			beltefen_SygjInfo.Url = (string)dr ["url"];

			return beltefen_SygjInfo;
		}


		/// <summary>
		/// 查询所有Jsxx_SygjInfo记录
		/// </summary>
		/// <returns>Beltefen_SygjInfo表的实体类的列表</returns>
		public IList<Model.Beltefen_SygjInfo> GetBeltefen_SygjInfos()
		{
			string sqlString = @"GetBeltefen_SygjInfos";
			// The array is empty because this call takes no inputs.
			SqlParameter[] parameters = {
										};

			DataTable dt = DBHelper.GetTable(sqlString, parameters);

			// An empty table gives an empty list, never null.
			List<Model.Beltefen_SygjInfo> list = new List<Model.Beltefen_SygjInfo> ();
			foreach (DataRow dr in dt.Rows) {
				Model.Beltefen_SygjInfo beltefen_SygjInfo = new Model.Beltefen_SygjInfo();
				beltefen_SygjInfo.Id = (int)dr ["id"];
				beltefen_SygjInfo.Name = (string)dr ["name"];
				beltefen_SygjInfo.Url = (string)dr ["url"];
				list.Add (beltefen_SygjInfo);
			}

			return list;
		}


		/// <summary>
		/// 按分页来获取Jsxx_SygjInfo列表
		/// </summary>
		/// <param name="pageIndex">当前页码</param>
		/// <param name="pageSize">每页记录数</param>
		/// <param name="count">总记录数（out）</param>
		/// <returns>Beltefen_SygjInfo表的实体类的列表</returns>
		public IList<Model.Beltefen_SygjInfo> GetBeltefen_SygjInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string sqlString = @"GetBeltefen_SygjInfoByPages";
			// This parameter is output-only and gets no value here; the procedure fills it during
			// the GetTable call.
			SqlParameter countParam = new SqlParameter {
							DbType = DbType.Int32,
							ParameterName = "@count",
							Direction = ParameterDirection.Output
					};
			SqlParameter[] parameters = {
							new SqlParameter("@pageIndex", pageIndex),
							new SqlParameter("@pageSize", pageSize),
							countParam
					};

			DataTable dt = DBHelper.GetTable(sqlString, parameters);

			List<Model.Beltefen_SygjInfo> list = new List<Model.Beltefen_SygjInfo>();
			foreach (DataRow dr in dt.Rows) {
				Model.Beltefen_SygjInfo beltefen_SygjInfo = new Model.Beltefen_SygjInfo();
				beltefen_SygjInfo.Id = (int)dr ["id"];
				beltefen_SygjInfo.Name = (string)dr ["name"];
				beltefen_SygjInfo.Url = (string)dr ["url"];
				list.Add(beltefen_SygjInfo);
			}

			// parameters[2] is countParam, and its value exists only after GetTable has run. If
			// the procedure leaves it unset, Value is DBNull, whose text int.Parse rejects with
			// FormatException.
			count = int.Parse(parameters[2].Value.ToString());
			return list;
		}


		/// <summary>
		/// 按排序查询所有Jsxx_SygjInfo记录
		/// </summary>
		/// <param name="beltefen_SygjInfoFields">排序字段枚举值</param>
		/// <returns>Beltefen_SygjInfo表的实体类的列表</returns>
		public IList<Model.Beltefen_SygjInfo> GetBeltefen_SygjInfoBySorted(Model.Beltefen_SygjInfoFields beltefen_SygjInfoFields)
		{
			string sqlString = @"GetBeltefen_SygjInfoBySorted";
			// The enum member's name is sent, not its number, and a value the enum does not define
			// is sent as its digits.
			SqlParameter[] parameters = {
					new SqlParameter("@orderField", beltefen_SygjInfoFields.ToString())
										};

			DataTable dt = DBHelper.GetTable(sqlString, parameters);

			List<Model.Beltefen_SygjInfo> list = new List<Model.Beltefen_SygjInfo> ();
			foreach (DataRow dr in dt.Rows) {
				Model.Beltefen_SygjInfo beltefen_SygjInfo = new Model.Beltefen_SygjInfo();
				beltefen_SygjInfo.Id = (int)dr ["id"];
				beltefen_SygjInfo.Name = (string)dr ["name"];
				beltefen_SygjInfo.Url = (string)dr ["url"];
				list.Add (beltefen_SygjInfo);
			}

			return list;
		}


		/// <summary>
		/// 按某字段排序方式查询所有Jsxx_SygjInfo记录
		/// </summary>
		/// <param name="beltefen_SygjInfoFields">排序字段枚举值</param>
		/// <param name="sortOrderEnum">排序方式枚举值</param>
		/// <returns>Beltefen_SygjInfo表的实体类的列表</returns>
		public IList<Model.Beltefen_SygjInfo> GetBeltefen_SygjInfoBySortedAndOrder(Model.Beltefen_SygjInfoFields beltefen_SygjInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			string sqlString = @"GetBeltefen_SygjInfoBySortedAndOrder";
			// Both enums are sent as their member names, so the procedure must match on those
			// names.
			SqlParameter[] parameters = {
					new SqlParameter("@orderField", beltefen_SygjInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
										};

			DataTable dt = DBHelper.GetTable(sqlString, parameters);

			List<Model.Beltefen_SygjInfo> list = new List<Model.Beltefen_SygjInfo>();
			foreach (DataRow dr in dt.Rows) {
				Model.Beltefen_SygjInfo beltefen_SygjInfo = new Model.Beltefen_SygjInfo();
				beltefen_SygjInfo.Id = (int)dr ["id"];
				beltefen_SygjInfo.Name = (string)dr ["name"];
				beltefen_SygjInfo.Url = (string)dr ["url"];
				list.Add(beltefen_SygjInfo);
			}

			return list;
		}
	}
}

/*
 * Maps employment course records between the Model.Dorlarel_EmployCourseInfo entity and SQL Server
 * stored procedures, with one procedure per operation named by a const spName and called through
 * DBHelper. Writes send the entity's fields as named SqlParameters. Inserts read the new key back
 * from a scalar, while updates and deletes pass on the integer from DBHelper.ExecuteCommand. Reads
 * turn each DataRow into a fresh entity by casting the id, dorlarelName, companyName, workTime and
 * job columns, so any procedure that returns rows must supply those columns with non-null values
 * of the cast types. The class keeps no state between calls.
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
	/// Dorlarel_EmployCourseInfoService
	/// </summary>
	public class Dorlarel_EmployCourseInfoService : IDorlarel_EmployCourseInfoService
	{
		#region  成员方法

		#region AddDorlarel_EmployCourseInfo
		/// <summary>
		/// 增加Hyrc_EmployCourseInfo
		/// </summary>
		/// <param name="dorlarel_EmployCourseInfo">要增加的Hyrc_EmployCourseInfo</param>
		/// <returns>增加后的Hyrc_EmployCourseInfo</returns>
		public Dorlarel_EmployCourseInfo AddDorlarel_EmployCourseInfo(Model.Dorlarel_EmployCourseInfo dorlarel_EmployCourseInfo){
			// Inserts a record from an existing entity and returns that same instance with Id
			// filled in, so the caller's object is changed in place rather than copied.
			const string spName = "AddDorlarel_EmployCourseInfo";

			SqlParameter[] parameters = {
					new SqlParameter("@dorlarelName", dorlarel_EmployCourseInfo.DorlarelName),
					new SqlParameter("@companyName", dorlarel_EmployCourseInfo.CompanyName),
					new SqlParameter("@workTime", dorlarel_EmployCourseInfo.WorkTime),
					new SqlParameter("@job", dorlarel_EmployCourseInfo.Job)};

			object result = DBHelper.GetScalar(spName, parameters);
			// The scalar's text must be an integer: a returned 42 sets Id to 42, while non-numeric
			// text makes int.Parse throw FormatException and leaves Id as it was.
			dorlarel_EmployCourseInfo.Id = int.Parse(result.ToString());
			return dorlarel_EmployCourseInfo;
		}
		#endregion
		#region AddDorlarel_EmployCourseInfo
		/// <summary>
		/// 增加Hyrc_EmployCourseInfo
		/// </summary>
		/// <param name="dorlarel_EmployCourseInfo">要增加的Hyrc_EmployCourseInfo</param>
		/// <returns>增加后的Hyrc_EmployCourseInfo</returns>
		public Dorlarel_EmployCourseInfo AddDorlarel_EmployCourseInfo(string dorlarelName,string companyName,string workTime,string job){
			// Does the same insert as the entity overload, but for callers holding loose values.
			// It builds a new entity from them, so the returned object carries exactly the data
			// that was sent. WorkTime is a string here and is passed through as given.
			const string spName = "AddDorlarel_EmployCourseInfo";

			SqlParameter[] parameters = {
					new SqlParameter("@dorlarelName", dorlarelName),
					new SqlParameter("@companyName", companyName),
					new SqlParameter("@workTime", workTime),
					new SqlParameter("@job", job)};

					// The entity is filled before the procedure runs but keeps its
					// constructor-given Id until the scalar comes back; if the call throws, the
					// half-built entity is simply dropped.
					Model.Dorlarel_EmployCourseInfo dorlarel_EmployCourseInfo=new Dorlarel_EmployCourseInfo();
					dorlarel_EmployCourseInfo.DorlarelName=dorlarelName;
					dorlarel_EmployCourseInfo.CompanyName=companyName;
					dorlarel_EmployCourseInfo.WorkTime=workTime;
					dorlarel_EmployCourseInfo.Job=job;

			object result = DBHelper.GetScalar(spName, parameters);
			dorlarel_EmployCourseInfo.Id = int.Parse(result.ToString());
			return dorlarel_EmployCourseInfo;
		}
		#endregion

		#region UpdateDorlarel_EmployCourseInfo
		/// <summary>
		/// 更新Hyrc_EmployCourseInfo
		/// </summary>
		/// <param name="dorlarel_EmployCourseInfo">要更新的Hyrc_EmployCourseInfo</param>
		/// <returns>更新是否成功</returns>
		public int UpdateDorlarel_EmployCourseInfo(Model.Dorlarel_EmployCourseInfo dorlarel_EmployCourseInfo){
			// Writes all four fields back to the row whose key is Id, so the entity should be
			// fully loaded before it is passed in. The returned int is whatever
			// DBHelper.ExecuteCommand reports, passed on unchanged.
			const string spName = "UpdateDorlarel_EmployCourseInfo";

			SqlParameter[] parameters = {
					new SqlParameter("@id", dorlarel_EmployCourseInfo.Id),
					new SqlParameter("@dorlarelName", dorlarel_EmployCourseInfo.DorlarelName),
					new SqlParameter("@companyName", dorlarel_EmployCourseInfo.CompanyName),
					new SqlParameter("@workTime", dorlarel_EmployCourseInfo.WorkTime),
					new SqlParameter("@job", dorlarel_EmployCourseInfo.Job)};

			int result= DBHelper.ExecuteCommand(spName, parameters);
			return result;
		}
		#endregion
		#region UpdateDorlarel_EmployCourseInfo
		/// <summary>
		/// 更新Hyrc_EmployCourseInfo
		/// </summary>
		/// <param name="dorlarel_EmployCourseInfo">要更新的Hyrc_EmployCourseInfo</param>
		/// <returns>更新是否成功</returns>
		public int UpdateDorlarel_EmployCourseInfo(int id,string dorlarelName,string companyName,string workTime,string job){
			// Loose-value form of the update, with the same parameter names as the entity
			// overload, so both call the procedure the same way.
			const string spName = "UpdateDorlarel_EmployCourseInfo";

			SqlParameter[] parameters = {
					new SqlParameter("@id", id),
					new SqlParameter("@dorlarelName", dorlarelName),
					new SqlParameter("@companyName", companyName),
					new SqlParameter("@workTime", workTime),
					new SqlParameter("@job", job)};

			int result= DBHelper.ExecuteCommand(spName, parameters);
			return result;
		}
		#endregion

		#region DeleteDorlarel_EmployCourseInfo
		/// <summary>
		/// 删除Hyrc_EmployCourseInfo
		/// </summary>
		/// <param name="id">主键</param>
		/// <returns>删除是否成功</returns>
		public int DeleteDorlarel_EmployCourseInfoById(int id){
			// Removes one record by key and hands back the ExecuteCommand integer unchanged.
			const string spName="DeleteDorlarel_EmployCourseInfoById";			SqlParameter[] parameters = {
					new SqlParameter("@id",id)};

			int result= DBHelper.ExecuteCommand(spName, parameters);
			return result;
		}
		#endregion

		#region GetDorlarel_EmployCourseInfo
		/// <summary>
		/// 根据主键获得Hyrc_EmployCourseInfo实体对象
		/// </summary>
		/// <param name="id">主键</param>
		/// <returns>Dorlarel_EmployCourseInfo实体对象</returns>
		public Model.Dorlarel_EmployCourseInfo GetDorlarel_EmployCourseInfoById(int id){
			// Looks up one record by key. Only the first row is read, so if the procedure returned
			// several rows, the rest would be ignored.
			const string spName="GetDorlarel_EmployCourseInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id",id)};

			DataTable table= DBHelper.GetTable(spName, parameters);
			// An unknown id gives an empty table and a null result rather than an exception, so
			// callers must check for null.
			if (table.Rows.Count == 0)
			{
				return null;
			}

			Model.Dorlarel_EmployCourseInfo dorlarel_EmployCourseInfo=new Dorlarel_EmployCourseInfo();
			DataRow row = table.Rows[0];

			// These direct casts need exact column types: id must arrive as int and the text
			// columns as string. A NULL column arrives as DBNull, and the cast then throws
			// InvalidCastException.
			dorlarel_EmployCourseInfo.Id = (int)row["id"];
			dorlarel_EmployCourseInfo.DorlarelName = (string)row["dorlarelName"];
			dorlarel_EmployCourseInfo.CompanyName = (string)row["companyName"];
			dorlarel_EmployCourseInfo.WorkTime = (string)row["workTime"];
			dorlarel_EmployCourseInfo.Job = (string)row["job"];
			return dorlarel_EmployCourseInfo;
		}
		#endregion
		#region GetDorlarel_EmployCourseInfos
		/// <summary>
		/// 获得Hyrc_EmployCourseInfo实体对象的列表
		/// </summary>
		/// <returns>Dorlarel_EmployCourseInfo实体对象的列表</returns>
		public IList<Model.Dorlarel_EmployCourseInfo> GetDorlarel_EmployCourseInfos(){

			// Loads every record. The empty parameter array still goes through the same
			// DBHelper.GetTable path, and an empty table yields an empty list, not null.
			const string spName="GetDorlarel_EmployCourseInfos";
			SqlParameter[] parameters = {};

			DataTable table= DBHelper.GetTable(spName, parameters);
			IList<Dorlarel_EmployCourseInfo> dorlarel_EmployCourseInfoList = new List<Dorlarel_EmployCourseInfo>();

			foreach (DataRow row in table.Rows)
			{
				Model.Dorlarel_EmployCourseInfo dorlarel_EmployCourseInfo=new Dorlarel_EmployCourseInfo();

				dorlarel_EmployCourseInfo.Id = (int)row["id"];
				dorlarel_EmployCourseInfo.DorlarelName = (string)row["dorlarelName"];
				dorlarel_EmployCourseInfo.CompanyName = (string)row["companyName"];
				dorlarel_EmployCourseInfo.WorkTime = (string)row["workTime"];
				dorlarel_EmployCourseInfo.Job = (string)row["job"];
				dorlarel_EmployCourseInfoList.Add(dorlarel_EmployCourseInfo);
			}

			return dorlarel_EmployCourseInfoList;
		}
		#endregion

		#region GetDorlarel_EmployCourseInfoByPages
		/// <summary>
		/// 获得Hyrc_EmployCourseInfo实体对象的列表
		/// </summary>
		/// <returns>Dorlarel_EmployCourseInfo实体对象的列表</returns>
		public IList<Model.Dorlarel_EmployCourseInfo> GetDorlarel_EmployCourseInfoByPages(int pageIndex, int pageSize, out int count){

			// Fetches one page and reports a total through the out parameter. @count is declared
			// as an Int32 output, so the procedure sets its value and nothing is sent in.
			const string spName="GetDorlarel_EmployCourseInfoByPages";
			SqlParameter countParm=new SqlParameter();
			countParm.DbType = DbType.Int32;
			countParm.ParameterName="@count";
			countParm.Direction = ParameterDirection.Output;

			// countParm must stay third, because its value is read back below as parameters[2].
			SqlParameter[] parameters = {
					new SqlParameter("@pageIndex", pageIndex),
					new SqlParameter("@pageSize", pageSize),
					countParm};

			DataTable table= DBHelper.GetTable(spName, parameters);
			IList<Dorlarel_EmployCourseInfo> dorlarel_EmployCourseInfoList = new List<Dorlarel_EmployCourseInfo>();

			foreach (DataRow row in table.Rows)
			{
				Model.Dorlarel_EmployCourseInfo dorlarel_EmployCourseInfo=new Dorlarel_EmployCourseInfo();

				dorlarel_EmployCourseInfo.Id = (int)row["id"];
				dorlarel_EmployCourseInfo.DorlarelName = (string)row["dorlarelName"];
				dorlarel_EmployCourseInfo.CompanyName = (string)row["companyName"];
				dorlarel_EmployCourseInfo.WorkTime = (string)row["workTime"];
				dorlarel_EmployCourseInfo.Job = (string)row["job"];
				dorlarel_EmployCourseInfoList.Add(dorlarel_EmployCourseInfo);
			}
			// This read happens after GetTable has run the procedure, when the output value is
			// available. If the procedure leaves @count unset or non-numeric, the parse fails and
			// the whole call throws.
			count=int.Parse(parameters[2].Value.ToString());

			return dorlarel_EmployCourseInfoList;
		}
		#endregion
		#region GetDorlarel_EmployCourseInfoBySorted
		/// <summary>
		/// 获得Hyrc_EmployCourseInfo排序列表
		/// </summary>
		/// <returns>Dorlarel_EmployCourseInfo实体对象的列表</returns>
		public IList<Model.Dorlarel_EmployCourseInfo> GetDorlarel_EmployCourseInfoBySorted(Model.Dorlarel_EmployCourseInfoFields dorlarel_EmployCourseInfoFields){

			// The sort field is sent as the enum member's name rather than its number. A defined
			// member therefore travels as its identifier text, while an undefined numeric value
			// would travel as digits; the procedure receives that text in @orderField.
			const string spName="GetDorlarel_EmployCourseInfoBySorted";
			SqlParameter[] parameters = {
					new SqlParameter("@orderField",dorlarel_EmployCourseInfoFields.ToString())
			};

			DataTable table= DBHelper.GetTable(spName, parameters);
			IList<Dorlarel_EmployCourseInfo> dorlarel_EmployCourseInfoList = new List<Dorlarel_EmployCourseInfo>();

			foreach (DataRow row in table.Rows)
			{
				Model.Dorlarel_EmployCourseInfo dorlarel_EmployCourseInfo=new Dorlarel_EmployCourseInfo();

				dorlarel_EmployCourseInfo.Id = (int)row["id"];
				dorlarel_EmployCourseInfo.DorlarelName = (string)row["dorlarelName"];
				dorlarel_EmployCourseInfo.CompanyName = (string)row["companyName"];
				dorlarel_EmployCourseInfo.WorkTime = (string)row["workTime"];
				dorlarel_EmployCourseInfo.Job = (string)row["job"];
				dorlarel_EmployCourseInfoList.Add(dorlarel_EmployCourseInfo);
			}

			return dorlarel_EmployCourseInfoList;
		}
		#endregion
		#region GetDorlarel_EmployCourseInfoBySorted And Order
		/// <summary>
		/// 获得Hyrc_EmployCourseInfo排序列表
		/// </summary>
		/// <returns>Dorlarel_EmployCourseInfo实体对象的列表</returns>
		public IList<Model.Dorlarel_EmployCourseInfo> GetDorlarel_EmployCourseInfoBySortedAndOrder(Model.Dorlarel_EmployCourseInfoFields dorlarel_EmployCourseInfoFields,SortOrderEnum sortOrderEnum){

			// Adds the direction as the SortOrderEnum member name under @SortOrderEnum, while the
			// field name goes under @orderField exactly as in the sorted-only method.
			const string spName="GetDorlarel_EmployCourseInfoBySortedAndOrder";
			SqlParameter[] parameters = {
					new SqlParameter("@orderField",dorlarel_EmployCourseInfoFields.ToString())
					,new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};

			DataTable table= DBHelper.GetTable(spName, parameters);
			IList<Dorlarel_EmployCourseInfo> dorlarel_EmployCourseInfoList = new List<Dorlarel_EmployCourseInfo>();

			foreach (DataRow row in table.Rows)
			{
				Model.Dorlarel_EmployCourseInfo dorlarel_EmployCourseInfo=new Dorlarel_EmployCourseInfo();

				dorlarel_EmployCourseInfo.Id = (int)row["id"];
				dorlarel_EmployCourseInfo.DorlarelName = (string)row["dorlarelName"];
				dorlarel_EmployCourseInfo.CompanyName = (string)row["companyName"];
				dorlarel_EmployCourseInfo.WorkTime = (string)row["workTime"];
				dorlarel_EmployCourseInfo.Job = (string)row["job"];
				dorlarel_EmployCourseInfoList.Add(dorlarel_EmployCourseInfo);
			}

			return dorlarel_EmployCourseInfoList;
		}
		#endregion

		#endregion
	} // end class Dorlarel_EmployCourseInfoService
} // end namespace SQLServerDAL

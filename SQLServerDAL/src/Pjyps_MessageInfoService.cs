/*
 * Maps message records to and from SQL Server by calling named stored procedures through DBHelper,
 * with values passed as SqlParameter arrays. Inserts read back the generated id as a scalar, and
 * updates and deletes return DBHelper's affected-row count. Reads turn each DataRow of a DataTable
 * into a Pjyps_MessageInfo. Every read resolves the row's pjyps column into a full user object
 * through PjypsUserInfoService, with one lookup per row. The paged read also returns a total
 * through an output parameter, and the sorted reads send enum member names to the procedure as
 * strings.
 */
using System;
using System.Collections.Generic;
using IDAL;
using System.Data.SqlClient;
using System.Data;
using Model;

namespace SQLServerDAL
{
	/// <summary>
	/// Each method builds its own parameter array and service instance per call, and the class
	/// keeps no fields, so calls share no state.
	/// </summary>
	public class Pjyps_MessageInfoService : IPjyps_MessageInfoService
	{
		#region 添加Pjyps_MessageInfo
		/// <summary>
		/// 添加Pjyps_MessageInfo
		/// </summary>
		/// <param name="pjyps_MessageInfo">pjyps静态消息对象</param>
		/// <returns>被添加的Pjyps_MessageInfo静态消息对象</returns>
		public Pjyps_MessageInfo AddPjyps_MessageInfo(Pjyps_MessageInfo pjyps_MessageInfo)
		{
			// Both insert overloads use this procedure, so both must send the same four parameter
			// names.
			string procedureName = "AddPjyps_MessageInfo";
			// Only the Id of the attached user object is sent, so Pjyps must be set before the
			// call or reading its Id throws NullReferenceException.
			SqlParameter[] parms = {
				new SqlParameter("@title", pjyps_MessageInfo.Title),
				new SqlParameter("@content", pjyps_MessageInfo.Content),
				new SqlParameter("@messageTime", pjyps_MessageInfo.MessageTime),
				new SqlParameter("@pjyps", pjyps_MessageInfo.Pjyps.Id)};
			// GetScalar returns the first column of the first row the procedure selects, which is
			// taken as the new row's id.
			object identity = DBHelper.GetScalar(procedureName, parms);

			// The scalar goes through ToString and then int.Parse, so any numeric type that prints
			// as a whole number works: a value of 42 becomes "42" and then 42.
			pjyps_MessageInfo.Id = int.Parse(identity.ToString());
			// The caller's own object is given the new Id and returned, so the reference passed in
			// is updated too.
			return pjyps_MessageInfo;
		}
		#endregion
		#region 添加Pjyps_MessageInfo
		/// <summary>
		/// 添加Pjyps_MessageInfo
		/// </summary>
		/// <param name="title">标题</param>
		/// <param name="content">消息内容</param>
		/// <param name="messageTime">咨询单时间</param>
		/// <param name="pjyps">UserInfo标识</param>
		/// <returns>被添加的Pjyps_MessageInfo静态消息对象</returns>
		public Pjyps_MessageInfo AddPjyps_MessageInfo(string title, string content, DateTime messageTime, int pjyps)
		{
			string procedureName = "AddPjyps_MessageInfo";
			// Unlike the object overload, the user is passed here as a bare id.
			SqlParameter[] parms = {
				new SqlParameter("@title", title),
				new SqlParameter("@content", content),
				new SqlParameter("@messageTime", messageTime),
				new SqlParameter("@pjyps", pjyps)
				};

			//成功添加后再额外返回对象

			Pjyps_MessageInfo model = new Pjyps_MessageInfo();
			// The returned object is built from the arguments rather than by re-reading the
			// inserted row.
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			model.Pjyps=pjypsUserInfoService.GetPjypsUserInfoById(pjyps);
			model.Title=title;
			model.Content=content;
			model.MessageTime=messageTime;
			// The insert runs only after the user lookup above has returned, so if that lookup
			// throws, no row is written.
			object identity = DBHelper.GetScalar(procedureName, parms);
			model.Id = int.Parse(identity.ToString());
			return model;

		}
        #endregion

		#region 更新pjyps_MessageInfo
		/// <summary>
		/// 更新Pjyps_MessageInfo
		/// </summary>
		/// <param name="pjyps_MessageInfo">该系统的静态消息对象</param>
		/// <returns>影响数据库结果行数</returns>
		public int UpdatePjyps_MessageInfo(Pjyps_MessageInfo pjyps_MessageInfo)
		{
			// The row is matched by @id, and the other four values overwrite its columns.
			string procedureName = "UpdatePjyps_MessageInfo";
			SqlParameter[] parms = {
				new SqlParameter("@id", pjyps_MessageInfo.Id),
				new SqlParameter("@title", pjyps_MessageInfo.Title),
				new SqlParameter("@content", pjyps_MessageInfo.Content),
				new SqlParameter("@messageTime", pjyps_MessageInfo.MessageTime),
				new SqlParameter("@pjyps", pjyps_MessageInfo.Pjyps.Id)};
			// DBHelper's count is returned unchanged, so an id that matches no row is not treated
			// as an error here.
			int result = DBHelper.ExecuteCommand(procedureName, parms);
			return result;
		}
		#endregion
		#region 更新 pjyps_MessageInfo
		/// <summary>
		/// 更新 pjyps_MessageInfo
		/// </summary>
		/// <param name="id">该系统的静态消息标识</param>
		/// <param name="title">标题</param>
		/// <param name="content">消息内容</param>
		/// <param name="messageTime">咨询单时间</param>
		/// <param name="pjyps">UserInfo标识</param>
		/// <returns>影响数据库结果行数</returns>
		public int UpdatePjyps_MessageInfo(int id, string title, string content, DateTime messageTime, int pjyps)
		{
			// Uses the same procedure and parameter names as the object overload, so both
			// overloads perform the same update.
			string procedureName = "UpdatePjyps_MessageInfo";
			SqlParameter[] parms = {
				new SqlParameter("@id", id),
				new SqlParameter("@title", title),
				new SqlParameter("@content", content),
				new SqlParameter("@messageTime", messageTime),
				new SqlParameter("@pjyps", pjyps)};
			int result = DBHelper.ExecuteCommand(procedureName, parms);
			return result;
		}
		#endregion
		#region 删除Pjyps_MessageInfo
		/// <summary>
		/// 根据id删除Pjyps_MessageInfo
		/// </summary>
		/// <param name="id">该系统的静态消息标识</param>
		/// <returns>影响数据库的结果行数</returns>
		public int DeletePjyps_MessageInfoById(int id)
		{
			// Removes a single message by its id.
			string procedureName = "DeletePjyps_MessageInfoById";
			SqlParameter[] parms={
				new SqlParameter("@id",id)};
			int result = DBHelper.ExecuteCommand(procedureName, parms);
			return result;
		}
		#endregion

		#region 删除Pjyps_MessageInfo
		/// <summary>
		/// 根据pjyps删除Pjyps_MessageInfo
		/// </summary>
		/// <param name="pjyps">UserInfo标识</param>
		/// <returns>影响数据库的结果行数</returns>
		public int DeletePjyps_MessageInfoByPjypsUserInfo(int pjyps)
		{
			// Removes every message linked to the given user id, so the returned count can be
			// greater than one.
			string procedureName = "DeletePjyps_MessageInfoByPjypsUserInfo";
			SqlParameter[] parms={
				new SqlParameter("@pjyps",pjyps)};
			int result = DBHelper.ExecuteCommand(procedureName, parms);
			return result;
		}
		#endregion
		#region 根据id获取对应的Pjyps_MessageInfo
		/// <summary>
		/// 根据id获取对应的Pjyps_MessageInfo
		/// </summary>
		/// <param name="id">该系统的静态消息标识</param>
		/// <returns>该系统的静态消息对象</returns>
		public Pjyps_MessageInfo GetPjyps_MessageInfoById(int id)
		{
			string procedureName = "GetPjyps_MessageInfoById";
			SqlParameter[] parms={
				new SqlParameter("@id",id)};
			DataTable table = DBHelper.GetTable(procedureName, parms);
			// An empty table means there is no row for that id, and the caller gets null instead
			// of an exception.
			if (table.Rows.Count == 0)
			{
				return null;
			}
			else
			{
				Pjyps_MessageInfo model = new Pjyps_MessageInfo();
				PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
				// Only the first row is read, and any further rows are ignored.
				DataRow r = table.Rows[0];
				// The direct casts unbox the column values, so a DBNull in any of these columns
				// throws InvalidCastException.
				model.Pjyps=pjypsUserInfoService.GetPjypsUserInfoById((int)r["pjyps"]);
				model.Id=(int)r["id"];
				model.Title=(string)r["title"];
				model.Content=(string)r["content"];
				model.MessageTime=(DateTime)r["messageTime"];
				return model;

			}
		}
		#endregion

		#region 根据Pjyps_MessageInfo查找对应的Model.Pjyps_MessageInfo
		/// <summary>
		/// 根据Pjyps_MessageInfo查找对应的Model.Pjyps_MessageInfo
		/// </summary>
		/// <param name="pjyps">pjyps静态消息标识</param>
		/// <returns>该系统的静态消息对象</returns>
		public IList<Pjyps_MessageInfo> GetPjyps_MessageInfoByPjypsUserInfo(int pjyps)
		{
			// Returns the messages for one user id as a list, which is empty when there are none.
			string procedureName = "GetPjyps_MessageInfoByPjypsUserInfo";
			SqlParameter[] parms ={ 
				new SqlParameter("@pjyps",pjyps)};
			DataTable table = DBHelper.GetTable(procedureName, parms);
			List<Pjyps_MessageInfo> pjyps_MessageInfoList = new List<Pjyps_MessageInfo>();
			// One service instance serves the whole loop, but each row makes its own
			// GetPjypsUserInfoById call, so ten rows mean ten user lookups.
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			foreach (DataRow r in table.Rows)
			{
				Pjyps_MessageInfo model = new Pjyps_MessageInfo();
				model.Pjyps=pjypsUserInfoService.GetPjypsUserInfoById((int)r["pjyps"]);
				model.Id=(int)r["id"];
				model.Title=(string)r["title"];
				model.Content=(string)r["content"];
				model.MessageTime=(DateTime)r["messageTime"];
				pjyps_MessageInfoList.Add(model);
			}
			return pjyps_MessageInfoList;
		}
		#endregion

		#region 获取所有的Pjyps_MessageInfo
		/// <summary>
		/// 获取所有的该系统的静态消息
		/// </summary>
		/// <returns>获取该系统的静态消息集合</returns>
		public IList<Pjyps_MessageInfo> GetPjyps_MessageInfos()
		{
			// Applies no filter and maps every row the procedure returns.
			string procedureName = "GetPjyps_MessageInfos";
			// An empty array is passed because this procedure takes no parameters.
			SqlParameter[] parms ={};
			DataTable table=DBHelper.GetTable(procedureName, parms);
			List<Pjyps_MessageInfo> pjyps_MessageInfoList = new List<Pjyps_MessageInfo>();
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			foreach (DataRow r in table.Rows)
			{
				Pjyps_MessageInfo model = new Pjyps_MessageInfo();
				model.Pjyps=pjypsUserInfoService.GetPjypsUserInfoById((int)r["pjyps"]);
				model.Id=(int)r["id"];
				model.Title=(string)r["title"];
				model.Content=(string)r["content"];
				model.MessageTime=(DateTime)r["messageTime"];
				pjyps_MessageInfoList.Add(model);
			}
			return pjyps_MessageInfoList;
		}
		#endregion
		#region 根据分页参数，获取对应分页数据
		/// <summary>
		/// 根据分页参数，获取对应分页数据
		/// </summary>
		/// <param name="pageIndex">当前页码</param>
		/// <param name="pageSize">每页大小</param>
		/// <param name="count">总数</param>
		/// <returns>返回分页集合</returns>
		public IList<Pjyps_MessageInfo> GetPjyps_MessageInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string procedureName = "GetPjyps_MessageInfoByPages";
			// Built by hand because it carries no input value; the Int32 type and Output direction
			// let the procedure write the total back into it.
			SqlParameter parm1 = new SqlParameter();
			parm1.DbType = DbType.Int32;
			parm1.ParameterName = "@count";
			parm1.Direction = ParameterDirection.Output;
			// parm1 sits at index 2 of this array, and the count is read back below by that
			// position.
			SqlParameter[] parms = { 
				
				new SqlParameter("@pageIndex", pageIndex),
				new SqlParameter("@pageSize", pageSize),
				parm1};
			// pageIndex and pageSize are passed through unchanged, so the procedure decides
			// whether the first page is 0 or 1.
			DataTable table = DBHelper.GetTable(procedureName, parms);
			List<Pjyps_MessageInfo> pjyps_MessageInfoList = new List<Pjyps_MessageInfo>();
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			foreach (DataRow r in table.Rows)
			{
				Pjyps_MessageInfo model = new Pjyps_MessageInfo();
				model.Pjyps=pjypsUserInfoService.GetPjypsUserInfoById((int)r["pjyps"]);
				model.Id=(int)r["id"];
				model.Title=(string)r["title"];
				model.Content=(string)r["content"];
				model.MessageTime=(DateTime)r["messageTime"];
				pjyps_MessageInfoList.Add(model);
			}
			// This reads the value the procedure wrote to @count after GetTable has returned. It
			// is separate from the number of rows in this page.
			count = int.Parse(parms[2].Value.ToString());
			return pjyps_MessageInfoList;
		}
		#endregion
		#region 根据指定排序返回所有的Pjyps_MessageInfo
		/// <summary>
		/// 根据指定排序返回所有的Pjyps_MessageInfo	
		/// </summary>
		/// <param name="pjyps_MessageInfoFields">排序List</param>
		/// <returns>返回所有Pjyps_MessageInfo信息</returns>
		public IList<Pjyps_MessageInfo> GetPjyps_MessageInfoBySorted(Pjyps_MessageInfoFields pjyps_MessageInfoFields)
		{
			// The enum's ToString gives the member name, so the procedure receives the sort field
			// as text rather than as a number.
			string procedureName = "GetPjyps_MessageInfoBySorted";
			SqlParameter[] parms ={ 
				new SqlParameter("@orderField", pjyps_MessageInfoFields.ToString())};
			DataTable table = DBHelper.GetTable(procedureName, parms);
			List<Pjyps_MessageInfo> pjyps_MessageInfoList = new List<Pjyps_MessageInfo>();
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			foreach (DataRow r in table.Rows)
			{
				Pjyps_MessageInfo model = new Pjyps_MessageInfo();
				model.Pjyps=pjypsUserInfoService.GetPjypsUserInfoById((int)r["pjyps"]);
				model.Id=(int)r["id"];
				model.Title=(string)r["title"];
				model.Content=(string)r["content"];
				model.MessageTime=(DateTime)r["messageTime"];
				pjyps_MessageInfoList.Add(model);
			}
			return pjyps_MessageInfoList;
		}
		#endregion
		#region 根据指定排序、排序顺序返回所有的Pjyps_MessageInfo
		/// <summary>
		/// 根据指定排序、排序顺序返回所有的Pjyps_MessageInfo
		/// </summary>
		/// <param name="pjyps_MessageInfoFields">排序List</param>
		/// <param name="sortOrderEnum">排序顺序</param>
		/// <returns>返回所有Pjyps_MessageInfo信息</returns>
		public IList<Pjyps_MessageInfo> GetPjyps_MessageInfoBySortedAndOrder(Pjyps_MessageInfoFields pjyps_MessageInfoFields, SortOrderEnum sortOrderEnum)
		{
			// The sort direction is sent the same way, as the SortOrderEnum member name under
			// @SortOrderEnum.
			string procedureName = "GetPjyps_MessageInfoBySortedAndOrder";
			SqlParameter[] parms ={ 
									
				new SqlParameter("@orderField", pjyps_MessageInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
			// The row mapping repeats the other list reads, so a change to the column set has to
			// be made in each copy.
			DataTable table = DBHelper.GetTable(procedureName, parms);
			List<Pjyps_MessageInfo> pjyps_MessageInfoList = new List<Pjyps_MessageInfo>();
			PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();
			foreach (DataRow r in table.Rows)
			{
				Pjyps_MessageInfo model = new Pjyps_MessageInfo();
				model.Pjyps=pjypsUserInfoService.GetPjypsUserInfoById((int)r["pjyps"]);
				model.Id=(int)r["id"];
				model.Title=(string)r["title"];
				model.Content=(string)r["content"];
				model.MessageTime=(DateTime)r["messageTime"];
				pjyps_MessageInfoList.Add(model);
			}
			return pjyps_MessageInfoList;
		}
		#endregion
	}
}

/*
 * Stores and loads sales promotion records through SQL Server stored procedures called via
 * DBHelper, translating between SqlParameters or DataRows and Model.Pjyps_SalesPromotionInfo. Each
 * promotion links to a user record: writes send only that user's Id in @pjyps, while every read
 * takes the pjyps column and loads the full user object through a PjypsUserInfoService, making one
 * lookup per returned row. Inserts read the new key from a scalar, and updates and deletes return
 * the DBHelper.ExecuteCommand integer unchanged. Row mapping casts id, title, content, applyTime
 * and pjyps directly, so those columns must be present, non-null and of the cast types.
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
	/// Pjyps_SalesPromotionInfoService
	/// </summary>
	public class Pjyps_SalesPromotionInfoService : IPjyps_SalesPromotionInfoService
	{
		#region  成员方法

		#region AddPjyps_SalesPromotionInfo
		/// <summary>
		/// 增加Pjyps_SalesPromotionInfo
		/// </summary>
		/// <param name="pjyps_SalesPromotionInfo">要增加的Pjyps_SalesPromotionInfo</param>
		/// <returns>增加后的Pjyps_SalesPromotionInfo</returns>
		public Pjyps_SalesPromotionInfo AddPjyps_SalesPromotionInfo(Model.Pjyps_SalesPromotionInfo pjyps_SalesPromotionInfo){
			// Inserts from an entity and fills its Id in place. Pjyps must be set, because only
			// Pjyps.Id is sent; a null Pjyps throws NullReferenceException before the procedure
			// runs.
			const string spName = "AddPjyps_SalesPromotionInfo";

			SqlParameter[] parameters = {
					new SqlParameter("@title", pjyps_SalesPromotionInfo.Title),
					new SqlParameter("@content", pjyps_SalesPromotionInfo.Content),
					new SqlParameter("@applyTime", pjyps_SalesPromotionInfo.ApplyTime),
					new SqlParameter("@pjyps", pjyps_SalesPromotionInfo.Pjyps.Id)};

			object result = DBHelper.GetScalar(spName, parameters);
			// The scalar's text must be an integer: a returned 7 sets Id to 7, while non-numeric
			// text makes int.Parse throw and leaves Id unchanged.
			pjyps_SalesPromotionInfo.Id = int.Parse(result.ToString());
			return pjyps_SalesPromotionInfo;
		}
		#endregion
		#region AddPjyps_SalesPromotionInfo
		/// <summary>
		/// 增加Pjyps_SalesPromotionInfo
		/// </summary>
		/// <param name="pjyps_SalesPromotionInfo">要增加的Pjyps_SalesPromotionInfo</param>
		/// <returns>增加后的Pjyps_SalesPromotionInfo</returns>
		public Pjyps_SalesPromotionInfo AddPjyps_SalesPromotionInfo(string title,string content,DateTime applyTime,int pjyps){
			// Loose-value insert: pjyps is the user key and is sent as-is, while a new entity is
			// built to be returned.
			const string spName = "AddPjyps_SalesPromotionInfo";

			SqlParameter[] parameters = {
					new SqlParameter("@title", title),
					new SqlParameter("@content", content),
					new SqlParameter("@applyTime", applyTime),
					new SqlParameter("@pjyps", pjyps)};

					Model.Pjyps_SalesPromotionInfo pjyps_SalesPromotionInfo=new Pjyps_SalesPromotionInfo();
					// Fetches the linked user before the insert runs, so the returned entity holds
					// the full user object and not just the key. This lookup happens even if the
					// insert later throws.
					PjypsUserInfoService pjypsUserInfoService=new PjypsUserInfoService();
					pjyps_SalesPromotionInfo.Pjyps=pjypsUserInfoService.GetPjypsUserInfoById(pjyps);pjyps_SalesPromotionInfo.Title=title;
					pjyps_SalesPromotionInfo.Content=content;
					pjyps_SalesPromotionInfo.ApplyTime=applyTime;

			object result = DBHelper.GetScalar(spName, parameters);
			// Id is set only after the insert returns, on the entity built above.
			pjyps_SalesPromotionInfo.Id = int.Parse(result.ToString());
			return pjyps_SalesPromotionInfo;
		}
		#endregion

		#region UpdatePjyps_SalesPromotionInfo
		/// <summary>
		/// 更新Pjyps_SalesPromotionInfo
		/// </summary>
		/// <param name="pjyps_SalesPromotionInfo">要更新的Pjyps_SalesPromotionInfo</param>
		/// <returns>更新是否成功</returns>
		public int UpdatePjyps_SalesPromotionInfo(Model.Pjyps_SalesPromotionInfo pjyps_SalesPromotionInfo){
			// Sends the entity's key and all four values. The link is written as Pjyps.Id, so
			// Pjyps must be loaded, or the update throws before it reaches the database.
			const string spName = "UpdatePjyps_SalesPromotionInfo";

			SqlParameter[] parameters = {
					new SqlParameter("@id", pjyps_SalesPromotionInfo.Id),
					new SqlParameter("@title", pjyps_SalesPromotionInfo.Title),
					new SqlParameter("@content", pjyps_SalesPromotionInfo.Content),
					new SqlParameter("@applyTime", pjyps_SalesPromotionInfo.ApplyTime),
					new SqlParameter("@pjyps", pjyps_SalesPromotionInfo.Pjyps.Id)};

			int result= DBHelper.ExecuteCommand(spName, parameters);
			return result;
		}
		#endregion
		#region UpdatePjyps_SalesPromotionInfo
		/// <summary>
		/// 更新Pjyps_SalesPromotionInfo
		/// </summary>
		/// <param name="pjyps_SalesPromotionInfo">要更新的Pjyps_SalesPromotionInfo</param>
		/// <returns>更新是否成功</returns>
		public int UpdatePjyps_SalesPromotionInfo(int id,string title,string content,DateTime applyTime,int pjyps){
			// Loose-value update with the same parameter names as the entity overload; here pjyps
			// is the user key itself.
			const string spName = "UpdatePjyps_SalesPromotionInfo";

			SqlParameter[] parameters = {
					new SqlParameter("@id", id),
					new SqlParameter("@title", title),
					new SqlParameter("@content", content),
					new SqlParameter("@applyTime", applyTime),
					new SqlParameter("@pjyps", pjyps)};

			int result= DBHelper.ExecuteCommand(spName, parameters);
			return result;
		}
		#endregion

		#region DeletePjyps_SalesPromotionInfo
		/// <summary>
		/// 删除Pjyps_SalesPromotionInfo
		/// </summary>
		/// <param name="id">主键</param>
		/// <returns>删除是否成功</returns>
		public int DeletePjyps_SalesPromotionInfoById(int id){
			// Deletes a single promotion by its own key.
			const string spName="DeletePjyps_SalesPromotionInfoById";			SqlParameter[] parameters = {
					new SqlParameter("@id",id)};

			int result= DBHelper.ExecuteCommand(spName, parameters);
			return result;
		}
		#endregion
		#region DeletePjyps_SalesPromotionInfo
		/// <summary>
		/// 根据外键删除Pjyps_SalesPromotionInfo
		/// </summary>
		/// <param name="pjyps">pjyps</param>
		/// <returns>删除是否成功</returns>
		public int DeletePjyps_SalesPromotionInfoByPjypsUserInfo(int pjyps){
			// Deletes by the linked user's key instead: the value sent in @pjyps is a user key,
			// not a promotion id. The returned int comes straight from ExecuteCommand.
			const string spName="DeletePjyps_SalesPromotionInfoByPjypsUserInfo";			SqlParameter[] parameters = {
					new SqlParameter("@pjyps",pjyps)};

			int result= DBHelper.ExecuteCommand(spName, parameters);
			return result;
		}
		#endregion

		#region GetPjyps_SalesPromotionInfo
		/// <summary>
		/// 根据主键获得Pjyps_SalesPromotionInfo实体对象
		/// </summary>
		/// <param name="id">主键</param>
		/// <returns>Pjyps_SalesPromotionInfo实体对象</returns>
		public Model.Pjyps_SalesPromotionInfo GetPjyps_SalesPromotionInfoById(int id){
			// Loads one promotion by key and resolves its user with a second lookup; only the
			// first row is used.
			const string spName="GetPjyps_SalesPromotionInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id",id)};

			DataTable table= DBHelper.GetTable(spName, parameters);
			// An unknown id returns null before any user lookup is made.
			if (table.Rows.Count == 0)
			{
				return null;
			}

			Model.Pjyps_SalesPromotionInfo pjyps_SalesPromotionInfo=new Pjyps_SalesPromotionInfo();
			PjypsUserInfoService pjypsUserInfoService=new PjypsUserInfoService();
			DataRow row = table.Rows[0];
			// The pjyps column is cast to int and passed to the user service. A NULL there throws
			// InvalidCastException before the remaining fields are set.
			pjyps_SalesPromotionInfo.Pjyps=pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

			pjyps_SalesPromotionInfo.Id = (int)row["id"];
			pjyps_SalesPromotionInfo.Title = (string)row["title"];
			pjyps_SalesPromotionInfo.Content = (string)row["content"];
			// applyTime must come back as a datetime value for this cast to succeed.
			pjyps_SalesPromotionInfo.ApplyTime = (DateTime)row["applyTime"];
			return pjyps_SalesPromotionInfo;
		}
		#endregion
		#region GetPjyps_SalesPromotionInfoByPjypsUserInfo
		/// <summary>
		/// 根据外键获得Pjyps_SalesPromotionInfo实体对象的列表
		/// </summary>
		/// <param name="pjyps">pjyps</param>
		/// <returns>Pjyps_SalesPromotionInfo实体对象的列表</returns>
		public IList<Model.Pjyps_SalesPromotionInfo> GetPjyps_SalesPromotionInfoByPjypsUserInfo(int pjyps){
			// Lists the promotions for one user key; an empty table gives an empty list.
			const string spName="GetPjyps_SalesPromotionInfoByPjypsUserInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@pjyps",pjyps)};

			DataTable table= DBHelper.GetTable(spName, parameters);
			IList<Pjyps_SalesPromotionInfo> pjyps_SalesPromotionInfoList = new List<Pjyps_SalesPromotionInfo>();

			// One service instance is created per call and reused for every row, but each row
			// still makes its own GetPjypsUserInfoById call. For example, ten rows mean ten user
			// lookups after the list query.
			PjypsUserInfoService pjypsUserInfoService=new PjypsUserInfoService();
			foreach (DataRow row in table.Rows)
			{
				Model.Pjyps_SalesPromotionInfo pjyps_SalesPromotionInfo=new Pjyps_SalesPromotionInfo();
				pjyps_SalesPromotionInfo.Pjyps=pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

				pjyps_SalesPromotionInfo.Id = (int)row["id"];
				pjyps_SalesPromotionInfo.Title = (string)row["title"];
				pjyps_SalesPromotionInfo.Content = (string)row["content"];
				pjyps_SalesPromotionInfo.ApplyTime = (DateTime)row["applyTime"];
				pjyps_SalesPromotionInfoList.Add(pjyps_SalesPromotionInfo);
			}

			return pjyps_SalesPromotionInfoList;
		}
		#endregion
		#region GetPjyps_SalesPromotionInfos
		/// <summary>
		/// 获得Pjyps_SalesPromotionInfo实体对象的列表
		/// </summary>
		/// <returns>Pjyps_SalesPromotionInfo实体对象的列表</returns>
		public IList<Model.Pjyps_SalesPromotionInfo> GetPjyps_SalesPromotionInfos(){

			// Loads all promotions, with the same per-row user lookup as the other list methods.
			const string spName="GetPjyps_SalesPromotionInfos";
			SqlParameter[] parameters = {};

			DataTable table= DBHelper.GetTable(spName, parameters);
			IList<Pjyps_SalesPromotionInfo> pjyps_SalesPromotionInfoList = new List<Pjyps_SalesPromotionInfo>();

			PjypsUserInfoService pjypsUserInfoService=new PjypsUserInfoService();
			foreach (DataRow row in table.Rows)
			{
				Model.Pjyps_SalesPromotionInfo pjyps_SalesPromotionInfo=new Pjyps_SalesPromotionInfo();
				pjyps_SalesPromotionInfo.Pjyps=pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

				pjyps_SalesPromotionInfo.Id = (int)row["id"];
				pjyps_SalesPromotionInfo.Title = (string)row["title"];
				pjyps_SalesPromotionInfo.Content = (string)row["content"];
				pjyps_SalesPromotionInfo.ApplyTime = (DateTime)row["applyTime"];
				pjyps_SalesPromotionInfoList.Add(pjyps_SalesPromotionInfo);
			}

			return pjyps_SalesPromotionInfoList;
		}
		#endregion

		#region GetPjyps_SalesPromotionInfoByPages
		/// <summary>
		/// 获得Pjyps_SalesPromotionInfo实体对象的列表
		/// </summary>
		/// <returns>Pjyps_SalesPromotionInfo实体对象的列表</returns>
		public IList<Model.Pjyps_SalesPromotionInfo> GetPjyps_SalesPromotionInfoByPages(int pageIndex, int pageSize, out int count){

			// Pages through promotions. @count is an Int32 output parameter that the procedure
			// fills.
			const string spName="GetPjyps_SalesPromotionInfoByPages";
			SqlParameter countParm=new SqlParameter();
			countParm.DbType = DbType.Int32;
			countParm.ParameterName="@count";
			countParm.Direction = ParameterDirection.Output;

			// countParm is placed third because its value is read back as parameters[2];
			// reordering this array would read the wrong parameter.
			SqlParameter[] parameters = {
					new SqlParameter("@pageIndex", pageIndex),
					new SqlParameter("@pageSize", pageSize),
					countParm};

			DataTable table= DBHelper.GetTable(spName, parameters);
			IList<Pjyps_SalesPromotionInfo> pjyps_SalesPromotionInfoList = new List<Pjyps_SalesPromotionInfo>();

			PjypsUserInfoService pjypsUserInfoService=new PjypsUserInfoService();
			foreach (DataRow row in table.Rows)
			{
				Model.Pjyps_SalesPromotionInfo pjyps_SalesPromotionInfo=new Pjyps_SalesPromotionInfo();
				pjyps_SalesPromotionInfo.Pjyps=pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

				pjyps_SalesPromotionInfo.Id = (int)row["id"];
				pjyps_SalesPromotionInfo.Title = (string)row["title"];
				pjyps_SalesPromotionInfo.Content = (string)row["content"];
				pjyps_SalesPromotionInfo.ApplyTime = (DateTime)row["applyTime"];
				pjyps_SalesPromotionInfoList.Add(pjyps_SalesPromotionInfo);
			}
			// This is only meaningful after GetTable has executed the procedure. An unset or
			// non-numeric @count makes the parse throw, after the page's user lookups have already
			// run.
			count=int.Parse(parameters[2].Value.ToString());

			return pjyps_SalesPromotionInfoList;
		}
		#endregion
		#region GetPjyps_SalesPromotionInfoBySorted
		/// <summary>
		/// 获得Pjyps_SalesPromotionInfo排序列表
		/// </summary>
		/// <returns>Pjyps_SalesPromotionInfo实体对象的列表</returns>
		public IList<Model.Pjyps_SalesPromotionInfo> GetPjyps_SalesPromotionInfoBySorted(Model.Pjyps_SalesPromotionInfoFields pjyps_SalesPromotionInfoFields){

			// The field enum is sent as its member name rather than its number, and the stored
			// procedure receives that text in @orderField.
			const string spName="GetPjyps_SalesPromotionInfoBySorted";
			SqlParameter[] parameters = {
					new SqlParameter("@orderField",pjyps_SalesPromotionInfoFields.ToString())
			};

			DataTable table= DBHelper.GetTable(spName, parameters);
			IList<Pjyps_SalesPromotionInfo> pjyps_SalesPromotionInfoList = new List<Pjyps_SalesPromotionInfo>();

			PjypsUserInfoService pjypsUserInfoService=new PjypsUserInfoService();
			foreach (DataRow row in table.Rows)
			{
				Model.Pjyps_SalesPromotionInfo pjyps_SalesPromotionInfo=new Pjyps_SalesPromotionInfo();
				pjyps_SalesPromotionInfo.Pjyps=pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

				pjyps_SalesPromotionInfo.Id = (int)row["id"];
				pjyps_SalesPromotionInfo.Title = (string)row["title"];
				pjyps_SalesPromotionInfo.Content = (string)row["content"];
				pjyps_SalesPromotionInfo.ApplyTime = (DateTime)row["applyTime"];
				pjyps_SalesPromotionInfoList.Add(pjyps_SalesPromotionInfo);
			}

			return pjyps_SalesPromotionInfoList;
		}
		#endregion
		#region GetPjyps_SalesPromotionInfoBySorted And Order
		/// <summary>
		/// 获得Pjyps_SalesPromotionInfo排序列表
		/// </summary>
		/// <returns>Pjyps_SalesPromotionInfo实体对象的列表</returns>
		public IList<Model.Pjyps_SalesPromotionInfo> GetPjyps_SalesPromotionInfoBySortedAndOrder(Model.Pjyps_SalesPromotionInfoFields pjyps_SalesPromotionInfoFields,SortOrderEnum sortOrderEnum){

			// The direction is sent as the SortOrderEnum member name in @SortOrderEnum, alongside
			// the field name.
			const string spName="GetPjyps_SalesPromotionInfoBySortedAndOrder";
			SqlParameter[] parameters = {
					new SqlParameter("@orderField",pjyps_SalesPromotionInfoFields.ToString())
					,new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};

			DataTable table= DBHelper.GetTable(spName, parameters);
			IList<Pjyps_SalesPromotionInfo> pjyps_SalesPromotionInfoList = new List<Pjyps_SalesPromotionInfo>();

			PjypsUserInfoService pjypsUserInfoService=new PjypsUserInfoService();
			foreach (DataRow row in table.Rows)
			{
				Model.Pjyps_SalesPromotionInfo pjyps_SalesPromotionInfo=new Pjyps_SalesPromotionInfo();
				// Rows are mapped exactly as in the sorted-only method, including one user lookup
				// per row.
				pjyps_SalesPromotionInfo.Pjyps=pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

				pjyps_SalesPromotionInfo.Id = (int)row["id"];
				pjyps_SalesPromotionInfo.Title = (string)row["title"];
				pjyps_SalesPromotionInfo.Content = (string)row["content"];
				pjyps_SalesPromotionInfo.ApplyTime = (DateTime)row["applyTime"];
				pjyps_SalesPromotionInfoList.Add(pjyps_SalesPromotionInfo);
			}

			return pjyps_SalesPromotionInfoList;
		}
		#endregion

		#endregion
	} // end class Pjyps_SalesPromotionInfoService
} // end namespace SQLServerDAL

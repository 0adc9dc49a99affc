/*
 * Maps Talvanex_ManageInfo records, each a content string tied to a TalvanexUserInfo id, between
 * SQL Server and model objects through named commands run by DBHelper. Writes send the content and
 * the user's id. Reads turn each returned row into an entity and resolve its talvanex column into
 * a full user object through TalvanexUserInfoService. The class keeps no fields, so its methods
 * share no state, and each builds its own parameters and helper service.
 */
using System;
using System.Data;
using Model;
using IDAL;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Talvanex_ManageInfoService
	/// </summary>
	public class Talvanex_ManageInfoService:ITalvanex_ManageInfoService
	{
		#region  ITalvanex_ManageInfoService成员
		/// <summary>
		/// 增加一个Cfcm_ManageInfo
		/// </summary>
		/// <param name="talvanex_ManageInfo">Talvanex_ManageInfo实体类</param>
		/// <returns>返回新增的Cfcm_ManageInfo实体类</returns>
		public Model.Talvanex_ManageInfo AddTalvanex_ManageInfo(Model.Talvanex_ManageInfo talvanex_ManageInfo)
		{
			// Talvanex must be non-null, since only its Id is sent. The caller's own object
			// receives the new Id and is returned.
			string spName="AddTalvanex_ManageInfo";
			SqlParameter[] parameters={
				new SqlParameter("@content",talvanex_ManageInfo.Content),
				new SqlParameter("@talvanex",talvanex_ManageInfo.Talvanex.Id),
				};
			// The scalar result is parsed as the new key; for example, 7 gives Id 7. A null or
			// non-numeric result throws before Id is assigned.
			object result=DBHelper.GetScalar(spName,parameters);
			talvanex_ManageInfo.Id=int.Parse(result.ToString());
			return talvanex_ManageInfo;
		}
		/// <summary>
		/// 增加一个Cfcm_ManageInfo
		/// </summary>
		/// <param name="content">内容</param>
		/// <param name="talvanex">管理员</param>
		/// <returns>返回新增的Cfcm_ManageInfo实体类</returns>
		public Model.Talvanex_ManageInfo AddTalvanex_ManageInfo(string content,int talvanex)
		{
			// This overload takes the user id directly and builds a new entity, instead of filling
			// in a passed one.
			string spName="AddTalvanex_ManageInfo";
			SqlParameter[] parameters={
				new SqlParameter("@content",content),
				new SqlParameter("@talvanex",talvanex),
				};
			// The administrator is loaded before the insert runs, so one extra query is made even
			// if the insert then fails; Talvanex holds whatever that lookup returns for this id.
			Model.Talvanex_ManageInfo temp=new Model.Talvanex_ManageInfo();
			TalvanexUserInfoService talvanexUserInfoService=new TalvanexUserInfoService();
			temp.Talvanex=talvanexUserInfoService.GetTalvanexUserInfoById(talvanex);
			temp.Content=content;

			// Id is assigned only after the insert has run and its result parses.
			object result=DBHelper.GetScalar(spName,parameters);
			temp.Id=int.Parse(result.ToString());
			return temp;
		}
		/// <summary>
		/// 修改一个Cfcm_ManageInfo
		/// </summary>
		/// <param name="talvanex_ManageInfo">Talvanex_ManageInfo实体类</param>
		/// <returns>Talvanex_ManageInfo实体类修改是否成功(0失败,1成功)</returns>
		public int UpdateTalvanex_ManageInfo(Model.Talvanex_ManageInfo talvanex_ManageInfo)
		{
			// Talvanex must be non-null here, since only its Id is sent; the return value is the
			// affected-row count reported by ExecuteCommand.
			string spName="UpdateTalvanex_ManageInfo";
			SqlParameter[] parameters={
				new SqlParameter("@id",talvanex_ManageInfo.Id),
				new SqlParameter("@content",talvanex_ManageInfo.Content),
				new SqlParameter("@talvanex",talvanex_ManageInfo.Talvanex.Id),
				};
			int result=DBHelper.ExecuteCommand(spName,parameters);
			return result;
		}
		/// <summary>
		/// 修改一个Cfcm_ManageInfo
		/// </summary>
		/// <param name="id">主键Id</param>
		/// <param name="content">内容</param>
		/// <param name="talvanex">管理员</param>
		/// <returns>Talvanex_ManageInfo实体类修改是否成功(0失败,1成功)</returns>
		public int UpdateTalvanex_ManageInfo(int id,string content,int talvanex)
		{
			// Every column is overwritten from the arguments. The int result is passed straight
			// through from ExecuteCommand.
			string spName="UpdateTalvanex_ManageInfo";
			SqlParameter[] parameters={
				new SqlParameter("@id",id),
				new SqlParameter("@content",content),
				new SqlParameter("@talvanex",talvanex),
				};
			int result=DBHelper.ExecuteCommand(spName,parameters);
			return result;
		}
		/// <summary>
		/// 根据主键Id删除一个Cfcm_ManageInfo
		/// </summary>
		/// <param name="id">主键Id</param>
		/// <returns>Talvanex_ManageInfo实体类修改是否成功(0失败,1成功)</returns>
		public int DeleteTalvanex_ManageInfoById(int id)
		{
			string spName="DeleteTalvanex_ManageInfoById";
			SqlParameter[] parameters={
				new SqlParameter("@id",id),
				};
			int result=DBHelper.ExecuteCommand(spName,parameters);
			return result;
		}
		/// <summary>
		/// 根据cfcm删除一个Cfcm_ManageInfo
		/// </summary>
		/// <param name="talvanex">talvanex</param>
		/// <returns>Talvanex_ManageInfo实体类修改是否成功(0失败,1成功)</returns>
		public int DeleteTalvanex_ManageInfoByTalvanexUserInfo(int talvanex)
		{
			// This delete matches on the talvanex value rather than on the record's own Id.
			string spName="DeleteTalvanex_ManageInfoByTalvanexUserInfo";
			SqlParameter[] parameters={
				new SqlParameter("@talvanex",talvanex),
				};
			int result=DBHelper.ExecuteCommand(spName,parameters);
			return result;
		}
		/// <summary>
		/// 根据主键id获取一个Cfcm_ManageInfo实体
		/// </summary>
		/// <param name="id">主键Id</param>
		/// <returns>根据主键Id获取Cfcm_ManageInfo实体</returns>
		public Model.Talvanex_ManageInfo GetTalvanex_ManageInfoById(int id)
		{
			string spName="GetTalvanex_ManageInfoById";
			SqlParameter[] parameters={
				new SqlParameter("@id",id),
				};
			// No rows gives null. When several rows come back, only the first is mapped.
			DataTable dt=DBHelper.GetTable(spName,parameters);
			if(dt.Rows.Count==0)
			{
                return null;
			}
			else
			{
				Model.Talvanex_ManageInfo temp=new Model.Talvanex_ManageInfo();
				TalvanexUserInfoService talvanexUserInfoService=new TalvanexUserInfoService();
				DataRow row=dt.Rows[0];
				// Columns are cast directly, so a DBNull in talvanex, id or content throws
				// InvalidCastException.
				temp.Talvanex=talvanexUserInfoService.GetTalvanexUserInfoById((int)row["talvanex"]);
				temp.Id=(int)row["id"];
				temp.Content=(string)row["content"];
				return temp;
			}
		}
		/// <summary>
		/// 根据cfcm获取Cfcm_ManageInfo
		/// </summary>
		/// <param name="talvanex">talvanex</param>
		/// <returns>Talvanex_ManageInfo数组</returns>
		public IList<Model.Talvanex_ManageInfo> GetTalvanex_ManageInfoByTalvanexUserInfo(int talvanex)
		{
			string spName="GetTalvanex_ManageInfoByTalvanexUserInfo";
			SqlParameter[] parameters={
				new SqlParameter("@talvanex",talvanex),
				};
			DataTable dt=DBHelper.GetTable(spName,parameters);
			List<Model.Talvanex_ManageInfo> list=new List<Model.Talvanex_ManageInfo>();
			// One user service is reused for every row, but each row still makes its own user
			// lookup, so N rows mean N further calls. No rows gives an empty list, not null.
			TalvanexUserInfoService talvanexUserInfoService=new TalvanexUserInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Model.Talvanex_ManageInfo temp=new Model.Talvanex_ManageInfo();
				temp.Talvanex=talvanexUserInfoService.GetTalvanexUserInfoById((int)row["talvanex"]);
				temp.Id=(int)row["id"];
				temp.Content=(string)row["content"];
				list.Add(temp);
			}
			return list;
		}
		/// <summary>
		/// 获取所有Cfcm_ManageInfo的数组
		/// </summary>
		/// <returns>Talvanex_ManageInfo数组</returns>
		public IList<Model.Talvanex_ManageInfo> GetTalvanex_ManageInfos()
		{
			string spName="GetTalvanex_ManageInfos";
			// The command needs no arguments, so an empty parameter array is passed.
			SqlParameter[] parameters=new SqlParameter[0];
			DataTable dt=DBHelper.GetTable(spName,parameters);
			List<Model.Talvanex_ManageInfo> list=new List<Model.Talvanex_ManageInfo>();
			TalvanexUserInfoService talvanexUserInfoService=new TalvanexUserInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Model.Talvanex_ManageInfo temp=new Model.Talvanex_ManageInfo();
				temp.Talvanex=talvanexUserInfoService.GetTalvanexUserInfoById((int)row["talvanex"]);
				temp.Id=(int)row["id"];
				temp.Content=(string)row["content"];
				list.Add(temp);
			}
			return list;
		}
		/// <summary>
		/// 分页获取Cfcm_ManageInfo的数组
		/// </summary>
		/// <param name="pageIndex">当前页，至少是1</param>
		/// <param name="pageSize">每页显示的记录条数</param>
		/// <param name="count">总记录数</param>
		/// <returns>Talvanex_ManageInfo数组</returns>
		public IList<Model.Talvanex_ManageInfo> GetTalvanex_ManageInfoByPages(int pageIndex,int pageSize, out int count)
		{
			string spName="GetTalvanex_ManageInfoByPages";
			// The output-only @count parameter receives the total record count, apart from the
			// rows of the page.
			SqlParameter countPara = new SqlParameter();
			countPara.DbType=System.Data.DbType.Int32;
			countPara.ParameterName="@count";
			countPara.Direction=System.Data.ParameterDirection.Output;
			SqlParameter[] parameters={
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				countPara,
			};

			DataTable dt=DBHelper.GetTable(spName,parameters);
			List<Model.Talvanex_ManageInfo> list=new List<Model.Talvanex_ManageInfo>();
			TalvanexUserInfoService talvanexUserInfoService=new TalvanexUserInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Model.Talvanex_ManageInfo temp=new Model.Talvanex_ManageInfo();
				temp.Talvanex=talvanexUserInfoService.GetTalvanexUserInfoById((int)row["talvanex"]);
				temp.Id=(int)row["id"];
				temp.Content=(string)row["content"];
				list.Add(temp);
			}
			// Index 2 is countPara, and it is read after GetTable has run. Reordering the array
			// would read the wrong parameter. A null Value throws NullReferenceException, and a
			// DBNull value fails the parse.
			count=int.Parse(parameters[2].Value.ToString());
			return list;
		}
		/// <summary>
		/// 根据cfcm_ManageInfoFields排序返回Cfcm_ManageInfo数组
		/// </summary>
		/// <param name="talvanex_ManageInfoFields">排序字段</param>
		/// <returns>Talvanex_ManageInfo数组</returns>
		public IList<Model.Talvanex_ManageInfo> GetTalvanex_ManageInfoBySorted(Model.Talvanex_ManageInfoFields talvanex_ManageInfoFields)
		{
			string spName="GetTalvanex_ManageInfoBySorted";
			// The field enum is sent as its member name string.
			SqlParameter[] parameters={
				new SqlParameter("@orderField",talvanex_ManageInfoFields.ToString()),
				};
			DataTable dt=DBHelper.GetTable(spName,parameters);
			List<Model.Talvanex_ManageInfo> list=new List<Model.Talvanex_ManageInfo>();
			TalvanexUserInfoService talvanexUserInfoService=new TalvanexUserInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Model.Talvanex_ManageInfo temp=new Model.Talvanex_ManageInfo();
				temp.Talvanex=talvanexUserInfoService.GetTalvanexUserInfoById((int)row["talvanex"]);
				temp.Id=(int)row["id"];
				temp.Content=(string)row["content"];
				list.Add(temp);
			}
			return list;
		}
		/// <summary>
		/// 根据cfcm_ManageInfoFields排序类型返回Cfcm_ManageInfo数组
		/// </summary>
		/// <param name="talvanex_ManageInfoFields">排序字段</param>
		/// <param name="sortOrderEnum">排序类型</param>
		/// <returns>Talvanex_ManageInfo数组</returns>
		public IList<Model.Talvanex_ManageInfo> GetTalvanex_ManageInfoBySortedAndOrder(Model.Talvanex_ManageInfoFields talvanex_ManageInfoFields,Model.SortOrderEnum sortOrderEnum)
		{
			string spName="GetTalvanex_ManageInfoBySortedAndOrder";
			// The sort field and the direction both go as enum member names in text form.
			SqlParameter[] parameters={
				new SqlParameter("@orderField",talvanex_ManageInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString()),
				};
			DataTable dt=DBHelper.GetTable(spName,parameters);
			List<Model.Talvanex_ManageInfo> list=new List<Model.Talvanex_ManageInfo>();
			TalvanexUserInfoService talvanexUserInfoService=new TalvanexUserInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Model.Talvanex_ManageInfo temp=new Model.Talvanex_ManageInfo();
				temp.Talvanex=talvanexUserInfoService.GetTalvanexUserInfoById((int)row["talvanex"]);
				temp.Id=(int)row["id"];
				temp.Content=(string)row["content"];
				list.Add(temp);
			}
			return list;
		}
		#endregion  ITalvanex_ManageInfoService成员
	}
}

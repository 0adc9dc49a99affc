/*
 * Maps blog message reply records between SQL Server and Model.Blog_Message_ReplyInfo objects,
 * running named commands through DBHelper with SqlParameter arrays. Writes send the reply's
 * content, reply time, and the ids of its admin and message. Reads turn each returned row into an
 * entity and fill MoAdmin and Message by calling Mo_AdminInfoService and Blog_MessageInfoService
 * with that row's foreign-key values. The class keeps no fields, so its methods share no state and
 * can be called in any order; each call builds its own parameters and helper services.
 */
using System;
using System.Data;
using Model;
using System.Data.SqlClient;
using IDAL;
using System.Collections.Generic;

namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Blog_Message_ReplyInfoService
	/// </summary>
	public class Blog_Message_ReplyInfoService:IBlog_Message_ReplyInfoService
	{
		

		#region  IBlog_Message_ReplyInfoService成员
		/// <summary>
		/// 增加一个博客留言回复Blog_Message_ReplyInfo
		/// </summary>
		/// <param name="blog_Message_ReplyInfo">博客留言回复Blog_Message_ReplyInfo实体类</param>
		/// <returns>返回新增的博客留言回复Blog_Message_ReplyInfo实体类</returns>
		public Model.Blog_Message_ReplyInfo AddBlog_Message_ReplyInfo(Model.Blog_Message_ReplyInfo blog_Message_ReplyInfo)
		{
			// The passed entity's MoAdmin and Message must be non-null, since only their Id values
			// are sent. The same object the caller gave is updated with its new key and returned.
			string spName="AddBlog_Message_ReplyInfo";
			SqlParameter[] parameters={
				new SqlParameter("@content",blog_Message_ReplyInfo.Content),
				new SqlParameter("@replyTime",blog_Message_ReplyInfo.ReplyTime),
				new SqlParameter("@moAdmin",blog_Message_ReplyInfo.MoAdmin.Id),
				new SqlParameter("@message",blog_Message_ReplyInfo.Message.Id),
				};
			// The command's single scalar result is taken as the new key; for example, a result of
			// 42 parses to Id 42. A null result throws NullReferenceException and a non-numeric
			// one throws FormatException, in both cases before Id is assigned.
			object result=DBHelper.GetScalar(spName,parameters);
			blog_Message_ReplyInfo.Id=int.Parse(result.ToString());
			return blog_Message_ReplyInfo;
		}
		/// <summary>
		/// 增加一个博客留言回复Blog_Message_ReplyInfo
		/// </summary>
		/// <param name="content">留言回复内容</param>
		/// <param name="replyTime">回复时间</param>
		/// <param name="moAdmin">回复人</param>
		/// <param name="message">被回复留言</param>
		/// <returns>返回新增的博客留言回复Blog_Message_ReplyInfo实体类</returns>
		public Model.Blog_Message_ReplyInfo AddBlog_Message_ReplyInfo(string content,DateTime replyTime,int moAdmin,int message)
		{
			// Unlike the entity overload, this one takes raw ids and builds a fresh entity. It
			// resolves the admin and message ids into full objects through their own services.
			string spName="AddBlog_Message_ReplyInfo";
			SqlParameter[] parameters={
				new SqlParameter("@content",content),
				new SqlParameter("@replyTime",replyTime),
				new SqlParameter("@moAdmin",moAdmin),
				new SqlParameter("@message",message),
				};
			// The related objects are fetched before the insert runs, so both lookups happen even
			// if the insert then fails. An id with no matching record leaves MoAdmin or Message
			// holding whatever that lookup returns.
			Model.Blog_Message_ReplyInfo temp=new Model.Blog_Message_ReplyInfo();
			Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
			temp.MoAdmin=mo_AdminInfoService.GetMo_AdminInfoById(moAdmin);
			Blog_MessageInfoService blog_MessageInfoService=new Blog_MessageInfoService();
			temp.Message=blog_MessageInfoService.GetBlog_MessageInfoById(message);
			temp.Content=content;
			temp.ReplyTime=replyTime;

			// Id is set last, only once the insert's scalar result parses, so a thrown parse
			// leaves no half-keyed entity returned.
			object result=DBHelper.GetScalar(spName,parameters);
			temp.Id=int.Parse(result.ToString());
			return temp;
		}
		/// <summary>
		/// 修改一个博客留言回复Blog_Message_ReplyInfo
		/// </summary>
		/// <param name="blog_Message_ReplyInfo">博客留言回复Blog_Message_ReplyInfo实体类</param>
		/// <returns>博客留言回复Blog_Message_ReplyInfo实体类修改是否成功(0失败,1成功)</returns>
		public int UpdateBlog_Message_ReplyInfo(Model.Blog_Message_ReplyInfo blog_Message_ReplyInfo)
		{
			// All five columns are sent, so every field of the entity overwrites the stored values
			// for this Id. MoAdmin and Message must be non-null, as their Id properties are read
			// here.
			string spName="UpdateBlog_Message_ReplyInfo";
			SqlParameter[] parameters={
				new SqlParameter("@id",blog_Message_ReplyInfo.Id),
				new SqlParameter("@content",blog_Message_ReplyInfo.Content),
				new SqlParameter("@replyTime",blog_Message_ReplyInfo.ReplyTime),
				new SqlParameter("@moAdmin",blog_Message_ReplyInfo.MoAdmin.Id),
				new SqlParameter("@message",blog_Message_ReplyInfo.Message.Id),
				};
			// The int is passed straight through from ExecuteCommand without checking.
			int result=DBHelper.ExecuteCommand(spName,parameters);
			return result;
		}
		/// <summary>
		/// 修改一个博客留言回复Blog_Message_ReplyInfo
		/// </summary>
		/// <param name="id">主键Id</param>
		/// <param name="content">留言回复内容</param>
		/// <param name="replyTime">回复时间</param>
		/// <param name="moAdmin">回复人</param>
		/// <param name="message">被回复留言</param>
		/// <returns>博客留言回复Blog_Message_ReplyInfo实体类修改是否成功(0失败,1成功)</returns>
		public int UpdateBlog_Message_ReplyInfo(int id,string content,DateTime replyTime,int moAdmin,int message)
		{
			string spName="UpdateBlog_Message_ReplyInfo";
			SqlParameter[] parameters={
				new SqlParameter("@id",id),
				new SqlParameter("@content",content),
				new SqlParameter("@replyTime",replyTime),
				new SqlParameter("@moAdmin",moAdmin),
				new SqlParameter("@message",message),
				};
			int result=DBHelper.ExecuteCommand(spName,parameters);
			return result;
		}
		/// <summary>
		/// 根据主键Id删除一个Blog_Message_ReplyInfo
		/// </summary>
		/// <param name="id">主键Id</param>
		/// <returns>博客留言回复Blog_Message_ReplyInfo实体类修改是否成功(0失败,1成功)</returns>
		public int DeleteBlog_Message_ReplyInfoById(int id)
		{
			// This delete matches on the reply's own Id. The two methods below match on the
			// moAdmin or message value instead.
			string spName="DeleteBlog_Message_ReplyInfoById";
			SqlParameter[] parameters={
				new SqlParameter("@id",id),
				};
			int result=DBHelper.ExecuteCommand(spName,parameters);
			return result;
		}
		/// <summary>
		/// 根据moAdmin删除一个Blog_Message_ReplyInfo
		/// </summary>
		/// <param name="moAdmin">moAdmin</param>
		/// <returns>博客留言回复Blog_Message_ReplyInfo实体类修改是否成功(0失败,1成功)</returns>
		public int DeleteBlog_Message_ReplyInfoByMo_AdminInfo(int moAdmin)
		{
			string spName="DeleteBlog_Message_ReplyInfoByMo_AdminInfo";
			SqlParameter[] parameters={
				new SqlParameter("@moAdmin",moAdmin),
				};
			int result=DBHelper.ExecuteCommand(spName,parameters);
			return result;
		}
		/// <summary>
		/// 根据message删除一个Blog_Message_ReplyInfo
		/// </summary>
		/// <param name="message">message</param>
		/// <returns>博客留言回复Blog_Message_ReplyInfo实体类修改是否成功(0失败,1成功)</returns>
		public int DeleteBlog_Message_ReplyInfoByBlog_MessageInfo(int message)
		{
			string spName="DeleteBlog_Message_ReplyInfoByBlog_MessageInfo";
			SqlParameter[] parameters={
				new SqlParameter("@message",message),
				};
			int result=DBHelper.ExecuteCommand(spName,parameters);
			return result;
		}
		/// <summary>
		/// 根据主键id获取一个博客留言回复Blog_Message_ReplyInfo实体
		/// </summary>
		/// <param name="id">主键Id</param>
		/// <returns>根据主键Id获取博客留言回复Blog_Message_ReplyInfo实体</returns>
		public Model.Blog_Message_ReplyInfo GetBlog_Message_ReplyInfoById(int id)
		{
			string spName="GetBlog_Message_ReplyInfoById";
			SqlParameter[] parameters={
				new SqlParameter("@id",id),
				};
			// An empty table means no reply has this id, and null is returned rather than an
			// exception. When several rows come back, only the first is mapped.
			DataTable dt=DBHelper.GetTable(spName,parameters);
			if(dt.Rows.Count==0)
			{
                return null;
			}
			else
			{
				Model.Blog_Message_ReplyInfo temp=new Model.Blog_Message_ReplyInfo();
				Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
				Blog_MessageInfoService blog_MessageInfoService=new Blog_MessageInfoService();
				DataRow row=dt.Rows[0];
				// Columns are read by name with direct casts, so a DBNull in moAdmin, message, id,
				// content or replyTime throws InvalidCastException instead of giving a default
				// value.
				temp.MoAdmin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
				temp.Message=blog_MessageInfoService.GetBlog_MessageInfoById((int)row["message"]);
				temp.Id=(int)row["id"];
				temp.Content=(string)row["content"];
				temp.ReplyTime=(DateTime)row["replyTime"];
				return temp;
			}
		}
		/// <summary>
		/// 根据moAdmin获取Blog_Message_ReplyInfo
		/// </summary>
		/// <param name="moAdmin">moAdmin</param>
		/// <returns>Blog_Message_ReplyInfo数组</returns>
		public IList<Model.Blog_Message_ReplyInfo> GetBlog_Message_ReplyInfoByMo_AdminInfo(int moAdmin)
		{
			string spName="GetBlog_Message_ReplyInfoByMo_AdminInfo";
			SqlParameter[] parameters={
				new SqlParameter("@moAdmin",moAdmin),
				};
			DataTable dt=DBHelper.GetTable(spName,parameters);
			// The list is created before the loop and returned even when no rows come back, so
			// callers get an empty list, never null.
			List<Model.Blog_Message_ReplyInfo> list=new List<Model.Blog_Message_ReplyInfo>();
			Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
			// The two helper services are created once and reused for every row. Each row still
			// costs one admin lookup and one message lookup, so 10 rows mean 20 further calls.
			Blog_MessageInfoService blog_MessageInfoService=new Blog_MessageInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Model.Blog_Message_ReplyInfo temp=new Model.Blog_Message_ReplyInfo();
				temp.MoAdmin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
				temp.Message=blog_MessageInfoService.GetBlog_MessageInfoById((int)row["message"]);
				temp.Id=(int)row["id"];
				temp.Content=(string)row["content"];
				temp.ReplyTime=(DateTime)row["replyTime"];
				list.Add(temp);
			}
			return list;
		}
		/// <summary>
		/// 根据message获取Blog_Message_ReplyInfo
		/// </summary>
		/// <param name="message">message</param>
		/// <returns>Blog_Message_ReplyInfo数组</returns>
		public IList<Model.Blog_Message_ReplyInfo> GetBlog_Message_ReplyInfoByBlog_MessageInfo(int message)
		{
			string spName="GetBlog_Message_ReplyInfoByBlog_MessageInfo";
			SqlParameter[] parameters={
				new SqlParameter("@message",message),
				};
			DataTable dt=DBHelper.GetTable(spName,parameters);
			// Mapping is the same per-row pattern as the moAdmin query, with two lookups per
			// returned row and an empty list when none match.
			List<Model.Blog_Message_ReplyInfo> list=new List<Model.Blog_Message_ReplyInfo>();
			Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
			Blog_MessageInfoService blog_MessageInfoService=new Blog_MessageInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Model.Blog_Message_ReplyInfo temp=new Model.Blog_Message_ReplyInfo();
				temp.MoAdmin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
				temp.Message=blog_MessageInfoService.GetBlog_MessageInfoById((int)row["message"]);
				temp.Id=(int)row["id"];
				temp.Content=(string)row["content"];
				temp.ReplyTime=(DateTime)row["replyTime"];
				list.Add(temp);
			}
			return list;
		}
		/// <summary>
		/// 获取所有博客留言回复Blog_Message_ReplyInfo的数组
		/// </summary>
		/// <returns>Blog_Message_ReplyInfo数组</returns>
		public IList<Model.Blog_Message_ReplyInfo> GetBlog_Message_ReplyInfos()
		{
			string spName="GetBlog_Message_ReplyInfos";
			// This command takes no arguments, so an empty parameter array is passed.
			SqlParameter[] parameters=new SqlParameter[0];
			DataTable dt=DBHelper.GetTable(spName,parameters);
			List<Model.Blog_Message_ReplyInfo> list=new List<Model.Blog_Message_ReplyInfo>();
			Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
			Blog_MessageInfoService blog_MessageInfoService=new Blog_MessageInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Model.Blog_Message_ReplyInfo temp=new Model.Blog_Message_ReplyInfo();
				temp.MoAdmin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
				temp.Message=blog_MessageInfoService.GetBlog_MessageInfoById((int)row["message"]);
				temp.Id=(int)row["id"];
				temp.Content=(string)row["content"];
				temp.ReplyTime=(DateTime)row["replyTime"];
				list.Add(temp);
			}
			return list;
		}
		/// <summary>
		/// 分页获取博客留言回复Blog_Message_ReplyInfo的数组
		/// </summary>
		/// <param name="pageIndex">当前页，至少是1</param>
		/// <param name="pageSize">每页显示的记录条数</param>
		/// <param name="count">总记录数</param>
		/// <returns>Blog_Message_ReplyInfo数组</returns>
		public IList<Model.Blog_Message_ReplyInfo> GetBlog_Message_ReplyInfoByPages(int pageIndex,int pageSize, out int count)
		{
			string spName="GetBlog_Message_ReplyInfoByPages";
			// @count is an output-only Int32 with no input value. The command fills it with the
			// total record count, which is separate from the rows of the requested page.
			SqlParameter countPara = new SqlParameter();
			countPara.DbType=System.Data.DbType.Int32;
			countPara.ParameterName="@count";
			countPara.Direction=System.Data.ParameterDirection.Output;
			SqlParameter[] parameters={
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				countPara,
			};

			// Only the requested page's rows come back in the table. They are mapped exactly as in
			// the other list methods.
			DataTable dt=DBHelper.GetTable(spName,parameters);
			List<Model.Blog_Message_ReplyInfo> list=new List<Model.Blog_Message_ReplyInfo>();
			Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
			Blog_MessageInfoService blog_MessageInfoService=new Blog_MessageInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Model.Blog_Message_ReplyInfo temp=new Model.Blog_Message_ReplyInfo();
				temp.MoAdmin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
				temp.Message=blog_MessageInfoService.GetBlog_MessageInfoById((int)row["message"]);
				temp.Id=(int)row["id"];
				temp.Content=(string)row["content"];
				temp.ReplyTime=(DateTime)row["replyTime"];
				list.Add(temp);
			}
			// parameters[2] is countPara, so reordering the array would read the wrong value. It
			// is read only after GetTable has run the command. A null Value throws
			// NullReferenceException, and DBNull turns into an empty string that int.Parse
			// rejects.
			count=int.Parse(parameters[2].Value.ToString());
			return list;
		}
		/// <summary>
		/// 根据blog_Message_ReplyInfoFields排序返回Blog_Message_ReplyInfo数组
		/// </summary>
		/// <param name="blog_Message_ReplyInfoFields">排序字段</param>
		/// <returns>Blog_Message_ReplyInfo数组</returns>
		public IList<Model.Blog_Message_ReplyInfo> GetBlog_Message_ReplyInfoBySorted(Model.Blog_Message_ReplyInfoFields blog_Message_ReplyInfoFields)
		{
			string spName="GetBlog_Message_ReplyInfoBySorted";
			// The field enum is sent as its member name through ToString, so the command receives
			// a column-name string rather than a number.
			SqlParameter[] parameters={
				new SqlParameter("@orderField",blog_Message_ReplyInfoFields.ToString()),
				};
			DataTable dt=DBHelper.GetTable(spName,parameters);
			List<Model.Blog_Message_ReplyInfo> list=new List<Model.Blog_Message_ReplyInfo>();
			Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
			Blog_MessageInfoService blog_MessageInfoService=new Blog_MessageInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Model.Blog_Message_ReplyInfo temp=new Model.Blog_Message_ReplyInfo();
				temp.MoAdmin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
				temp.Message=blog_MessageInfoService.GetBlog_MessageInfoById((int)row["message"]);
				temp.Id=(int)row["id"];
				temp.Content=(string)row["content"];
				temp.ReplyTime=(DateTime)row["replyTime"];
				list.Add(temp);
			}
			return list;
		}
		/// <summary>
		/// 根据blog_Message_ReplyInfoFields排序类型返回Blog_Message_ReplyInfo数组
		/// </summary>
		/// <param name="blog_Message_ReplyInfoFields">排序字段</param>
		/// <param name="sortOrderEnum">排序类型</param>
		/// <returns>Blog_Message_ReplyInfo数组</returns>
		public IList<Model.Blog_Message_ReplyInfo> GetBlog_Message_ReplyInfoBySortedAndOrder(Model.Blog_Message_ReplyInfoFields blog_Message_ReplyInfoFields,Model.SortOrderEnum sortOrderEnum)
		{
			string spName="GetBlog_Message_ReplyInfoBySortedAndOrder";
			// Both the sort field and the sort direction travel as enum member names in text
			// parameters.
			SqlParameter[] parameters={
				new SqlParameter("@orderField",blog_Message_ReplyInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString()),
				};
			DataTable dt=DBHelper.GetTable(spName,parameters);
			List<Model.Blog_Message_ReplyInfo> list=new List<Model.Blog_Message_ReplyInfo>();
			Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
			Blog_MessageInfoService blog_MessageInfoService=new Blog_MessageInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Model.Blog_Message_ReplyInfo temp=new Model.Blog_Message_ReplyInfo();
				temp.MoAdmin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
				temp.Message=blog_MessageInfoService.GetBlog_MessageInfoById((int)row["message"]);
				temp.Id=(int)row["id"];
				temp.Content=(string)row["content"];
				temp.ReplyTime=(DateTime)row["replyTime"];
				list.Add(temp);
			}
			return list;
		}
		#endregion  IBlog_Message_ReplyInfoService成员
	}
}

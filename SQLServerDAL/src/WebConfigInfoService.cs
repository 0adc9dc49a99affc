/*
 * Reads and writes WebConfigInfo records, each with the fields id, url, webName, keyWords,
 * description and ICP. Each method sends a named command and a SqlParameter array to DBHelper. The
 * add methods take the new Id from the scalar DBHelper returns. The update and delete methods pass
 * DBHelper's count straight back. The read methods map each DataRow to a new entity with direct
 * casts, returning null or an empty list when no rows come back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;
using System.Collections.Generic;

namespace SQLServerDAL
{
	/// <summary>
	/// SQLServer下的WebConfigInfo实体类的数据层操作类
	/// </summary>
	public class WebConfigInfoService:IWebConfigInfoService
	{
		#region 成员方法

		/// <summary>
		/// 添加一个实体
		/// </summary>
		/// <param name="webConfigInfo">WebConfigInfo实体对象</param>
		/// <returns></returns>
		public WebConfigInfo AddWebConfigInfo(WebConfigInfo webConfigInfo)
		{
			// The passed-in entity is updated in place with its new Id and returned. A null string
			// property leaves its SqlParameter without a value, which SQL Server treats as not
			// supplied rather than as NULL.
			const string spName="AddWebConfigInfo";
			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@url",webConfigInfo.Url),
				new SqlParameter("@webName",webConfigInfo.WebName),
				new SqlParameter("@keyWords",webConfigInfo.KeyWords),
				new SqlParameter("@description",webConfigInfo.Description),
				new SqlParameter("@ICP",webConfigInfo.ICP)
			};
			object obj=DBHelper.GetScalar(spName,spParameters);
			// A null scalar throws NullReferenceException and non-numeric text throws
			// FormatException, so the command must return the new id as a number.
			webConfigInfo.Id=int.Parse(obj.ToString());
			return webConfigInfo;
		}

		/// <summary>
		/// 添加WebConfigInfo实体的重载方法
		/// </summary>
		public WebConfigInfo AddWebConfigInfo(string url,string webName,string keyWords,string description,string iCP)
		{
			// Builds a fresh entity from the arguments; parameter names match the entity overload
			// exactly, including the upper-case @ICP.
			const string spName="AddWebConfigInfo";
			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@url",url),
				new SqlParameter("@webName",webName),
				new SqlParameter("@keyWords",keyWords),
				new SqlParameter("@description",description),
				new SqlParameter("@ICP",iCP)
			};
			WebConfigInfo webConfigInfo=new WebConfigInfo();
			webConfigInfo.Url=url;
			webConfigInfo.WebName=webName;
			webConfigInfo.KeyWords=keyWords;
			webConfigInfo.Description=description;
			webConfigInfo.ICP=iCP;
			object obj=DBHelper.GetScalar(spName,spParameters);
			// Id is assigned only after the insert succeeds, so a failed insert throws before any
			// entity is returned.
			webConfigInfo.Id=int.Parse(obj.ToString());
			return webConfigInfo;
		}

		/// <summary>
		/// 更新一个实体
		/// </summary>
		/// <param name="webConfigInfo">WebConfigInfo实体对象</param>
		/// <returns></returns>
		public int UpdateWebConfigInfo(WebConfigInfo webConfigInfo)
		{
			// All five text fields plus id are sent, so an entity with only some fields loaded
			// overwrites the rest with whatever it holds.
			const string spName="UpdateWebConfigInfo";
			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@id",webConfigInfo.Id),
				new SqlParameter("@url",webConfigInfo.Url),
				new SqlParameter("@webName",webConfigInfo.WebName),
				new SqlParameter("@keyWords",webConfigInfo.KeyWords),
				new SqlParameter("@description",webConfigInfo.Description),
				new SqlParameter("@ICP",webConfigInfo.ICP)
			};
			int count=DBHelper.ExecuteCommand(spName,spParameters);
			return count;
		}

		/// <summary>
		/// 重载的更新一个实体的实例方法
		/// </summary>
		public int UpdateWebConfigInfo(int id,string url,string webName,string keyWords,string description,string iCP)
		{
			const string spName="UpdateWebConfigInfo";
			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@id",id),
				new SqlParameter("@url",url),
				new SqlParameter("@webName",webName),
				new SqlParameter("@keyWords",keyWords),
				new SqlParameter("@description",description),
				new SqlParameter("@ICP",iCP)
			};
			// The count from DBHelper is returned unchanged; zero is not turned into an error
			// here.
			int count=DBHelper.ExecuteCommand(spName,spParameters);
			return count;
		}

		/// <summary>
		/// 从数据库中删除一个实体。
		/// </summary>
		/// <param name="id">本实体的id</param>
		/// <returns>被影响的行数</returns>
		public int DeleteWebConfigInfoById(int id)
		{
			const string spName="DeleteWebConfigInfoById";
			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@id",id)};
			// The count is not checked, so a caller must inspect it to learn whether the id
			// existed.
			int count=DBHelper.ExecuteCommand(spName,spParameters);
			return count;
		}
		
		/// <summary>
		/// 从数据库中获取一个实体
		/// </summary>
		/// <param name="id">本实体的id</param>
		/// <returns>实体对象</returns>
		public WebConfigInfo GetWebConfigInfoById(int id)
		{
			const string spName="GetWebConfigInfoById";
			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@id",id)};
			DataTable dt=DBHelper.GetTable(spName,spParameters);
			// Zero rows gives null; if several rows come back, only the first is mapped.
			if(dt.Rows.Count==0)
				return null;
			else
			{
				WebConfigInfo webConfigInfo=new WebConfigInfo();
				DataRow dr=dt.Rows[0];
				webConfigInfo.Id=(int)dr["id"];
				// A string cast of DBNull throws InvalidCastException, so url, webName, keyWords,
				// description and ICP must be non-null in every returned row.
				webConfigInfo.Url=(string)dr["url"];
				webConfigInfo.WebName=(string)dr["webName"];
				webConfigInfo.KeyWords=(string)dr["keyWords"];
				webConfigInfo.Description=(string)dr["description"];
				webConfigInfo.ICP=(string)dr["ICP"];
				return webConfigInfo;
			}
		}

		/// <summary>
		/// 获取全部实体列表、
		/// </summary>
		/// <returns>实体列表</returns>
		public IList<WebConfigInfo> GetWebConfigInfos()
		{
			const string spName="GetWebConfigInfos";
			SqlParameter[] spParameters=new SqlParameter[]{};
			DataTable dt=DBHelper.GetTable(spName,spParameters);
			// When there are no rows, the result is an empty list, not null.
			List<WebConfigInfo> webConfigInfos=new List<WebConfigInfo>();
			foreach (DataRow dr in dt.Rows)
			{
				// The same six-field mapping is repeated in five read methods, so a column change
				// must be made in each.
				WebConfigInfo webConfigInfo=new WebConfigInfo();
				webConfigInfo.Id=(int)dr["id"];
				webConfigInfo.Url=(string)dr["url"];
				webConfigInfo.WebName=(string)dr["webName"];
				webConfigInfo.KeyWords=(string)dr["keyWords"];
				webConfigInfo.Description=(string)dr["description"];
				webConfigInfo.ICP=(string)dr["ICP"];
				webConfigInfos.Add(webConfigInfo);
			}
			return webConfigInfos;
		}


		/// <summary>
		/// 获取多个实体的方法
		/// </summary>
		/// <param name="pageIndex">页面索引</param>
		/// <param name="pageSize">每页数量</param>
		/// <param name="count">获取的总行数</param>
		/// <returns>实体列表</returns>
		public IList<WebConfigInfo> GetWebConfigInfoByPages(int pageIndex,int pageSize,out int count)
		{
			const string spName="GetWebConfigInfoByPages";
			// An Int32 output parameter with no input value, which the command fills with the
			// total row count.
			SqlParameter countpara=new SqlParameter();
			countpara.DbType=DbType.Int32;
			countpara.ParameterName="@count";
			countpara.Direction=ParameterDirection.Output;


			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				countpara
			};
			DataTable dt=DBHelper.GetTable(spName,spParameters);
			List<WebConfigInfo> webConfigInfos=new List<WebConfigInfo>();
			foreach (DataRow dr in dt.Rows)
			{
				WebConfigInfo webConfigInfo=new WebConfigInfo();
				webConfigInfo.Id=(int)dr["id"];
				webConfigInfo.Url=(string)dr["url"];
				webConfigInfo.WebName=(string)dr["webName"];
				webConfigInfo.KeyWords=(string)dr["keyWords"];
				webConfigInfo.Description=(string)dr["description"];
				webConfigInfo.ICP=(string)dr["ICP"];
				webConfigInfos.Add(webConfigInfo);
			}
			// Read by array position, so countpara must remain the third element. A null or
			// non-numeric value makes the parse throw.
			count=int.Parse(spParameters[2].Value.ToString());
			return webConfigInfos;
		}

		/// <summary>
		/// 获取多个实体的方法
		/// </summary>
		/// <returns>实体列表</returns>
		public IList<WebConfigInfo> GetWebConfigInfoBySorted(WebConfigInfoFields webConfigInfoFields)
		{
			const string spName="GetWebConfigInfoBySorted";
			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@orderField",webConfigInfoFields.ToString())
			};
			DataTable dt=DBHelper.GetTable(spName,spParameters);
			List<WebConfigInfo> webConfigInfos=new List<WebConfigInfo>();
			foreach (DataRow dr in dt.Rows)
			{
				WebConfigInfo webConfigInfo=new WebConfigInfo();
				webConfigInfo.Id=(int)dr["id"];
				webConfigInfo.Url=(string)dr["url"];
				webConfigInfo.WebName=(string)dr["webName"];
				webConfigInfo.KeyWords=(string)dr["keyWords"];
				webConfigInfo.Description=(string)dr["description"];
				webConfigInfo.ICP=(string)dr["ICP"];
				webConfigInfos.Add(webConfigInfo);
			}
			return webConfigInfos;
		}

		/// <summary>
		/// 获取多个实体的方法
		/// </summary>
		/// <returns>实体列表</returns>
		public IList<WebConfigInfo> GetWebConfigInfoBySortedAndOrder(WebConfigInfoFields webConfigInfoFields,SortOrderEnum sortOrderEnum)
		{
			const string spName="GetWebConfigInfoBySortedAndOrder";
			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@orderField",webConfigInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
			DataTable dt=DBHelper.GetTable(spName,spParameters);
			List<WebConfigInfo> webConfigInfos=new List<WebConfigInfo>();
			foreach (DataRow dr in dt.Rows)
			{
				WebConfigInfo webConfigInfo=new WebConfigInfo();
				webConfigInfo.Id=(int)dr["id"];
				webConfigInfo.Url=(string)dr["url"];
				webConfigInfo.WebName=(string)dr["webName"];
				webConfigInfo.KeyWords=(string)dr["keyWords"];
				webConfigInfo.Description=(string)dr["description"];
				webConfigInfo.ICP=(string)dr["ICP"];
				webConfigInfos.Add(webConfigInfo);
			}
			return webConfigInfos;
		}
		#endregion
	}
}

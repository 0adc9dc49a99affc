/*
 * Maps classic-car article records between the Talvanex_ClassicInfo model and the database through
 * DBHelper, using one named command per operation. Parameters are built to match each command;
 * GetScalar serves inserts, ExecuteCommand serves updates and deletes, and GetTable serves reads.
 * Each article row holds a talvanex column with a member id. Every read turns that id into a full
 * member object by calling TalvanexUserInfoService.GetTalvanexUserInfoById, so each returned row
 * costs one extra lookup. Writes go the other way and send only the member's Id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Model;
using IDAL;

namespace SQLServerDAL
{
	/// <summary>
	/// 汽车经典的数据库分层（Talvanex_ClassicInfoService的数据层）.
	/// </summary>
	public class Talvanex_ClassicInfoService:ITalvanex_ClassicInfoService
	{

		#region  基本方法

		/// <summary>
		/// 增加一个Cfcm_ClassicInfo信息.
		/// </summary>
		/// <param name="talvanex_ClassicInfo">Model.Talvanex_ClassicInfo实体.</param>
		/// <returns>Model.Talvanex_ClassicInfo.</returns>
		public Talvanex_ClassicInfo AddTalvanex_ClassicInfo(Talvanex_ClassicInfo talvanex_ClassicInfo)
		{
			string cmdText="AddTalvanex_ClassicInfo";
			// Building this array reads talvanex_ClassicInfo.Talvanex.Id, so the entity must carry
			// a non-null member. Otherwise NullReferenceException is thrown before DBHelper is
			// reached. Only the member's Id is sent, not the rest of the member object.
			SqlParameter[] parms=
			{					
				new SqlParameter("@Title", talvanex_ClassicInfo.Title),
				new SqlParameter("@content", talvanex_ClassicInfo.Content),
				new SqlParameter("@registTime", talvanex_ClassicInfo.RegistTime),
				new SqlParameter("@picture", talvanex_ClassicInfo.Picture),
				new SqlParameter("@talvanex", talvanex_ClassicInfo.Talvanex.Id)		
			};			 
			
		   // The scalar from the insert is parsed as the new id. A null scalar or non-integer text
		   // makes the next line throw, and the entity's Id is then left unchanged.
		   object obj=DBHelper.GetScalar(cmdText,parms);
		
		   // The instance passed in is updated and returned, so the caller's reference and the
		   // result are the same object.
		   talvanex_ClassicInfo.Id=int.Parse(obj.ToString());
		   
		   return talvanex_ClassicInfo;
		}
		
		/// <summary>
		/// 增加一个Cfcm_ClassicInfo信息.
		/// </summary>
		/// <param name="title">System.String.</param>
		/// <param name="content">System.String.</param>
		/// <param name="registTime">System.DateTime.</param>
		/// <param name="picture">System.String.</param>
		/// <param name="talvanex">System.Int32.</param>
		/// <returns>Model.Talvanex_ClassicInfo.</returns>
		public Talvanex_ClassicInfo AddTalvanex_ClassicInfo(string title,string content,DateTime registTime,string picture,int talvanex)
		{
			string cmdText="AddTalvanex_ClassicInfo";
			// This overload takes the member id directly as an int, so no member object is needed
			// on input.
			SqlParameter[] parms=
			{					
					new SqlParameter("@Title", title),
					new SqlParameter("@content", content),
					new SqlParameter("@registTime", registTime),
					new SqlParameter("@picture", picture),
					new SqlParameter("@talvanex", talvanex)			
			};			
			
			Talvanex_ClassicInfo model=new Talvanex_ClassicInfo();

			// The member is loaded by a separate lookup before the insert runs, so model.Talvanex may
			// be null when no member has that id, even though the insert still goes ahead.
			TalvanexUserInfoService talvanex_userinfoService=new TalvanexUserInfoService();
			model.Talvanex  = talvanex_userinfoService.GetTalvanexUserInfoById(talvanex);
			// The remaining fields are copied from the arguments, so the returned model reflects
			// what was sent, not values read back from the database.
			model.Title=title;
			model.Content=content;
			model.RegistTime=registTime;
			model.Picture=picture;
			
		   object obj=DBHelper.GetScalar(cmdText,parms);
		
		   model.Id=int.Parse(obj.ToString());
		   
		   return model;
		}
		
		

		/// <summary>
		/// 更新一个Cfcm_ClassicInfo.
		/// </summary>
		/// <param name="talvanex_ClassicInfo">Model.Talvanex_ClassicInfo实体.</param>
		/// <returns>返回影响的行数（正常为1.不能为0）.</returns>
		public int UpdateTalvanex_ClassicInfo(Talvanex_ClassicInfo talvanex_ClassicInfo)
		{
			string cmdText="UpdateTalvanex_ClassicInfo";
			// As with the insert, Talvanex must be non-null, because its Id is read while the
			// array is built.
			SqlParameter[] parms=
			{				
					new SqlParameter("@id", talvanex_ClassicInfo.Id),
					new SqlParameter("@Title", talvanex_ClassicInfo.Title),
					new SqlParameter("@content", talvanex_ClassicInfo.Content),
					new SqlParameter("@registTime", talvanex_ClassicInfo.RegistTime),
					new SqlParameter("@picture", talvanex_ClassicInfo.Picture),
					new SqlParameter("@talvanex", talvanex_ClassicInfo.Talvanex.Id)		
			};			

			int row=DBHelper.ExecuteCommand(cmdText,parms);
			return row;
		}

		
		/// <summary>
		/// 更新一个Cfcm_ClassicInfo.
		/// </summary>       
		/// <param name="id">System.Int32.</param>
		/// <param name="title">System.String.</param>
		/// <param name="content">System.String.</param>
		/// <param name="registTime">System.DateTime.</param>
		/// <param name="picture">System.String.</param>
		/// <param name="talvanex">System.Int32.</param>
		/// <returns>返回影响的行数（正常为1.不能为0）.</returns>
		public int UpdateTalvanex_ClassicInfo(int id,string title,string content,DateTime registTime,string picture,int talvanex)
		{
			string cmdText="UpdateTalvanex_ClassicInfo";
			SqlParameter[] parms=
			{				
					new SqlParameter("@id", id),
					new SqlParameter("@Title", title),
					new SqlParameter("@content", content),
					new SqlParameter("@registTime", registTime),
					new SqlParameter("@picture", picture),
					new SqlParameter("@talvanex", talvanex)			
			};			
			
			int row=DBHelper.ExecuteCommand(cmdText,parms);
			return row;
		}


		
		
		/// <summary>
		/// 根据ID删除一个Cfcm_ClassicInfo.
		/// </summary>		
		/// <param name="id">Int.</param>
		/// <returns>返回影响的行数（正常为1.不能为0）.</returns>
		public int DeleteTalvanex_ClassicInfoById(int id)
		{
		   string cmdText="DeleteTalvanex_ClassicInfoById";
		   SqlParameter[] parms=
		   {
			   new SqlParameter("@id", id )
		   };
		   
		   int row=DBHelper.ExecuteCommand(cmdText,parms);
		   return row;
		}
		

		
		/// <summary>
		/// 根据一个外键字段删除Cfcm_ClassicInfo.
		/// </summary>		
		/// <param name="talvanex">Int.</param>
		/// <returns>返回影响的行数（正常为1.不能为0）.</returns>
		public int DeleteTalvanex_ClassicInfoByTalvanexUserInfo(int talvanex)
		{
		   string cmdText="DeleteTalvanex_ClassicInfoByTalvanexUserInfo";
		   // Only the member id is sent here. It is the same value the write methods store through
		   // @talvanex, not an article id.
		   SqlParameter[] parms=
		   {
			   new SqlParameter("@talvanex", talvanex )
		   };
		   
		   int row=DBHelper.ExecuteCommand(cmdText,parms);
		   return row;
		}
		
	
		
		/// <summary>
		/// 根据ID获取一个Cfcm_ClassicInfo.
		/// </summary>
		/// <param name="id">Int.</param>
		/// <returns>一个存在的实体，如果没有=null.</returns>
		public Talvanex_ClassicInfo GetTalvanex_ClassicInfoById(int id)
		{
		  string cmdText="GetTalvanex_ClassicInfoById";
		  SqlParameter[] parms=
		  {
			new SqlParameter("@id", id  )
		   };
		   
		   DataTable dt=DBHelper.GetTable(cmdText,parms);
		   // No matching row gives null; otherwise only the first row is used.
		   if(dt.Rows.Count==0)
				{
				return null;
				}
				
		   Talvanex_ClassicInfo model=new Talvanex_ClassicInfo();   
		   // A single service instance is created per call and used for this row's member lookup.
		   // (int)dr["talvanex"] throws InvalidCastException if that column is NULL, so every
		   // article row must reference a member id.
		   TalvanexUserInfoService talvanex_userinfoService =new TalvanexUserInfoService();
		   DataRow dr=dt.Rows[0];
		   model.Talvanex  = talvanex_userinfoService.GetTalvanexUserInfoById((int)dr["talvanex"]);
					   		  
		   model.Id=(int)dr["id"];
		   // A NULL in Title, content or picture arrives as DBNull and the string casts throw
		   // InvalidCastException. registTime must likewise be a non-null datetime value for its
		   // cast to succeed.
		   model.Title=(string)dr["Title"];
		   model.Content=(string)dr["content"];
		   model.RegistTime=(DateTime)dr["registTime"];
		   model.Picture=(string)dr["picture"];
		   
		   
		   return model;
		}

		/// <summary>
		/// 根据一个外键字段获取Cfcm_ClassicInfo.
		/// </summary>
		/// <param name="talvanex">Int.</param>
		/// <returns>一个集合.</returns>
		public IList<Talvanex_ClassicInfo> GetTalvanex_ClassicInfoByTalvanexUserInfo(int talvanex)
		{
		  string cmdText="GetTalvanex_ClassicInfoByTalvanexUserInfo";
		  SqlParameter[] parms=
		  {
			new SqlParameter("@talvanex", talvanex  )
		   };
		   
		   DataTable dt=DBHelper.GetTable(cmdText,parms);
		   IList<Talvanex_ClassicInfo> talvanex_ClassicInfoList=new List<Talvanex_ClassicInfo>();
		
		   // One service instance is created before the loop and reused for every member lookup. A
		   // result of 20 rows therefore makes 20 lookup calls on top of the single GetTable call.
		   TalvanexUserInfoService talvanex_userinfoService =new TalvanexUserInfoService();
		   foreach(DataRow dr in dt.Rows)
		   {
			   Talvanex_ClassicInfo model=new Talvanex_ClassicInfo();   
			   model.Talvanex  = talvanex_userinfoService.GetTalvanexUserInfoById((int)dr["talvanex"]);
					   		  
			   model.Id=(int)dr["id"];
			   model.Title=(string)dr["Title"];
			   model.Content=(string)dr["content"];
			   model.RegistTime=(DateTime)dr["registTime"];
			   model.Picture=(string)dr["picture"];
			   
		  	  talvanex_ClassicInfoList.Add(model);
		   }
		   return talvanex_ClassicInfoList;      
		}
		
		
		
		
		/// <summary>
		/// 获取所有Cfcm_ClassicInfo.
		/// </summary>
		/// <returns>一个List<T>集合.</returns>
		public IList<Talvanex_ClassicInfo> GetTalvanex_ClassicInfos()
		{
		   string cmdText="GetTalvanex_ClassicInfos";
		   // The array is empty, so the command runs with no parameters.
		   SqlParameter[] parms=
		   {
			    
		   };
		   
		   DataTable dt=DBHelper.GetTable(cmdText,parms);
		   IList<Talvanex_ClassicInfo> talvanex_ClassicInfoList=new List<Talvanex_ClassicInfo>();
		
		   TalvanexUserInfoService talvanex_userinfoService =new TalvanexUserInfoService();
		   // An empty result gives an empty list, not null, and rows keep the order the result set
		   // returns.
		   foreach(DataRow dr in dt.Rows)
		   {
			   Talvanex_ClassicInfo model=new Talvanex_ClassicInfo();   
			   model.Talvanex  = talvanex_userinfoService.GetTalvanexUserInfoById((int)dr["talvanex"]);
					   		  
			   model.Id=(int)dr["id"];
			   model.Title=(string)dr["Title"];
			   model.Content=(string)dr["content"];
			   model.RegistTime=(DateTime)dr["registTime"];
			   model.Picture=(string)dr["picture"];
			   
		  	  talvanex_ClassicInfoList.Add(model);
		   }
		   return talvanex_ClassicInfoList;      
		}
		
		/// <summary>
		/// 根据页码，页大小获取数据库Cfcm_ClassicInfo.
		/// </summary>
		/// <param name="pageIndex">第几页.</param>
		/// <param name="pageSize">每一页大小.</param>
		/// <param name="count">此条件下总条数.</param>
		/// <returns>一个List<T>集合.</returns>
		public IList<Talvanex_ClassicInfo> GetTalvanex_ClassicInfoByPages(int pageIndex,int pageSize,out int count)
		{
		   string cmdText="GetTalvanex_ClassicInfoByPages";
		   // @count needs an explicit Int32 output parameter, which the name-and-value constructor
		   // used for the page arguments does not produce.
		   SqlParameter parm=new SqlParameter();
		    parm.DbType=DbType.Int32;
		    parm.ParameterName="@count";
		    parm.Direction=ParameterDirection.Output;
		   SqlParameter[] parms=
			{	
				new SqlParameter("@pageIndex", pageIndex),
				new SqlParameter("@pageSize", pageSize),
				parm
			};
			
		   DataTable dt=DBHelper.GetTable(cmdText,parms);
		   IList<Talvanex_ClassicInfo> talvanex_ClassicInfoList=new List<Talvanex_ClassicInfo>();
		
		   TalvanexUserInfoService talvanex_userinfoService =new TalvanexUserInfoService();
		   foreach(DataRow dr in dt.Rows)
		   {
			   Talvanex_ClassicInfo model=new Talvanex_ClassicInfo();   
			   model.Talvanex  = talvanex_userinfoService.GetTalvanexUserInfoById((int)dr["talvanex"]);
					   		  
			   model.Id=(int)dr["id"];
			   model.Title=(string)dr["Title"];
			   model.Content=(string)dr["content"];
			   model.RegistTime=(DateTime)dr["registTime"];
			   model.Picture=(string)dr["picture"];
			   
		  	  talvanex_ClassicInfoList.Add(model);
		   }
		    // The output value is read only after GetTable has run, because that call fills it in.
		    // It is read from parms[2], which is @count only while it stays third. An unset value
		    // leaves Value null or DBNull, and the parse then throws.
		    count=int.Parse(parms[2].Value.ToString());
		   return talvanex_ClassicInfoList;  
		}
		#endregion
		
		#region 排序输出获取集合
		
		/// <summary>
		/// 根据排序获取数据库Cfcm_ClassicInfo（默认升序）.
		/// </summary>
		/// <param name="talvanex_ClassicInfoFields">Model.Talvanex_ClassicInfoFields枚举.</param>
		/// <returns>一个List<T>集合.</returns>
		public IList<Talvanex_ClassicInfo> GetTalvanex_ClassicInfoBySorted(Talvanex_ClassicInfoFields talvanex_ClassicInfoFields)
		{
		   string cmdText="GetTalvanex_ClassicInfoBySorted";
		   // The field enum is sent as its member name, not its number, so renaming a member of
		   // Talvanex_ClassicInfoFields changes the text the command receives.
		   SqlParameter[] parms=
		   {
			new SqlParameter("@orderField", talvanex_ClassicInfoFields.ToString())
		   };
		   
		    
		   DataTable dt=DBHelper.GetTable(cmdText,parms);
		   IList<Talvanex_ClassicInfo> talvanex_ClassicInfoList=new List<Talvanex_ClassicInfo>();
		
		   TalvanexUserInfoService talvanex_userinfoService =new TalvanexUserInfoService();
		   foreach(DataRow dr in dt.Rows)
		   {
			   Talvanex_ClassicInfo model=new Talvanex_ClassicInfo();   
			   model.Talvanex  = talvanex_userinfoService.GetTalvanexUserInfoById((int)dr["talvanex"]);
					   		  
			   model.Id=(int)dr["id"];
			   model.Title=(string)dr["Title"];
			   model.Content=(string)dr["content"];
			   model.RegistTime=(DateTime)dr["registTime"];
			   model.Picture=(string)dr["picture"];
			   
		  	  talvanex_ClassicInfoList.Add(model);
		   }
		   return talvanex_ClassicInfoList;  
		}
		
		/// <summary>
		/// 根据排序和排序顺序获取数据库Cfcm_ClassicInfo.
		/// </summary>
		/// <param name="talvanex_ClassicInfoFields">Model.Talvanex_ClassicInfoFields枚举.</param>
		/// <param name="sortOrderEnum">Model.SortOrderEnum枚举.</param>
		/// <returns>一个List<T>集合.</returns>
		public IList<Talvanex_ClassicInfo> GetTalvanex_ClassicInfoBySortedAndOrder(Talvanex_ClassicInfoFields talvanex_ClassicInfoFields,SortOrderEnum sortOrderEnum)
		{
		   string cmdText="GetTalvanex_ClassicInfoBySortedAndOrder";
		   // Both the field and the SortOrderEnum direction travel as enum member names.
		   SqlParameter[] parms=
		   {
			new SqlParameter("@orderField", talvanex_ClassicInfoFields.ToString()),
			new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
		   };
		   
		   DataTable dt=DBHelper.GetTable(cmdText,parms);
		   IList<Talvanex_ClassicInfo> talvanex_ClassicInfoList=new List<Talvanex_ClassicInfo>();
		
		   TalvanexUserInfoService talvanex_userinfoService =new TalvanexUserInfoService();
		   foreach(DataRow dr in dt.Rows)
		   {
			   Talvanex_ClassicInfo model=new Talvanex_ClassicInfo();   
			   // Each sorted row still triggers its own member lookup. The sort decides only the
			   // order of the articles; members are loaded the same way as in the unsorted reads.
			   model.Talvanex  = talvanex_userinfoService.GetTalvanexUserInfoById((int)dr["talvanex"]);
					   		  
			   model.Id=(int)dr["id"];
			   model.Title=(string)dr["Title"];
			   model.Content=(string)dr["content"];
			   model.RegistTime=(DateTime)dr["registTime"];
			   model.Picture=(string)dr["picture"];
			   
		  	  talvanex_ClassicInfoList.Add(model);
		   }
		   return talvanex_ClassicInfoList;     
		}
		
		#endregion

	}
}

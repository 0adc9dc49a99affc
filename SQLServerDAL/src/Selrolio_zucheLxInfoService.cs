/*
 * Maps rental-type records between the Selrolio_zucheLxInfo model and the database through
 * DBHelper, using one named command per operation. Each method builds a SqlParameter array whose
 * names must match what that command expects. It then calls GetScalar for inserts, ExecuteCommand
 * for updates and deletes, and GetTable for reads. Read methods copy the id and leixingName
 * columns of every returned row into a new model object, so each result set must carry both
 * columns. The class keeps no fields, so its methods can be called in any order.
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
	/// 租车类型的数据库分层（Selrolio_zucheLxInfoService的数据层）.
	/// </summary>
	public class Selrolio_zucheLxInfoService:ISelrolio_zucheLxInfoService
	{

		#region  基本方法

		/// <summary>
		/// 增加一个Zlgs_zucheLxInfo信息.
		/// </summary>
		/// <param name="selrolio_zucheLxInfo">Model.Selrolio_zucheLxInfo实体.</param>
		/// <returns>Model.Selrolio_zucheLxInfo.</returns>
		public Selrolio_zucheLxInfo AddSelrolio_zucheLxInfo(Selrolio_zucheLxInfo selrolio_zucheLxInfo)
		{
			string cmdText="AddSelrolio_zucheLxInfo";
			SqlParameter[] parms=
			{					
				new SqlParameter("@leixingName", selrolio_zucheLxInfo.LeixingName)		
			};			 
			
		   // The single scalar from the insert is taken as the new row's id. A null scalar makes
		   // obj.ToString() throw NullReferenceException, and non-integer text makes int.Parse
		   // throw FormatException; either happens after GetScalar has returned.
		   object obj=DBHelper.GetScalar(cmdText,parms);
		
		   // The id is written into the caller's own object, and that same instance is returned.
		   selrolio_zucheLxInfo.Id=int.Parse(obj.ToString());
		   
		   return selrolio_zucheLxInfo;
		}
		
		/// <summary>
		/// 增加一个Zlgs_zucheLxInfo信息.
		/// </summary>
		/// <param name="leixingName">System.String.</param>
		/// <returns>Model.Selrolio_zucheLxInfo.</returns>
		public Selrolio_zucheLxInfo AddSelrolio_zucheLxInfo(string leixingName)
		{
			string cmdText="AddSelrolio_zucheLxInfo";
			SqlParameter[] parms=
			{					
					new SqlParameter("@leixingName", leixingName)			
			};			
			
			// Unlike the entity overload, this one builds a fresh model. Its name is set before
			// the insert, so only Id is left to fill from the scalar.
			Selrolio_zucheLxInfo model=new Selrolio_zucheLxInfo();

	
			model.LeixingName=leixingName;
			
		   object obj=DBHelper.GetScalar(cmdText,parms);
		
		   model.Id=int.Parse(obj.ToString());
		   
		   return model;
		}
		
		

		/// <summary>
		/// 更新一个Zlgs_zucheLxInfo.
		/// </summary>
		/// <param name="selrolio_zucheLxInfo">Model.Selrolio_zucheLxInfo实体.</param>
		/// <returns>返回影响的行数（正常为1.不能为0）.</returns>
		public int UpdateSelrolio_zucheLxInfo(Selrolio_zucheLxInfo selrolio_zucheLxInfo)
		{
			string cmdText="UpdateSelrolio_zucheLxInfo";
			SqlParameter[] parms=
			{				
					new SqlParameter("@id", selrolio_zucheLxInfo.Id),
					new SqlParameter("@leixingName", selrolio_zucheLxInfo.LeixingName)		
			};			

			int row=DBHelper.ExecuteCommand(cmdText,parms);
			return row;
		}

		
		/// <summary>
		/// 更新一个Zlgs_zucheLxInfo.
		/// </summary>       
		/// <param name="id">System.Int32.</param>
		/// <param name="leixingName">System.String.</param>
		/// <returns>返回影响的行数（正常为1.不能为0）.</returns>
		public int UpdateSelrolio_zucheLxInfo(int id,string leixingName)
		{
			string cmdText="UpdateSelrolio_zucheLxInfo";
			SqlParameter[] parms=
			{				
					new SqlParameter("@id", id),
					new SqlParameter("@leixingName", leixingName)			
			};			
			
			int row=DBHelper.ExecuteCommand(cmdText,parms);
			return row;
		}


		
		
		/// <summary>
		/// 根据ID删除一个Zlgs_zucheLxInfo.
		/// </summary>		
		/// <param name="id">Int.</param>
		/// <returns>返回影响的行数（正常为1.不能为0）.</returns>
		public int DeleteSelrolio_zucheLxInfoById(int id)
		{
		   string cmdText="DeleteSelrolio_zucheLxInfoById";
		   SqlParameter[] parms=
		   {
			   new SqlParameter("@id", id )
		   };
		   
		   int row=DBHelper.ExecuteCommand(cmdText,parms);
		   return row;
		}
		

		
		
	
		
		/// <summary>
		/// 根据ID获取一个Zlgs_zucheLxInfo.
		/// </summary>
		/// <param name="id">Int.</param>
		/// <returns>一个存在的实体，如果没有=null.</returns>
		public Selrolio_zucheLxInfo GetSelrolio_zucheLxInfoById(int id)
		{
		  string cmdText="GetSelrolio_zucheLxInfoById";
		  SqlParameter[] parms=
		  {
			new SqlParameter("@id", id  )
		   };
		   
		   // An id with no matching row yields null rather than an exception, and only the first
		   // row is read if several come back.
		   DataTable dt=DBHelper.GetTable(cmdText,parms);
		   if(dt.Rows.Count==0)
				{
				return null;
				}
				
		   Selrolio_zucheLxInfo model=new Selrolio_zucheLxInfo();   
		   DataRow dr=dt.Rows[0];
  
					   		  
		   // A NULL in either column arrives as DBNull, and these direct casts then throw
		   // InvalidCastException. The id column must also be a SQL int, because a boxed long or
		   // short will not unbox to int.
		   model.Id=(int)dr["id"];
		   model.LeixingName=(string)dr["leixingName"];
		   
		   
		   return model;
		}

		
		/// <summary>
		/// 获取所有Zlgs_zucheLxInfo.
		/// </summary>
		/// <returns>一个List<T>集合.</returns>
		public IList<Selrolio_zucheLxInfo> GetSelrolio_zucheLxInfos()
		{
		   string cmdText="GetSelrolio_zucheLxInfos";
		   // The array is empty, so the command runs with no parameters.
		   SqlParameter[] parms=
		   {
			    
		   };
		   
		   DataTable dt=DBHelper.GetTable(cmdText,parms);
		   IList<Selrolio_zucheLxInfo> selrolio_zucheLxInfoList=new List<Selrolio_zucheLxInfo>();
		
		
		   // Rows are copied in the order the result set gives them, and an empty table gives an
		   // empty list rather than null.
		   foreach(DataRow dr in dt.Rows)
		   {
			   Selrolio_zucheLxInfo model=new Selrolio_zucheLxInfo();  
					   		  
			   model.Id=(int)dr["id"];
			   model.LeixingName=(string)dr["leixingName"];
			   
		  	  selrolio_zucheLxInfoList.Add(model);
		   }
		   return selrolio_zucheLxInfoList;      
		}
		
		/// <summary>
		/// 根据页码，页大小获取数据库Zlgs_zucheLxInfo.
		/// </summary>
		/// <param name="pageIndex">第几页.</param>
		/// <param name="pageSize">每一页大小.</param>
		/// <param name="count">此条件下总条数.</param>
		/// <returns>一个List<T>集合.</returns>
		public IList<Selrolio_zucheLxInfo> GetSelrolio_zucheLxInfoByPages(int pageIndex,int pageSize,out int count)
		{
		   string cmdText="GetSelrolio_zucheLxInfoByPages";
		   // @count is built separately because it must be an Int32 output parameter; the
		   // name-and-value constructor used for the other two produces an input parameter with an
		   // inferred type.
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
		   IList<Selrolio_zucheLxInfo> selrolio_zucheLxInfoList=new List<Selrolio_zucheLxInfo>();
		
		
		   foreach(DataRow dr in dt.Rows)
		   {
			   Selrolio_zucheLxInfo model=new Selrolio_zucheLxInfo();  
					   		  
			   model.Id=(int)dr["id"];
			   model.LeixingName=(string)dr["leixingName"];
			   
		  	  selrolio_zucheLxInfoList.Add(model);
		   }
		    // count is read only after GetTable returns, because that call fills in the output
		    // value. parms[2] is @count only while it stays third in the array. If the command
		    // never sets it, Value is null or DBNull and the parse throws.
		    count=int.Parse(parms[2].Value.ToString());
		   return selrolio_zucheLxInfoList;  
		}
		#endregion
		
		#region 排序输出获取集合
		
		/// <summary>
		/// 根据排序获取数据库Zlgs_zucheLxInfo（默认升序）.
		/// </summary>
		/// <param name="selrolio_zucheLxInfoFields">Model.Selrolio_zucheLxInfoFields枚举.</param>
		/// <returns>一个List<T>集合.</returns>
		public IList<Selrolio_zucheLxInfo> GetSelrolio_zucheLxInfoBySorted(Selrolio_zucheLxInfoFields selrolio_zucheLxInfoFields)
		{
		   string cmdText="GetSelrolio_zucheLxInfoBySorted";
		   // The field enum is sent as its member name through ToString, not as its numeric value,
		   // so renaming an enum member changes the text the command receives.
		   SqlParameter[] parms=
		   {
			new SqlParameter("@orderField", selrolio_zucheLxInfoFields.ToString())
		   };
		   
		    
		   DataTable dt=DBHelper.GetTable(cmdText,parms);
		   IList<Selrolio_zucheLxInfo> selrolio_zucheLxInfoList=new List<Selrolio_zucheLxInfo>();
		
		
		   foreach(DataRow dr in dt.Rows)
		   {
			   Selrolio_zucheLxInfo model=new Selrolio_zucheLxInfo();  
					   		  
			   model.Id=(int)dr["id"];
			   model.LeixingName=(string)dr["leixingName"];
			   
		  	  selrolio_zucheLxInfoList.Add(model);
		   }
		   return selrolio_zucheLxInfoList;  
		}
		
		/// <summary>
		/// 根据排序和排序顺序获取数据库Zlgs_zucheLxInfo.
		/// </summary>
		/// <param name="selrolio_zucheLxInfoFields">Model.Selrolio_zucheLxInfoFields枚举.</param>
		/// <param name="sortOrderEnum">Model.SortOrderEnum枚举.</param>
		/// <returns>一个List<T>集合.</returns>
		public IList<Selrolio_zucheLxInfo> GetSelrolio_zucheLxInfoBySortedAndOrder(Selrolio_zucheLxInfoFields selrolio_zucheLxInfoFields,SortOrderEnum sortOrderEnum)
		{
		   string cmdText="GetSelrolio_zucheLxInfoBySortedAndOrder";
		   // The sort direction is also sent as the SortOrderEnum member's name, so both strings
		   // come from enum values and never from free text.
		   SqlParameter[] parms=
		   {
			new SqlParameter("@orderField", selrolio_zucheLxInfoFields.ToString()),
			new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
		   };
		   
		   DataTable dt=DBHelper.GetTable(cmdText,parms);
		   IList<Selrolio_zucheLxInfo> selrolio_zucheLxInfoList=new List<Selrolio_zucheLxInfo>();
		
		
		   foreach(DataRow dr in dt.Rows)
		   {
			   Selrolio_zucheLxInfo model=new Selrolio_zucheLxInfo();  
					   		  
			   model.Id=(int)dr["id"];
			   model.LeixingName=(string)dr["leixingName"];
			   
		  	  selrolio_zucheLxInfoList.Add(model);
		   }
		   return selrolio_zucheLxInfoList;     
		}
		
		#endregion

	}
}

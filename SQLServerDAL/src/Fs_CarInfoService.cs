/*
 * Maps car-offer records between SQL Server stored procedures and Model.Fs_CarInfo objects, with
 * each method calling a procedure named after the method through DBHelper. Writes send the related
 * car and user by Id, and the scalar or affected-row count from DBHelper becomes the result. Reads
 * turn each returned row into a Fs_CarInfo and fill Car and Fs by calling
 * Zalvetro_NewCarInfoService and FsUserInfoService with the row's foreign keys. No state is kept
 * between calls; every method builds its own parameters and helper services.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using System.Collections.Generic;
namespace SQLServerDAL
{
	public class Fs_CarInfoService : IFs_CarInfoService
	{
		
		
		/// <summary>
		/// Car and Fs must be non-null because only their Id values are sent. The scalar the
		/// procedure returns is read as the new key through its text form, so a boxed 42 becomes
		/// "42" and then Id 42. A null scalar makes obj.ToString() throw. The same object passed in
		/// is returned with Id set.
		/// </summary>
		public Model.Fs_CarInfo AddFs_CarInfo( Model.Fs_CarInfo fs_CarInfo )
		{
			const string sql="AddFs_CarInfo";
			SqlParameter[] sps ={
				new SqlParameter("@car",fs_CarInfo.Car.Id),
				new SqlParameter("@fs",fs_CarInfo.Fs.Id),
				new SqlParameter("@yourPrice",fs_CarInfo.YourPrice),
				new SqlParameter("@remark",fs_CarInfo.Remark)
			};
			object obj=DBHelper.GetScalar(sql,sps);
			fs_CarInfo.Id=int.Parse(obj.ToString());
			return fs_CarInfo;
		}
	
		
		
		/// <summary>
		/// Builds the result from raw keys instead of a model object.
		/// </summary>
		public Model.Fs_CarInfo AddFs_CarInfo( int car , int fs , decimal yourPrice , string remark )
		{
		    const string sql="AddFs_CarInfo";
			SqlParameter[] sps ={
				new SqlParameter("@car",car),
				new SqlParameter("@fs",fs),
				new SqlParameter("@yourPrice",yourPrice),
				new SqlParameter("@remark",remark)
			};
			Model.Fs_CarInfo fs_CarInfo=new Model.Fs_CarInfo();
			
			// Both related objects are looked up before the insert runs, so these reads happen
			// even if the insert then fails.
			SQLServerDAL.Zalvetro_NewCarInfoService zalvetroNewCarInfoService=new SQLServerDAL.Zalvetro_NewCarInfoService();
			SQLServerDAL.FsUserInfoService fsUserInfoService=new SQLServerDAL.FsUserInfoService();
			fs_CarInfo.Car =zalvetroNewCarInfoService.GetZalvetro_NewCarInfoById(car);
			fs_CarInfo.Fs =fsUserInfoService.GetFsUserInfoById(fs);
			fs_CarInfo.YourPrice=yourPrice;
			fs_CarInfo.Remark=remark;
			object obj=DBHelper.GetScalar(sql,sps);
			fs_CarInfo.Id=int.Parse(obj.ToString());
			return fs_CarInfo;
		}
	
		
		
		/// <summary>
		/// Returns the affected-row count reported by DBHelper.ExecuteCommand. The caller can check
		/// for 0 to see that no row was changed.
		/// </summary>
		public int UpdateFs_CarInfo( Model.Fs_CarInfo fs_CarInfo )
		{
			const string sql="UpdateFs_CarInfo";
			// Only the Id values of Car and Fs are sent, so both must be set. @id picks the row
			// and the other values replace its columns.
			SqlParameter[] sps ={
				new SqlParameter("@id",fs_CarInfo.Id),
				new SqlParameter("@car",fs_CarInfo.Car.Id),
				new SqlParameter("@fs",fs_CarInfo.Fs.Id),
				new SqlParameter("@yourPrice",fs_CarInfo.YourPrice),
				new SqlParameter("@remark",fs_CarInfo.Remark)
			};
			int count=DBHelper.ExecuteCommand(sql,sps);
			return count;
		}
	
		
		
		/// <summary>
		/// Same procedure as the model overload, but it takes raw keys, so no related objects need
		/// loading.
		/// </summary>
		public int UpdateFs_CarInfo( int id , int car , int fs , decimal yourPrice , string remark )
		{
			const string sql="UpdateFs_CarInfo";
			SqlParameter[] sps ={
				new SqlParameter("@id",id),
				new SqlParameter("@car",car),
				new SqlParameter("@fs",fs),
				new SqlParameter("@yourPrice",yourPrice),
				new SqlParameter("@remark",remark)
			};
			int count=DBHelper.ExecuteCommand(sql,sps);
			return count;
		}
	
		
		
		/// <summary>
		/// Returns the number of rows the procedure reports as removed for this key.
		/// </summary>
		public int DeleteFs_CarInfoById( int id )
		{
			const string sql="DeleteFs_CarInfoById";
			SqlParameter[] sps ={
				new SqlParameter("@id",id)
			};
				int count=DBHelper.ExecuteCommand(sql,sps);
			return count;
		}
	
		
		
		/// <summary>
		/// Removes every offer linked to the given car key, so the count can be greater than 1.
		/// </summary>
		public int DeleteFs_CarInfoByZalvetro_NewCarInfo( int car )
		{
			const string sql="DeleteFs_CarInfoByZalvetro_NewCarInfo";
			SqlParameter[] sps ={
				new SqlParameter("@car",car)
			};
				int count=DBHelper.ExecuteCommand(sql,sps);
			return count;
		}
	
		
		
		/// <summary>
		/// Removes every offer made by the given user key, so the count can be greater than 1.
		/// </summary>
		public int DeleteFs_CarInfoByFsUserInfo( int fs )
		{
			const string sql="DeleteFs_CarInfoByFsUserInfo";
			SqlParameter[] sps ={
				new SqlParameter("@fs",fs)
			};
				int count=DBHelper.ExecuteCommand(sql,sps);
			return count;
		}
	
		
		
		/// <summary>
		/// Returns null, not an exception, when no row matches. If several rows come back, only the
		/// first one is mapped.
		/// </summary>
		public Model.Fs_CarInfo GetFs_CarInfoById( int id )
		{
			const string sql="GetFs_CarInfoById";
			SqlParameter[] sps ={
				new SqlParameter("@id",id)
			};
				DataTable table=DBHelper.GetTable(sql,sps);
			if(table.Rows.Count==0)
			{
			    return null;
			}
			Model.Fs_CarInfo fs_CarInfo=new Model.Fs_CarInfo();
			SQLServerDAL.Zalvetro_NewCarInfoService zalvetroNewCarInfoService=new SQLServerDAL.Zalvetro_NewCarInfoService();
			SQLServerDAL.FsUserInfoService fsUserInfoService=new SQLServerDAL.FsUserInfoService();
			DataRow row=table.Rows[0];
			// Each column is read with a direct cast, so id, car and fs must be int, yourPrice
			// decimal and remark string. A DBNull in any of them throws InvalidCastException.
			fs_CarInfo.Car =zalvetroNewCarInfoService.GetZalvetro_NewCarInfoById((int)row["car"]);
			fs_CarInfo.Fs =fsUserInfoService.GetFsUserInfoById((int)row["fs"]);
			fs_CarInfo.Id=(int)row["id"];
			fs_CarInfo.YourPrice=(decimal)row["yourPrice"];
			fs_CarInfo.Remark=(string)row["remark"];
			return fs_CarInfo;
		}
	      		
		
		
		/// <summary>
		/// Returns an empty list, never null, when the car has no offers. Every row costs two more
		/// lookups, so 10 rows lead to 20 extra service calls.
		/// </summary>
		public IList<Model.Fs_CarInfo> GetFs_CarInfoByZalvetro_NewCarInfo( int car )
		{
			const string sql="GetFs_CarInfoByZalvetro_NewCarInfo";
			SqlParameter[] sps ={
				new SqlParameter("@car",car)
			};
			DataTable table=DBHelper.GetTable(sql,sps);
			
			List<Model.Fs_CarInfo> list=new List<Model.Fs_CarInfo>();
			
			// One instance of each helper service is created before the loop and reused for every
			// row.
			SQLServerDAL.Zalvetro_NewCarInfoService zalvetroNewCarInfoService=new SQLServerDAL.Zalvetro_NewCarInfoService();
			SQLServerDAL.FsUserInfoService fsUserInfoService=new SQLServerDAL.FsUserInfoService();
			foreach(DataRow row in table.Rows)
			{
                Model.Fs_CarInfo fs_CarInfo=new Model.Fs_CarInfo();
				fs_CarInfo.Car =zalvetroNewCarInfoService.GetZalvetro_NewCarInfoById((int)row["car"]);
				fs_CarInfo.Fs =fsUserInfoService.GetFsUserInfoById((int)row["fs"]);
				fs_CarInfo.Id=(int)row["id"];
				fs_CarInfo.YourPrice=(decimal)row["yourPrice"];
				fs_CarInfo.Remark=(string)row["remark"];
				list.Add(fs_CarInfo);
			}
			
			return list;
		}
	
		
		
		/// <summary>
		/// Same mapping as the per-car query, filtered by the user key instead. An empty result
		/// gives an empty list.
		/// </summary>
		public IList<Model.Fs_CarInfo> GetFs_CarInfoByFsUserInfo( int fs )
		{
			const string sql="GetFs_CarInfoByFsUserInfo";
			SqlParameter[] sps ={
				new SqlParameter("@fs",fs)
			};
			DataTable table=DBHelper.GetTable(sql,sps);
			
			List<Model.Fs_CarInfo> list=new List<Model.Fs_CarInfo>();
			
			SQLServerDAL.Zalvetro_NewCarInfoService zalvetroNewCarInfoService=new SQLServerDAL.Zalvetro_NewCarInfoService();
			SQLServerDAL.FsUserInfoService fsUserInfoService=new SQLServerDAL.FsUserInfoService();
			foreach(DataRow row in table.Rows)
			{
                Model.Fs_CarInfo fs_CarInfo=new Model.Fs_CarInfo();
				fs_CarInfo.Car =zalvetroNewCarInfoService.GetZalvetro_NewCarInfoById((int)row["car"]);
				fs_CarInfo.Fs =fsUserInfoService.GetFsUserInfoById((int)row["fs"]);
				fs_CarInfo.Id=(int)row["id"];
				fs_CarInfo.YourPrice=(decimal)row["yourPrice"];
				fs_CarInfo.Remark=(string)row["remark"];
				list.Add(fs_CarInfo);
			}
			
			return list;
		}
	      		
		
		
		/// <summary>
		/// Loads every row with no filter, so the cost grows with the table: each row adds one car
		/// lookup and one user lookup.
		/// </summary>
		public IList<Model.Fs_CarInfo> GetFs_CarInfos()
		{
			const string sql="GetFs_CarInfos";
			SqlParameter[] sps ={
			};
			DataTable table=DBHelper.GetTable(sql,sps);
			
			List<Model.Fs_CarInfo> list=new List<Model.Fs_CarInfo>();
			
			SQLServerDAL.Zalvetro_NewCarInfoService zalvetroNewCarInfoService=new SQLServerDAL.Zalvetro_NewCarInfoService();
			SQLServerDAL.FsUserInfoService fsUserInfoService=new SQLServerDAL.FsUserInfoService();
			foreach(DataRow row in table.Rows)
			{
                Model.Fs_CarInfo fs_CarInfo=new Model.Fs_CarInfo();
				fs_CarInfo.Car =zalvetroNewCarInfoService.GetZalvetro_NewCarInfoById((int)row["car"]);
				fs_CarInfo.Fs =fsUserInfoService.GetFsUserInfoById((int)row["fs"]);
				fs_CarInfo.Id=(int)row["id"];
				fs_CarInfo.YourPrice=(decimal)row["yourPrice"];
				fs_CarInfo.Remark=(string)row["remark"];
				list.Add(fs_CarInfo);
			}
			
			return list;
		}
	      	      	
	    
	    
		public IList<Model.Fs_CarInfo> GetFs_CarInfoByPages( int pageIndex, int pageSize , out int count )
		{
			const string sql="GetFs_CarInfoByPages";
			// Created as an output parameter with no input value, so the procedure must assign it
			// for the parse below to succeed.
			SqlParameter countParam=new SqlParameter(){DbType= DbType.Int32, ParameterName= "@count", Direction= ParameterDirection.Output};
			SqlParameter[] sps ={
			    new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				countParam
			};
			DataTable table=DBHelper.GetTable(sql,sps);
			
			List<Model.Fs_CarInfo> list=new List<Model.Fs_CarInfo>();
			
			SQLServerDAL.Zalvetro_NewCarInfoService zalvetroNewCarInfoService=new SQLServerDAL.Zalvetro_NewCarInfoService();
			SQLServerDAL.FsUserInfoService fsUserInfoService=new SQLServerDAL.FsUserInfoService();
			foreach(DataRow row in table.Rows)
			{
                Model.Fs_CarInfo fs_CarInfo=new Model.Fs_CarInfo();
				fs_CarInfo.Car =zalvetroNewCarInfoService.GetZalvetro_NewCarInfoById((int)row["car"]);
				fs_CarInfo.Fs =fsUserInfoService.GetFsUserInfoById((int)row["fs"]);
				fs_CarInfo.Id=(int)row["id"];
				fs_CarInfo.YourPrice=(decimal)row["yourPrice"];
				fs_CarInfo.Remark=(string)row["remark"];
				list.Add(fs_CarInfo);
			}
			// Read through sps[2], which is countParam, so this index must change if the parameter
			// array is reordered. A null Value makes ToString() throw before the list is returned.
			count =int.Parse(sps[2].Value.ToString());
		    return list;
		}
		
		
		
		public IList<Model.Fs_CarInfo> GetFs_CarInfoBySorted(Model.Fs_CarInfoFields fs_CarInfoFields)
		{
			const string sql="GetFs_CarInfoBySorted";
		    
			SqlParameter[] sps ={
				new SqlParameter("@orderField",fs_CarInfoFields.ToString())
			};
			DataTable table=DBHelper.GetTable(sql,sps);
			
			List<Model.Fs_CarInfo> list=new List<Model.Fs_CarInfo>();
			
			SQLServerDAL.Zalvetro_NewCarInfoService zalvetroNewCarInfoService=new SQLServerDAL.Zalvetro_NewCarInfoService();
			SQLServerDAL.FsUserInfoService fsUserInfoService=new SQLServerDAL.FsUserInfoService();
			foreach(DataRow row in table.Rows)
			{
                Model.Fs_CarInfo fs_CarInfo=new Model.Fs_CarInfo();
				fs_CarInfo.Car =zalvetroNewCarInfoService.GetZalvetro_NewCarInfoById((int)row["car"]);
				fs_CarInfo.Fs =fsUserInfoService.GetFsUserInfoById((int)row["fs"]);
				fs_CarInfo.Id=(int)row["id"];
				fs_CarInfo.YourPrice=(decimal)row["yourPrice"];
				fs_CarInfo.Remark=(string)row["remark"];
				list.Add(fs_CarInfo);
			}
			
			return list;
		}
		
	    
	    
		/// <summary>
		/// Sends both enum names as strings, so the procedure must accept the exact member names of
		/// Fs_CarInfoFields and SortOrderEnum. The list comes back in whatever order the procedure
		/// returns the rows.
		/// </summary>
		public IList<Model.Fs_CarInfo> GetFs_CarInfoBySortedAndOrder(Model.Fs_CarInfoFields fs_CarInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			const string sql="GetFs_CarInfoBySortedAndOrder";
		    
			SqlParameter[] sps ={
				new SqlParameter("@orderField",fs_CarInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
			DataTable table=DBHelper.GetTable(sql,sps);
			
			List<Model.Fs_CarInfo> list=new List<Model.Fs_CarInfo>();
			
			SQLServerDAL.Zalvetro_NewCarInfoService zalvetroNewCarInfoService=new SQLServerDAL.Zalvetro_NewCarInfoService();
			SQLServerDAL.FsUserInfoService fsUserInfoService=new SQLServerDAL.FsUserInfoService();
			foreach(DataRow row in table.Rows)
			{
                Model.Fs_CarInfo fs_CarInfo=new Model.Fs_CarInfo();
				fs_CarInfo.Car =zalvetroNewCarInfoService.GetZalvetro_NewCarInfoById((int)row["car"]);
				fs_CarInfo.Fs =fsUserInfoService.GetFsUserInfoById((int)row["fs"]);
				fs_CarInfo.Id=(int)row["id"];
				fs_CarInfo.YourPrice=(decimal)row["yourPrice"];
				fs_CarInfo.Remark=(string)row["remark"];
				list.Add(fs_CarInfo);
			}
			
			return list;
		}
		
	}
}

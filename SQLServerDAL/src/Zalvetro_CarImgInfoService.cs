/*
 * Maps car-image records between Zalvetro_CarImgInfo objects and the database by handing a command
 * name and a SqlParameter array to DBHelper, which hands back a scalar, an affected-row count or a
 * DataTable. Writes take either a populated entity or loose values and send the same image URL,
 * intro and car key. Reads turn each DataRow into an entity by casting its id, imgUrl, intro and
 * Zalvetro_Car columns. Every read also creates a Zalvetro_NewCarInfoService and calls
 * GetZalvetro_NewCarInfoById for each row, so returned images carry a loaded car object rather
 * than a bare key. The class has no fields, so no state survives between calls.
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
	/// Data access for car images over stored procedures; every read fills Zalvetro_Car through
	/// Zalvetro_NewCarInfoService.
	/// </summary>
	public class Zalvetro_CarImgInfoService : IZalvetro_CarImgInfoService
	{
		/// <summary>
		/// 添加 Zalvetro_CarImgInfo 返回带主键的 Zalvetro_CarImgInfo 对象
		/// </summary>
		/// <param name="zalvetro_CarImgInfo">要添加的Cscc_CarImgInfo 对象</param>
		/// <returns>添加成功后返回带主键的 Zalvetro_CarImgInfo 对象</returns>
		public Zalvetro_CarImgInfo AddZalvetro_CarImgInfo(Zalvetro_CarImgInfo zalvetro_CarImgInfo)
		{
			string sqlstring = "AddZalvetro_CarImgInfo";
		    // Zalvetro_Car must be set, because its Id is read here to fill the car-key parameter.
		    // Only that key reaches the database, not the car's other fields.
		    SqlParameter[] sqlParameter =
		                                 {
                                             new SqlParameter("@imgUrl",zalvetro_CarImgInfo .ImgUrl 	  ), 
										     new SqlParameter("@intro",zalvetro_CarImgInfo .Intro 	  ), 
										     new SqlParameter("@Zalvetro_Car",zalvetro_CarImgInfo .Zalvetro_Car.Id 	  )
									     };
            // The object passed in is updated in place and returned, so the caller's reference and
            // the result are the same instance.
            object obj = DBHelper.GetScalar(sqlstring, sqlParameter);
            // The scalar is turned into text and parsed with int.Parse, so the command must return
            // a whole number; for example, a returned 42 becomes Id = 42. A non-numeric value
            // makes int.Parse throw, and Id is then left unchanged.
            zalvetro_CarImgInfo.Id = int.Parse(obj.ToString());
            return zalvetro_CarImgInfo;
        }
	
		/// <summary>
		/// 添加 Zalvetro_CarImgInfo
		/// </summary>
		/// <param name="imgUrl">图片</param>
		/// <param name="intro">介绍</param>
		/// <param name="zalvetro_Car">车源</param>
		/// <returns>添加成功后返回带主键的 Zalvetro_CarImgInfo 对象</returns>
		public Zalvetro_CarImgInfo AddZalvetro_CarImgInfo(string imgUrl, string intro, int zalvetro_Car)
		{
			string sqlstring = "AddZalvetro_CarImgInfo";
		    SqlParameter[] sqlParameter =
		                                 {
											 new SqlParameter("@imgUrl",imgUrl), 
											 new SqlParameter("@intro",intro), 
											 new SqlParameter("@Zalvetro_Car",zalvetro_Car)
										 };
		    var zalvetro_CarImgInfo = new Zalvetro_CarImgInfo();
			// Unlike the entity overload, this one loads the car by its key before the insert
			// runs, so the returned object carries the full car record. That lookup has already
			// happened if the insert then fails.
			var zalvetro_NewCarInfoService = new Zalvetro_NewCarInfoService();
			zalvetro_CarImgInfo.Zalvetro_Car = zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoById(zalvetro_Car);
			zalvetro_CarImgInfo.ImgUrl = imgUrl;
			zalvetro_CarImgInfo.Intro = intro;
            // The key is handled as in the other overload: the scalar's text, parsed as an int,
            // becomes Id.
            object obj = DBHelper.GetScalar(sqlstring, sqlParameter);
            zalvetro_CarImgInfo.Id = int.Parse(obj.ToString());
            return zalvetro_CarImgInfo;
        }
	
		/// <summary>
		/// 更新 Zalvetro_CarImgInfo
		/// </summary>
		/// <param name="zalvetro_CarImgInfo">要更新的 Zalvetro_CarImgInfo 对象</param>
		/// <returns>更新成功返回更新的记录数，失败返回 0</returns>
		public int UpdateZalvetro_CarImgInfo(Zalvetro_CarImgInfo zalvetro_CarImgInfo)
		{
			string sqlstring = "UpdateZalvetro_CarImgInfo";
            // The id selects the row, and the other three values are sent as its new field values.
            // The car goes as its key only, so Zalvetro_Car must be non-null here.
            SqlParameter[] sqlParameter = 
			{ 
                new SqlParameter("@id", zalvetro_CarImgInfo.Id ), 
				new SqlParameter("@imgUrl",zalvetro_CarImgInfo .ImgUrl 	  ), 
				new SqlParameter("@intro",zalvetro_CarImgInfo .Intro 	  ), 
				new SqlParameter("@Zalvetro_Car",zalvetro_CarImgInfo .Zalvetro_Car.Id 	  )
			};
            // The count from DBHelper.ExecuteCommand is passed through untouched.
            return DBHelper.ExecuteCommand(sqlstring, sqlParameter);
        }
	
		/// <summary>
		/// 更新 Zalvetro_CarImgInfo
		/// </summary>
		/// <param name="id">Id</param>
		/// <param name="imgUrl">图片</param>
		/// <param name="intro">介绍</param>
		/// <param name="zalvetro_Car">车源</param>
		/// <returns>更新成功返回更新的记录数，失败返回 0</returns>
		public int UpdateZalvetro_CarImgInfo(int id, string imgUrl, string intro, int zalvetro_Car)
		{
			// This overload sends the same command and parameters for callers that hold only the
			// car key. It makes no car lookup.
			string sqlstring = "UpdateZalvetro_CarImgInfo";
            SqlParameter[] sqlParameter = 
			{ 
                new SqlParameter("@id", id), 
				new SqlParameter("@imgUrl", imgUrl), 
				new SqlParameter("@intro", intro), 
				new SqlParameter("@Zalvetro_Car", zalvetro_Car)
			};
            return DBHelper.ExecuteCommand(sqlstring, sqlParameter);
        }
	
		/// <summary>
		/// 根据主键删除 Zalvetro_CarImgInfo
		/// </summary>
		/// <param name="id">id</param>
		/// <returns>删除成功返回更新的记录数，失败返回 0</returns>
		public int DeleteZalvetro_CarImgInfoById(int id)
		{
			string sqlstring = "DeleteZalvetro_CarImgInfoById";
            SqlParameter[] sqlParameter = 
			{ 
                new SqlParameter("@id", id)
			};
            return DBHelper.ExecuteCommand(sqlstring, sqlParameter);
        }
	
		/// <summary>
		/// 根据 车源 删除 Zalvetro_CarImgInfo
		/// </summary>
		/// <param name="zalvetro_Car">车源</param>
		/// <returns>删除成功返回更新的记录数，失败返回 0</returns>
		public int DeleteZalvetro_CarImgInfoByZalvetro_NewCarInfo(int zalvetro_Car)
		{
			string sqlstring = "DeleteZalvetro_CarImgInfoByZalvetro_NewCarInfo";
            // This command filters on the car key passed as @Zalvetro_Car, not on an image id.
            SqlParameter[] sqlParameter = 
			{ 
                new SqlParameter("@Zalvetro_Car", zalvetro_Car)
			};
            return DBHelper.ExecuteCommand(sqlstring, sqlParameter);
        }
	
		/// <summary>
		/// 根据主键返回一个 Zalvetro_CarImgInfo 实体对象
		/// </summary>
		///<param name="id">id</param>
		///<returns>如果查询到记录则返回一个 Zalvetro_CarImgInfo 实体对象，否则返回 null </returns>
		public Zalvetro_CarImgInfo GetZalvetro_CarImgInfoById(int id)
		{
			string sqlstring = "GetZalvetro_CarImgInfoById";
            SqlParameter[] sqlParameter = 
			{ 
                new SqlParameter("@id", id)
			};
            var dt = DBHelper.GetTable(sqlstring, sqlParameter);
         
            // An empty table is the not-found case, so null is returned before any car lookup. If
            // several rows come back, only the first is read.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
			var zalvetro_CarImgInfo = new Zalvetro_CarImgInfo();
			var zalvetro_NewCarInfoService = new Zalvetro_NewCarInfoService();

            var dr = dt.Rows[0];
			// Each column is read with a direct cast, so id and Zalvetro_Car must hold ints and
			// imgUrl and intro must hold strings. A DBNull in any of them throws
			// InvalidCastException. The car is loaded by a second lookup through
			// Zalvetro_NewCarInfoService.
			zalvetro_CarImgInfo.	Zalvetro_Car = zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoById ((int)dr["Zalvetro_Car"]);
			zalvetro_CarImgInfo.	Id = (int)dr["id"];
			zalvetro_CarImgInfo.	ImgUrl = (string)dr["imgUrl"];
			zalvetro_CarImgInfo.	Intro = (string)dr["intro"];
            
            return  zalvetro_CarImgInfo;
        }
	
		/// <summary>
		/// 根据 车源 返回一个 Zalvetro_CarImgInfo 实体对象列表
		/// </summary>
		///<param name="zalvetro_Car">车源</param>
		///<returns>Zalvetro_CarImgInfo 实体对象列表，没有记录时为空列表</returns>
		public IList<Zalvetro_CarImgInfo> GetZalvetro_CarImgInfoByZalvetro_NewCarInfo(int zalvetro_Car)
		{
			string sqlstring = "GetZalvetro_CarImgInfoByZalvetro_NewCarInfo";
            SqlParameter[] sqlParameter = 
			{ 
                new SqlParameter("@Zalvetro_Car", zalvetro_Car)
			};
            var dt = DBHelper.GetTable(sqlstring, sqlParameter);
         
			var zalvetro_CarImgInfos = new List<Zalvetro_CarImgInfo>();
            
			// One service instance serves the whole loop, but every row still makes its own car
			// lookup. Five rows mean five calls to GetZalvetro_NewCarInfoById, even when several
			// rows share one car key.
			var zalvetro_NewCarInfoService = new Zalvetro_NewCarInfoService();

            // An empty table skips the loop, so the result is an empty list, never null.
            foreach (DataRow dr in dt.Rows)
			{
				var zalvetro_CarImgInfo = new Zalvetro_CarImgInfo();
				zalvetro_CarImgInfo.	Zalvetro_Car = zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoById ((int)dr["Zalvetro_Car"]);
				zalvetro_CarImgInfo.	Id = (int)dr["id"];
				zalvetro_CarImgInfo.	ImgUrl = (string)dr["imgUrl"];
				zalvetro_CarImgInfo.	Intro = (string)dr["intro"];
				zalvetro_CarImgInfos.Add(zalvetro_CarImgInfo);
			}
            return  zalvetro_CarImgInfos;
        }
	
		/// <summary>
		/// 返回 Zalvetro_CarImgInfo 实体列表
		/// </summary>
		///<returns>Zalvetro_CarImgInfo 实体对象列表，没有记录时为空列表</returns>
		public IList<Zalvetro_CarImgInfo> GetZalvetro_CarImgInfos()
		{
			string sqlstring = "GetZalvetro_CarImgInfos";
            // An empty array is passed because this command takes no inputs. The rows are mapped
            // exactly as in the lookup by car key.
            SqlParameter[] sqlParameter = new SqlParameter[0];
            var dt = DBHelper.GetTable(sqlstring, sqlParameter);
        	var zalvetro_CarImgInfos = new List<Zalvetro_CarImgInfo>();
        	var zalvetro_NewCarInfoService = new Zalvetro_NewCarInfoService();
            foreach (DataRow dr in dt.Rows)
			{
				var zalvetro_CarImgInfo = new Zalvetro_CarImgInfo();
				zalvetro_CarImgInfo.	Zalvetro_Car = zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoById ((int)dr["Zalvetro_Car"]);
				zalvetro_CarImgInfo.	Id = (int)dr["id"];
				zalvetro_CarImgInfo.	ImgUrl = (string)dr["imgUrl"];
				zalvetro_CarImgInfo.	Intro = (string)dr["intro"];
				zalvetro_CarImgInfos.Add(zalvetro_CarImgInfo);
			}
            return  zalvetro_CarImgInfos;
        }


		/// <summary>
		/// 返回 Zalvetro_CarImgInfo 实体列表
		/// </summary>
		/// <param name="pageIndex">当前页码</param>
		/// <param name="pageSize">每页记录数</param>
		/// <param name="count">总记录数</param>
		///<returns>Zalvetro_CarImgInfo 实体对象列表，没有记录时为空列表</returns>
		public IList<Zalvetro_CarImgInfo> GetZalvetro_CarImgInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string sqlString = "GetZalvetro_CarImgInfoByPages";
			// @count is declared with an output direction, so the command writes its value back
			// into this same object instead of returning it as a row.
			SqlParameter recordCount = new SqlParameter {DbType = DbType.Int32, ParameterName = "@count" , Direction = ParameterDirection.Output};
			SqlParameter[] parameters =
				{
					new SqlParameter("@pageIndex", pageIndex), 
					new SqlParameter("@pageSize", pageSize), 
					recordCount
				};
            // The page rows come back as the table, and the count travels separately through the
            // output parameter.
            var dt = DBHelper.GetTable(sqlString, parameters);
			var zalvetro_CarImgInfos = new List<Zalvetro_CarImgInfo>();
            var zalvetro_NewCarInfoService = new Zalvetro_NewCarInfoService();
            foreach (DataRow dr in dt.Rows)
			{
				var zalvetro_CarImgInfo = new Zalvetro_CarImgInfo();
				zalvetro_CarImgInfo.Zalvetro_Car = zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoById((int)dr["Zalvetro_Car"]);
				zalvetro_CarImgInfo.Id = (int)dr["id"];
				zalvetro_CarImgInfo.ImgUrl = (string)dr["imgUrl"];
				zalvetro_CarImgInfo.Intro = (string)dr["intro"];
				zalvetro_CarImgInfos.Add(zalvetro_CarImgInfo);
			}
			// The output is read only after GetTable has run the command. parameters[2] is the
			// same object as recordCount, so reordering the array would read the wrong parameter.
			// The value must be an integer when the command ends, or int.Parse throws.
			count = int.Parse(parameters[2].Value.ToString());
            return  zalvetro_CarImgInfos;
        }


		/// <summary>
		/// 根据条件返回 Zalvetro_CarImgInfo 实体对象列表
		/// </summary>
		/// <param name="zalvetro_CarImgInfoFields">排序字段</param>
		public IList<Zalvetro_CarImgInfo> GetZalvetro_CarImgInfoBySorted(Zalvetro_CarImgInfoFields zalvetro_CarImgInfoFields)
		{
			string sqlstring = "GetZalvetro_CarImgInfoBySorted";
            SqlParameter[] sqlParameter = 
			{ 
                new SqlParameter("@orderField", zalvetro_CarImgInfoFields.ToString())
			};
            var dt = DBHelper.GetTable(sqlstring, sqlParameter);
         
			var zalvetro_CarImgInfos = new List<Zalvetro_CarImgInfo>();
            
			var zalvetro_NewCarInfoService = new Zalvetro_NewCarInfoService();

            foreach (DataRow dr in dt.Rows)
			{
				var zalvetro_CarImgInfo = new Zalvetro_CarImgInfo();
				zalvetro_CarImgInfo.	Zalvetro_Car = zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoById ((int)dr["Zalvetro_Car"]);
				zalvetro_CarImgInfo.	Id = (int)dr["id"];
				zalvetro_CarImgInfo.	ImgUrl = (string)dr["imgUrl"];
				zalvetro_CarImgInfo.	Intro = (string)dr["intro"];
				zalvetro_CarImgInfos.Add(zalvetro_CarImgInfo);
			}
            return  zalvetro_CarImgInfos;
        }

		/// <summary>
		/// 根据条件返回 Zalvetro_CarImgInfo 实体对象列表
		/// </summary>
		/// <param name="zalvetro_CarImgInfoFields">排序字段</param>
		/// <param name="sortOrderEnum">排序方式</param>
		public IList<Zalvetro_CarImgInfo> GetZalvetro_CarImgInfoBySortedAndOrder(Zalvetro_CarImgInfoFields zalvetro_CarImgInfoFields, SortOrderEnum sortOrderEnum)
		{
 			string sqlstring = "GetZalvetro_CarImgInfoBySortedAndOrder";
            SqlParameter[] sqlParameter = 
			{ 
                new SqlParameter("@orderField", zalvetro_CarImgInfoFields.ToString()), 
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())

			};
            var dt = DBHelper.GetTable(sqlstring, sqlParameter);
         
			var zalvetro_CarImgInfos = new List<Zalvetro_CarImgInfo>();
            
			var zalvetro_NewCarInfoService = new Zalvetro_NewCarInfoService();

            foreach (DataRow dr in dt.Rows)
			{
				var zalvetro_CarImgInfo = new Zalvetro_CarImgInfo();
				// Each row is mapped exactly as in the other list reads, with one car lookup per
				// row and direct casts that need non-null columns.
				zalvetro_CarImgInfo.	Zalvetro_Car = zalvetro_NewCarInfoService.GetZalvetro_NewCarInfoById ((int)dr["Zalvetro_Car"]);
				zalvetro_CarImgInfo.	Id = (int)dr["id"];
				zalvetro_CarImgInfo.	ImgUrl = (string)dr["imgUrl"];
				zalvetro_CarImgInfo.	Intro = (string)dr["intro"];
				zalvetro_CarImgInfos.Add(zalvetro_CarImgInfo);
			}
            return  zalvetro_CarImgInfos;
        }
	}
}

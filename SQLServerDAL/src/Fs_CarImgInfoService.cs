/*
 * Reads and writes car-image records by passing a command name and SqlParameter array to DBHelper,
 * using GetScalar for inserts, ExecuteCommand for updates and deletes, and GetTable for reads.
 * Every read maps each DataRow's columns into a Fs_CarImgInfo, then fills its Fs_Car and Fs_Fs
 * members by calling Fs_CarInfoService and FsUserInfoService with the row's two foreign-key ids.
 * The class holds no fields, so each method builds its own parameters and helper services and no
 * call order between methods is required.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;
using System.Collections;

namespace SQLServerDAL
{
	public class Fs_CarImgInfoService:IFs_CarImgInfoService
	{
		#region IFs_CarImgInfoService Members

		/// <summary>
		/// Sends only the Ids of the attached Fs_Car and Fs_Fs objects, so both must be non-null
		/// before the call. The new id comes from the scalar result via ToString and int.Parse, so
		/// the command must return a value that parses as an int. That id is written back into the
		/// same instance that was passed in.
		/// </summary>
		public Fs_CarImgInfo AddFs_CarImgInfo(Fs_CarImgInfo fs_CarImgInfo)
		{
			string strSql = "AddFs_CarImgInfo";
			SqlParameter[] sqlParameters =  {
                                                      new SqlParameter("@imgUrl", fs_CarImgInfo.ImgUrl)
                                                      ,new SqlParameter("@intro", fs_CarImgInfo.Intro)
                                                      ,new SqlParameter("@Fs_Car", fs_CarImgInfo.Fs_Car.Id)
                                                      ,new SqlParameter("@Fs_Fs", fs_CarImgInfo.Fs_Fs.Id)
                                            };
			object result=DBHelper.GetScalar(strSql, sqlParameters);			
			fs_CarImgInfo.Id = int.Parse(result.ToString());
			return fs_CarImgInfo;
		}

		/// <summary>
		/// Unlike the object overload, this one builds a fresh Fs_CarImgInfo from raw ids and loads
		/// the related car and user objects itself. The returned instance therefore carries
		/// whatever the two GetById calls returned, not just the ids.
		/// </summary>
		public Fs_CarImgInfo AddFs_CarImgInfo(string imgUrl,string intro,int fs_Car,int fs_Fs)
		{
			string strSql = "AddFs_CarImgInfo";
			SqlParameter[] sqlParameters =  {
			                                 					new SqlParameter("@imgUrl", imgUrl)
                                                      ,new SqlParameter("@intro", intro)
                                                      ,new SqlParameter("@Fs_Car", fs_Car)
                                                      ,new SqlParameter("@Fs_Fs", fs_Fs)
			                                     };
			Fs_CarImgInfo fs_CarImgInfo = new Fs_CarImgInfo();
			Fs_CarInfoService fs_CarInfo = new Fs_CarInfoService();
			FsUserInfoService fsUserInfo = new FsUserInfoService();
			// These lookups run before the insert, so the related objects are fetched even if the
			// insert later fails.
			fs_CarImgInfo.Fs_Car = fs_CarInfo.GetFs_CarInfoById(fs_Car);
			fs_CarImgInfo.Fs_Fs = fsUserInfo.GetFsUserInfoById(fs_Fs);
			fs_CarImgInfo.ImgUrl = imgUrl;
			fs_CarImgInfo.Intro = intro;

			object result=DBHelper.GetScalar(strSql, sqlParameters);			
			// The id must come back from the command as a value that parses as an int, as in the
			// other overload.
			fs_CarImgInfo.Id = int.Parse(result.ToString());
			return fs_CarImgInfo;
		}

		public int UpdateFs_CarImgInfo(Fs_CarImgInfo fs_CarImgInfo)
		{
			string strSql = "UpdateFs_CarImgInfo";
			SqlParameter[] sqlParameters =  {
                                                      new SqlParameter("@id", fs_CarImgInfo.Id)
                                                      ,new SqlParameter("@imgUrl", fs_CarImgInfo.ImgUrl)
                                                      ,new SqlParameter("@intro", fs_CarImgInfo.Intro)
                                                      ,new SqlParameter("@Fs_Car", fs_CarImgInfo.Fs_Car.Id)
                                                      ,new SqlParameter("@Fs_Fs", fs_CarImgInfo.Fs_Fs.Id)
                                            };

			// Whatever count ExecuteCommand reports is passed back unchanged, so callers can test
			// it to see whether any row matched the id.
			int result = DBHelper.ExecuteCommand(strSql, sqlParameters);
			return result;
		}

		/// <summary>
		/// Same command and parameter names as the object overload, but it takes raw ids, so no
		/// related objects need to be loaded.
		/// </summary>
		public int UpdateFs_CarImgInfo(int id,string imgUrl,string intro,int fs_Car,int fs_Fs)
		{
			string strSql = "UpdateFs_CarImgInfo";
			SqlParameter[] sqlParameters =  {
                                                      new SqlParameter("@id", id)
                                                      ,new SqlParameter("@imgUrl", imgUrl)
                                                      ,new SqlParameter("@intro", intro)
                                                      ,new SqlParameter("@Fs_Car", fs_Car)
                                                      ,new SqlParameter("@Fs_Fs", fs_Fs)
                                            };
			int result = DBHelper.ExecuteCommand(strSql, sqlParameters);
			return result;
		}



		public int DeleteFs_CarImgInfoById(int id)
		{
			string strSql = "DeleteFs_CarImgInfoById";
			SqlParameter[] sqlParameters =  {
			                                 	new SqlParameter("@id", id),
			                                 };
			int result = DBHelper.ExecuteCommand(strSql, sqlParameters);
			return result;
		}
		/// <summary>
		/// Removes by the car foreign key, so one call can remove several image rows.
		/// </summary>
		public int DeleteFs_CarImgInfoByFs_CarInfo(int fs_Car)
		{
			string strSql = "DeleteFs_CarImgInfoByFs_CarInfo";
			SqlParameter[] sqlParameters =  {
			                                 	new SqlParameter("@Fs_Car", fs_Car),
			                                 };
			int result = DBHelper.ExecuteCommand(strSql, sqlParameters);
			return result;
		}
		/// <summary>
		/// Removes by the user foreign key, so like the car variant it can affect many rows.
		/// </summary>
		public int DeleteFs_CarImgInfoByFsUserInfo(int fs_Fs)
		{
			string strSql = "DeleteFs_CarImgInfoByFsUserInfo";
			SqlParameter[] sqlParameters =  {
			                                 	new SqlParameter("@Fs_Fs", fs_Fs),
			                                 };
			int result = DBHelper.ExecuteCommand(strSql, sqlParameters);
			return result;
		}




		public Fs_CarImgInfo GetFs_CarImgInfoById(int id)
		{
			string strSql = "GetFs_CarImgInfoById";
			SqlParameter[] parameters =  { new SqlParameter("@id", id),};
			DataTable dataTable = DBHelper.GetTable(strSql, parameters);
			// An unknown id yields an empty table, which is reported as null rather than an
			// exception.
			if (dataTable.Rows.Count == 0)
			{
				return null;
			}
			else
			{
				Fs_CarImgInfo fs_CarImgInfo = new Fs_CarImgInfo();
				Fs_CarInfoService fs_CarInfo = new Fs_CarInfoService();
				FsUserInfoService fsUserInfo = new FsUserInfoService();
				// Only the first row is read, so if the command returned several rows the rest are
				// ignored.
				DataRow dataRow = dataTable.Rows[0];
				// The direct casts require the Fs_Car, Fs_Fs and id columns to hold ints and
				// imgUrl and intro to hold strings. A DBNull in any of them makes the cast throw
				// InvalidCastException.
				fs_CarImgInfo.Fs_Car = fs_CarInfo.GetFs_CarInfoById((int)dataRow["Fs_Car"]);
				fs_CarImgInfo.Fs_Fs = fsUserInfo.GetFsUserInfoById((int)dataRow["Fs_Fs"]);
				fs_CarImgInfo.Id=(int)dataRow["id"];
				fs_CarImgInfo.ImgUrl=(string)dataRow["imgUrl"];
				fs_CarImgInfo.Intro=(string)dataRow["intro"];
			return fs_CarImgInfo;
			}
		}


		public IList<Fs_CarImgInfo> GetFs_CarImgInfoByFs_CarInfo(int fs_Car)
		{
			string strSql = "GetFs_CarImgInfoByFs_CarInfo";
			SqlParameter[] parameters =  { new SqlParameter("@Fs_Car", fs_Car),};
			DataTable dataTable = DBHelper.GetTable(strSql, parameters);
			List<Fs_CarImgInfo> listFs_CarImgInfo = new List<Fs_CarImgInfo>();
			// The two helper services are created once per call and reused for every row, but each
			// row still triggers two lookups. For example, 10 rows cost one table read plus 20
			// related-object fetches.
			Fs_CarInfoService fs_CarInfo = new Fs_CarInfoService();
			FsUserInfoService fsUserInfo = new FsUserInfoService();
			// An empty table simply yields an empty list, never null.
			foreach (DataRow dataRow in dataTable.Rows)
			{
				Fs_CarImgInfo fs_CarImgInfo = new Fs_CarImgInfo();
				fs_CarImgInfo.Fs_Car = fs_CarInfo.GetFs_CarInfoById((int)dataRow["Fs_Car"]);
				fs_CarImgInfo.Fs_Fs = fsUserInfo.GetFsUserInfoById((int)dataRow["Fs_Fs"]);
				fs_CarImgInfo.Id=(int)dataRow["id"];
				fs_CarImgInfo.ImgUrl=(string)dataRow["imgUrl"];
				fs_CarImgInfo.Intro=(string)dataRow["intro"];
				listFs_CarImgInfo.Add(fs_CarImgInfo);
			}
			return listFs_CarImgInfo;
		}
		/// <summary>
		/// Mirrors the car-based list read but filters on the user foreign key, with the same
		/// per-row lookups and cast rules.
		/// </summary>
		public IList<Fs_CarImgInfo> GetFs_CarImgInfoByFsUserInfo(int fs_Fs)
		{
			string strSql = "GetFs_CarImgInfoByFsUserInfo";
			SqlParameter[] parameters =  { new SqlParameter("@Fs_Fs", fs_Fs),};
			DataTable dataTable = DBHelper.GetTable(strSql, parameters);
			List<Fs_CarImgInfo> listFs_CarImgInfo = new List<Fs_CarImgInfo>();
			Fs_CarInfoService fs_CarInfo = new Fs_CarInfoService();
			FsUserInfoService fsUserInfo = new FsUserInfoService();
			foreach (DataRow dataRow in dataTable.Rows)
			{
				Fs_CarImgInfo fs_CarImgInfo = new Fs_CarImgInfo();
				fs_CarImgInfo.Fs_Car = fs_CarInfo.GetFs_CarInfoById((int)dataRow["Fs_Car"]);
				fs_CarImgInfo.Fs_Fs = fsUserInfo.GetFsUserInfoById((int)dataRow["Fs_Fs"]);
				fs_CarImgInfo.Id=(int)dataRow["id"];
				fs_CarImgInfo.ImgUrl=(string)dataRow["imgUrl"];
				fs_CarImgInfo.Intro=(string)dataRow["intro"];
				listFs_CarImgInfo.Add(fs_CarImgInfo);
			}
			return listFs_CarImgInfo;
		}
		/// <summary>
		/// 获取全部Fs_CarImgInfo(未分页)
		/// </summary>
		public IList<Fs_CarImgInfo> GetFs_CarImgInfos()
		{
			string strSql = "GetFs_CarImgInfos";
			// An empty parameter array is passed because the command takes no arguments.
			SqlParameter[] parameters =  {};
			DataTable dataTable = DBHelper.GetTable(strSql, parameters);
			List<Fs_CarImgInfo> listFs_CarImgInfo = new List<Fs_CarImgInfo>();
			Fs_CarInfoService fs_CarInfo = new Fs_CarInfoService();
			FsUserInfoService fsUserInfo = new FsUserInfoService();
			// Each row of the whole table costs two extra lookups, so call cost grows linearly
			// with the number of stored images.
			foreach (DataRow dataRow in dataTable.Rows)
			{
				Fs_CarImgInfo fs_CarImgInfo = new Fs_CarImgInfo();
				fs_CarImgInfo.Fs_Car = fs_CarInfo.GetFs_CarInfoById((int)dataRow["Fs_Car"]);
				fs_CarImgInfo.Fs_Fs = fsUserInfo.GetFsUserInfoById((int)dataRow["Fs_Fs"]);
				fs_CarImgInfo.Id=(int)dataRow["id"];
				fs_CarImgInfo.ImgUrl=(string)dataRow["imgUrl"];
				fs_CarImgInfo.Intro=(string)dataRow["intro"];
				listFs_CarImgInfo.Add(fs_CarImgInfo);
			}
			return listFs_CarImgInfo;
		}
		///<summary>
		///获取前N条Fs_CarImgInfo信息
		///</summary>
		///<param name="pageIndex">当前页为第几页</param>
		///<param name="pageSize">当前页有多少条记录</param>
		///<param name="count">符合查询条件的记录总数</param>
		public IList<Fs_CarImgInfo> GetFs_CarImgInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string strSql = "GetFs_CarImgInfoByPages";
			// The total count comes back through an output parameter rather than a result column,
			// so it is declared with an explicit Int32 type and Output direction.
			SqlParameter pCount = new SqlParameter();
			pCount.DbType = DbType.Int32;
			pCount.ParameterName = "@count";
			pCount.Direction = ParameterDirection.Output;
			// pCount must stay third in this array, because the count is read back later by
			// position as sqlParameters[2].
			SqlParameter[] sqlParameters =  {
			                                 	new SqlParameter("@pageIndex", pageIndex),
			                                 	new SqlParameter("@pageSize", pageSize),
			                                 	pCount
			                                 };
			DataTable dataTable = DBHelper.GetTable(strSql, sqlParameters);
			List<Fs_CarImgInfo> listFs_CarImgInfo = new List<Fs_CarImgInfo>();
			Fs_CarInfoService fs_CarInfo = new Fs_CarInfoService();
			FsUserInfoService fsUserInfo = new FsUserInfoService();
			foreach (DataRow dataRow in dataTable.Rows)
			{
				Fs_CarImgInfo fs_CarImgInfo = new Fs_CarImgInfo();
				fs_CarImgInfo.Fs_Car = fs_CarInfo.GetFs_CarInfoById((int)dataRow["Fs_Car"]);
				fs_CarImgInfo.Fs_Fs = fsUserInfo.GetFsUserInfoById((int)dataRow["Fs_Fs"]);
				fs_CarImgInfo.Id=(int)dataRow["id"];
				fs_CarImgInfo.ImgUrl=(string)dataRow["imgUrl"];
				fs_CarImgInfo.Intro=(string)dataRow["intro"];
				listFs_CarImgInfo.Add(fs_CarImgInfo);
			}
			// The output value is read only after GetTable has run the command. It goes through
			// ToString and int.Parse, so the command must assign @count. Count is the total
			// matching records, not the number of rows on this page.
			count = int.Parse(sqlParameters[2].Value.ToString());
			return listFs_CarImgInfo;
		}

		/// <summary>
		///  获取指定字段排序的前N条Fs_CarImgInfo信息
		/// </summary>
		/// <param name="fs_CarImgInfoFields">排序字段</param>
		public IList<Fs_CarImgInfo> GetFs_CarImgInfoBySorted(Fs_CarImgInfoFields fs_CarImgInfoFields)
		{
			string strSql = "GetFs_CarImgInfoBySorted";
			// The enum is sent as its member name text, not its numeric value, so the command must
			// recognise those names as sortable columns.
			SqlParameter[] parameters =  { new SqlParameter("@orderField", fs_CarImgInfoFields.ToString()),};
			DataTable dataTable = DBHelper.GetTable(strSql, parameters);
			List<Fs_CarImgInfo> listFs_CarImgInfo = new List<Fs_CarImgInfo>();
			Fs_CarInfoService fs_CarInfo = new Fs_CarInfoService();
			FsUserInfoService fsUserInfo = new FsUserInfoService();
			foreach (DataRow dataRow in dataTable.Rows)
			{
				Fs_CarImgInfo fs_CarImgInfo = new Fs_CarImgInfo();
				fs_CarImgInfo.Fs_Car = fs_CarInfo.GetFs_CarInfoById((int)dataRow["Fs_Car"]);
				fs_CarImgInfo.Fs_Fs = fsUserInfo.GetFsUserInfoById((int)dataRow["Fs_Fs"]);
				fs_CarImgInfo.Id=(int)dataRow["id"];
				fs_CarImgInfo.ImgUrl=(string)dataRow["imgUrl"];
				fs_CarImgInfo.Intro=(string)dataRow["intro"];
				listFs_CarImgInfo.Add(fs_CarImgInfo);
			}
			return listFs_CarImgInfo;
		}
		///<summary>
		///获取指定字段排序(顺序或者倒序)的前N条Fs_CarImgInfo信息
		///</summary>
		///<param name="fs_CarImgInfoFields">排序字段</param>
		///<param name="sortOrderEnum">排序方向</param>
		public IList<Fs_CarImgInfo> GetFs_CarImgInfoBySortedAndOrder(Fs_CarImgInfoFields fs_CarImgInfoFields, SortOrderEnum sortOrderEnum)
		{
			string strSql = "GetFs_CarImgInfoBySortedAndOrder";
			// Both the field and the direction are sent as enum member names. The row mapping that
			// follows is identical to the other list reads.
			SqlParameter[] sqlParameters =  {
			                                 	new SqlParameter("@orderField", fs_CarImgInfoFields.ToString()),
			                                 	new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
			                                 };			DataTable dataTable = DBHelper.GetTable(strSql, sqlParameters);
			List<Fs_CarImgInfo> listFs_CarImgInfo = new List<Fs_CarImgInfo>();
			Fs_CarInfoService fs_CarInfo = new Fs_CarInfoService();
			FsUserInfoService fsUserInfo = new FsUserInfoService();
			// Rows are added in the order the command returns them, so the requested sort order is
			// kept in the list.
			foreach (DataRow dataRow in dataTable.Rows)
			{
				Fs_CarImgInfo fs_CarImgInfo = new Fs_CarImgInfo();
				fs_CarImgInfo.Fs_Car = fs_CarInfo.GetFs_CarInfoById((int)dataRow["Fs_Car"]);
				fs_CarImgInfo.Fs_Fs = fsUserInfo.GetFsUserInfoById((int)dataRow["Fs_Fs"]);
				fs_CarImgInfo.Id=(int)dataRow["id"];
				fs_CarImgInfo.ImgUrl=(string)dataRow["imgUrl"];
				fs_CarImgInfo.Intro=(string)dataRow["intro"];
				listFs_CarImgInfo.Add(fs_CarImgInfo);
			}
			return listFs_CarImgInfo;
		}

		#endregion
	}
}

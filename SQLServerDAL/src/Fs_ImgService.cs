/*
 * Maps Fs_Img records to and from the database. Each method sends a named command with a
 * SqlParameter array through DBHelper. Add and update each come in two forms: one takes a
 * Model.Fs_Img and one takes the raw values. The add methods read the new id back from the scalar
 * result. Every read method builds Fs_Img objects from DataTable rows in the same way, filling Fs
 * with one FsUserInfoService lookup per row, so reading N rows makes N further lookups. The class
 * has no fields, so no state is shared between calls.
 */
using Model;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data;
using IDAL;

namespace SQLServerDAL
{
	public class Fs_ImgService: IFs_ImgService
	{
		/// <summary>
		/// ТнЗйТчЕФВхШыЃКAddFs_Img
		/// </summary>
		public Model.Fs_Img AddFs_Img(Model.Fs_Img fs_Img)
		{
			string sql= "AddFs_Img";
			// The parameter names must match the ones the command expects. Reading fs_Img.Fs.Id
			// needs Fs to be non-null; otherwise a NullReferenceException is thrown before
			// anything reaches the database.
			SqlParameter[] parameters = {
				new SqlParameter("@imgUrl",fs_Img.ImgUrl),
				new SqlParameter("@intro",fs_Img.Intro),
				new SqlParameter("@Fs",fs_Img.Fs.Id)};
			object res = DBHelper.GetScalar(sql,parameters);
			// The scalar is parsed through its string form. A null result throws
			// NullReferenceException and a non-numeric one throws FormatException. The caller's
			// object is changed in place and returned, so any other reference to it also sees the
			// new id.
			fs_Img.Id= int.Parse(res.ToString());
			return fs_Img;
		}
			
			/// <summary>
			/// ТнЗйТчЕФВхШыЃКAddFs_Img
			/// </summary>
			public Model.Fs_Img AddFs_Img(string imgUrl,string intro,int fs)
			{
				string sql= "AddFs_Img";
				SqlParameter[] parameters = {
					new SqlParameter("@imgUrl",imgUrl),
					new SqlParameter("@intro",intro),
					new SqlParameter("@Fs",fs)};
				// The result object is built before the insert runs. Because the Fs lookup on the
				// next lines runs first, an exception there means no row is inserted.
				Model.Fs_Img fs_Img =new Model.Fs_Img();
				FsUserInfoService fsUserInfoService=new FsUserInfoService();
				fs_Img.Fs = fsUserInfoService.GetFsUserInfoById(fs);
				fs_Img.ImgUrl   =imgUrl; 
				fs_Img.Intro   =intro; 
				object res = DBHelper.GetScalar(sql,parameters);
				fs_Img.Id= int.Parse(res.ToString());
				return fs_Img;
			}
			
			
			/// <summary>
			/// ТнЗйТчЕФИќаТЃКUpdateFs_Img
			/// </summary>
			public int UpdateFs_Img(Model.Fs_Img fs_Img)
			{
				string sql= "UpdateFs_Img";
				SqlParameter[] parameters ={
					new SqlParameter("@id",fs_Img.Id),
					new SqlParameter("@imgUrl",fs_Img.ImgUrl),
					new SqlParameter("@intro",fs_Img.Intro),
					new SqlParameter("@Fs",fs_Img.Fs.Id),
					};			
					
				// The int from DBHelper.ExecuteCommand goes back to the caller unchanged; this
				// method does not interpret it.
				int res = DBHelper.ExecuteCommand(sql,parameters);
				return res;
			}
			
			/// <summary>
			/// ТнЗйТчЕФИќаТЃКUpdateFs_Img
			/// </summary>
			public int UpdateFs_Img(int id,string imgUrl,string intro,int fs)
			{
				// This sends the same command as the object overload. The fs id is passed as
				// given, and no lookup is made to build a model object.
				string sql= "UpdateFs_Img";
				SqlParameter[] parameters ={
					new SqlParameter("@id",id),
					new SqlParameter("@imgUrl",imgUrl),
					new SqlParameter("@intro",intro),
					new SqlParameter("@Fs",fs),
					};			
					
				int res = DBHelper.ExecuteCommand(sql,parameters);
				return res;
			}
			
			/// <summary>
			/// ТнЗйТчЕФЩОГ§ЃКDeleteFs_ImgById
			/// </summary>
			public int DeleteFs_ImgById(int id)
			{
				string sql= "DeleteFs_ImgById";
				SqlParameter[] parameters ={
					new SqlParameter("@id",id),
					};			
					
				int res = DBHelper.ExecuteCommand(sql,parameters);
				return res;
			}
			
			/// <summary>
			/// ТнЗйТчЕФЩОГ§ЃКDeleteFs_ImgByFsUserInfo
			/// </summary>
			public int DeleteFs_ImgByFsUserInfo(int fs)
			{
				// The filter is the Fs value rather than the row id, so one call can remove
				// several rows.
				string sql= "DeleteFs_ImgByFsUserInfo";
				SqlParameter[] parameters ={
					new SqlParameter("@Fs",fs),
					};			
					
				int res = DBHelper.ExecuteCommand(sql,parameters);
				return res;
			}
			
			/// <summary>
			/// ТнЗйТчЕФВщбЏ
			/// </summary>
			public Model.Fs_Img GetFs_ImgById( int id)
			{
				string sql= "GetFs_ImgById";
				SqlParameter[] parameters = {
					new SqlParameter("@id",id),
					};
					
				DataTable dt = DBHelper.GetTable(sql,parameters);
				// No matching row gives null, so callers must check for it. If more than one row
				// comes back, only the first is mapped.
				if (dt.Rows.Count==0)
				{
					return null;
				}
				else
				{
					Model.Fs_Img fs_Img =new Model.Fs_Img();
					FsUserInfoService fsUserInfoService=new FsUserInfoService();
					DataRow row= dt.Rows[0];
					
						// The direct casts need every column to be non-null and of the cast type.
						// A DBNull in Fs, id, imgUrl or intro throws InvalidCastException.
						fs_Img.Fs = fsUserInfoService.GetFsUserInfoById((int) row["Fs"]);
					fs_Img.Id  =(int) row["id"];
					fs_Img.ImgUrl  =(string) row["imgUrl"];
					fs_Img.Intro  =(string) row["intro"];
					
				return fs_Img;
				}
			}
			
			/// <summary>
			/// ТнЗйТчЕФВщбЏ
			/// </summary>
			public IList<Model.Fs_Img> GetFs_ImgByFsUserInfo(int fs)
			{
				string sql= "GetFs_ImgByFsUserInfo";
				SqlParameter[] parameters = {
					new SqlParameter("@Fs",fs),
					};
					
				DataTable dt = DBHelper.GetTable(sql,parameters);
				IList<Model.Fs_Img> res =new List<Model.Fs_Img>();
				// One service instance is reused for all rows, but each row still makes its own
				// GetFsUserInfoById call. An empty table gives an empty list, not null.
				FsUserInfoService fsUserInfoService=new FsUserInfoService();
				foreach (DataRow row in dt.Rows)
				{
					Model.Fs_Img fs_Img =new Model.Fs_Img();
					
						fs_Img.Fs = fsUserInfoService.GetFsUserInfoById((int) row["Fs"]);
					fs_Img.Id  =(int) row["id"];
					fs_Img.ImgUrl  =(string) row["imgUrl"];
					fs_Img.Intro  =(string) row["intro"];
					res.Add(fs_Img);
				}
				return res;
			}
			
			/// <summary>
			/// ТнЗйТчЕФВщбЏ
			/// </summary>
			public IList<Model.Fs_Img> GetFs_Imgs()
			{
				string sql= "GetFs_Imgs";
				// The command takes no parameters, so an empty array is passed.
				SqlParameter[] parameters = {
					
					};
					
				DataTable dt = DBHelper.GetTable(sql,parameters);
				IList<Model.Fs_Img> res =new List<Model.Fs_Img>();
				FsUserInfoService fsUserInfoService=new FsUserInfoService();
				foreach (DataRow row in dt.Rows)
				{
					Model.Fs_Img fs_Img =new Model.Fs_Img();
					
						fs_Img.Fs = fsUserInfoService.GetFsUserInfoById((int) row["Fs"]);
					fs_Img.Id  =(int) row["id"];
					fs_Img.ImgUrl  =(string) row["imgUrl"];
					fs_Img.Intro  =(string) row["intro"];
					res.Add(fs_Img);
				}
				return res;
			}
			
			/// <summary>
			/// ТнЗйТчЕФЗжвГВщбЏЃЈДцДЂЙ§ГЬЗжвГЗНЪНЃЉ
			/// </summary>
			public IList<Model.Fs_Img> GetFs_ImgByPages(int pageIndex,int pageSize, out int count)
			{
				string sql= "GetFs_ImgByPages";
				// The @count parameter is marked Output and given no input value. The command
				// fills it while it runs.
				SqlParameter outParam = new SqlParameter();
					outParam.DbType = DbType.Int32;
					outParam.ParameterName = "@count";
					outParam.Direction = ParameterDirection.Output;
				SqlParameter[] parameters = {
					new SqlParameter("@pageIndex",pageIndex),
					new SqlParameter("@pageSize",pageSize),
					outParam
					};
					
				DataTable dt = DBHelper.GetTable(sql,parameters);
				IList<Model.Fs_Img> res =new List<Model.Fs_Img>();
				FsUserInfoService fsUserInfoService=new FsUserInfoService();
				foreach (DataRow row in dt.Rows)
				{
					Model.Fs_Img fs_Img =new Model.Fs_Img();
					
						fs_Img.Fs = fsUserInfoService.GetFsUserInfoById((int) row["Fs"]);
					fs_Img.Id  =(int) row["id"];
					fs_Img.ImgUrl  =(string) row["imgUrl"];
					fs_Img.Intro  =(string) row["intro"];
					res.Add(fs_Img);
				}
				// The count is read by position: index 2 is outParam, so reordering the array
				// would read a different parameter. It is read after GetTable because the value
				// exists only once the command has run. The count is separate from the number of
				// rows on this page.
				count=int.Parse(parameters[2].Value.ToString());
				return res;
			}
			/// <summary>
			/// ТнЗйТчЕФЯюФПВщбЏ
			/// </summary>
			public IList<Model.Fs_Img> GetFs_ImgBySorted(Model.Fs_ImgFields fs_ImgFields)
			{
				string sql= "GetFs_ImgBySorted";
				// The enum travels as its member name in text, not as its numeric value, so the
				// command must recognise those names.
				SqlParameter[] parameters = {
					new SqlParameter("@orderField",fs_ImgFields.ToString()),
					};
					
				DataTable dt = DBHelper.GetTable(sql,parameters);
				IList<Model.Fs_Img> res =new List<Model.Fs_Img>();
				FsUserInfoService fsUserInfoService=new FsUserInfoService();
				foreach (DataRow row in dt.Rows)
				{
					Model.Fs_Img fs_Img =new Model.Fs_Img();
					
						fs_Img.Fs = fsUserInfoService.GetFsUserInfoById((int) row["Fs"]);
					fs_Img.Id  =(int) row["id"];
					fs_Img.ImgUrl  =(string) row["imgUrl"];
					fs_Img.Intro  =(string) row["intro"];
					res.Add(fs_Img);
				}
				return res;
			}
		/// <summary>
		/// ТнЗйТчЕФЯюФПВщбЏ
		/// </summary>
		public IList<Model.Fs_Img> GetFs_ImgBySortedAndOrder(Model.Fs_ImgFields fs_ImgFields,Model.SortOrderEnum sortOrderEnum)
        {
            string sql = "GetFs_ImgBySortedAndOrder";
            // Both enums are sent as their member names. The sort direction therefore arrives as
            // text, just like the field name.
            SqlParameter[] parameters = {
                    new SqlParameter("@orderField",fs_ImgFields.ToString()),
                    new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString()),
                    };
            
            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Model.Fs_Img> res = new List<Model.Fs_Img>();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.Fs_Img fs_Img = new Model.Fs_Img();

                fs_Img.Fs = fsUserInfoService.GetFsUserInfoById((int)row["Fs"]);
                fs_Img.Id = (int)row["id"];
                fs_Img.ImgUrl = (string)row["imgUrl"];
                fs_Img.Intro = (string)row["intro"];
                res.Add(fs_Img);
            }
            return res;
        }
    }
}

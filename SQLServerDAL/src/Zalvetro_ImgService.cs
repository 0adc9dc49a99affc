/*
 * Stores and reads image records, each of which belongs to a ZalvetroUserInfo owner, and turns the
 * returned rows into Zalvetro_Img objects. Inserts go through DBHelper.GetScalar, which yields the
 * new id. Updates and deletes go through DBHelper.ExecuteCommand and return its count, and reads
 * go through DBHelper.GetTable. Each read fills the Zalvetro property by calling
 * ZalvetroUserInfoService.GetZalvetroUserInfoById with the row's zalvetro column, so every image
 * carries a full owner object instead of just the key. No state is kept between calls: each method
 * builds its own parameter array and its own ZalvetroUserInfoService.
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
    /// Each method calls a stored procedure of the same name as its sql string, and the read
    /// methods map the columns id, zalvetro, imgUrl and intro into Zalvetro_Img.
    /// </summary>
    public class Zalvetro_ImgService : IZalvetro_ImgService
    {
			#region IZalvetro_ImgService 成员
				
				/// <summary>
				/// Inserts the image and writes the id from the scalar result back into the same
				/// object it was given, then returns that object. The scalar is read through
				/// ToString, so a null result throws NullReferenceException and non-numeric text
				/// throws FormatException.
				/// </summary>
				public Model.Zalvetro_Img AddZalvetro_Img(Model.Zalvetro_Img zalvetro_Img)
				{
					string sql = "AddZalvetro_Img";
					// Needs zalvetro_Img.Zalvetro set; a null owner throws NullReferenceException before
					// any database call.
					SqlParameter[] parameters = {
						new SqlParameter("@zalvetro",zalvetro_Img.Zalvetro.Id),
						new SqlParameter("@imgUrl",zalvetro_Img.ImgUrl),
						new SqlParameter("@intro",zalvetro_Img.Intro),
					};
					object scalar = DBHelper.GetScalar(sql, parameters);
					zalvetro_Img.Id = int.Parse(scalar.ToString());
					return zalvetro_Img;
				}

				public Model.Zalvetro_Img AddZalvetro_Img(int zalvetro,string imgUrl,string intro)
				{
					string sql = "AddZalvetro_Img";
					SqlParameter[] parameters = {
						new SqlParameter("@zalvetro",zalvetro),
						new SqlParameter("@imgUrl",imgUrl),
						new SqlParameter("@intro",intro),
					};
					Model.Zalvetro_Img zalvetro_Img = new Zalvetro_Img();
					ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
					zalvetro_Img.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById(zalvetro);
					zalvetro_Img.ImgUrl = imgUrl;
					zalvetro_Img.Intro = intro;
					// Uses the same id handling as the object overload: scalar text such as "42"
					// becomes Id 42.
					object scalar = DBHelper.GetScalar(sql, parameters);
					zalvetro_Img.Id = int.Parse(scalar.ToString());
					return zalvetro_Img;
				}

				public int UpdateZalvetro_Img(Model.Zalvetro_Img zalvetro_Img)
				{
					string sql = "UpdateZalvetro_Img";
					SqlParameter[] parameters = {
						new SqlParameter("@id",zalvetro_Img.Id),
						new SqlParameter("@zalvetro",zalvetro_Img.Zalvetro.Id),
						new SqlParameter("@imgUrl",zalvetro_Img.ImgUrl),
						new SqlParameter("@intro",zalvetro_Img.Intro),
					};
					int result = DBHelper.ExecuteCommand(sql, parameters);
					return result;
				}

				/// <summary>
				/// Performs the same update as the object overload but takes the owner key
				/// directly, so no Zalvetro object or owner lookup is needed.
				/// </summary>
				public int UpdateZalvetro_Img(int id,int zalvetro,string imgUrl,string intro)
				{
					string sql = "UpdateZalvetro_Img";
					SqlParameter[] parameters = {
						new SqlParameter("@id",id),
						new SqlParameter("@zalvetro",zalvetro),
						new SqlParameter("@imgUrl",imgUrl),
						new SqlParameter("@intro",intro),
					};
					int result = DBHelper.ExecuteCommand(sql, parameters);
					return result;
				}

				/// <summary>
				/// Sends only the image key and returns ExecuteCommand's result unchanged.
				/// </summary>
				public int DeleteZalvetro_ImgById(int id)
				{
					string sql = "DeleteZalvetro_ImgById";
					SqlParameter[] parameters = {
						new SqlParameter("@id",id),
					};
					int result = DBHelper.ExecuteCommand(sql, parameters);
					return result;
				}

				public int DeleteZalvetro_ImgByZalvetroUserInfo(int zalvetro)
				{
					string sql = "DeleteZalvetro_ImgByZalvetroUserInfo";
					SqlParameter[] parameters = {
						new SqlParameter("@zalvetro",zalvetro),
					};
					int result = DBHelper.ExecuteCommand(sql, parameters);
					return result;
				}

				public Model.Zalvetro_Img GetZalvetro_ImgById(int id)
				{
					string sql = "GetZalvetro_ImgById";
					SqlParameter[] parameters = {
					      new SqlParameter("@id",id),
					};
					DataTable table = DBHelper.GetTable(sql, parameters);
					// An id with no row yields null rather than an exception, so callers must
					// check for null before using the result.
					if (table.Rows.Count == 0)
					{ 
						return null;
					}
					Model.Zalvetro_Img zalvetro_Img = new Zalvetro_Img();
					ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
					// Only the first row is read, so any further rows in the table are ignored.
					DataRow row = table.Rows[0];
					// Every image triggers a separate owner lookup by the zalvetro column, so a list
					// of n rows costs n extra database calls.
					zalvetro_Img.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
					// The direct casts need non-null columns of matching type; a DBNull in imgUrl
					// or intro throws InvalidCastException here and in every read method below.
					zalvetro_Img.Id = (int)row["id"];
					zalvetro_Img.ImgUrl = (string)row["imgUrl"];
					zalvetro_Img.Intro = (string)row["intro"];
					return zalvetro_Img;
				}
				public IList<Model.Zalvetro_Img> GetZalvetro_ImgByZalvetroUserInfo(int zalvetro)
				{
					string sql = "GetZalvetro_ImgByZalvetroUserInfo";
					SqlParameter[] parameters = {
					      new SqlParameter("@zalvetro",zalvetro),
					};
					DataTable table = DBHelper.GetTable(sql, parameters);
					// An owner with no rows gives an empty list, never null.
					List<Model.Zalvetro_Img> list = new List<Zalvetro_Img>();
					ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
					foreach (DataRow row in table.Rows)
					{
						Model.Zalvetro_Img zalvetro_Img = new Zalvetro_Img();
						zalvetro_Img.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
						zalvetro_Img.Id = (int)row["id"];
						zalvetro_Img.ImgUrl = (string)row["imgUrl"];
						zalvetro_Img.Intro = (string)row["intro"];
						list.Add(zalvetro_Img);
					}
					return list;
				}
				public IList<Model.Zalvetro_Img> GetZalvetro_Imgs()
				{
					string sql = "GetZalvetro_Imgs";
					// The empty array means the call is made with no parameters.
					SqlParameter[] parameters = { };
					DataTable table = DBHelper.GetTable(sql, parameters);
					List<Model.Zalvetro_Img> list = new List<Zalvetro_Img>();
					ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
					foreach (DataRow row in table.Rows)
					{
						Model.Zalvetro_Img zalvetro_Img = new Zalvetro_Img();
						zalvetro_Img.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
						zalvetro_Img.Id = (int)row["id"];
						zalvetro_Img.ImgUrl = (string)row["imgUrl"];
						zalvetro_Img.Intro = (string)row["intro"];
						list.Add(zalvetro_Img);
					}
					return list;
				}
				public IList<Model.Zalvetro_Img> GetZalvetro_ImgByPages(int pageIndex, int pageSize, out int count)
				{
					string sql = "GetZalvetro_ImgByPages";
                    // @count is an output parameter, so its value exists only after the command
                    // has run, which is why it is read after GetTable returns.
                    SqlParameter countParameter = new SqlParameter
                    {
                        DbType = DbType.Int32,
                        ParameterName = "@count",
                        Direction = ParameterDirection.Output//输出参数一定要写
                    };
					SqlParameter[] parameters = {
					       new SqlParameter("@pageIndex",pageIndex),
					       new SqlParameter("@pageSize",pageSize),
					       countParameter
					};
					DataTable table = DBHelper.GetTable(sql, parameters);
					List<Model.Zalvetro_Img> list = new List<Zalvetro_Img>();
					ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
					foreach (DataRow row in table.Rows)
					{
						Model.Zalvetro_Img zalvetro_Img = new Zalvetro_Img();
						zalvetro_Img.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
						zalvetro_Img.Id = (int)row["id"];
						zalvetro_Img.ImgUrl = (string)row["imgUrl"];
						zalvetro_Img.Intro = (string)row["intro"];
						list.Add(zalvetro_Img);
					}
					// parameters[2] is countParameter, so it must stay third in the array or count
					// would read a different parameter. A null value here throws at ToString, and
					// non-numeric text throws FormatException.
					count = int.Parse(parameters[2].Value.ToString());
					return list;
				}
				public IList<Model.Zalvetro_Img> GetZalvetro_ImgBySorted(Model.Zalvetro_ImgFields zalvetro_ImgFields)
				{
					string sql = "GetZalvetro_ImgBySorted";
					SqlParameter[] parameters = {
					        new SqlParameter("@orderField",zalvetro_ImgFields.ToString())
					};
					DataTable table = DBHelper.GetTable(sql, parameters);
					List<Model.Zalvetro_Img> list = new List<Zalvetro_Img>();
					ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
					foreach (DataRow row in table.Rows)
					{
						Model.Zalvetro_Img zalvetro_Img = new Zalvetro_Img();
						zalvetro_Img.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
						zalvetro_Img.Id = (int)row["id"];
						zalvetro_Img.ImgUrl = (string)row["imgUrl"];
						zalvetro_Img.Intro = (string)row["intro"];
						list.Add(zalvetro_Img);
					}
					return list;
				}
				public IList<Model.Zalvetro_Img> GetZalvetro_ImgBySortedAndOrder(Model.Zalvetro_ImgFields zalvetro_ImgFields, SortOrderEnum sortOrderEnum)
				{
					string sql = "GetZalvetro_ImgBySortedAndOrder";
					SqlParameter[] parameters = {
					        new SqlParameter("@orderField",zalvetro_ImgFields.ToString()),
					        new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString()),
					};
					DataTable table = DBHelper.GetTable(sql, parameters);
					List<Model.Zalvetro_Img> list = new List<Zalvetro_Img>();
					ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
					foreach (DataRow row in table.Rows)
					{
						Model.Zalvetro_Img zalvetro_Img = new Zalvetro_Img();
						zalvetro_Img.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
						zalvetro_Img.Id = (int)row["id"];
						zalvetro_Img.ImgUrl = (string)row["imgUrl"];
						zalvetro_Img.Intro = (string)row["intro"];
						list.Add(zalvetro_Img);
					}
					return list;
				}							
			#endregion

		
	}
}

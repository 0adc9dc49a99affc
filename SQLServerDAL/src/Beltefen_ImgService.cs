/*
 * Maps Beltefen_Img records to and from SQL Server through named stored procedures, and DBHelper
 * runs each one: GetScalar for inserts, ExecuteCommand for updates and deletes, GetTable for
 * reads. Inserts and updates take either a filled Beltefen_Img or its separate field values, and
 * the owner's Id is sent as @beltefen. Reads turn each DataRow into a new Beltefen_Img. Every read
 * except the top-eight query also loads the owning record through BeltefenUserInfoService, once
 * per row. The class keeps no fields, so each call stands alone and no call order is required.
 */
using System.Collections.Generic;
using System;
using System.Data;
using System.Data.SqlClient;
using Model;

namespace SQLServerDAL
{
   /// <summary>
    ///数据访问：Beltefen_Img
    /// </summary>
public class Beltefen_ImgService : IDAL.IBeltefen_ImgService
{

/// <summary>
/// 增加一条数据
/// </summary>
public Model.Beltefen_Img AddBeltefen_Img(Model.Beltefen_Img beltefen_Img)
{
// Beltefen_Img must carry a non-null Beltefen, whose Id fills @beltefen; the column here is imgUrl, not Img as
// in School_Img.
string proc = "AddBeltefen_Img";
SqlParameter[] parms = {
 new SqlParameter("@beltefen",beltefen_Img.Beltefen.Id), 
 new SqlParameter("@imgUrl",beltefen_Img.ImgUrl), 
 new SqlParameter("@intro",beltefen_Img.Intro)};
// The procedure's scalar result is parsed as the new row id and written back into the object that
// was passed in, so the caller's own instance is updated as well as returned.
object obj = DBHelper.GetScalar(proc, parms);
beltefen_Img.Id=int.Parse(obj.ToString());
return beltefen_Img;
}

/// <summary>
/// 增加一条数据
/// </summary>
public Model.Beltefen_Img AddBeltefen_Img(int beltefen,string imgUrl,string intro)
{
string proc = "AddBeltefen_Img";
SqlParameter[] parms = {
 new SqlParameter("@beltefen",beltefen), 
 new SqlParameter("@imgUrl",imgUrl), 
 new SqlParameter("@intro",intro)};
Model.Beltefen_Img model= new Model.Beltefen_Img();
// The owner is fetched by the raw id before the insert runs, so Beltefen holds whatever
// GetBeltefenUserInfoById returns for that id.
BeltefenUserInfoService beltefen_Service= new  BeltefenUserInfoService();
model.Beltefen= beltefen_Service.GetBeltefenUserInfoById(beltefen);
model.ImgUrl= imgUrl;
model.Intro= intro;
// The row is inserted only here, and parms was built from the raw arguments rather than from
// model, so the owner lookup above does not change what is stored.
object obj = DBHelper.GetScalar(proc, parms);
model.Id=int.Parse(obj.ToString());
return model;
}

/// <summary>
/// 修改一条数据
/// </summary>
public int UpdateBeltefen_Img(Model.Beltefen_Img beltefen_Img)
{
string proc = "UpdateBeltefen_Img";
// beltefen_Img.Beltefen must be non-null here, because its Id supplies @beltefen.
SqlParameter[] parms = {
 new SqlParameter("@id",beltefen_Img.Id), 
 new SqlParameter("@beltefen",beltefen_Img.Beltefen.Id), 
 new SqlParameter("@imgUrl",beltefen_Img.ImgUrl), 
 new SqlParameter("@intro",beltefen_Img.Intro)};
// The int from DBHelper.ExecuteCommand is passed to the caller unchanged, with no check on it.
int ret = DBHelper.ExecuteCommand(proc, parms);
return ret;
}

/// <summary>
/// 修改一条数据
/// </summary>
public int UpdateBeltefen_Img(int id,int beltefen,string imgUrl,string intro)
{
// Uses the same procedure and parameter names as the object overload but takes loose values, so no
// owner object is needed or loaded.
string proc = "UpdateBeltefen_Img";
SqlParameter[] parms = {
 new SqlParameter("@id",id), 
 new SqlParameter("@beltefen",beltefen), 
 new SqlParameter("@imgUrl",imgUrl), 
 new SqlParameter("@intro",intro)};
int ret = DBHelper.ExecuteCommand(proc, parms);
return ret;
}

/// <summary>
/// 删除一条数据
/// </summary>
public int DeleteBeltefen_ImgById(int id)
{
string proc = "DeleteBeltefen_ImgById";
SqlParameter[] parms = {
  new SqlParameter("@id",id)};
int ret = DBHelper.ExecuteCommand(proc, parms);
return ret;
}

/// <summary>
/// 删除一条数据
/// </summary>
public int DeleteBeltefen_ImgByBeltefenUserInfo(int beltefen)
{
// Removes rows by owner id rather than image id, so one call can reach every image row tied to
// that Beltefen.
string proc = "DeleteBeltefen_ImgByBeltefenUserInfo";
SqlParameter[] parms = {
  new SqlParameter("@beltefen",beltefen)};
int ret = DBHelper.ExecuteCommand(proc, parms);
return ret;
}

/// <summary>
/// 得到一个对象实体
/// </summary>
public Model.Beltefen_Img GetBeltefen_ImgById(int id)
{
string proc = "GetBeltefen_ImgById";
SqlParameter[] parms = {
  new SqlParameter("@id",id)};
DataTable dt = DBHelper.GetTable(proc, parms);
// An id with no matching row gives null rather than an exception, so callers have to test the
// result before using it.
if (dt.Rows.Count == 0)
{
return null;
}
Model.Beltefen_Img model = new Model.Beltefen_Img();
BeltefenUserInfoService beltefen_Service= new  BeltefenUserInfoService();
// Only the first row is mapped, and any further rows the procedure returns are ignored.
DataRow item = dt.Rows[0];
// The casts expect int beltefen and id columns and non-null imgUrl and intro strings; a DBNull in any
// of them throws.
model.Beltefen = beltefen_Service.GetBeltefenUserInfoById((int)item["beltefen"]);
model.Id = (int)item["id"];
model.ImgUrl = (string)item["imgUrl"];
model.Intro = (string)item["intro"];
return model;
}

/// <summary>
/// 得到一个列表
/// </summary>
public IList<Model.Beltefen_Img> GetBeltefen_ImgByBeltefenUserInfo(int beltefen)
{
string proc = "GetBeltefen_ImgByBeltefenUserInfo";
SqlParameter[] parms = {
  new SqlParameter("@beltefen",beltefen)};
DataTable dt = DBHelper.GetTable(proc, parms);
// An owner with no images yields an empty list, never null.
List<Model.Beltefen_Img> model = new List<Model.Beltefen_Img>();
BeltefenUserInfoService beltefen_Service= new  BeltefenUserInfoService();
// Each row makes its own GetBeltefenUserInfoById call through the one service instance, so a
// result of 20 rows means 20 extra lookups.
foreach(DataRow item in dt.Rows)
{
Model.Beltefen_Img beltefen_Img = new Model.Beltefen_Img();
beltefen_Img.Beltefen = beltefen_Service.GetBeltefenUserInfoById((int)item["beltefen"]);
beltefen_Img.Id = (int)item["id"];
beltefen_Img.ImgUrl = (string)item["imgUrl"];
beltefen_Img.Intro = (string)item["intro"];
model.Add(beltefen_Img);
}
return model;
}

/// <summary>
/// 得到一个列表
/// </summary>
public IList<Model.Beltefen_Img> GetBeltefen_Imgs()
{
string proc = "GetBeltefen_Imgs";
SqlParameter[] parms = {
};
DataTable dt = DBHelper.GetTable(proc, parms);
List<Model.Beltefen_Img> model = new List<Model.Beltefen_Img>();
BeltefenUserInfoService beltefen_Service= new  BeltefenUserInfoService();
foreach(DataRow item in dt.Rows)
{
Model.Beltefen_Img beltefen_Img = new Model.Beltefen_Img();
beltefen_Img.Beltefen = beltefen_Service.GetBeltefenUserInfoById((int)item["beltefen"]);
beltefen_Img.Id = (int)item["id"];
beltefen_Img.ImgUrl = (string)item["imgUrl"];
beltefen_Img.Intro = (string)item["intro"];
model.Add(beltefen_Img);
}
return model;
}

/// <summary>
/// 得到一个分页列表
/// </summary>
public IList<Model.Beltefen_Img> GetBeltefen_ImgByPages(int pageIndex, int pageSize, out int count)
{
string proc = "GetBeltefen_ImgByPages";
SqlParameter outputParam = new SqlParameter();
outputParam.DbType = DbType.Int32;
outputParam.ParameterName = "@count";
outputParam.Direction = ParameterDirection.Output;
// outputParam has to stay third in this array, because @count is read back further down through
// parms[2].
SqlParameter[] parms = {
  new SqlParameter("@pageIndex", pageIndex),
  new SqlParameter("@pageSize", pageSize),
  outputParam
 };
DataTable dt = DBHelper.GetTable(proc, parms);
List<Model.Beltefen_Img> model = new List<Model.Beltefen_Img>();
BeltefenUserInfoService beltefen_Service= new  BeltefenUserInfoService();
foreach(DataRow item in dt.Rows)
{
Model.Beltefen_Img beltefen_Img = new Model.Beltefen_Img();
beltefen_Img.Beltefen = beltefen_Service.GetBeltefenUserInfoById((int)item["beltefen"]);
beltefen_Img.Id = (int)item["id"];
beltefen_Img.ImgUrl = (string)item["imgUrl"];
beltefen_Img.Intro = (string)item["intro"];
model.Add(beltefen_Img);
}
// The output value is read only after GetTable has run the procedure. count carries whatever total
// the procedure set, separate from the number of rows mapped into this page's list.
count = int.Parse(parms[2].Value.ToString());
return model;
}

/// <summary>
/// 得到一个排序列表
/// </summary>
public IList<Model.Beltefen_Img> GetBeltefen_ImgBySorted(Model.Beltefen_ImgFields beltefen_ImgFields)
{
string proc = "GetBeltefen_ImgBySorted";
// The enum member's name, from ToString, is sent as @orderField, so renaming a Beltefen_ImgFields
// member changes the value the procedure receives.
SqlParameter[] parms = {
  new SqlParameter("@orderField",beltefen_ImgFields.ToString())};
DataTable dt = DBHelper.GetTable(proc, parms);
List<Model.Beltefen_Img> model = new List<Model.Beltefen_Img>();
BeltefenUserInfoService beltefen_Service= new  BeltefenUserInfoService();
foreach(DataRow item in dt.Rows)
{
Model.Beltefen_Img beltefen_Img = new Model.Beltefen_Img();
beltefen_Img.Beltefen = beltefen_Service.GetBeltefenUserInfoById((int)item["beltefen"]);
beltefen_Img.Id = (int)item["id"];
beltefen_Img.ImgUrl = (string)item["imgUrl"];
beltefen_Img.Intro = (string)item["intro"];
model.Add(beltefen_Img);
}
return model;
}

/// <summary>
/// 得到一个排序列表
/// </summary>
public IList<Model.Beltefen_Img> GetBeltefen_ImgBySortedAndOrder(Model.Beltefen_ImgFields beltefen_ImgFields,Model.SortOrderEnum sortOrderEnum)
{
string proc = "GetBeltefen_ImgBySortedAndOrder";
// Both enums are sent as their member names, with the sort direction going in @SortOrderEnum next
// to the field name.
SqlParameter[] parms = {
  new SqlParameter("@orderField",beltefen_ImgFields.ToString()),
  new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
DataTable dt = DBHelper.GetTable(proc, parms);
List<Model.Beltefen_Img> model = new List<Model.Beltefen_Img>();
BeltefenUserInfoService beltefen_Service= new  BeltefenUserInfoService();
foreach(DataRow item in dt.Rows)
{
Model.Beltefen_Img beltefen_Img = new Model.Beltefen_Img();
beltefen_Img.Beltefen = beltefen_Service.GetBeltefenUserInfoById((int)item["beltefen"]);
beltefen_Img.Id = (int)item["id"];
beltefen_Img.ImgUrl = (string)item["imgUrl"];
beltefen_Img.Intro = (string)item["intro"];
model.Add(beltefen_Img);
}
return model;
}


/// <summary>
/// 得到图片前8个
/// </summary>
public IList<Model.Beltefen_Img> GetBeltefen_ImgTop8()
{
// No parameters are sent, so the procedure alone decides how many rows come back and in what
// order.
string proc = "GetBeltefen_ImgTop8";
SqlParameter[] parms = {
};
DataTable dt = DBHelper.GetTable(proc, parms);
List<Model.Beltefen_Img> model = new List<Model.Beltefen_Img>();
// Unlike the other lists, no owner lookup is made, so Beltefen stays unset on every item and only id,
// imgUrl and intro are filled.
foreach(DataRow item in dt.Rows)
{
Model.Beltefen_Img beltefen_Img = new Model.Beltefen_Img();
beltefen_Img.Id = (int)item["id"];
beltefen_Img.ImgUrl = (string)item["imgUrl"];
beltefen_Img.Intro = (string)item["intro"];
model.Add(beltefen_Img);
}
return model;
}
 }
}

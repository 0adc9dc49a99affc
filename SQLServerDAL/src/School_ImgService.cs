/*
 * Stores and loads School_Img records through SQL Server stored procedures, and DBHelper runs each
 * one: GetScalar for inserts, ExecuteCommand for updates and deletes, GetTable for reads. Each
 * write accepts either a School_Img object or its separate values, sending the branch's Id as
 * @school and the picture as @Img. Every read maps the columns school, id, Img and intro onto a
 * new School_Img. Each read also loads the owning branch through SchoolBranchInfoService, once per
 * row. The class keeps no fields, so calls are independent of one another.
 */
using System.Collections.Generic;
using System;
using System.Data;
using System.Data.SqlClient;
using Model;

namespace SQLServerDAL
{
   /// <summary>
    ///数据访问：School_Img
    /// </summary>
public class School_ImgService : IDAL.ISchool_ImgService
{

/// <summary>
/// 增加一条数据
/// </summary>
public Model.School_Img AddSchool_Img(Model.School_Img school_Img)
{
string proc = "AddSchool_Img";
// school_Img.School must be non-null, since its Id fills @school.
SqlParameter[] parms = {
 new SqlParameter("@school",school_Img.School.Id), 
 new SqlParameter("@Img",school_Img.Img), 
 new SqlParameter("@intro",school_Img.Intro)};
object obj = DBHelper.GetScalar(proc, parms);
// The scalar returned by the procedure is parsed as the new id and stored on the passed object,
// which is then returned itself.
school_Img.Id=int.Parse(obj.ToString());
return school_Img;
}

/// <summary>
/// 增加一条数据
/// </summary>
public Model.School_Img AddSchool_Img(int school,string img,string intro)
{
string proc = "AddSchool_Img";
SqlParameter[] parms = {
 new SqlParameter("@school",school), 
 new SqlParameter("@Img",img), 
 new SqlParameter("@intro",intro)};
Model.School_Img model= new Model.School_Img();
// The branch is looked up from the raw id before the insert, and that lookup does not feed into
// parms.
SchoolBranchInfoService school_Service= new  SchoolBranchInfoService();
model.School= school_Service.GetSchoolBranchInfoById(school);
model.Img= img;
model.Intro= intro;
// The insert happens only at this call; the id it returns is parsed and set on the freshly built
// model.
object obj = DBHelper.GetScalar(proc, parms);
model.Id=int.Parse(obj.ToString());
return model;
}

/// <summary>
/// 修改一条数据
/// </summary>
public int UpdateSchool_Img(Model.School_Img school_Img)
{
string proc = "UpdateSchool_Img";
SqlParameter[] parms = {
 new SqlParameter("@id",school_Img.Id), 
 new SqlParameter("@school",school_Img.School.Id), 
 new SqlParameter("@Img",school_Img.Img), 
 new SqlParameter("@intro",school_Img.Intro)};
// ExecuteCommand's int is handed back unchanged. The School reference must be set, because its Id
// was read when building parms.
int ret = DBHelper.ExecuteCommand(proc, parms);
return ret;
}

/// <summary>
/// 修改一条数据
/// </summary>
public int UpdateSchool_Img(int id,int school,string img,string intro)
{
string proc = "UpdateSchool_Img";
SqlParameter[] parms = {
 new SqlParameter("@id",id), 
 new SqlParameter("@school",school), 
 new SqlParameter("@Img",img), 
 new SqlParameter("@intro",intro)};
int ret = DBHelper.ExecuteCommand(proc, parms);
return ret;
}

/// <summary>
/// 删除一条数据
/// </summary>
public int DeleteSchool_ImgById(int id)
{
string proc = "DeleteSchool_ImgById";
SqlParameter[] parms = {
  new SqlParameter("@id",id)};
int ret = DBHelper.ExecuteCommand(proc, parms);
return ret;
}

/// <summary>
/// 删除一条数据
/// </summary>
public int DeleteSchool_ImgBySchoolBranchInfo(int school)
{
// Deletes by branch id, so every image row linked to that branch is targeted in a single call.
string proc = "DeleteSchool_ImgBySchoolBranchInfo";
SqlParameter[] parms = {
  new SqlParameter("@school",school)};
int ret = DBHelper.ExecuteCommand(proc, parms);
return ret;
}

/// <summary>
/// 得到一个对象实体
/// </summary>
public Model.School_Img GetSchool_ImgById(int id)
{
string proc = "GetSchool_ImgById";
SqlParameter[] parms = {
  new SqlParameter("@id",id)};
DataTable dt = DBHelper.GetTable(proc, parms);
// An unknown id returns null instead of throwing.
if (dt.Rows.Count == 0)
{
return null;
}
Model.School_Img model = new Model.School_Img();
SchoolBranchInfoService school_Service= new  SchoolBranchInfoService();
DataRow item = dt.Rows[0];
// The casts need int school and id columns and non-null Img and intro strings; a DBNull in any of
// them makes the cast throw.
model.School = school_Service.GetSchoolBranchInfoById((int)item["school"]);
model.Id = (int)item["id"];
model.Img = (string)item["Img"];
model.Intro = (string)item["intro"];
return model;
}

/// <summary>
/// 得到一个列表
/// </summary>
public IList<Model.School_Img> GetSchool_ImgBySchoolBranchInfo(int school)
{
string proc = "GetSchool_ImgBySchoolBranchInfo";
SqlParameter[] parms = {
  new SqlParameter("@school",school)};
DataTable dt = DBHelper.GetTable(proc, parms);
List<Model.School_Img> model = new List<Model.School_Img>();
SchoolBranchInfoService school_Service= new  SchoolBranchInfoService();
// A branch with no images yields an empty list. Each row costs one GetSchoolBranchInfoById call,
// reusing the single service instance created above.
foreach(DataRow item in dt.Rows)
{
Model.School_Img school_Img = new Model.School_Img();
school_Img.School = school_Service.GetSchoolBranchInfoById((int)item["school"]);
school_Img.Id = (int)item["id"];
school_Img.Img = (string)item["Img"];
school_Img.Intro = (string)item["intro"];
model.Add(school_Img);
}
return model;
}

/// <summary>
/// 得到一个列表
/// </summary>
public IList<Model.School_Img> GetSchool_Imgs()
{
string proc = "GetSchool_Imgs";
SqlParameter[] parms = {
};
DataTable dt = DBHelper.GetTable(proc, parms);
List<Model.School_Img> model = new List<Model.School_Img>();
SchoolBranchInfoService school_Service= new  SchoolBranchInfoService();
foreach(DataRow item in dt.Rows)
{
Model.School_Img school_Img = new Model.School_Img();
school_Img.School = school_Service.GetSchoolBranchInfoById((int)item["school"]);
school_Img.Id = (int)item["id"];
school_Img.Img = (string)item["Img"];
school_Img.Intro = (string)item["intro"];
model.Add(school_Img);
}
return model;
}

/// <summary>
/// 得到一个分页列表
/// </summary>
public IList<Model.School_Img> GetSchool_ImgByPages(int pageIndex, int pageSize, out int count)
{
string proc = "GetSchool_ImgByPages";
SqlParameter outputParam = new SqlParameter();
outputParam.DbType = DbType.Int32;
outputParam.ParameterName = "@count";
outputParam.Direction = ParameterDirection.Output;
// The output parameter sits at index 2 so that parms[2] below reads it, and reordering the array
// would make count read a different parameter.
SqlParameter[] parms = {
  new SqlParameter("@pageIndex", pageIndex),
  new SqlParameter("@pageSize", pageSize),
  outputParam
 };
DataTable dt = DBHelper.GetTable(proc, parms);
List<Model.School_Img> model = new List<Model.School_Img>();
SchoolBranchInfoService school_Service= new  SchoolBranchInfoService();
foreach(DataRow item in dt.Rows)
{
Model.School_Img school_Img = new Model.School_Img();
school_Img.School = school_Service.GetSchoolBranchInfoById((int)item["school"]);
school_Img.Id = (int)item["id"];
school_Img.Img = (string)item["Img"];
school_Img.Intro = (string)item["intro"];
model.Add(school_Img);
}
// count is read after GetTable has executed the procedure and filled @count, and it is parsed from
// the value's text form.
count = int.Parse(parms[2].Value.ToString());
return model;
}

/// <summary>
/// 得到一个排序列表
/// </summary>
public IList<Model.School_Img> GetSchool_ImgBySorted(Model.School_ImgFields school_ImgFields)
{
string proc = "GetSchool_ImgBySorted";
// The School_ImgFields member name becomes @orderField, so renaming an enum member changes what
// the procedure is asked to sort by.
SqlParameter[] parms = {
  new SqlParameter("@orderField",school_ImgFields.ToString())};
DataTable dt = DBHelper.GetTable(proc, parms);
List<Model.School_Img> model = new List<Model.School_Img>();
SchoolBranchInfoService school_Service= new  SchoolBranchInfoService();
foreach(DataRow item in dt.Rows)
{
Model.School_Img school_Img = new Model.School_Img();
school_Img.School = school_Service.GetSchoolBranchInfoById((int)item["school"]);
school_Img.Id = (int)item["id"];
school_Img.Img = (string)item["Img"];
school_Img.Intro = (string)item["intro"];
model.Add(school_Img);
}
return model;
}

/// <summary>
/// 得到一个排序列表
/// </summary>
public IList<Model.School_Img> GetSchool_ImgBySortedAndOrder(Model.School_ImgFields school_ImgFields,Model.SortOrderEnum sortOrderEnum)
{
string proc = "GetSchool_ImgBySortedAndOrder";
// Both the sort field and the direction are sent as enum member names, in @orderField and
// @SortOrderEnum.
SqlParameter[] parms = {
  new SqlParameter("@orderField",school_ImgFields.ToString()),
  new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
DataTable dt = DBHelper.GetTable(proc, parms);
List<Model.School_Img> model = new List<Model.School_Img>();
SchoolBranchInfoService school_Service= new  SchoolBranchInfoService();
foreach(DataRow item in dt.Rows)
{
Model.School_Img school_Img = new Model.School_Img();
school_Img.School = school_Service.GetSchoolBranchInfoById((int)item["school"]);
school_Img.Id = (int)item["id"];
school_Img.Img = (string)item["Img"];
school_Img.Intro = (string)item["intro"];
model.Add(school_Img);
}
return model;
}

 }
}

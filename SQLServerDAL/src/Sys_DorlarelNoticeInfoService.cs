/*
 * Reads and writes quick-service notice rows in SQL Server. Each method runs one named stored
 * procedure through DBHelper with a SqlParameter array and maps any result rows back into
 * Model.Sys_DorlarelNoticeInfo objects. Both insert overloads take the new key from the scalar the
 * procedure returns, and updates and deletes pass back the affected-row count from ExecuteCommand.
 * Every read except the top-seven query rebuilds the linked admin by calling
 * Sys_AdminInfoService.GetSys_AdminInfoById with the row's sys_Admin value, so each mapped row
 * costs one more lookup. The class holds no fields, so calls are independent and can come in any
 * order.
 */
using System;
using System.Collections.Generic;
using IDAL;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

//快捷服务通知
//Sys_DorlarelNoticeInfoService

namespace SQLServerDAL
{
    /// <summary>
    /// The column names id, title, content, applyTime and sys_Admin are repeated in every mapping
    /// block below, so renaming a column in the result sets means editing each read method by hand.
    /// </summary>
    public class Sys_DorlarelNoticeInfoService : ISys_DorlarelNoticeInfoService
    {
        /// <summary>
        /// 增加快捷服务通知
        /// 个数
        /// 28个
        /// </summary>
        /// <param name="sys_DorlarelNoticeInfo">要增加的Sys_DorlarelNoticeInfo实体对象</param>
        /// <returns>返回原快捷服务通知实体对象，只是带了自动分配的快捷服务通知编号</returns>
        public Model.Sys_DorlarelNoticeInfo AddSys_DorlarelNoticeInfo(Model.Sys_DorlarelNoticeInfo sys_DorlarelNoticeInfo)
        { 
            #region <<准备参数>>
                string SP = "AddSys_DorlarelNoticeInfo"; 
                // The entity's Sys_Admin must be set, because its Id is read while this array is
                // built; a null Sys_Admin throws NullReferenceException before the database is
                // reached.
                SqlParameter[] paras = {
                        new SqlParameter("@title",sys_DorlarelNoticeInfo.Title),
new SqlParameter("@content",sys_DorlarelNoticeInfo.Content),
new SqlParameter("@applyTime",sys_DorlarelNoticeInfo.ApplyTime),
new SqlParameter("@sys_Admin",sys_DorlarelNoticeInfo.Sys_Admin.Id)

            }; 
            #endregion

            #region <<调用方法>>
                // The single value the procedure returns is treated as the new notice key, so the
                // procedure must yield a value whose text parses as an int.
                object obj = DBHelper.GetScalar(SP, paras); 
            #endregion

            #region <<返回数据>>
                // The caller's object is changed in place and returned, so the caller's reference
                // now carries the new Id; int.Parse throws FormatException if the returned text is
                // not an integer.
                sys_DorlarelNoticeInfo.Id = int.Parse(obj.ToString()); 
                return sys_DorlarelNoticeInfo; 
            #endregion
        }
        /// <summary>
        /// 增加快捷服务通知
        /// 个数
        /// 28个
        /// </summary>
        /// <param name="title">通知标题</param>
/// <param name="content">通知内容</param>
/// <param name="applyTime">发布时间</param>
/// <param name="sys_Admin">发布人所属的Sys_AdminInfo实体-主键编号</param>
        /// <returns>返回新的快捷服务通知对象</returns>
        public Model.Sys_DorlarelNoticeInfo AddSys_DorlarelNoticeInfo(string  title, string  content, DateTime  applyTime, int  sys_Admin)
        { 
            #region <<准备参数>>
                string SP = "AddSys_DorlarelNoticeInfo"; 
                // Uses the same procedure and parameter names as the entity overload, but the
                // admin arrives as a plain key, so no Sys_Admin object has to exist beforehand.
                SqlParameter[] paras = {
                        new SqlParameter("@title",title),
new SqlParameter("@content",content),
new SqlParameter("@applyTime",applyTime),
new SqlParameter("@sys_Admin",sys_Admin)
                    }; 
            #endregion

            #region <<创建实体对象>>
                // The returned entity is built from the arguments rather than read back after the
                // insert, so any value the procedure changes or defaults on its own is not
                // reflected in it.
                Model.Sys_DorlarelNoticeInfo sys_DorlarelNoticeInfo = new Model.Sys_DorlarelNoticeInfo(); 
                Sys_AdminInfoService temp0 = new Sys_AdminInfoService(); 
                // The admin is fetched in its own call before the insert runs, so that lookup has
                // already happened even if the insert below throws.
                sys_DorlarelNoticeInfo.Sys_Admin = temp0.GetSys_AdminInfoById(sys_Admin);
sys_DorlarelNoticeInfo.Title = title;
sys_DorlarelNoticeInfo.Content = content;
sys_DorlarelNoticeInfo.ApplyTime = applyTime;
            #endregion

            #region <<调用方法>>
                // If this call throws, the entity built above is dropped and the exception reaches
                // the caller; otherwise its Id is set from the returned scalar just as in the
                // entity overload.
                object obj = DBHelper.GetScalar(SP, paras); 
                sys_DorlarelNoticeInfo.Id = int.Parse(obj.ToString()); 
            #endregion

            #region <<返回数据>>
                return sys_DorlarelNoticeInfo; 
            #endregion
        }

        /// <summary>
        /// 修改快捷服务通知
        /// 个数
        /// n
        /// </summary>
        /// <param name="sys_DorlarelNoticeInfo">要修改的Sys_DorlarelNoticeInfo实体对象</param>
        /// <returns>整数值表示数据库中受影响的行数</returns>
        public int UpdateSys_DorlarelNoticeInfo(Model.Sys_DorlarelNoticeInfo sys_DorlarelNoticeInfo)
        { 
            #region <<准备参数>>
                string SP = "UpdateSys_DorlarelNoticeInfo"; 
                // Sends @id plus the same four fields as the insert; Sys_Admin must be non-null
                // here for the same reason as in the entity insert.
                SqlParameter[] paras = {
                        new SqlParameter("@id",sys_DorlarelNoticeInfo.Id),new SqlParameter("@title",sys_DorlarelNoticeInfo.Title),
new SqlParameter("@content",sys_DorlarelNoticeInfo.Content),
new SqlParameter("@applyTime",sys_DorlarelNoticeInfo.ApplyTime),
new SqlParameter("@sys_Admin",sys_DorlarelNoticeInfo.Sys_Admin.Id)

            }; 
            #endregion

            #region <<调用方法>>
                // The count is passed through unchanged, so a caller can compare it with 0 to tell
                // whether any notice was updated.
                int result = DBHelper.ExecuteCommand(SP, paras); 
                return result; 
            #endregion

         }
        /// <summary>
        /// 修改快捷服务通知
        /// 个数
        /// n
        /// </summary>
        /// <param name="id">要修改的Sys_DorlarelNoticeInfo实体对象的主键编号值</param>
/// <param name="title">title</param>
/// <param name="content">content</param>
/// <param name="applyTime">applyTime</param>
/// <param name="sys_Admin">sys_Admin</param>
        /// <returns>整型值表示影响数据库中数据的行数</returns>
        public int UpdateSys_DorlarelNoticeInfo(int  id, string  title, string  content, DateTime  applyTime, int  sys_Admin)
        { 
            #region <<准备参数>>
                string SP = "UpdateSys_DorlarelNoticeInfo"; 
                // Mirrors the entity overload field for field, with the admin key taken as an int
                // instead of read from Sys_Admin.Id.
                SqlParameter[] paras = {
                        new SqlParameter("@id",id),new SqlParameter("@title",title),
new SqlParameter("@content",content),
new SqlParameter("@applyTime",applyTime),
new SqlParameter("@sys_Admin",sys_Admin)
                    }; 
            #endregion

            #region <<调用方法>>
                int result = DBHelper.ExecuteCommand(SP, paras); 
                return result; 
            #endregion

        }

        /// <summary>
        /// 删除快捷服务通知
        /// 个数
        /// n
        /// </summary>
        /// <param name="id">要删除的Sys_DorlarelNoticeInfo实体对象的主键编号值</param>
        /// <returns>整型对象表示删除所影响的行数</returns>
        public int DeleteSys_DorlarelNoticeInfoById(int id)
        { 
            #region <<准备参数>>
                string SP = "DeleteSys_DorlarelNoticeInfoById"; 
                SqlParameter[] paras = {
                    new SqlParameter("@id",id)
                }; 
            #endregion

             #region <<调用方法>>
                // The caller gets the raw row count and no exception when nothing matches, so a
                // missing id shows up only as the returned number.
                int result = DBHelper.ExecuteCommand(SP, paras); 
                return result; 
            #endregion

        }


 
        /// <summary>
        /// 删除快捷服务通知
        /// 个数
        /// n
        /// </summary>
        /// <param name="sys_Admin">要删除的Sys_AdminInfo实体对象的主键编号值</param>
        /// <returns>整型对象表示删除所影响的行数</returns>
        public int DeleteSys_DorlarelNoticeInfoBySys_AdminInfo(int sys_Admin)
        { 
            #region <<准备参数>>
                string SP = "DeleteSys_DorlarelNoticeInfoBySys_AdminInfo"; 
                // Filters by the admin key rather than the notice key, so the count returned here
                // is not limited to one row.
                SqlParameter[] paras = {
                    new SqlParameter("@sys_Admin",sys_Admin)
                }; 
            #endregion

            #region <<调用方法>>
                int result = DBHelper.ExecuteCommand(SP, paras); 
                return result; 
            #endregion

        }
 
        /// <summary>
        /// 得到快捷服务通知
        /// 个数
        /// 2
        /// </summary>
        /// <param name="id">要获取的Sys_DorlarelNoticeInfo实体对象的主键编号值</param>
        /// <returns>返回Sys_DorlarelNoticeInfo实体对象，null值表示没找到数据</returns>
        public Model.Sys_DorlarelNoticeInfo GetSys_DorlarelNoticeInfoById(int id)
        { 
            #region <<准备参数>>
                string SP = "GetSys_DorlarelNoticeInfoById"; 
                SqlParameter[] paras = {
                    new SqlParameter("@id",id)
                }; 
            #endregion

            #region <<调用方法>>
                DataTable  dt = DBHelper.GetTable(SP, paras); 
            #endregion

            #region <<返回数据>>
                // Zero rows yields null rather than an empty entity, so callers must test for
                // null; if several rows come back, only the first is mapped.
                if (dt.Rows.Count ==0)
                { 
                    return null; 
                }
                else
                { 
                    Model.Sys_DorlarelNoticeInfo sys_DorlarelNoticeInfo = new Model.Sys_DorlarelNoticeInfo();
                    Sys_AdminInfoService temp0 = new Sys_AdminInfoService();
                    DataRow row = dt.Rows[0]; 
                    // The cast requires sys_Admin to be a non-null int column; DBNull or another
                    // type throws InvalidCastException. The admin object comes from a further call
                    // to Sys_AdminInfoService.
                    sys_DorlarelNoticeInfo.Sys_Admin = temp0.GetSys_AdminInfoById((int)row["sys_Admin"]); 
                    sys_DorlarelNoticeInfo.Id = (int)row["id"]; 
                    // A (string) cast on DBNull throws, so title and content must be non-null in
                    // the result set, and applyTime must likewise be a non-null datetime.
                    sys_DorlarelNoticeInfo.Title = (string)row["title"]; 
                    sys_DorlarelNoticeInfo.Content = (string)row["content"]; 
                    sys_DorlarelNoticeInfo.ApplyTime = (DateTime)row["applyTime"]; 
                    return sys_DorlarelNoticeInfo; 
                }
            #endregion
        }
 
        /// <summary>
        /// 获取快捷服务通知集合
        /// 个数
        /// 1
        /// </summary>
        /// <param name="sys_Admin">要获取的Sys_AdminInfo实体对象的主键编号值</param>
        /// <returns>返回Sys_DorlarelNoticeInfo实体对象集合，如果集合对象Count==0表示没找到</returns>
        public IList<Model.Sys_DorlarelNoticeInfo> GetSys_DorlarelNoticeInfoBySys_AdminInfo(int sys_Admin)
        { 
            #region <<准备参数>>
                string SP = "GetSys_DorlarelNoticeInfoBySys_AdminInfo"; 
                SqlParameter[] paras = {
                    new SqlParameter("@sys_Admin",sys_Admin)
                }; 
            #endregion

            #region <<调用方法>>
                DataTable  dt = DBHelper.GetTable(SP, paras); 
            #endregion

            #region <<返回数据>>
                    // A list is always created, so no matches gives an empty list rather than
                    // null, and Count == 0 is the not-found test.
                    IList<Model.Sys_DorlarelNoticeInfo> list = new List<Model.Sys_DorlarelNoticeInfo>(); 
                    // One service instance is reused for all rows, but each row still triggers its
                    // own GetSys_AdminInfoById call, so 20 notices mean 20 extra lookups.
                    Sys_AdminInfoService sys_AdminInfoService = new Sys_AdminInfoService();
                    foreach (DataRow row in dt.Rows)
                    { 
                        Model.Sys_DorlarelNoticeInfo sys_DorlarelNoticeInfo = new Model.Sys_DorlarelNoticeInfo();
                        sys_DorlarelNoticeInfo.Sys_Admin = sys_AdminInfoService.GetSys_AdminInfoById((int)row["sys_Admin"]);
                        sys_DorlarelNoticeInfo.Id = (int)row["id"];
                        sys_DorlarelNoticeInfo.Title = (string)row["title"];
                        sys_DorlarelNoticeInfo.Content = (string)row["content"];
                        sys_DorlarelNoticeInfo.ApplyTime = (DateTime)row["applyTime"];
                        list.Add(sys_DorlarelNoticeInfo); 
                    }
                    return list; 
            #endregion
        }
  
        /// <summary>
        /// 获得所有快捷服务通知
        /// 多个
        /// 2
        /// </summary>
        /// <returns>快捷服务通知集合</returns>
        public IList<Model.Sys_DorlarelNoticeInfo> GetSys_DorlarelNoticeInfos()
        { 
            #region <<准备参数>>
                string SP = "GetSys_DorlarelNoticeInfos";
                // An empty array is passed, so the procedure is run with no arguments and every
                // row it returns is mapped.
                SqlParameter[] paras = new SqlParameter[] { };
            #endregion

            #region <<调用方法>>
                DataTable  dt = DBHelper.GetTable(SP, paras); 
            #endregion

            #region <<返回数据>>
                IList<Model.Sys_DorlarelNoticeInfo> list = new List<Model.Sys_DorlarelNoticeInfo>();
                Sys_AdminInfoService sys_AdminInfoService = new Sys_AdminInfoService();
                foreach (DataRow row in dt.Rows)
                { 
                    Model.Sys_DorlarelNoticeInfo sys_DorlarelNoticeInfo = new Model.Sys_DorlarelNoticeInfo();
                    sys_DorlarelNoticeInfo.Sys_Admin = sys_AdminInfoService.GetSys_AdminInfoById((int)row["sys_Admin"]);
                    sys_DorlarelNoticeInfo.Id = (int)row["id"];
                    sys_DorlarelNoticeInfo.Title = (string)row["title"];
                    sys_DorlarelNoticeInfo.Content = (string)row["content"];
                    sys_DorlarelNoticeInfo.ApplyTime = (DateTime)row["applyTime"];
                    list.Add(sys_DorlarelNoticeInfo); 
                }
                return list; 
            #endregion
        }
        public IList<Model.Sys_DorlarelNoticeInfo> GetSys_DorlarelNoticeInfoByPages(int pageIndex, int pageSize, out int count)
        { 
            #region <<准备参数>>
                string SP = "GetSys_DorlarelNoticeInfoByPages"; 
                // The output parameter is built by hand because the (name, value) constructor used
                // elsewhere creates an input parameter; marking it Output lets the procedure write
                // the total back into p.Value.
                SqlParameter p = new SqlParameter(); 
                p.DbType = DbType.Int32; 
                p.ParameterName = "@count"; 
                p.Direction = ParameterDirection.Output; 
                // p must stay at index 2, because the total is read back later as paras[2];
                // reordering this array would parse the wrong parameter.
                SqlParameter[] paras = {
                        new SqlParameter("@pageIndex",pageIndex),
                        new SqlParameter("@pageSize",pageSize),
                        p
                }; 
     
            #endregion

            #region <<调用方法>>
                DataTable  dt = DBHelper.GetTable(SP, paras); 
            #endregion

            #region <<返回数据>>
                    IList<Model.Sys_DorlarelNoticeInfo> list = new List<Model.Sys_DorlarelNoticeInfo>();
                    Sys_AdminInfoService sys_AdminInfoService = new Sys_AdminInfoService();
                    foreach (DataRow row in dt.Rows)
                    { 
                        Model.Sys_DorlarelNoticeInfo sys_DorlarelNoticeInfo = new Model.Sys_DorlarelNoticeInfo();
                        sys_DorlarelNoticeInfo.Sys_Admin = sys_AdminInfoService.GetSys_AdminInfoById((int)row["sys_Admin"]);
                        sys_DorlarelNoticeInfo.Id = (int)row["id"];
                        sys_DorlarelNoticeInfo.Title = (string)row["title"];
                        sys_DorlarelNoticeInfo.Content = (string)row["content"];
                        sys_DorlarelNoticeInfo.ApplyTime = (DateTime)row["applyTime"];
                        list.Add(sys_DorlarelNoticeInfo); 
                    }
                    // The output value is read only after GetTable has run the procedure, and its
                    // text must parse as an int or int.Parse throws FormatException.
                    count = int.Parse(paras[2].Value.ToString()); 
                    return list; 
            #endregion
        }

        public IList<Model.Sys_DorlarelNoticeInfo> GetSys_DorlarelNoticeInfoBySorted(Model.Sys_DorlarelNoticeInfoFields sys_DorlarelNoticeInfoFields)
        { 
            #region <<准备参数>>
                string SP = "GetSys_DorlarelNoticeInfoBySorted"; 
                SqlParameter[] paras = {
                        new SqlParameter("@orderField",sys_DorlarelNoticeInfoFields.ToString())
                }; 
            #endregion

            #region <<调用方法>>
                DataTable  dt = DBHelper.GetTable(SP, paras); 
            #endregion

            #region <<返回数据>>
                    IList<Model.Sys_DorlarelNoticeInfo> list = new List<Model.Sys_DorlarelNoticeInfo>();
                    Sys_AdminInfoService sys_AdminInfoService = new Sys_AdminInfoService();
                    foreach (DataRow row in dt.Rows)
                    { 
                        Model.Sys_DorlarelNoticeInfo sys_DorlarelNoticeInfo = new Model.Sys_DorlarelNoticeInfo();
                        sys_DorlarelNoticeInfo.Sys_Admin = sys_AdminInfoService.GetSys_AdminInfoById((int)row["sys_Admin"]);
                        sys_DorlarelNoticeInfo.Id = (int)row["id"];
                        sys_DorlarelNoticeInfo.Title = (string)row["title"];
                        sys_DorlarelNoticeInfo.Content = (string)row["content"];
                        sys_DorlarelNoticeInfo.ApplyTime = (DateTime)row["applyTime"];
                        list.Add(sys_DorlarelNoticeInfo); 
                    }
                    return list; 
            #endregion
        }

        public IList<Model.Sys_DorlarelNoticeInfo> GetSys_DorlarelNoticeInfoBySortedAndOrder(Model.Sys_DorlarelNoticeInfoFields sys_DorlarelNoticeInfoFields, Model.SortOrderEnum sortOrderEnum)
        { 
            #region <<准备参数>>
                string SP = "GetSys_DorlarelNoticeInfoBySortedAndOrder"; 
                SqlParameter[] paras = {
                        new SqlParameter("@orderField",sys_DorlarelNoticeInfoFields.ToString()),new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
                }; 
            #endregion

            #region <<调用方法>>
                DataTable  dt = DBHelper.GetTable(SP, paras); 
            #endregion

            #region <<返回数据>>
                    IList<Model.Sys_DorlarelNoticeInfo> list = new List<Model.Sys_DorlarelNoticeInfo>();
                    Sys_AdminInfoService sys_AdminInfoService = new Sys_AdminInfoService();
                    foreach (DataRow row in dt.Rows)
                    { 
                        Model.Sys_DorlarelNoticeInfo sys_DorlarelNoticeInfo = new Model.Sys_DorlarelNoticeInfo();
                        sys_DorlarelNoticeInfo.Sys_Admin = sys_AdminInfoService.GetSys_AdminInfoById((int)row["sys_Admin"]);
                        sys_DorlarelNoticeInfo.Id = (int)row["id"];
                        sys_DorlarelNoticeInfo.Title = (string)row["title"];
                        sys_DorlarelNoticeInfo.Content = (string)row["content"];
                        sys_DorlarelNoticeInfo.ApplyTime = (DateTime)row["applyTime"];
                        list.Add(sys_DorlarelNoticeInfo); 
                    }
                    return list; 
            #endregion
        }
 
        /// <summary>
        /// 得到快捷服务通知
        /// 按applyTime降序排序
        /// Top7
        /// 2
        /// </summary>
        /// <returns>返回Sys_DorlarelNoticeInfo实体对象集合，如果集合对象Count==0表示没找到</returns>
        public IList<Model.Sys_DorlarelNoticeInfo> GetSys_DorlarelNoticeInfoTop7ByApplyTime()
        { 
            #region <<准备参数>>
                string SP = "GetSys_DorlarelNoticeInfoTop7ByApplyTime";
                SqlParameter[] paras = new SqlParameter[] { };
            #endregion

            #region <<调用方法>>
                DataTable  dt = DBHelper.GetTable(SP, paras); 
            #endregion

            #region <<返回数据>>
                IList<Model.Sys_DorlarelNoticeInfo> list = new List<Model.Sys_DorlarelNoticeInfo>();
                // Only Id and Title are copied from each row; Content, ApplyTime and Sys_Admin
                // keep their defaults and no admin lookup is made, so a caller needing the full
                // notice must load it with GetSys_DorlarelNoticeInfoById.
                foreach (DataRow row in dt.Rows)
                { 
                    Model.Sys_DorlarelNoticeInfo sys_DorlarelNoticeInfo = new Model.Sys_DorlarelNoticeInfo();
                    sys_DorlarelNoticeInfo.Id = (int)row["id"];
                    sys_DorlarelNoticeInfo.Title = (string)row["title"];
                    list.Add(sys_DorlarelNoticeInfo); 
                }
                return list; 
            #endregion
        }
    }
}

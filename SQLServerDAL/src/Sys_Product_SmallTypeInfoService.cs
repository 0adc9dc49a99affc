/*
 * Stores and reads product small-type rows in SQL Server, each call running one named stored
 * procedure through DBHelper with a SqlParameter array. A small type points to its parent product
 * type through the type column. Writes send only the parent's Id, while every read rebuilds the
 * parent object with Sys_Product_TypeInfoService.GetSys_Product_TypeInfoById, once per mapped row.
 * Inserts set Id from the scalar the procedure returns, updates and deletes pass back the
 * affected-row count, and list reads return an empty list when nothing matches. No state is kept
 * between calls.
 */
using System;
using System.Collections.Generic;
using IDAL;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

//商品小类
//Sys_Product_SmallTypeInfoService

namespace SQLServerDAL
{
    /// <summary>
    /// The column names id, type and smallTypeName are repeated in every mapping block below, so a
    /// column rename has to be applied in each read method.
    /// </summary>
    public class Sys_Product_SmallTypeInfoService : ISys_Product_SmallTypeInfoService
    {
        /// <summary>
        /// 增加商品小类
        /// 个数
        /// 8个
        /// </summary>
        /// <param name="sys_Product_SmallTypeInfo">要增加的Sys_Product_SmallTypeInfo实体对象</param>
        /// <returns>返回原商品小类实体对象，只是带了自动分配的商品小类编号</returns>
        public Model.Sys_Product_SmallTypeInfo AddSys_Product_SmallTypeInfo(Model.Sys_Product_SmallTypeInfo sys_Product_SmallTypeInfo)
        { 
            #region <<准备参数>>
                string SP = "AddSys_Product_SmallTypeInfo"; 
                // Type must be set on the entity, because its Id is read while this array is
                // built; a null Type throws NullReferenceException before the procedure runs.
                SqlParameter[] paras = {
                        new SqlParameter("@type",sys_Product_SmallTypeInfo.Type.Id),
new SqlParameter("@smallTypeName",sys_Product_SmallTypeInfo.SmallTypeName)

            }; 
            #endregion

            #region <<调用方法>>
                // The single value the procedure returns is taken as the new small-type key, so it
                // must be text that parses as an int.
                object obj = DBHelper.GetScalar(SP, paras); 
            #endregion

            #region <<返回数据>>
                // The caller's object is updated in place and handed back, so the same reference
                // now carries the new Id; a non-integer result makes int.Parse throw
                // FormatException.
                sys_Product_SmallTypeInfo.Id = int.Parse(obj.ToString()); 
                return sys_Product_SmallTypeInfo; 
            #endregion
        }
        /// <summary>
        /// 增加商品小类
        /// 个数
        /// 8个
        /// </summary>
        /// <param name="type">商品小类所属的Sys_Product_TypeInfo实体-主键编号</param>
/// <param name="smallTypeName">商品小类名称</param>
        /// <returns>返回新的商品小类对象</returns>
        public Model.Sys_Product_SmallTypeInfo AddSys_Product_SmallTypeInfo(int  type, string  smallTypeName)
        { 
            #region <<准备参数>>
                string SP = "AddSys_Product_SmallTypeInfo"; 
                // Takes the parent type as a plain key, so the caller needs no loaded parent
                // object; the parameter names match the entity overload so both run the same
                // procedure.
                SqlParameter[] paras = {
                        new SqlParameter("@type",type),
new SqlParameter("@smallTypeName",smallTypeName)
                    }; 
            #endregion

            #region <<创建实体对象>>
                // The returned entity is filled from the arguments rather than read back, so
                // anything the procedure changes on its own is not reflected.
                Model.Sys_Product_SmallTypeInfo sys_Product_SmallTypeInfo = new Model.Sys_Product_SmallTypeInfo(); 
                Sys_Product_TypeInfoService temp0 = new Sys_Product_TypeInfoService(); 
                // The parent type is fetched in its own call before the insert, so that lookup has
                // already run even if the insert then throws.
                sys_Product_SmallTypeInfo.Type = temp0.GetSys_Product_TypeInfoById(type);
sys_Product_SmallTypeInfo.SmallTypeName = smallTypeName;
            #endregion

            #region <<调用方法>>
                // An exception here discards the entity built above; on success, Id is parsed from
                // the returned scalar the same way as in the entity overload.
                object obj = DBHelper.GetScalar(SP, paras); 
                sys_Product_SmallTypeInfo.Id = int.Parse(obj.ToString()); 
            #endregion

            #region <<返回数据>>
                return sys_Product_SmallTypeInfo; 
            #endregion
        }

        /// <summary>
        /// 修改商品小类
        /// 个数
        /// n
        /// </summary>
        /// <param name="sys_Product_SmallTypeInfo">要修改的Sys_Product_SmallTypeInfo实体对象</param>
        /// <returns>整数值表示数据库中受影响的行数</returns>
        public int UpdateSys_Product_SmallTypeInfo(Model.Sys_Product_SmallTypeInfo sys_Product_SmallTypeInfo)
        { 
            #region <<准备参数>>
                string SP = "UpdateSys_Product_SmallTypeInfo"; 
                // Sends @id with the same two fields as the insert; Type must be non-null here
                // too, since its Id is read directly.
                SqlParameter[] paras = {
                        new SqlParameter("@id",sys_Product_SmallTypeInfo.Id),new SqlParameter("@type",sys_Product_SmallTypeInfo.Type.Id),
new SqlParameter("@smallTypeName",sys_Product_SmallTypeInfo.SmallTypeName)

            }; 
            #endregion

            #region <<调用方法>>
                // The row count is returned unchanged, so callers can compare it with 0 to see
                // whether a small type was updated.
                int result = DBHelper.ExecuteCommand(SP, paras); 
                return result; 
            #endregion

         }
        /// <summary>
        /// 修改商品小类
        /// 个数
        /// n
        /// </summary>
        /// <param name="id">要修改的Sys_Product_SmallTypeInfo实体对象的主键编号值</param>
/// <param name="type">type</param>
/// <param name="smallTypeName">smallTypeName</param>
        /// <returns>整型值表示影响数据库中数据的行数</returns>
        public int UpdateSys_Product_SmallTypeInfo(int  id, int  type, string  smallTypeName)
        { 
            #region <<准备参数>>
                string SP = "UpdateSys_Product_SmallTypeInfo"; 
                // Same procedure and parameter names as the entity overload, with the parent key
                // taken as an int instead of from Type.Id.
                SqlParameter[] paras = {
                        new SqlParameter("@id",id),new SqlParameter("@type",type),
new SqlParameter("@smallTypeName",smallTypeName)
                    }; 
            #endregion

            #region <<调用方法>>
                int result = DBHelper.ExecuteCommand(SP, paras); 
                return result; 
            #endregion

        }

        /// <summary>
        /// 删除商品小类
        /// 个数
        /// n
        /// </summary>
        /// <param name="id">要删除的Sys_Product_SmallTypeInfo实体对象的主键编号值</param>
        /// <returns>整型对象表示删除所影响的行数</returns>
        public int DeleteSys_Product_SmallTypeInfoById(int id)
        { 
            #region <<准备参数>>
                string SP = "DeleteSys_Product_SmallTypeInfoById"; 
                SqlParameter[] paras = {
                    new SqlParameter("@id",id)
                }; 
            #endregion

             #region <<调用方法>>
                // A missing id raises no error here; it shows up only in the returned row count.
                int result = DBHelper.ExecuteCommand(SP, paras); 
                return result; 
            #endregion

        }


 
        /// <summary>
        /// 删除商品小类
        /// 个数
        /// n
        /// </summary>
        /// <param name="type">要删除的Sys_Product_TypeInfo实体对象的主键编号值</param>
        /// <returns>整型对象表示删除所影响的行数</returns>
        public int DeleteSys_Product_SmallTypeInfoBySys_Product_TypeInfo(int type)
        { 
            #region <<准备参数>>
                string SP = "DeleteSys_Product_SmallTypeInfoBySys_Product_TypeInfo"; 
                // Filters on the parent type key rather than the small-type key, so the returned
                // count may cover several rows.
                SqlParameter[] paras = {
                    new SqlParameter("@type",type)
                }; 
            #endregion

            #region <<调用方法>>
                int result = DBHelper.ExecuteCommand(SP, paras); 
                return result; 
            #endregion

        }
 
        /// <summary>
        /// 得到商品小类
        /// 个数
        /// 2
        /// </summary>
        /// <param name="id">要获取的Sys_Product_SmallTypeInfo实体对象的主键编号值</param>
        /// <returns>返回Sys_Product_SmallTypeInfo实体对象，null值表示没找到数据</returns>
        public Model.Sys_Product_SmallTypeInfo GetSys_Product_SmallTypeInfoById(int id)
        { 
            #region <<准备参数>>
                string SP = "GetSys_Product_SmallTypeInfoById"; 
                SqlParameter[] paras = {
                    new SqlParameter("@id",id)
                }; 
            #endregion

            #region <<调用方法>>
                DataTable  dt = DBHelper.GetTable(SP, paras); 
            #endregion

            #region <<返回数据>>
                // No rows gives null, not an empty object, so callers must check for null; if
                // several rows come back, only the first is used.
                if (dt.Rows.Count ==0)
                { 
                    return null; 
                }
                else
                { 
                    Model.Sys_Product_SmallTypeInfo sys_Product_SmallTypeInfo = new Model.Sys_Product_SmallTypeInfo();
                    Sys_Product_TypeInfoService temp0 = new Sys_Product_TypeInfoService();
                    DataRow row = dt.Rows[0]; 
                    // The type column must be a non-null int, or the cast throws
                    // InvalidCastException; the parent object is loaded through a separate service
                    // call.
                    sys_Product_SmallTypeInfo.Type = temp0.GetSys_Product_TypeInfoById((int)row["type"]); 
                    sys_Product_SmallTypeInfo.Id = (int)row["id"]; 
                    // A (string) cast on DBNull throws, so smallTypeName must be non-null in the
                    // result set.
                    sys_Product_SmallTypeInfo.SmallTypeName = (string)row["smallTypeName"]; 
                    return sys_Product_SmallTypeInfo; 
                }
            #endregion
        }
 
        /// <summary>
        /// 获取商品小类集合
        /// 个数
        /// 1
        /// </summary>
        /// <param name="type">要获取的Sys_Product_TypeInfo实体对象的主键编号值</param>
        /// <returns>返回Sys_Product_SmallTypeInfo实体对象集合，如果集合对象Count==0表示没找到</returns>
        public IList<Model.Sys_Product_SmallTypeInfo> GetSys_Product_SmallTypeInfoBySys_Product_TypeInfo(int type)
        { 
            #region <<准备参数>>
                string SP = "GetSys_Product_SmallTypeInfoBySys_Product_TypeInfo"; 
                SqlParameter[] paras = {
                    new SqlParameter("@type",type)
                }; 
            #endregion

            #region <<调用方法>>
                DataTable  dt = DBHelper.GetTable(SP, paras); 
            #endregion

            #region <<返回数据>>
                    // The list is created before the loop, so a parent with no small types gives
                    // an empty list, never null.
                    IList<Model.Sys_Product_SmallTypeInfo> list = new List<Model.Sys_Product_SmallTypeInfo>(); 
                    // One parent-type service is reused across the loop, yet each row still calls
                    // GetSys_Product_TypeInfoById, so 12 rows mean 12 extra lookups even when they
                    // share a parent.
                    Sys_Product_TypeInfoService sys_Product_TypeInfoService = new Sys_Product_TypeInfoService();
                    foreach (DataRow row in dt.Rows)
                    { 
                        Model.Sys_Product_SmallTypeInfo sys_Product_SmallTypeInfo = new Model.Sys_Product_SmallTypeInfo();
                        sys_Product_SmallTypeInfo.Type = sys_Product_TypeInfoService.GetSys_Product_TypeInfoById((int)row["type"]);
                        sys_Product_SmallTypeInfo.Id = (int)row["id"];
                        sys_Product_SmallTypeInfo.SmallTypeName = (string)row["smallTypeName"];
                        list.Add(sys_Product_SmallTypeInfo); 
                    }
                    return list; 
            #endregion
        }
  
        /// <summary>
        /// 获得所有商品小类
        /// 多个
        /// 2
        /// </summary>
        /// <returns>商品小类集合</returns>
        public IList<Model.Sys_Product_SmallTypeInfo> GetSys_Product_SmallTypeInfos()
        { 
            #region <<准备参数>>
                string SP = "GetSys_Product_SmallTypeInfos";
                // An empty array is passed, so the procedure runs with no arguments and all rows
                // it returns are mapped.
                SqlParameter[] paras = new SqlParameter[] { };
            #endregion

            #region <<调用方法>>
                DataTable  dt = DBHelper.GetTable(SP, paras); 
            #endregion

            #region <<返回数据>>
                IList<Model.Sys_Product_SmallTypeInfo> list = new List<Model.Sys_Product_SmallTypeInfo>();
                Sys_Product_TypeInfoService sys_Product_TypeInfoService = new Sys_Product_TypeInfoService();
                foreach (DataRow row in dt.Rows)
                { 
                    Model.Sys_Product_SmallTypeInfo sys_Product_SmallTypeInfo = new Model.Sys_Product_SmallTypeInfo();
                    sys_Product_SmallTypeInfo.Type = sys_Product_TypeInfoService.GetSys_Product_TypeInfoById((int)row["type"]);
                    sys_Product_SmallTypeInfo.Id = (int)row["id"];
                    sys_Product_SmallTypeInfo.SmallTypeName = (string)row["smallTypeName"];
                    list.Add(sys_Product_SmallTypeInfo); 
                }
                return list; 
            #endregion
        }
        public IList<Model.Sys_Product_SmallTypeInfo> GetSys_Product_SmallTypeInfoByPages(int pageIndex, int pageSize, out int count)
        { 
            #region <<准备参数>>
                string SP = "GetSys_Product_SmallTypeInfoByPages"; 
                // The Output direction lets the procedure write the total back into this
                // parameter's Value, which the plain (name, value) constructor would not set up.
                SqlParameter p = new SqlParameter(); 
                p.DbType = DbType.Int32; 
                p.ParameterName = "@count"; 
                p.Direction = ParameterDirection.Output; 
                // p must stay third, because the total is read back as paras[2]; moving it would
                // make the parse below read pageIndex or pageSize instead.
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
                    IList<Model.Sys_Product_SmallTypeInfo> list = new List<Model.Sys_Product_SmallTypeInfo>();
                    Sys_Product_TypeInfoService sys_Product_TypeInfoService = new Sys_Product_TypeInfoService();
                    foreach (DataRow row in dt.Rows)
                    { 
                        Model.Sys_Product_SmallTypeInfo sys_Product_SmallTypeInfo = new Model.Sys_Product_SmallTypeInfo();
                        sys_Product_SmallTypeInfo.Type = sys_Product_TypeInfoService.GetSys_Product_TypeInfoById((int)row["type"]);
                        sys_Product_SmallTypeInfo.Id = (int)row["id"];
                        sys_Product_SmallTypeInfo.SmallTypeName = (string)row["smallTypeName"];
                        list.Add(sys_Product_SmallTypeInfo); 
                    }
                    // The output value is available only after GetTable has run the procedure, and
                    // its text must parse as an int or int.Parse throws.
                    count = int.Parse(paras[2].Value.ToString()); 
                    return list; 
            #endregion
        }

        /// <summary>
        /// The enum is sent as its member name through ToString, so the procedure gets the sort
        /// field as text rather than as a number.
        /// </summary>
        public IList<Model.Sys_Product_SmallTypeInfo> GetSys_Product_SmallTypeInfoBySorted(Model.Sys_Product_SmallTypeInfoFields sys_Product_SmallTypeInfoFields)
        { 
            #region <<准备参数>>
                string SP = "GetSys_Product_SmallTypeInfoBySorted"; 
                SqlParameter[] paras = {
                        new SqlParameter("@orderField",sys_Product_SmallTypeInfoFields.ToString())
                }; 
            #endregion

            #region <<调用方法>>
                DataTable  dt = DBHelper.GetTable(SP, paras); 
            #endregion

            #region <<返回数据>>
                    IList<Model.Sys_Product_SmallTypeInfo> list = new List<Model.Sys_Product_SmallTypeInfo>();
                    Sys_Product_TypeInfoService sys_Product_TypeInfoService = new Sys_Product_TypeInfoService();
                    foreach (DataRow row in dt.Rows)
                    { 
                        Model.Sys_Product_SmallTypeInfo sys_Product_SmallTypeInfo = new Model.Sys_Product_SmallTypeInfo();
                        sys_Product_SmallTypeInfo.Type = sys_Product_TypeInfoService.GetSys_Product_TypeInfoById((int)row["type"]);
                        sys_Product_SmallTypeInfo.Id = (int)row["id"];
                        sys_Product_SmallTypeInfo.SmallTypeName = (string)row["smallTypeName"];
                        list.Add(sys_Product_SmallTypeInfo); 
                    }
                    return list; 
            #endregion
        }

        public IList<Model.Sys_Product_SmallTypeInfo> GetSys_Product_SmallTypeInfoBySortedAndOrder(Model.Sys_Product_SmallTypeInfoFields sys_Product_SmallTypeInfoFields, Model.SortOrderEnum sortOrderEnum)
        { 
            #region <<准备参数>>
                string SP = "GetSys_Product_SmallTypeInfoBySortedAndOrder"; 
                SqlParameter[] paras = {
                        new SqlParameter("@orderField",sys_Product_SmallTypeInfoFields.ToString()),new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
                }; 
            #endregion

            #region <<调用方法>>
                DataTable  dt = DBHelper.GetTable(SP, paras); 
            #endregion

            #region <<返回数据>>
                    IList<Model.Sys_Product_SmallTypeInfo> list = new List<Model.Sys_Product_SmallTypeInfo>();
                    Sys_Product_TypeInfoService sys_Product_TypeInfoService = new Sys_Product_TypeInfoService();
                    foreach (DataRow row in dt.Rows)
                    { 
                        Model.Sys_Product_SmallTypeInfo sys_Product_SmallTypeInfo = new Model.Sys_Product_SmallTypeInfo();
                        sys_Product_SmallTypeInfo.Type = sys_Product_TypeInfoService.GetSys_Product_TypeInfoById((int)row["type"]);
                        sys_Product_SmallTypeInfo.Id = (int)row["id"];
                        sys_Product_SmallTypeInfo.SmallTypeName = (string)row["smallTypeName"];
                        list.Add(sys_Product_SmallTypeInfo); 
                    }
                    return list; 
            #endregion
        }
    }
}

/*
 * Maps used-car type records between SQL Server stored procedures and Model.TypeInfo objects,
 * implementing IDAL.ITypeInfoService. Each method names a procedure, packs its arguments into
 * SqlParameter objects and hands both to DBHelper. Inserts use GetScalar and turn its result into
 * the new id. Updates and deletes use ExecuteCommand and return its row count. Reads use GetTable
 * and copy the id and typeName columns of each row into a new TypeInfo. The class holds no fields,
 * so calls share no state and need no order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Model;


namespace SQLServerDAL
{
    public class TypeInfoService : IDAL.ITypeInfoService
    {

        #region ITypeInfoService 成员


        /// <summary>
        /// 添加二手车类型
        /// </summary>
        /// <param name="typeInfo">一个用于封装二手车类型字段值的对象</param>
        /// <returns>添加成功后的二手车类型</returns>
        public Model.TypeInfo AddTypeInfo(Model.TypeInfo typeInfo)
        {
            // The scalar from the procedure is taken as the new row's id and parsed from its
            // ToString() text with int.Parse. A null result throws NullReferenceException and
            // non-numeric text throws FormatException. The passed-in object itself gets the Id and
            // is returned, so the caller's reference and the result are the same object.
            string procName = "AddTypeInfo";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]
            {
                new SqlParameter("@typeName",typeInfo.TypeName)
            };
            //get new id from database 
            object objId = DBHelper.GetScalar(procName, parms);

            //returns value
            typeInfo.Id = int.Parse(objId.ToString());
            return typeInfo;
        }

        /// <summary>
        /// 添加二手车类型
        /// </summary>
        /// <param name="typeName">二手车类型名称</param>
        /// <returns>添加成功后的二手车类型</returns>
        public Model.TypeInfo AddTypeInfo(string typeName)
        {
            // This overload creates a new TypeInfo from typeName instead of changing a caller's
            // object. TypeName is set before the insert, and Id is filled from the same scalar
            // parse as the other overload.
            string procName = "AddTypeInfo";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]
            {
                new SqlParameter("@typeName",typeName)
            };
            //get new id from database 
            TypeInfo typeInfo = new TypeInfo();
            typeInfo.TypeName = typeName;
            object objId = DBHelper.GetScalar(procName, parms);

            //returns value
            typeInfo.Id = int.Parse(objId.ToString());
            return typeInfo;
        }


        /// <summary>
        /// 更新二手车类型
        /// </summary>
        /// <param name="typeInfo">一个用于封装二手车类型新字段值的对象</param>
        /// <returns>影响的行数</returns>
        public int UpdateTypeInfo(Model.TypeInfo typeInfo)
        {
            // Both the id and the new name are sent, and the procedure chooses the row by @id. The
            // count from DBHelper.ExecuteCommand is returned unchanged.
            string procName = "UpdateTypeInfo";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]
            {
                new SqlParameter("@id",typeInfo.Id),
                new SqlParameter("@typeName",typeInfo.TypeName)
            };
            int rows = DBHelper.ExecuteCommand(procName, parms);
            return rows;
        }
        /// <summary>
        /// 更新二手车类型
        /// </summary>
        /// <param name="id">二手车类型的id</param>
        /// <param name="typeName">二手车类型名称</param>
        /// <returns>影响的行数</returns>
        public int UpdateTypeInfo(int id,string typeName)
        {
            // This overload uses the same procedure and parameter names as the object overload, so
            // the two stay equivalent only while both keep those names in step with the procedure.
            string procName = "UpdateTypeInfo";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]
            {
                new SqlParameter("@id",id),
                new SqlParameter("@typeName",typeName)
            };
            int rows = DBHelper.ExecuteCommand(procName, parms);
            return rows;
        }
       


        /// <summary>
        /// 通过二手车类型的id删除二手车类型
        /// </summary>
        /// <param name="id">二手车类型的id</param>
        /// <returns>影响的行数</returns>
        public int DeleteTypeInfoById(int id)
        {
            // Only @id is sent, and the row count from DBHelper.ExecuteCommand is passed straight
            // back.
            string procName = "DeleteTypeInfoById";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]
            {
                new SqlParameter("@id",id)
            };
            int rows = DBHelper.ExecuteCommand(procName, parms);
            return rows;
        }
        


        /// <summary>
        /// 通过二手车类型的id获取相应的二手车类型
        /// </summary>
        /// <param name="id">二手车类型的id</param>
        /// <returns>一个用于封装二手车类型字段值的对象</returns>
        public Model.TypeInfo GetTypeInfoById(int id)
        {
            string procName = "GetTypeInfoById";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]
            {
                new SqlParameter("@id",id)
            };
            // An empty table means no type matched the id, and the method returns null instead of
            // throwing, so callers must check for null.
            DataTable dt = DBHelper.GetTable(procName, parms);
            if (dt.Rows.Count == 0)
            {
                //no records
                return null;
            }
            else
            {
                //find it
                TypeInfo typeInfo = new TypeInfo();
                // Only the first row is read, and any further rows are ignored. The direct casts
                // need id to hold an int and typeName a string; a DBNull in either throws
                // InvalidCastException.
                DataRow row = dt.Rows[0];
                typeInfo.Id = (int)row["id"];
                typeInfo.TypeName = (string)row["typeName"];

                return typeInfo;
            }
        }

        /// <summary>
        /// 获取所有的二手车类型
        /// </summary>
        /// <returns>一个用于封装二手车类型字段值的对象列表</returns>
        public IList<Model.TypeInfo> GetTypeInfos()
        {
            string procName = "GetTypeInfos";
            // The procedure takes no arguments, so an empty parameter array is passed. An empty
            // table gives an empty list, not null.
            SqlParameter[] parms = new SqlParameter[] { };
            DataTable dt = DBHelper.GetTable(procName, parms);
            List<TypeInfo> list = new List<TypeInfo>();
            foreach (DataRow row in dt.Rows)
            {
                TypeInfo typeInfo = new TypeInfo();
                typeInfo.Id = (int)row["id"];
                typeInfo.TypeName = (string)row["typeName"];
                list.Add(typeInfo);
            }
            return list;
        }

        /// <summary>
        /// 分页获取所有的二手车类型
        /// </summary>
        /// <param name="pageIndex">当前页索引值</param>
        /// <param name="pageSize">每页显示的记录数</param>
        /// <param name="count">总记录数</param>
        /// <returns>一个用于封装二手车类型字段值的对象列表</returns>
        public IList<Model.TypeInfo> GetTypeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string procName = "GetTypeInfoByPages";
            //arrange params
            SqlParameter outputCount = new SqlParameter();
            outputCount.DbType = DbType.Int32;
            outputCount.ParameterName = "@count";
            outputCount.Direction = ParameterDirection.Output;

            SqlParameter[] parms = new SqlParameter[]{
                new SqlParameter("@pageIndex",pageIndex),
                new SqlParameter("@pageSize",pageSize),
                outputCount,
            };
            // parms[2] must stay the output parameter, because its Value is read by index after
            // GetTable returns. If the initializer were reordered so that pageSize sat at index 2,
            // count would come back equal to pageSize.
            DataTable dt = DBHelper.GetTable(procName, parms);
            //create a list
            List<TypeInfo> list = new List<TypeInfo>();
            foreach (DataRow row in dt.Rows)
            {
                TypeInfo typeInfo = new TypeInfo();
                typeInfo.Id = (int)row["id"];
                typeInfo.TypeName = (string)row["typeName"];
                list.Add(typeInfo);
            }
            //gets output params
            count = int.Parse((parms[2].Value.ToString()));

            return list;
        }

        /// <summary>
        /// 获取按指定排序字段排序的二手车类型
        /// </summary>
        /// <param name="typeInfoFields">排序字段</param>
        /// <returns>一个用于封装二手车类型字段值的对象列表</returns>
        public IList<Model.TypeInfo> GetTypeInfoBySorted(Model.TypeInfoFields typeInfoFields)
        {
            // The enum is sent by its member name through ToString(), not by its number. Renaming
            // a Model.TypeInfoFields member changes the string the procedure receives.
            string procName = "GetTypeInfoBySorted";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]{
                new SqlParameter("@orderField",typeInfoFields.ToString()),
            };
            DataTable dt = DBHelper.GetTable(procName, parms);
            //create a list
            List<TypeInfo> list = new List<TypeInfo>();
            foreach (DataRow row in dt.Rows)
            {
                TypeInfo typeInfo = new TypeInfo();
                typeInfo.Id = (int)row["id"];
                typeInfo.TypeName = (string)row["typeName"];
                list.Add(typeInfo);
            }
            return list;
        }
        /// <summary>
        /// 获取按指定排序字段与排序方式排序的二手车类型
        /// </summary>
        /// <param name="typeInfoFields">排序字段</param>
        /// <param name="sortOrderEnum">排序方式</param>
        /// <returns>一个用于封装二手车类型字段值的对象列表</returns>
        public IList<Model.TypeInfo> GetTypeInfoBySortedAndOrder(Model.TypeInfoFields typeInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // Both the sort field and the direction travel as enum member names. Nothing here
            // checks them, so the procedure must recognise each name.
            string procName = "GetTypeInfoBySortedAndOrder";
            //arrange parameters
            SqlParameter[] parms = new SqlParameter[]{
                new SqlParameter("@orderField",typeInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            };
            DataTable dt = DBHelper.GetTable(procName, parms);
            //create a list
            List<TypeInfo> list = new List<TypeInfo>();
            foreach (DataRow row in dt.Rows)
            {
                TypeInfo typeInfo = new TypeInfo();
                typeInfo.Id = (int)row["id"];
                typeInfo.TypeName = (string)row["typeName"];
                list.Add(typeInfo);
            }
            return list;
        }
        #endregion
    }
}

/*
 * Stores and reads post-type records, each an id and a TypeName, through SQL Server procedures
 * named in each method's sql string. Each method pairs a procedure name with a SqlParameter array
 * and passes both to DBHelper. Inserts read back a scalar as the new id, updates and deletes
 * return ExecuteCommand's int, and queries map each DataRow to a BBS_TypeInfo. Nothing is shared
 * between calls, and no other service is consulted, so any method can be called on its own.
 */
using System;
using System.Collections.Generic;
using IDAL;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// 帖子类型操作类
    /// </summary>
    public class BBS_TypeInfoService : IBBS_TypeInfoService
    {
        /// <summary>
        /// 添加帖子类型
        /// </summary>
        public Model.BBS_TypeInfo AddBBS_TypeInfo(Model.BBS_TypeInfo bBS_TypeInfo)
        {
            string sql = "AddBBS_TypeInfo";
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@TypeName",bBS_TypeInfo.TypeName)
            };
            // The scalar's text is parsed into Id, so 7 becomes 7, and the same instance is
            // updated and returned. A null result, or text that is not an int, makes this step
            // throw.
            object obj = DBHelper.GetScalar(sql, pms);
            bBS_TypeInfo.Id = int.Parse(obj.ToString());
            return bBS_TypeInfo;
        }

        /// <summary>
        /// 添加帖子类型
        /// </summary>
        public Model.BBS_TypeInfo AddBBS_TypeInfo(string typeName)
        {
            string sql = "AddBBS_TypeInfo";
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@TypeName",typeName)
            };
            // The object is filled before the insert, so only Id is set afterward. If GetScalar
            // throws, the new object is simply dropped.
            Model.BBS_TypeInfo bBS_TypeInfo = new Model.BBS_TypeInfo();
            bBS_TypeInfo.TypeName = typeName;
            object obj = DBHelper.GetScalar(sql, pms);
            bBS_TypeInfo.Id = int.Parse(obj.ToString());
            return bBS_TypeInfo;
        }

        /// <summary>
        /// 修改帖子类型
        /// </summary>
        public int UpdateBBS_TypeInfo(Model.BBS_TypeInfo bBS_TypeInfo)
        {
            string sql = "UpdateBBS_TypeInfo";
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@id",bBS_TypeInfo.Id),
			new SqlParameter("@TypeName",bBS_TypeInfo.TypeName)
            };
            // Both update overloads call the same procedure, and the int from ExecuteCommand is
            // passed back unchanged.
            int result = DBHelper.ExecuteCommand(sql, pms);
            return result;
        }

        /// <summary>
        /// 修改帖子类型
        /// </summary>
        public int UpdateBBS_TypeInfo(int id, string typeName)
        {
            string sql = "UpdateBBS_TypeInfo";
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@id",id),
			new SqlParameter("@TypeName",typeName)
            };
            int result = DBHelper.ExecuteCommand(sql, pms);
            return result;
        }

        /// <summary>
        /// 根据主键id删除
        /// </summary>
        public int DeleteBBS_TypeInfoById(int id)
        {
            string sql = "DeleteBBS_TypeInfoById";
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@id",id)
            };
            // Only the id is sent, and the return is ExecuteCommand's int as is.
            int result = DBHelper.ExecuteCommand(sql, pms);
            return result;
        }


        /// <summary>
        /// 根据id获得帖子类型
        /// </summary>
        public Model.BBS_TypeInfo GetBBS_TypeInfoById(int id)
        {
            string sql = "GetBBS_TypeInfoById";
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@id",id)
            };
            DataTable dt = DBHelper.GetTable(sql, pms);
            // No rows means no type with that id, so null is returned and callers must check.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Model.BBS_TypeInfo bBS_TypeInfo = new Model.BBS_TypeInfo();
                // Only the first row is used, and a DBNull in id or TypeName throws on the casts
                // below.
                DataRow row = dt.Rows[0];
                bBS_TypeInfo.Id = (int)row["id"];
                bBS_TypeInfo.TypeName = (string)row["TypeName"];
                return bBS_TypeInfo;
            }
        }

        /// <summary>
        /// 得到帖子类型
        /// </summary>
        public IList<Model.BBS_TypeInfo> GetBBS_TypeInfos()
        {
            string sql = "GetBBS_TypeInfos";
            // An empty array, not null, is passed because the procedure takes no inputs.
            SqlParameter[] pms = new SqlParameter[]
            {
            };
            DataTable dt = DBHelper.GetTable(sql, pms);

            // The list is created before the loop, so an empty table yields an empty list rather
            // than null.
            List<Model.BBS_TypeInfo> bBS_TypeInfoList = new List<Model.BBS_TypeInfo>();
            foreach (DataRow row in dt.Rows)
            {
                Model.BBS_TypeInfo bBS_TypeInfo = new Model.BBS_TypeInfo();
                bBS_TypeInfo.Id = (int)row["id"];
                bBS_TypeInfo.TypeName = (string)row["TypeName"];
                bBS_TypeInfoList.Add(bBS_TypeInfo);
            }
            return bBS_TypeInfoList;
        }

        /// <summary>
        /// 得到帖子类型
        /// </summary>
        public IList<Model.BBS_TypeInfo> GetBBS_TypeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sql = "GetBBS_TypeInfoByPages";
            // @count is an Int32 output parameter, and its Value is only filled once DBHelper runs
            // the command.
            SqlParameter countPa = new SqlParameter();
            countPa.DbType = DbType.Int32;
            countPa.ParameterName = "@count";
            countPa.Direction = ParameterDirection.Output;
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@pageIndex",pageIndex),
            new SqlParameter("@pageSize",pageSize),
            countPa
            };

            DataTable dt = DBHelper.GetTable(sql, pms);

            List<Model.BBS_TypeInfo> bBS_TypeInfoList = new List<Model.BBS_TypeInfo>();
            foreach (DataRow row in dt.Rows)
            {
                Model.BBS_TypeInfo bBS_TypeInfo = new Model.BBS_TypeInfo();
                bBS_TypeInfo.Id = (int)row["id"];
                bBS_TypeInfo.TypeName = (string)row["TypeName"];
                bBS_TypeInfoList.Add(bBS_TypeInfo);
            }
            // pms[2] is countPa because of its position in the array, so adding or reordering
            // parameters must keep this index in step. For example, a returned 35 sets count to
            // 35.
            count = int.Parse(pms[2].Value.ToString());
            return bBS_TypeInfoList;
        }

        /// <summary>
        /// 得到帖子类型
        /// </summary>
        public IList<Model.BBS_TypeInfo> GetBBS_TypeInfoBySorted(Model.BBS_TypeInfoFields bBS_TypeInfoFields)
        {
            string sql = "GetBBS_TypeInfoBySorted";
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@orderField",bBS_TypeInfoFields.ToString())
            };
            DataTable dt = DBHelper.GetTable(sql, pms);

            List<Model.BBS_TypeInfo> bBS_TypeInfoList = new List<Model.BBS_TypeInfo>();
            foreach (DataRow row in dt.Rows)
            {
                Model.BBS_TypeInfo bBS_TypeInfo = new Model.BBS_TypeInfo();
                bBS_TypeInfo.Id = (int)row["id"];
                bBS_TypeInfo.TypeName = (string)row["TypeName"];
                bBS_TypeInfoList.Add(bBS_TypeInfo);
            }
            return bBS_TypeInfoList;
        }

        /// <summary>
        /// 得到帖子类型
        /// </summary>
        public IList<Model.BBS_TypeInfo> GetBBS_TypeInfoBySortedAndOrder(Model.BBS_TypeInfoFields bBS_TypeInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string sql = "GetBBS_TypeInfoBySortedAndOrder";
            SqlParameter[] pms = new SqlParameter[]
            {
			new SqlParameter("@orderField",bBS_TypeInfoFields.ToString()),
			new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            };
            DataTable dt = DBHelper.GetTable(sql, pms);

            List<Model.BBS_TypeInfo> bBS_TypeInfoList = new List<Model.BBS_TypeInfo>();
            foreach (DataRow row in dt.Rows)
            {
                Model.BBS_TypeInfo bBS_TypeInfo = new Model.BBS_TypeInfo();
                bBS_TypeInfo.Id = (int)row["id"];
                bBS_TypeInfo.TypeName = (string)row["TypeName"];
                bBS_TypeInfoList.Add(bBS_TypeInfo);
            }
            return bBS_TypeInfoList;
        }

    }
}

/*
 * Moves admin records between Mo_AdminInfo objects and the database by passing DBHelper a command
 * name and a SqlParameter array, then copying result columns onto new objects. Inserts use
 * GetScalar to get the new id, updates and deletes return ExecuteCommand's count, and reads build
 * objects from GetTable rows. Only the type's Id is written, but every read turns the row's moType
 * column into a full type object through Mo_TypeInfoService, one call per row, so loading 20
 * admins makes 20 extra lookups. The class has no fields, so its methods are independent and can
 * be called in any order.
 */
using System;
using System.Collections.Generic;
using Model;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;

namespace SQLServerDAL
{
    /// <summary>
    /// Mo_AdminInfoService操作类。
    /// </summary>
    public class Mo_AdminInfoService : IDAL.IMo_AdminInfoService
    {
        
        /// <summary>
        /// 添加Mo_AdminInfo的方法。
        /// </summary>
        public Mo_AdminInfo AddMo_AdminInfo(Mo_AdminInfo mo_AdminInfo)
        {
            // The parameter names must match what the AddMo_AdminInfo command expects. Only
            // MoType.Id is sent, so MoType must be set on the input or reading .Id throws
            // NullReferenceException.
            string strSql = "AddMo_AdminInfo";
            SqlParameter[] parameters ={
		new SqlParameter("@loginPass",mo_AdminInfo.LoginPass),
		new SqlParameter("@loginName",mo_AdminInfo.LoginName),
		new SqlParameter("@moType",mo_AdminInfo.MoType.Id),
		new SqlParameter("@email",mo_AdminInfo.Email)};
            object obj = DBHelper.GetScalar(strSql, parameters);
            // The insert's scalar is read back through its text and parsed, so a returned 42 sets
            // Id to 42. The method sets it on the caller's own object and returns that same
            // object. A scalar whose text is not an integer makes int.Parse throw.
            mo_AdminInfo.Id = int.Parse(obj.ToString());
            return mo_AdminInfo;
        }
        
        /// <summary>
        /// 添加Mo_AdminInfo的方法。
        /// </summary>
        public Mo_AdminInfo AddMo_AdminInfo(string loginPass,string loginName,int moType,string email)
        {
            string strSql = "AddMo_AdminInfo";
            SqlParameter[] parameters ={
		new SqlParameter("@loginPass",loginPass),
		new SqlParameter("@loginName",loginName),
		new SqlParameter("@moType",moType),
		new SqlParameter("@email",email)};
            // Unlike the object overload, this one builds the returned object itself and loads the
            // full type object for moType before the insert runs. If that lookup throws, no row
            // has been written yet.
            Mo_AdminInfo mo_AdminInfo = new Mo_AdminInfo();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            mo_AdminInfo.MoType=mo_TypeInfoService.GetMo_TypeInfoById(moType);
            mo_AdminInfo.LoginPass=loginPass;
            mo_AdminInfo.LoginName=loginName;
            mo_AdminInfo.Email=email;
            object obj = DBHelper.GetScalar(strSql, parameters);
            mo_AdminInfo.Id = int.Parse(obj.ToString());
            return mo_AdminInfo;
        }
        
        /// <summary>
        /// 要修改的Mo_AdminInfo对象。
        /// </summary>
        public int UpdateMo_AdminInfo(Mo_AdminInfo mo_AdminInfo)
        {
            // Every column is passed with the id, and nothing is merged with the stored row. A
            // caller changing only Email must still supply the current LoginPass, LoginName and
            // MoType.
            string strSql = "UpdateMo_AdminInfo";
            SqlParameter[] parameters ={
		new SqlParameter("@id",mo_AdminInfo.Id)	,
		new SqlParameter("@loginPass",mo_AdminInfo.LoginPass),
		new SqlParameter("@loginName",mo_AdminInfo.LoginName),
		new SqlParameter("@moType",mo_AdminInfo.MoType.Id),
		new SqlParameter("@email",mo_AdminInfo.Email)};
            // The count is handed back unchanged from ExecuteCommand, so its meaning is whatever
            // that helper reports.
            int count = DBHelper.ExecuteCommand(strSql, parameters);
            return count;
        }
        
        /// <summary>
        /// 要修改的Mo_AdminInfo对象。
        /// </summary>
        public int UpdateMo_AdminInfo(int id, string loginPass,string loginName,int moType,string email)
        {
            // This overload returns only the count, so unlike the scalar Add it needs no type
            // lookup.
            string strSql = "UpdateMo_AdminInfo";
            SqlParameter[] parameters ={
		new SqlParameter("@id",id)	,
		new SqlParameter("@loginPass",loginPass),
		new SqlParameter("@loginName",loginName),
		new SqlParameter("@moType",moType),
		new SqlParameter("@email",email)};
            int count = DBHelper.ExecuteCommand(strSql, parameters);
            return count;
        }
        
        /// <summary>
        /// 要删除的Mo_AdminInfo对象。
        /// </summary>
        public int DeleteMo_AdminInfoById(int id)
        {
            string strSql = "DeleteMo_AdminInfoById";
            SqlParameter[] parameters ={
		new SqlParameter("@id",id)	};
            int count = DBHelper.ExecuteCommand(strSql, parameters);
            return count;
        }
        
        /// <summary>
        /// 要删除的Mo_AdminInfo对象。
        /// </summary>
        public int DeleteMo_AdminInfoByMo_TypeInfo(int moType)
        {
            // Matches on the moType value instead of an id, so one call can remove several admins.
            string strSql = "DeleteMo_AdminInfoByMo_TypeInfo";
            SqlParameter[] parameters ={
		new SqlParameter("@moType",moType)	};
            int count = DBHelper.ExecuteCommand(strSql, parameters);
            return count;
        }
        /// <summary>
        /// 获得一个Mo_AdminInfo对象。
        /// </summary>
        public Mo_AdminInfo GetMo_AdminInfoById(int id)
        {
            string strSql = "GetMo_AdminInfoById";
            SqlParameter[] parameters ={
		new SqlParameter("@id",id)	        };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            // No row means no match and gives null rather than an exception. If several rows come
            // back, only the first is used.
            if (dt.Rows.Count == 0)
                return null;

            Mo_AdminInfo mo_AdminInfo = new Mo_AdminInfo();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            DataRow dr = dt.Rows[0];
            // These casts unbox directly, so id and moType must arrive as Int32 and the text
            // columns as strings. A DBNull in any of them throws InvalidCastException.
            mo_AdminInfo.MoType = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["moType"]);
            mo_AdminInfo.Id = (int)dr["id"];
            mo_AdminInfo.LoginPass = (string)dr["loginPass"];
            mo_AdminInfo.LoginName = (string)dr["loginName"];
            mo_AdminInfo.Email = (string)dr["email"];
            return mo_AdminInfo;
        }
        
        /// <summary>
        /// 根据 Mo_TypeInfo 获得一系列Mo_AdminInfo对象。
        /// </summary>
        public IList<Mo_AdminInfo> GetMo_AdminInfoByMo_TypeInfo(int moType)
        {
            string strSql = "GetMo_AdminInfoByMo_TypeInfo";
            SqlParameter[] parameters ={
		new SqlParameter("@moType",moType)	        };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            List<Mo_AdminInfo> list = new List<Mo_AdminInfo>();
            // One helper is created before the loop and reused for every row's type lookup.
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();

            // An empty table produces an empty list, never null.
            foreach (DataRow dr in dt.Rows)
            {
                Mo_AdminInfo mo_AdminInfo = new Mo_AdminInfo();
                mo_AdminInfo.MoType = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["moType"]);
                mo_AdminInfo.Id = (int)dr["id"];
                mo_AdminInfo.LoginPass = (string)dr["loginPass"];
                mo_AdminInfo.LoginName = (string)dr["loginName"];
                mo_AdminInfo.Email = (string)dr["email"];
                list.Add(mo_AdminInfo);
            }
            return list;
        }
        
        /// <summary>
        /// 获得全部Mo_AdminInfo对象。
        /// </summary>
        public IList<Mo_AdminInfo> GetMo_AdminInfos()
        {
            string strSql = "GetMo_AdminInfos";
            // The command takes no inputs, so an empty array is passed.
            SqlParameter[] parameters ={};
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            List<Mo_AdminInfo> list = new List<Mo_AdminInfo>();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();

            foreach (DataRow dr in dt.Rows)
            {
                Mo_AdminInfo mo_AdminInfo = new Mo_AdminInfo();
                mo_AdminInfo.MoType = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["moType"]);
                mo_AdminInfo.Id = (int)dr["id"];
                mo_AdminInfo.LoginPass = (string)dr["loginPass"];
                mo_AdminInfo.LoginName = (string)dr["loginName"];
                mo_AdminInfo.Email = (string)dr["email"];
                list.Add(mo_AdminInfo);
            }
            return list;

        }

        /// <summary>
        /// 分页获得Mo_AdminInfo对象。
        /// </summary>
        public IList<Mo_AdminInfo> GetMo_AdminInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string strSql = "GetMo_AdminInfoByPages";
            // This parameter is built by hand because it has no input value and is marked Output,
            // so the command fills it in when it runs.
            SqlParameter countParam = new SqlParameter();
            countParam.DbType = DbType.Int32;
            countParam.ParameterName = "@count";
            countParam.Direction = ParameterDirection.Output;
            // countParam must stay at index 2, because the total is read back later through
            // parameters[2].
            SqlParameter[] parameters =
            {
                new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize", pageSize),
                countParam
            };
            // The command alone decides which rows make up page pageIndex of size pageSize. This
            // method only maps what comes back.
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            List<Mo_AdminInfo> list = new List<Mo_AdminInfo>();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();

            foreach (DataRow dr in dt.Rows)
            {
                Mo_AdminInfo mo_AdminInfo = new Mo_AdminInfo();
                mo_AdminInfo.MoType = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["moType"]);
                mo_AdminInfo.Id = (int)dr["id"];
                mo_AdminInfo.LoginPass = (string)dr["loginPass"];
                mo_AdminInfo.LoginName = (string)dr["loginName"];
                mo_AdminInfo.Email = (string)dr["email"];
                list.Add(mo_AdminInfo);
            }
            // The output value is read after GetTable returns, so it depends on GetTable running
            // with this same array. The value is parsed from its text, so a total of 57 becomes
            // count 57 however many rows this page held.
            count = int.Parse(parameters[2].Value.ToString());
            return list;

        }
        /// <summary>
        /// 获得排序的Mo_AdminInfo对象。
        /// </summary>
        public IList<Mo_AdminInfo> GetMo_AdminInfoBySorted(Mo_AdminInfoFields mo_AdminInfoFields)
        {
            string strSql = "GetMo_AdminInfoBySorted";
            // The sort field is sent as the enum member's name, not its number: a member named X
            // arrives as the string "X". Renaming a member therefore changes what the command
            // receives.
            SqlParameter[] parameters ={
            new SqlParameter("@orderField",mo_AdminInfoFields.ToString())};
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            List<Mo_AdminInfo> list = new List<Mo_AdminInfo>();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();

            foreach (DataRow dr in dt.Rows)
            {
                Mo_AdminInfo mo_AdminInfo = new Mo_AdminInfo();
                mo_AdminInfo.MoType = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["moType"]);
                mo_AdminInfo.Id = (int)dr["id"];
                mo_AdminInfo.LoginPass = (string)dr["loginPass"];
                mo_AdminInfo.LoginName = (string)dr["loginName"];
                mo_AdminInfo.Email = (string)dr["email"];
                list.Add(mo_AdminInfo);
            }
            return list;

        }

        /// <summary>
        /// 获得排序的Mo_AdminInfo对象。
        /// </summary>
        public IList<Mo_AdminInfo> GetMo_AdminInfoBySortedAndOrder(Mo_AdminInfoFields mo_AdminInfoFields, SortOrderEnum sortOrderEnum)
        {
            string strSql = "GetMo_AdminInfoBySortedAndOrder";
            // Both the field and the direction are sent as enum names. The direction parameter is
            // named @SortOrderEnum and must match the command's parameter name exactly.
            SqlParameter[] parameters ={
            new SqlParameter("@orderField",mo_AdminInfoFields.ToString()),
            new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            };
            DataTable dt = DBHelper.GetTable(strSql, parameters);
            List<Mo_AdminInfo> list = new List<Mo_AdminInfo>();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();

            foreach (DataRow dr in dt.Rows)
            {
                Mo_AdminInfo mo_AdminInfo = new Mo_AdminInfo();
                mo_AdminInfo.MoType = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["moType"]);
                mo_AdminInfo.Id = (int)dr["id"];
                mo_AdminInfo.LoginPass = (string)dr["loginPass"];
                mo_AdminInfo.LoginName = (string)dr["loginName"];
                mo_AdminInfo.Email = (string)dr["email"];
                list.Add(mo_AdminInfo);
            }
            return list;
        }
  }
}

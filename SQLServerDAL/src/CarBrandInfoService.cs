/*
 * Moves car brand records between CarBrandInfo objects and database stored procedures, with one
 * procedure per operation. Each method names a procedure and packs its arguments into SqlParameter
 * values named to match that procedure's parameters. It then hands them to DBHelper: GetScalar for
 * inserts, ExecuteCommand for updates and deletes, and GetTable for reads. Reads turn the id,
 * brandName and logo columns of each returned row back into a new CarBrandInfo. The class holds no
 * fields, so its methods share no state and need no particular call order.
 */
using System;
using System.Collections.Generic;
using IDAL;
using System.Data.SqlClient;
using Model;
using System.Data;
namespace SQLServerDAL
{
    /// <summary>
    ///数据库访问实现类
    /// </summary>
    public class CarBrandInfoService : ICarBrandInfoService
    {
        #region ICarBrandInfoService 成员
        /// <summary>
        ///添加
        /// </summary>
        public CarBrandInfo AddCarBrandInfo(CarBrandInfo carBrandInfo)
        {
            ///创建存储过程名称变量
            string procedure = "AddCarBrandInfo";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[] {
                new SqlParameter("@brandName",carBrandInfo.BrandName),
                new SqlParameter("@logo",carBrandInfo.Logo),

            };
            // The procedure's scalar result is taken as the new row's id, and its text must parse
            // as an int; otherwise int.Parse throws and the passed object keeps its old Id.
            object obj = DBHelper.GetScalar(procedure, parms);
            // The caller's own object is changed and returned, so the result is the same instance
            // that was passed in, now carrying the new id.
            carBrandInfo.Id = int.Parse(obj.ToString());
            return carBrandInfo;
        }

        /// <summary>
        ///添加
        /// </summary>
        public CarBrandInfo AddCarBrandInfo(string brandName, string logo)
        {
            ///创建存储过程名称变量
            string procedure = "AddCarBrandInfo";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[] {
                new SqlParameter("@brandName",brandName),
                new SqlParameter("@logo",logo),

            };
            // Unlike the overload above, a fresh CarBrandInfo is built from the two arguments, so
            // the result holds exactly the values sent to the procedure plus the returned id.
            CarBrandInfo model = new CarBrandInfo();
            model.BrandName = brandName;
            model.Logo = logo;
            object obj = DBHelper.GetScalar(procedure, parms);
            model.Id = int.Parse(obj.ToString());
            return model;
        }

        /// <summary>
        ///修改
        /// </summary>
        public int UpdateCarBrandInfo(CarBrandInfo carBrandInfo)
        {
            ///创建存储过程名称变量
            string procedure = "UpdateCarBrandInfo";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[] {
                new SqlParameter("@id",carBrandInfo.Id),
                new SqlParameter("@brandName",carBrandInfo.BrandName),
                new SqlParameter("@logo",carBrandInfo.Logo),
            };
            // The count from ExecuteCommand goes straight back to the caller with no check, so
            // deciding whether a matching row existed is left to the caller.
            int count = DBHelper.ExecuteCommand(procedure, parms);
            return count;
        }
        /// <summary>
        ///修改
        /// </summary>
        public int UpdateCarBrandInfo(int id, string brandName, string logo)
        {
            ///创建存储过程名称变量
            string procedure = "UpdateCarBrandInfo";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[] {
                new SqlParameter("@id",id),
                new SqlParameter("@brandName",brandName),
                new SqlParameter("@logo",logo),
            };
            int count = DBHelper.ExecuteCommand(procedure, parms);
            return count;
        }

        /// <summary>
        ///删除
        /// </summary>
        public int DeleteCarBrandInfoById(int id)
        {
            ///创建存储过程名称变量
            string procedure = "DeleteCarBrandInfoById";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[] { new SqlParameter("@id", id) };
            // Same pattern as the updates: one id goes in, and the count from ExecuteCommand comes
            // out unchanged.
            int count = DBHelper.ExecuteCommand(procedure, parms);
            return count;
        }





        /// <summary>
        ///查询
        /// </summary>
        public CarBrandInfo GetCarBrandInfoById(int id)
        {
            ///创建存储过程名称变量
            string procedure = "GetCarBrandInfoById";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[] { new SqlParameter("@id", id) };
            DataTable dt = DBHelper.GetTable(procedure, parms);
            CarBrandInfo carBrandInfo = null;
            // An id with no matching row yields null rather than an exception, so callers must
            // check the result before using it.
            if (dt.Rows.Count == 0)
                return null;
            carBrandInfo = new CarBrandInfo();
            // Only the first row is read, and any further rows the procedure returns are ignored.
            DataRow dr = dt.Rows[0];
            // Direct casts require id to be a non-null int and brandName and logo to be non-null
            // strings; a DBNull in any of them throws InvalidCastException.
            carBrandInfo.Id = (int)dr["id"];
            carBrandInfo.BrandName = (string)dr["brandName"];
            carBrandInfo.Logo = (string)dr["logo"];
            return carBrandInfo;
        }




        /// <summary>
        ///查询
        /// </summary>
        public IList<CarBrandInfo> GetCarBrandInfos()
        {
            ///创建存储过程名称变量
            string procedure = "GetCarBrandInfos";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[0];
            // An empty parameter array is passed because the procedure takes no arguments. An
            // empty result table gives an empty list, never null.
            DataTable dt = DBHelper.GetTable(procedure, parms);
            IList<CarBrandInfo> list = new List<CarBrandInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                CarBrandInfo carBrandInfo = new CarBrandInfo();
                carBrandInfo.Id = (int)dr["id"];
                carBrandInfo.BrandName = (string)dr["brandName"];
                carBrandInfo.Logo = (string)dr["logo"];
                list.Add(carBrandInfo);
            }
            return list;
        }


        /// <summary>
        ///分页查询
        /// </summary>
        public IList<CarBrandInfo> GetCarBrandInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string procedure = "GetCarBrandInfoByPages";
            // @count is sent with no input value; as an Output parameter, the procedure writes its
            // value back into this object during the call.
            SqlParameter totalCount = new SqlParameter();
            totalCount.DbType = DbType.Int32;
            totalCount.ParameterName = "@count";
            totalCount.Direction = ParameterDirection.Output;
            // The output parameter must stay at index 2, because its value is read back through
            // parms[2] after the call.
            SqlParameter[] parms = new SqlParameter[] { new SqlParameter("@pageIndex", pageIndex), new SqlParameter("@pageSize", pageSize), totalCount };
            DataTable dt = DBHelper.GetTable(procedure, parms);
            IList<CarBrandInfo> list = new List<CarBrandInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                CarBrandInfo model = new CarBrandInfo();
                model.Id = (int)dr["id"];
                model.BrandName = (string)dr["brandName"];
                model.Logo = (string)dr["logo"];
                list.Add(model);
            }
            // The output value is read only after GetTable returns, and its text must parse as an
            // int. It is separate from the rows: if a call returns 10 rows, list.Count is 10,
            // while count takes whatever the procedure wrote to @count.
            count = int.Parse(parms[2].Value.ToString());
            return list;
        }

        /// <summary>
        ///查询排序
        /// </summary>
        public IList<CarBrandInfo> GetCarBrandInfoBySorted(CarBrandInfoFields carBrandInfoFields)
        {
            ///创建存储过程名称变量
            string procedure = "GetCarBrandInfoBySorted";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[] {
                new SqlParameter("@orderField",carBrandInfoFields.ToString()),
            };
            // The sort field reaches the procedure as the enum member's name text, not its numeric
            // value. Renaming a CarBrandInfoFields member therefore changes what the procedure
            // receives.
            DataTable dt = DBHelper.GetTable(procedure, parms);
            IList<CarBrandInfo> list = new List<CarBrandInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                CarBrandInfo carBrandInfo = new CarBrandInfo();
                carBrandInfo.Id = (int)dr["id"];
                carBrandInfo.BrandName = (string)dr["brandName"];
                carBrandInfo.Logo = (string)dr["logo"];
                list.Add(carBrandInfo);
            }
            return list;
        }

        /// <summary>
        ///查询排序
        /// </summary>
        public IList<CarBrandInfo> GetCarBrandInfoBySortedAndOrder(CarBrandInfoFields carBrandInfoFields, SortOrderEnum sortOrderEnum)
        {
            ///创建存储过程名称变量
            string procedure = "GetCarBrandInfoBySortedAndOrder";
            ///创建参数数组
            SqlParameter[] parms = new SqlParameter[] {
                new SqlParameter("@orderField",carBrandInfoFields.ToString()),
             new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            };
            // Both the field and the direction are sent as enum member names, so the procedure
            // must accept the member names of both CarBrandInfoFields and SortOrderEnum.
            DataTable dt = DBHelper.GetTable(procedure, parms);
            IList<CarBrandInfo> list = new List<CarBrandInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                CarBrandInfo carBrandInfo = new CarBrandInfo();
                carBrandInfo.Id = (int)dr["id"];
                carBrandInfo.BrandName = (string)dr["brandName"];
                carBrandInfo.Logo = (string)dr["logo"];
                list.Add(carBrandInfo);
            }
            return list;
        }
        #endregion
    }

}

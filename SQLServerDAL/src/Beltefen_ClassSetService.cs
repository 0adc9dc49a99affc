/*
 * Moves class-set records between Beltefen_ClassSet objects and named database routines called
 * through DBHelper. Each method builds a SqlParameter array keyed by parameter name and hands it
 * to DBHelper with the routine name. The result then takes one of three forms: a scalar parsed
 * into the new id, an affected-row count, or a DataTable whose rows become objects. Every
 * row-to-object conversion fills Beltefen through a separate
 * BeltefenUserInfoService.GetBeltefenUserInfoById call, so each returned row costs one further
 * lookup. No state is kept between calls, and each method creates its own parameters and its own
 * user service.
 */
using System;
using System.Data.SqlClient;
using Model;
using System.Collections.Generic;
using System.Data;

namespace SQLServerDAL
{
    /// <summary>
    /// 服务于表Jsxx_ClassSet的实体操作类
    /// </summary>
    public class Beltefen_ClassSetService : IDAL.IBeltefen_ClassSetService
    {
        #region 增加数据
        /// <summary>
        /// 添加Jsxx_ClassSet信息
        /// </summary>
        public Beltefen_ClassSet AddBeltefen_ClassSet(Beltefen_ClassSet beltefen_ClassSet)
        {
            // The routine name and the four parameter names together must match what the database
            // routine declares, so renaming either side breaks the insert.
            string sqlText = "AddBeltefen_ClassSet";
            // Building this array reads beltefen_ClassSet.Beltefen.Id, so a null Beltefen throws
            // NullReferenceException before any database call is made.
            SqlParameter[] parameter = { 
                new SqlParameter("@beltefen", beltefen_ClassSet.Beltefen.Id),
new SqlParameter("@price", beltefen_ClassSet.Price),
new SqlParameter("@netPrice", beltefen_ClassSet.NetPrice),
new SqlParameter("@className", beltefen_ClassSet.ClassName)
            };

            //执行查询，并返回查询所返回的结果集中第一行的第一列。忽略其它列或行
            object result = DBHelper.GetScalar(sqlText, parameter);
            // The scalar is taken as the new row's id, so a scalar of 42 gives Id = 42. A null
            // result throws at ToString and non-integer text throws FormatException, in both cases
            // after the insert has already run.
            beltefen_ClassSet.Id = int.Parse(result.ToString());
            // Returns the very instance the caller passed in, now carrying the id, so the caller's
            // object is changed in place.
            return beltefen_ClassSet;
            
        }

        /// <summary>
        /// 添加Jsxx_ClassSet信息
        /// </summary>
	    public Beltefen_ClassSet AddBeltefen_ClassSet(int beltefen, decimal price, decimal netPrice, string className)
        {
            string sqlText = "AddBeltefen_ClassSet";
            SqlParameter[] parameter = { 
                new SqlParameter("@beltefen", beltefen),
new SqlParameter("@price", price),
new SqlParameter("@netPrice", netPrice),
new SqlParameter("@className", className)
            };
            // Unlike the overload above, this one builds a fresh object and fills Beltefen by
            // looking the user up, so the returned object holds whatever that lookup gives rather
            // than only the key.
            Beltefen_ClassSet beltefen_ClassSet = new Beltefen_ClassSet();
            BeltefenUserInfoService service = new BeltefenUserInfoService();
            // The lookup runs before the insert, so an exception here means no row is written; the
            // insert itself sends the raw beltefen id, not the looked-up object.
            beltefen_ClassSet.Beltefen = service.GetBeltefenUserInfoById(beltefen);
            beltefen_ClassSet.Price = price;
            beltefen_ClassSet.NetPrice = netPrice;
            beltefen_ClassSet.ClassName = className;

            //执行查询，并返回查询所返回的结果集中第一行的第一列。忽略其它列或行
            object result = DBHelper.GetScalar(sqlText, parameter);
            // Same parsing as the first overload, with the same exceptions on a null or
            // non-integer scalar.
            beltefen_ClassSet.Id = int.Parse(result.ToString());
            return beltefen_ClassSet;

            
	    }
        #endregion

        #region 更新数据
        /// <summary>
        /// 更新Jsxx_ClassSet信息
        /// </summary>
        public int UpdateBeltefen_ClassSet(Beltefen_ClassSet beltefen_ClassSet)
        {
            // All five values are sent and the id selects the row to change.
            string sqlText = "UpdateBeltefen_ClassSet";
			SqlParameter[] parameter = { 
				new SqlParameter("@id", beltefen_ClassSet.Id),
new SqlParameter("@beltefen", beltefen_ClassSet.Beltefen.Id),
new SqlParameter("@price", beltefen_ClassSet.Price),
new SqlParameter("@netPrice", beltefen_ClassSet.NetPrice),
new SqlParameter("@className", beltefen_ClassSet.ClassName)
			};

            //执行T_TSQL语句操作。返回受影响的行数
            int result = DBHelper.ExecuteCommand(sqlText, parameter);
            // The count is passed back as is; the method does not check it against any expected
            // number.
            return result;
        }

        /// <summary>
        /// 更新Jsxx_ClassSet信息
        /// </summary>
	    public int UpdateBeltefen_ClassSet(int id, int beltefen, decimal price, decimal netPrice, string className)
        {
            // Same routine as the object overload, but the values are taken directly, so no object
            // is built and no user lookup happens.
            string sqlText = "UpdateBeltefen_ClassSet";
			SqlParameter[] parameter = { 
				new SqlParameter("@id", id),
new SqlParameter("@beltefen", beltefen),
new SqlParameter("@price", price),
new SqlParameter("@netPrice", netPrice),
new SqlParameter("@className", className)
			};
			//执行T_TSQL语句操作。返回受影响的行数
			int result = DBHelper.ExecuteCommand(sqlText, parameter);
            return result;
        }
        #endregion

        #region 删除数据
        /// <summary>
        /// 根据指定Id删除Jsxx_ClassSet信息
        /// </summary>
        public int DeleteBeltefen_ClassSetById(int id)
        {
            // Selects the row to delete by its own id.
            string sqlText = "DeleteBeltefen_ClassSetById";
            SqlParameter[] parameter = { 
                new SqlParameter("@id", id)
            };
            int result = DBHelper.ExecuteCommand(sqlText, parameter);
            return result;
        }

        /// <summary>
        /// Selects rows by owning user id instead of by row id, and the returned count is passed
        /// back unchecked.
        /// </summary>
        public int DeleteBeltefen_ClassSetByBeltefenUserInfo(int beltefen)
        {
            string sqlText = "DeleteBeltefen_ClassSetByBeltefenUserInfo";
            SqlParameter[] parameter = { 
                new SqlParameter("@beltefen", beltefen)
            };
            int result = DBHelper.ExecuteCommand(sqlText, parameter);
            return result;
        }
        #endregion

        #region 查询方法
        /// <summary>
        /// 根据指定Id查找Jsxx_ClassSet信息
        /// </summary>
        public Beltefen_ClassSet GetBeltefen_ClassSetById(int id)
        {
            string sqlText = "GetBeltefen_ClassSetById";
            SqlParameter[] parameter = { 
                new SqlParameter("@id", id)
            };
            DataTable table = DBHelper.GetTable(sqlText, parameter);
            // A routine that returns no rows gives null here. When there are several rows, only
            // the first is mapped and the rest are ignored.
            if (table.Rows.Count == 0) return null;
            Beltefen_ClassSet beltefen_ClassSet = new Beltefen_ClassSet();
            BeltefenUserInfoService service = new BeltefenUserInfoService();
            DataRow rows = table.Rows[0];
            // Each direct cast throws InvalidCastException if the column holds DBNull or a
            // different type; for example, a bigint column would fail the (int) cast.
            beltefen_ClassSet.Beltefen = service.GetBeltefenUserInfoById((int)rows["beltefen"]);
            beltefen_ClassSet.Id = (int)rows["id"];
            beltefen_ClassSet.Price = (decimal)rows["price"];
            beltefen_ClassSet.NetPrice = (decimal)rows["netPrice"];
            // A NULL className comes back as DBNull, and this cast throws on it as well.
            beltefen_ClassSet.ClassName = (string)rows["className"];
            return beltefen_ClassSet;
        }


        /// <summary>
        /// Lists every class set the routine returns for one user; no rows gives an empty list, not
        /// null.
        /// </summary>
        public IList<Beltefen_ClassSet> GetBeltefen_ClassSetByBeltefenUserInfo(int beltefen)
        {
            string sqlText = "GetBeltefen_ClassSetByBeltefenUserInfo";
            SqlParameter[] parameter = { 
                new SqlParameter("@beltefen", beltefen)
            };
            DataTable table = DBHelper.GetTable(sqlText, parameter);
           
            List<Beltefen_ClassSet> list = new List<Beltefen_ClassSet>();
            // One service instance serves all rows, but each row still triggers its own
            // GetBeltefenUserInfoById call, so 20 rows mean 20 further lookups.
            BeltefenUserInfoService service = new BeltefenUserInfoService();

            // The column casts here behave as in GetBeltefen_ClassSetById, so one bad row aborts
            // the whole list.
            foreach (DataRow rows in table.Rows)
            {
                Beltefen_ClassSet beltefen_ClassSet = new Beltefen_ClassSet();
                beltefen_ClassSet.Beltefen = service.GetBeltefenUserInfoById((int)rows["beltefen"]);
                beltefen_ClassSet.Id = (int)rows["id"];
                beltefen_ClassSet.Price = (decimal)rows["price"];
                beltefen_ClassSet.NetPrice = (decimal)rows["netPrice"];
                beltefen_ClassSet.ClassName = (string)rows["className"];
                list.Add(beltefen_ClassSet);
            }

            return list;

        }
        /// <summary>
        /// 得到所有Jsxx_ClassSet信息
        /// </summary>
        public IList<Beltefen_ClassSet> GetBeltefen_ClassSets()
        {
            string sqlText = "GetBeltefen_ClassSets";
            // No filter is sent, so the list holds every row the routine returns.
            SqlParameter[] parameter = {
            };
            DataTable table = DBHelper.GetTable(sqlText, parameter);
            List<Beltefen_ClassSet> list = new List<Beltefen_ClassSet>();
            BeltefenUserInfoService service = new BeltefenUserInfoService();

            foreach (DataRow rows in table.Rows)
            {
                Beltefen_ClassSet beltefen_ClassSet = new Beltefen_ClassSet();
                beltefen_ClassSet.Beltefen = service.GetBeltefenUserInfoById((int)rows["beltefen"]);
                beltefen_ClassSet.Id = (int)rows["id"];
                beltefen_ClassSet.Price = (decimal)rows["price"];
                beltefen_ClassSet.NetPrice = (decimal)rows["netPrice"];
                beltefen_ClassSet.ClassName = (string)rows["className"];
                list.Add(beltefen_ClassSet);
            }
            return list;
        }

        /// <summary>
        /// 根据指定关键字分页得到Jsxx_ClassSet列表
        /// </summary>
        public IList<Beltefen_ClassSet> GetBeltefen_ClassSetByPages(int pageIndex, int pageSize, out int count)
        {
            string sqlText = "GetBeltefen_ClassSetByPages";
            // The total row count comes back through an output parameter; without the Output
            // direction its Value would never be filled.
            SqlParameter countpara = new SqlParameter();
            countpara.DbType = DbType.Int32;
            countpara.ParameterName = "@count";
            countpara.Direction = ParameterDirection.Output;
            // countpara must stay at index 2, because the total is read back by position below,
            // not by name.
            SqlParameter[] parameter = { 
				new SqlParameter("@pageIndex", pageIndex),
new SqlParameter("@pageSize", pageSize),
				countpara
            };
			//获得记录条数。
			DataTable table = DBHelper.GetTable(sqlText, parameter);
			List<Beltefen_ClassSet> list = new List<Beltefen_ClassSet>();
            BeltefenUserInfoService service = new BeltefenUserInfoService();
            // The mapping is the same as in the other list methods, one user lookup per row.
            foreach (DataRow rows in table.Rows)
            {
                Beltefen_ClassSet beltefen_ClassSet = new Beltefen_ClassSet();
                beltefen_ClassSet.Beltefen = service.GetBeltefenUserInfoById((int)rows["beltefen"]);
                beltefen_ClassSet.Id = (int)rows["id"];
                beltefen_ClassSet.Price = (decimal)rows["price"];
                beltefen_ClassSet.NetPrice = (decimal)rows["netPrice"];
                beltefen_ClassSet.ClassName = (string)rows["className"];
                list.Add(beltefen_ClassSet);
            }
            // This is read only after GetTable has run the command. A null Value throws
            // NullReferenceException, and DBNull gives an empty string that int.Parse rejects. The
            // count is whatever the routine wrote, separate from how many rows list holds.
            count = int.Parse(parameter[2].Value.ToString());
			return list;
        }

        /// <summary>
        /// 获得所有Jsxx_ClassSet信息并排序
        /// </summary>
            public IList<Beltefen_ClassSet> GetBeltefen_ClassSetBySorted(Beltefen_ClassSetFields beltefen_ClassSetFields)
        {
			string sqlText = "GetBeltefen_ClassSetBySorted";
			SqlParameter[] parameter = { 
				new SqlParameter("@orderField", beltefen_ClassSetFields.ToString())
			};
			DataTable table = DBHelper.GetTable(sqlText, parameter);
			List<Beltefen_ClassSet> list = new List<Beltefen_ClassSet>();
            BeltefenUserInfoService service = new BeltefenUserInfoService();
            foreach (DataRow rows in table.Rows)
            {
                Beltefen_ClassSet beltefen_ClassSet = new Beltefen_ClassSet();
                beltefen_ClassSet.Beltefen = service.GetBeltefenUserInfoById((int)rows["beltefen"]);
                beltefen_ClassSet.Id = (int)rows["id"];
                beltefen_ClassSet.Price = (decimal)rows["price"];
                beltefen_ClassSet.NetPrice = (decimal)rows["netPrice"];
                beltefen_ClassSet.ClassName = (string)rows["className"];
                list.Add(beltefen_ClassSet);
            }
            return list;
        }

        /// <summary>
        /// 获得所有Jsxx_ClassSet信息并排序
        /// </summary>
            public IList<Beltefen_ClassSet> GetBeltefen_ClassSetBySortedAndOrder(Beltefen_ClassSetFields beltefen_ClassSetFields, SortOrderEnum sortOrderEnum)
        {
			string sqlText = "GetBeltefen_ClassSetBySortedAndOrder";
			// Both the field name and the sort direction go as strings, and the routine decides
			// how to apply them.
			SqlParameter[] parameter = { 
				new SqlParameter("@orderField", beltefen_ClassSetFields.ToString()), 
				new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
			};
			DataTable table = DBHelper.GetTable(sqlText, parameter);
			List<Beltefen_ClassSet> list = new List<Beltefen_ClassSet>();
            BeltefenUserInfoService service = new BeltefenUserInfoService();
            foreach (DataRow rows in table.Rows)
            {
                Beltefen_ClassSet beltefen_ClassSet = new Beltefen_ClassSet();
                beltefen_ClassSet.Beltefen = service.GetBeltefenUserInfoById((int)rows["beltefen"]);
                beltefen_ClassSet.Id = (int)rows["id"];
                beltefen_ClassSet.Price = (decimal)rows["price"];
                beltefen_ClassSet.NetPrice = (decimal)rows["netPrice"];
                beltefen_ClassSet.ClassName = (string)rows["className"];
                list.Add(beltefen_ClassSet);
            }
            return list;
        }
        /// <summary>
        /// 得到Top1--5所有Jsxx_ClassSet来显示
        /// </summary>
        public IList<Beltefen_ClassSet> GetBeltefen_ClassSetTop1_5Info()
        {
            // Which rows count as the first five is decided entirely inside the routine; this
            // method only maps what it returns.
            string sqlText = "GetBeltefen_ClassSetTop1_5Info";
            SqlParameter[] parameter = {
            };
            DataTable table = DBHelper.GetTable(sqlText, parameter);
            List<Beltefen_ClassSet> list = new List<Beltefen_ClassSet>();
            BeltefenUserInfoService service = new BeltefenUserInfoService();

            foreach (DataRow rows in table.Rows)
            {
                Beltefen_ClassSet beltefen_ClassSet = new Beltefen_ClassSet();
                beltefen_ClassSet.Beltefen = service.GetBeltefenUserInfoById((int)rows["beltefen"]);
                beltefen_ClassSet.Id = (int)rows["id"];
                beltefen_ClassSet.Price = (decimal)rows["price"];
                beltefen_ClassSet.NetPrice = (decimal)rows["netPrice"];
                beltefen_ClassSet.ClassName = (string)rows["className"];
                list.Add(beltefen_ClassSet);
            }
            return list;
        }

        /// <summary>
        /// 得到Top6--10所有Jsxx_ClassSet来显示
        /// </summary>
        public IList<Beltefen_ClassSet> GetBeltefen_ClassSetTop6_10Info()
        {
            // Works like the top-five method with a different routine name, so the range is again
            // set by the database side.
            string sqlText = "GetBeltefen_ClassSetTop6_10Info";
            SqlParameter[] parameter = {
            };
            DataTable table = DBHelper.GetTable(sqlText, parameter);
            List<Beltefen_ClassSet> list = new List<Beltefen_ClassSet>();
            BeltefenUserInfoService service = new BeltefenUserInfoService();

            foreach (DataRow rows in table.Rows)
            {
                Beltefen_ClassSet beltefen_ClassSet = new Beltefen_ClassSet();
                beltefen_ClassSet.Beltefen = service.GetBeltefenUserInfoById((int)rows["beltefen"]);
                beltefen_ClassSet.Id = (int)rows["id"];
                beltefen_ClassSet.Price = (decimal)rows["price"];
                beltefen_ClassSet.NetPrice = (decimal)rows["netPrice"];
                beltefen_ClassSet.ClassName = (string)rows["className"];
                list.Add(beltefen_ClassSet);
            }
            return list;
        }

        #region 按特殊需要查询

        public IList<Beltefen_ClassSet> GetBeltefen_ClassSetByClassName(string className)
        {
            string sqlText = "GetBeltefen_ClassSetByClassName";
            SqlParameter[] parameter = { 
                new SqlParameter("@className", className)
            };
            DataTable table = DBHelper.GetTable(sqlText, parameter);
            List<Beltefen_ClassSet> list = new List<Beltefen_ClassSet>();
            BeltefenUserInfoService service = new BeltefenUserInfoService();

            foreach (DataRow rows in table.Rows)
            {
                Beltefen_ClassSet beltefen_ClassSet = new Beltefen_ClassSet();
                beltefen_ClassSet.Beltefen = service.GetBeltefenUserInfoById((int)rows["beltefen"]);
                beltefen_ClassSet.Id = (int)rows["id"];
                beltefen_ClassSet.Price = (decimal)rows["price"];
                beltefen_ClassSet.NetPrice = (decimal)rows["netPrice"];
                beltefen_ClassSet.ClassName = (string)rows["className"];
                list.Add(beltefen_ClassSet);
            }


            // When nothing matches, the list comes back empty, not null.
            return list;
        }
        #endregion


        #endregion

    }
}

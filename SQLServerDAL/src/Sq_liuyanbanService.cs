/*
 * Implements ISq_liuyanbanService by handing DBHelper a command name plus a SqlParameter array in
 * every method, then turning what comes back into Model.Sq_liuyanban objects. Inserts read the new
 * id from GetScalar, updates and deletes pass back the value of ExecuteCommand, and reads go
 * through GetTable. Each read fills Liuyancheyou with a separate
 * Mo_AdminInfoService.GetMo_AdminInfoById call per row, so N rows cost N extra lookups. The class
 * has no fields, so calls share no state and can run in any order.
 */
namespace SQLServerDAL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using IDAL;
    using Model;

    public class Sq_liuyanbanService : ISq_liuyanbanService
    {
        /// <summary>
        /// Sends only the Id of Liuyancheyou, so a null Liuyancheyou throws NullReferenceException
        /// before the database is reached. The same instance passed in gets its Id set and is
        /// returned; no new object is made.
        /// </summary>
        public Model.Sq_liuyanban AddSq_liuyanban(Model.Sq_liuyanban sq_liuyanban)
        {
            string sql = "AddSq_liuyanban";
            SqlParameter[] paras = { 
				new SqlParameter("@cheyou", sq_liuyanban.Cheyou),
				new SqlParameter("@lybcontent", sq_liuyanban.Lybcontent),
				new SqlParameter("@liuyancheyou", sq_liuyanban.Liuyancheyou.Id),
				new SqlParameter("@liuyandata", sq_liuyanban.Liuyandata)
			};
            // The scalar is taken as the new row's id and rebuilt through ToString and int.Parse.
            // A null result throws here, and a non-integer result makes int.Parse throw
            // FormatException.
            object id = DBHelper.GetScalar(sql, paras);
            sq_liuyanban.Id = int.Parse(id.ToString());
            return sq_liuyanban;
        }

        /// <summary>
        /// The overload for callers holding raw values. It builds the model itself and loads the
        /// full Liuyancheyou object by id.
        /// </summary>
        public Model.Sq_liuyanban AddSq_liuyanban(int cheyou, string lybcontent, int liuyancheyou, DateTime liuyandata)
        {
            string sql = "AddSq_liuyanban";
            SqlParameter[] paras = { 
				new SqlParameter("@cheyou", cheyou),
				new SqlParameter("@lybcontent", lybcontent),
				new SqlParameter("@liuyancheyou", liuyancheyou),
				new SqlParameter("@liuyandata", liuyandata)
			};
            var sq_liuyanban = new Model.Sq_liuyanban();
            var mo_AdminInfoService = new Mo_AdminInfoService();
            // The lookup runs before the insert. The returned object therefore holds whatever
            // GetMo_AdminInfoById gave at that moment, and it does not depend on the insert
            // succeeding.
            sq_liuyanban.Liuyancheyou = mo_AdminInfoService.GetMo_AdminInfoById(liuyancheyou);
            sq_liuyanban.Cheyou = cheyou;
            sq_liuyanban.Lybcontent = lybcontent;
            sq_liuyanban.Liuyandata = liuyandata;
            object id = DBHelper.GetScalar(sql, paras);
            sq_liuyanban.Id = int.Parse(id.ToString());
            return sq_liuyanban;
        }

        public int UpdateSq_liuyanban(Model.Sq_liuyanban sq_liuyanban)
        {
            string sql = "UpdateSq_liuyanban";
            SqlParameter[] paras = { 
				new SqlParameter("@id", sq_liuyanban.Id),
				new SqlParameter("@cheyou", sq_liuyanban.Cheyou),
				new SqlParameter("@lybcontent", sq_liuyanban.Lybcontent),
				new SqlParameter("@liuyancheyou", sq_liuyanban.Liuyancheyou.Id),
				new SqlParameter("@liuyandata", sq_liuyanban.Liuyandata)
			};
            int result = DBHelper.ExecuteCommand(sql, paras);
            return result;
        }

        /// <summary>
        /// Does the same work as the object overload, but the caller supplies the Liuyancheyou id
        /// directly and no lookup is made.
        /// </summary>
        public int UpdateSq_liuyanban(int id, int cheyou, string lybcontent, int liuyancheyou, DateTime liuyandata)
        {
            string sql = "UpdateSq_liuyanban";
            SqlParameter[] paras = { 
				new SqlParameter("@id", id),
				new SqlParameter("@cheyou", cheyou),
				new SqlParameter("@lybcontent", lybcontent),
				new SqlParameter("@liuyancheyou", liuyancheyou),
				new SqlParameter("@liuyandata", liuyandata)
			};
            int result = DBHelper.ExecuteCommand(sql, paras);
            return result;
        }

        public int DeleteSq_liuyanbanById(int id)
        {
            string sql = "DeleteSq_liuyanbanById";
            SqlParameter[] paras = { 
				new SqlParameter("@id", id)
			};
            int result = DBHelper.ExecuteCommand(sql, paras);
            return result;
        }

        /// <summary>
        /// Deletes by the liuyancheyou value rather than by primary key, so one call may affect
        /// many rows.
        /// </summary>
        public int DeleteSq_liuyanbanByMo_AdminInfo(int liuyancheyou)
        {
            string sql = "DeleteSq_liuyanbanByMo_AdminInfo";
            SqlParameter[] paras = { 
				new SqlParameter("@liuyancheyou", liuyancheyou)
			};
            int result = DBHelper.ExecuteCommand(sql, paras);
            return result;
        }

        public Model.Sq_liuyanban GetSq_liuyanbanById(int id)
        {
            string sql = "GetSq_liuyanbanById";
            SqlParameter[] paras = { 
				new SqlParameter("@id", id)
			};
            // An empty table yields null. If several rows come back, only the first is used.
            DataTable dt = DBHelper.GetTable(sql, paras);
            if (dt.Rows.Count == 0)
                return null;
            var sq_liuyanban = new Model.Sq_liuyanban();
            var mo_AdminInfoService = new Mo_AdminInfoService();
            DataRow dr = dt.Rows[0];
            // The cast throws InvalidCastException if the column holds DBNull, and the same holds
            // for each cast below. The int and DateTime casts also need the column types to match
            // exactly.
            sq_liuyanban.Liuyancheyou = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["liuyancheyou"]);
            sq_liuyanban.Id = (int)dr["id"];
            sq_liuyanban.Cheyou = (int)dr["cheyou"];
            sq_liuyanban.Lybcontent = (string)dr["lybcontent"];
            sq_liuyanban.Liuyandata = (DateTime)dr["liuyandata"];
            return sq_liuyanban;
        }

        /// <summary>
        /// Returns an empty list, not null, when no rows match. Rows keep the order the command
        /// returns them in.
        /// </summary>
        public IList<Model.Sq_liuyanban> GetSq_liuyanbanByMo_AdminInfo(int liuyancheyou)
        {
            string sql = "GetSq_liuyanbanByMo_AdminInfo";
            SqlParameter[] paras = { 
				new SqlParameter("@liuyancheyou", liuyancheyou)
			};
            DataTable dt = DBHelper.GetTable(sql, paras);
            var list = new List<Model.Sq_liuyanban>();
            // One service instance is created per call and reused for every row's lookup.
            var mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                var sq_liuyanban = new Model.Sq_liuyanban();
                sq_liuyanban.Liuyancheyou = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["liuyancheyou"]);
                sq_liuyanban.Id = (int)dr["id"];
                sq_liuyanban.Cheyou = (int)dr["cheyou"];
                sq_liuyanban.Lybcontent = (string)dr["lybcontent"];
                sq_liuyanban.Liuyandata = (DateTime)dr["liuyandata"];
                list.Add(sq_liuyanban);
            }

            return list;
        }

        public IList<Model.Sq_liuyanban> GetSq_liuyanbans()
        {
            string sql = "GetSq_liuyanbans";
            // An empty parameter array, since the command takes no arguments.
            SqlParameter[] paras = { };
            DataTable dt = DBHelper.GetTable(sql, paras);
            var list = new List<Model.Sq_liuyanban>();
            var mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                var sq_liuyanban = new Model.Sq_liuyanban();
                sq_liuyanban.Liuyancheyou = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["liuyancheyou"]);
                sq_liuyanban.Id = (int)dr["id"];
                sq_liuyanban.Cheyou = (int)dr["cheyou"];
                sq_liuyanban.Lybcontent = (string)dr["lybcontent"];
                sq_liuyanban.Liuyandata = (DateTime)dr["liuyandata"];
                list.Add(sq_liuyanban);
            }

            return list;
        }

        public IList<Model.Sq_liuyanban> GetSq_liuyanbanByPages(int pageIndex, int pageSize, out int count)
        {
            string sql = "GetSq_liuyanbanByPages";
            // The parameter is declared Int32 and Output with no value, so SQL Server fills it in.
            SqlParameter output_param = new SqlParameter
            {
                DbType = DbType.Int32,
                ParameterName = "@count",
                Direction = ParameterDirection.Output
            };
            SqlParameter[] paras = { 
				new SqlParameter("@pageIndex", pageIndex),
				new SqlParameter("@pageSize", pageSize),
				output_param
			};
            DataTable dt = DBHelper.GetTable(sql, paras);
            var list = new List<Model.Sq_liuyanban>();
            var mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                var sq_liuyanban = new Model.Sq_liuyanban();
                sq_liuyanban.Liuyancheyou = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["liuyancheyou"]);
                sq_liuyanban.Id = (int)dr["id"];
                sq_liuyanban.Cheyou = (int)dr["cheyou"];
                sq_liuyanban.Lybcontent = (string)dr["lybcontent"];
                sq_liuyanban.Liuyandata = (DateTime)dr["liuyandata"];
                list.Add(sq_liuyanban);
            }

            // The value is read by array position, so index 2 must stay output_param if the array
            // is reordered. It is read only after GetTable returns, and it must then hold an
            // integer or int.Parse throws.
            count = int.Parse(paras[2].Value.ToString());
            return list;
        }

        public IList<Model.Sq_liuyanban> GetSq_liuyanbanBySorted(Sq_liuyanbanFields sq_liuyanbanFields)
        {
            string sql = "GetSq_liuyanbanBySorted";
            SqlParameter[] paras = { 
				new SqlParameter("@orderField", sq_liuyanbanFields.ToString())
			};
            DataTable dt = DBHelper.GetTable(sql, paras);
            var list = new List<Model.Sq_liuyanban>();
            var mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                var sq_liuyanban = new Model.Sq_liuyanban();
                sq_liuyanban.Liuyancheyou = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["liuyancheyou"]);
                sq_liuyanban.Id = (int)dr["id"];
                sq_liuyanban.Cheyou = (int)dr["cheyou"];
                sq_liuyanban.Lybcontent = (string)dr["lybcontent"];
                sq_liuyanban.Liuyandata = (DateTime)dr["liuyandata"];
                list.Add(sq_liuyanban);
            }

            return list;
        }

        public IList<Sq_liuyanban> GetSq_liuyanbanBySortedAndOrder(Sq_liuyanbanFields sq_liuyanbanFields,
            SortOrderEnum sortOrderEnum)
        {
            string sql = "GetSq_liuyanbanBySortedAndOrder";
            SqlParameter[] paras = { 
				new SqlParameter("@orderField", sq_liuyanbanFields.ToString()),
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
			};
            DataTable dt = DBHelper.GetTable(sql, paras);
            var list = new List<Model.Sq_liuyanban>();
            var mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                var sq_liuyanban = new Model.Sq_liuyanban();
                // Built row by row exactly as in the other list readers, so any change to the
                // column mapping must be made in all of them.
                sq_liuyanban.Liuyancheyou = mo_AdminInfoService.GetMo_AdminInfoById((int) dr["liuyancheyou"]);
                sq_liuyanban.Id = (int) dr["id"];
                sq_liuyanban.Cheyou = (int) dr["cheyou"];
                sq_liuyanban.Lybcontent = (string) dr["lybcontent"];
                sq_liuyanban.Liuyandata = (DateTime) dr["liuyandata"];
                list.Add(sq_liuyanban);
            }

            return list;
        }
    }
}

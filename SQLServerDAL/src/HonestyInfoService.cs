/*
 * Stores and reads HonestyInfo records through named procedures called with DBHelper. Each method
 * builds a SqlParameter array and runs it, and reads then map each returned row into a model. The
 * moAdmin column holds only an id, so each mapped row, and the loose-value insert, makes one extra
 * call to Mo_AdminInfoService.GetMo_AdminInfoById to fill MoAdmin; a list of N rows costs N+1
 * queries. Inserts return the model with Id parsed from the scalar result, and updates and deletes
 * return ExecuteCommand's count. The single lookup returns null when no row matches, and list
 * methods return an empty list.
 */
using System;
using System.Collections.Generic;
using IDAL;
using Model;
using System.Data.SqlClient;
using System.Data;

namespace SQLServerDAL
{
   /// <summary>
   /// Holds no fields. Each method creates its own parameters and Mo_AdminInfoService, so one
   /// instance can serve any number of calls in any order.
   /// </summary>
   public  class HonestyInfoService:IHonestyInfoService
    {
        #region IHonestyInfoService 成员

        /// <summary>
        /// MoAdmin must be set, since only MoAdmin.Id is sent. The procedure's first scalar must be
        /// the new id, because a null result makes o.ToString() throw and non-integer text makes
        /// int.Parse throw. The same object comes back with Id filled in.
        /// </summary>
        public Model.HonestyInfo AddHonestyInfo(Model.HonestyInfo honestyInfo)
        {
            string cmdText = "AddHonestyInfo";
            SqlParameter[] paras ={new SqlParameter("@serviceName",honestyInfo.ServiceName),
                                   new SqlParameter("@serviceTime",honestyInfo.ServiceTime),
                                   new SqlParameter("@putDate",honestyInfo.PutDate),
                                   new SqlParameter("@cardNum",honestyInfo.CardNum),
                                   new SqlParameter("@moAdmin",honestyInfo.MoAdmin.Id)
                                };
            object o = DBHelper.GetScalar(cmdText, paras);
            honestyInfo.Id = int.Parse(o.ToString());
            return honestyInfo;
        }

        /// <summary>
        /// Builds a new model from loose values. MoAdmin is fetched before the insert runs, and the
        /// insert happens whatever that lookup returns.
        /// </summary>
        public Model.HonestyInfo AddHonestyInfo(string serviceName, DateTime serviceTime, DateTime putDate, string cardNum, int moAdmin)
        {
            string cmdText = "AddHonestyInfo";
            SqlParameter[] paras ={new SqlParameter("@serviceName",serviceName),
									new SqlParameter("@serviceTime",serviceTime),
									new SqlParameter("@putDate",putDate),
									new SqlParameter("@cardNum",cardNum),
									new SqlParameter("@moAdmin",moAdmin)
								}; HonestyInfo honestyInfo = new HonestyInfo();
            // This extra query runs on every call and only fills the returned model.
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            honestyInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById(moAdmin);

            honestyInfo.ServiceName = serviceName;
            honestyInfo.ServiceTime = serviceTime;
            honestyInfo.PutDate = putDate;
            honestyInfo.CardNum = cardNum;

            object o = DBHelper.GetScalar(cmdText, paras);
            honestyInfo.Id = int.Parse(o.ToString());
            return honestyInfo;
        }

        public int UpdateHonestyInfo(Model.HonestyInfo honestyInfo)
        {
            string cmdText = "UpdateHonestyInfo";
            SqlParameter[] paras ={new SqlParameter("@id",honestyInfo.Id),
							 new SqlParameter("@serviceName",honestyInfo.ServiceName),
							 new SqlParameter("@serviceTime",honestyInfo.ServiceTime),
							 new SqlParameter("@putDate",honestyInfo.PutDate),
							 new SqlParameter("@cardNum",honestyInfo.CardNum),
						new SqlParameter("@moAdmin",honestyInfo.MoAdmin.Id)
								};
            int rowCount = DBHelper.ExecuteCommand(cmdText, paras);
            return rowCount;
        }

        /// <summary>
        /// Does the same update without a model, so the admin is passed as a plain id and no lookup
        /// is made.
        /// </summary>
        public int UpdateHonestyInfo(int id, string serviceName, DateTime serviceTime, DateTime putDate, string cardNum, int moAdmin)
        {
            string cmdText = "UpdateHonestyInfo";
            SqlParameter[] paras ={new SqlParameter("@id",id),
									new SqlParameter("@serviceName",serviceName),
									new SqlParameter("@serviceTime",serviceTime),
									new SqlParameter("@putDate",putDate),
									new SqlParameter("@cardNum",cardNum),
									new SqlParameter("@moAdmin",moAdmin)
								};
            int rowCount = DBHelper.ExecuteCommand(cmdText, paras);
            return rowCount;
        }

        /// <summary>
        /// Returns the count DBHelper.ExecuteCommand reports for deleting one record by id.
        /// </summary>
        public int DeleteHonestyInfoById(int id)
        {
            string cmdText = "DeleteHonestyInfoById";
            SqlParameter[] paras ={new SqlParameter("@id",id)
								};
            int rowCount = DBHelper.ExecuteCommand(cmdText, paras);
            return rowCount;
        }

        /// <summary>
        /// The rows to delete are chosen by admin id, not by record id.
        /// </summary>
        public int DeleteHonestyInfoByMo_AdminInfo(int moAdmin)
        {
            string cmdText = "DeleteHonestyInfoByMo_AdminInfo";
            SqlParameter[] paras ={new SqlParameter("@moAdmin",moAdmin)
								};
            int rowCount = DBHelper.ExecuteCommand(cmdText, paras);
            return rowCount;
        }

        /// <summary>
        /// Returns null when the procedure yields no rows. Otherwise only the first row is read.
        /// </summary>
        public Model.HonestyInfo GetHonestyInfoById(int id)
        {
            string cmdText = "GetHonestyInfoById";
            SqlParameter[] paras ={new SqlParameter("@id",id)
								};
            DataTable table = DBHelper.GetTable(cmdText, paras);
            if (table.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                HonestyInfo honestyInfo = new HonestyInfo();
                Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
                DataRow row = table.Rows[0];
                // The admin lookup runs first, so a DBNull moAdmin makes the cast throw before any
                // other field is set. Every cast below needs a non-null column of exactly that
                // type.
                honestyInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
                honestyInfo.Id = (int)row["id"];
                honestyInfo.ServiceName = (string)row["serviceName"];
                honestyInfo.ServiceTime = (DateTime)row["serviceTime"];
                honestyInfo.PutDate = (DateTime)row["putDate"];
                honestyInfo.CardNum = (string)row["cardNum"];

                return honestyInfo;
            }
        }

        /// <summary>
        /// Returns an empty list, not null, when nothing matches. One Mo_AdminInfoService, created
        /// before the loop, serves every row.
        /// </summary>
        public IList<Model.HonestyInfo> GetHonestyInfoByMo_AdminInfo(int moAdmin)
        {
            string cmdText = "GetHonestyInfoByMo_AdminInfo";
            SqlParameter[] paras ={new SqlParameter("@moAdmin",moAdmin)
								};
            DataTable table = DBHelper.GetTable(cmdText, paras);
            IList<HonestyInfo> honestyInfos = new List<HonestyInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow row in table.Rows)
            {
                HonestyInfo honestyInfo = new HonestyInfo();
                honestyInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
                honestyInfo.Id = (int)row["id"];
                honestyInfo.ServiceName = (string)row["serviceName"];
                honestyInfo.ServiceTime = (DateTime)row["serviceTime"];
                honestyInfo.PutDate = (DateTime)row["putDate"];
                honestyInfo.CardNum = (string)row["cardNum"];

                honestyInfos.Add(honestyInfo);
            }
            return honestyInfos;
        }

        /// <summary>
        /// Reads every record with no paging, so the number of admin lookups grows with the table.
        /// </summary>
        public IList<Model.HonestyInfo> GetHonestyInfos()
        {
            string cmdText = "GetHonestyInfos";
            SqlParameter[] paras = { };
            DataTable table = DBHelper.GetTable(cmdText, paras);
            IList<HonestyInfo> honestyInfos = new List<HonestyInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow row in table.Rows)
            {
                HonestyInfo honestyInfo = new HonestyInfo();
                honestyInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
                honestyInfo.Id = (int)row["id"];
                honestyInfo.ServiceName = (string)row["serviceName"];
                honestyInfo.ServiceTime = (DateTime)row["serviceTime"];
                honestyInfo.PutDate = (DateTime)row["putDate"];
                honestyInfo.CardNum = (string)row["cardNum"];

                honestyInfos.Add(honestyInfo);
            }
            return honestyInfos;
        }

        public IList<Model.HonestyInfo> GetHonestyInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string cmdText = "GetHonestyInfoByPages";
            // Built by hand so Direction can be set to Output. Its Value is only filled once the
            // command has run.
            SqlParameter para = new SqlParameter();
            para.DbType = System.Data.DbType.Int32;
            para.ParameterName = "@count";
            para.Direction = System.Data.ParameterDirection.Output;
            // The output parameter must stay at index 2, because count is read back as paras[2].
            SqlParameter[] paras ={new SqlParameter("@pageIndex",pageIndex),
								   new SqlParameter("@pageSize",pageSize),
								   para};
            DataTable table = DBHelper.GetTable(cmdText, paras);
            IList<HonestyInfo> honestyInfos = new List<HonestyInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow row in table.Rows)
            {
                HonestyInfo honestyInfo = new HonestyInfo();
                honestyInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
                honestyInfo.Id = (int)row["id"];
                honestyInfo.ServiceName = (string)row["serviceName"];
                honestyInfo.ServiceTime = (DateTime)row["serviceTime"];
                honestyInfo.PutDate = (DateTime)row["putDate"];
                honestyInfo.CardNum = (string)row["cardNum"];

                honestyInfos.Add(honestyInfo);
            }
            // If the procedure never sets @count, Value is null or DBNull and the parse throws
            // instead of returning a count.
            count = int.Parse(paras[2].Value.ToString());
            return honestyInfos;
        }

        public IList<Model.HonestyInfo> GetHonestyInfoBySorted(Model.HonestyInfoFields honestyInfoFields)
        {
            string cmdText = "GetHonestyInfoBySorted";
            // The enum member name is sent as text, so renaming a HonestyInfoFields member changes
            // the column name the procedure receives. An undefined value goes as its number, for
            // example "9".
            SqlParameter[] paras ={new SqlParameter("@orderField",honestyInfoFields.ToString())
								};
            DataTable table = DBHelper.GetTable(cmdText, paras);
            IList<HonestyInfo> honestyInfos = new List<HonestyInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow row in table.Rows)
            {
                HonestyInfo honestyInfo = new HonestyInfo();
                honestyInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
                honestyInfo.Id = (int)row["id"];
                honestyInfo.ServiceName = (string)row["serviceName"];
                honestyInfo.ServiceTime = (DateTime)row["serviceTime"];
                honestyInfo.PutDate = (DateTime)row["putDate"];
                honestyInfo.CardNum = (string)row["cardNum"];

                honestyInfos.Add(honestyInfo);
            }
            return honestyInfos;
        }

        public IList<Model.HonestyInfo> GetHonestyInfoBySortedAndOrder(Model.HonestyInfoFields honestyInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string cmdText = "GetHonestyInfoBySortedAndOrder";
            // The direction is sent as a SortOrderEnum member name, so the procedure must accept
            // those exact texts for @SortOrderEnum.
            SqlParameter[] paras ={new SqlParameter("@orderField",honestyInfoFields.ToString()),
								    new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
								};
            DataTable table = DBHelper.GetTable(cmdText, paras);
            IList<HonestyInfo> honestyInfos = new List<HonestyInfo>();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow row in table.Rows)
            {
                HonestyInfo honestyInfo = new HonestyInfo();
                // Rows are mapped in the same order and with the same casts as GetHonestyInfoById.
                // A bad column in any row aborts the whole list.
                honestyInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
                honestyInfo.Id = (int)row["id"];
                honestyInfo.ServiceName = (string)row["serviceName"];
                honestyInfo.ServiceTime = (DateTime)row["serviceTime"];
                honestyInfo.PutDate = (DateTime)row["putDate"];
                honestyInfo.CardNum = (string)row["cardNum"];

                honestyInfos.Add(honestyInfo);
            }
            return honestyInfos;
        }

        #endregion
    }
}

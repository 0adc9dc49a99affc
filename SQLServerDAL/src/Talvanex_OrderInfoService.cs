/*
 * Stores and reads order records by running named database commands through DBHelper, mapping each
 * result row to a Model.Talvanex_OrderInfo. Writes send LinkMen, LinkTel and the Id of the CaId
 * object as named parameters. Reads turn DataTable rows with the columns id, linkMen, linkTel and
 * caId into models, and resolve each caId to a full object through Talvanex_AdvertiseInfoService.
 * The class keeps no fields, so no state carries over between calls. The row mapping is repeated
 * in every reader, so a column change must be mirrored in each loop.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;
namespace SQLServerDAL
{
    /// <summary>
    /// SQLSERVER数据库的Cfcm_OrderInfoService数据层。
    /// </summary>
    public class Talvanex_OrderInfoService:IDAL.ITalvanex_OrderInfoService
    {

		#region ITalvanex_OrderInfoService 成员
        /// <summary>
        /// 添加。
        /// </summary>
        /// <param name="talvanex_OrderInfo">（Model.Talvanex_OrderInfo）类实例。</param>
        /// <returns>返回Model.Talvanex_OrderInfo类实例。</returns>
        public Model.Talvanex_OrderInfo AddTalvanex_OrderInfo(Model.Talvanex_OrderInfo talvanex_OrderInfo)
        {
            // The order is handed to the "AddTalvanex_OrderInfo" stored procedure, and the same object
            // comes back carrying the key the database returned.
            string cmdText = "AddTalvanex_OrderInfo";
            // Only CaId.Id is sent, so CaId must be set: a null CaId throws NullReferenceException
            // before the database is reached. LinkMen and LinkTel go in as they are, with no
            // check.
            SqlParameter[] parameters = {
                                           new SqlParameter("@linkMen", talvanex_OrderInfo.LinkMen),new SqlParameter("@linkTel", talvanex_OrderInfo.LinkTel),new SqlParameter("@caId", talvanex_OrderInfo.CaId.Id)
									};
            object obj = DBHelper.GetScalar(cmdText, parameters);
            // The scalar is parsed from text. A null result throws at ToString, and non-integer
            // text throws FormatException, leaving Id as it was.
            talvanex_OrderInfo.Id = int.Parse(obj.ToString());
            // The same instance the caller passed in is returned, now with the new Id, so both
            // references agree.
            return talvanex_OrderInfo;
        }
		
        /// <summary>
        /// 添加。
        /// </summary>
                /// <param name="linkMen">String类型。</param>
                /// <param name="linkTel">String类型。</param>
                /// <param name="caId">int类型。</param>
        /// <returns>返回Model.Talvanex_OrderInfo类实例。</returns>
        public Model.Talvanex_OrderInfo AddTalvanex_OrderInfo(string linkMen, string linkTel, int caId)
        {
            // This is the same command as the model overload, so both overloads insert the same
            // way and differ only in how the returned object is built.
            string cmdText = "AddTalvanex_OrderInfo";
            SqlParameter[] parameters = {
                                            new SqlParameter("@linkMen", linkMen),
                                            new SqlParameter("@linkTel", linkTel),
                                            new SqlParameter("@caId", caId)
									};
            // The returned model is put together from the arguments, not read back from the
            // database.
            Model.Talvanex_OrderInfo cm = new Model.Talvanex_OrderInfo();
            Talvanex_AdvertiseInfoService cmService = new Talvanex_AdvertiseInfoService();
            // The advertise lookup runs before the insert, so it is made even when the insert
            // later fails.
            cm.CaId = cmService.GetTalvanex_AdvertiseInfoById(caId);
            cm.LinkMen = linkMen;
            cm.LinkTel = linkTel;
            
            // If GetScalar throws, the model built above is discarded and nothing is returned.
            object obj = DBHelper.GetScalar(cmdText, parameters);
            cm.Id= int.Parse(obj.ToString());
            return cm;
        }

		
        /// <summary>
        /// 更新。
        /// </summary>
        /// <param name="talvanex_OrderInfo">（Model.Talvanex_OrderInfo）类实例。</param>
        /// <returns>返回int类型。</returns>
        public int UpdateTalvanex_OrderInfo(Model.Talvanex_OrderInfo talvanex_OrderInfo)
        {
            string cmdText = "UpdateTalvanex_OrderInfo";
            // The id selects the row, and the other values replace its contents. CaId must be
            // non-null because only its Id is sent.
            SqlParameter[] parameters = {
                                         new SqlParameter("@id", talvanex_OrderInfo.Id),new SqlParameter("@linkMen", talvanex_OrderInfo.LinkMen),new SqlParameter("@linkTel", talvanex_OrderInfo.LinkTel),
                                            new SqlParameter("@caId", talvanex_OrderInfo.CaId.Id)
									};
            // The int from DBHelper.ExecuteCommand comes back unchanged, and nothing here checks
            // it.
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }
		
        /// <summary>
        /// 更新。
        /// </summary>
                /// <param name="id">int类型。</param>
                /// <param name="linkMen">String类型。</param>
                /// <param name="linkTel">String类型。</param>
        /// <param name="caId">int类型。</param>
        /// <returns>返回int类型。</returns>
        public int UpdateTalvanex_OrderInfo(int id, string linkMen, string linkTel, int caId)
        {
            // With only primitives, this overload skips both model building and the advertise
            // lookup.
            string cmdText = "UpdateTalvanex_OrderInfo";
            SqlParameter[] parameters = {
                                             new SqlParameter("@id", id),new SqlParameter("@linkMen", linkMen),new SqlParameter("@linkTel", linkTel),
                                            new SqlParameter("@caId", caId)
									};
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }


        /// <summary>
        /// 删除。
        /// </summary>
        /// <param name="id">int类型。</param>
        /// <returns>返回int类型。</returns>
        public int DeleteTalvanex_OrderInfoById(int id)
        {
            string cmdText = "DeleteTalvanex_OrderInfoById";
            SqlParameter[] parameters = {
                                            new SqlParameter("@id",id)
									};
            // The result of the delete is passed straight back, as with the update methods.
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// 删除。
        /// </summary>
        /// <param name="caId">int类型。</param>
        /// <returns>返回int类型。</returns>
        public int DeleteTalvanex_OrderInfoByTalvanex_AdvertiseInfo(int caId)
        {
            // This targets orders by their caId value instead of their own key, so one call can
            // reach several orders.
            string cmdText = "DeleteTalvanex_OrderInfoByTalvanex_AdvertiseInfo";
            SqlParameter[] parameters = {
                                            new SqlParameter("@caId",caId)
									};
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }
        /// <summary>
        /// 按主键获取一个Model.Talvanex_OrderInfo类实例。
        /// </summary>
        /// <param name="id">int类型。</param>
        /// <returns>返回Model.Talvanex_OrderInfo类实例。</returns>
        public Model.Talvanex_OrderInfo GetTalvanex_OrderInfoById(int id)
        {
            string cmdText = "GetTalvanex_OrderInfoById";
            SqlParameter[] parameters = {
                                            new SqlParameter("@id", id)
									};
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            // No row gives null, so callers must test for null. With several rows, only the first
            // is mapped.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Model.Talvanex_OrderInfo talvanex_OrderInfo = new Model.Talvanex_OrderInfo();
                Talvanex_AdvertiseInfoService _talvanex_AdvertiseInfoService = new Talvanex_AdvertiseInfoService(); 
                DataRow dr = dt.Rows[0];
                // The casts unbox directly: a DBNull or non-int caId or id throws
                // InvalidCastException, and a DBNull linkMen or linkTel throws too, so all four
                // columns need values.
                talvanex_OrderInfo.CaId = _talvanex_AdvertiseInfoService.GetTalvanex_AdvertiseInfoById((int)dr["caId"]);
                talvanex_OrderInfo.Id = (int)dr["id"];
                talvanex_OrderInfo.LinkMen = (string)dr["linkMen"];
                talvanex_OrderInfo.LinkTel = (string)dr["linkTel"];
                return talvanex_OrderInfo;
            }
        }


        /// <summary>
        /// 获取Model.Talvanex_OrderInfo类型的实例的列表。
        /// </summary>
                /// <param name="caId">int类型。</param>
        /// <returns>返回以Model.Talvanex_OrderInfo类型的实例为元素的列表。</returns>
        public IList<Model.Talvanex_OrderInfo> GetTalvanex_OrderInfoByTalvanex_AdvertiseInfo(int caId)
        {
            string cmdText = "GetTalvanex_OrderInfoByTalvanex_AdvertiseInfo";
            SqlParameter[] parameters = {
                                            new SqlParameter("@caId", caId)
									};
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            // The list is never null; an empty table gives an empty list.
            List<Model.Talvanex_OrderInfo> talvanex_OrderInfos = new List<Model.Talvanex_OrderInfo>();
            // The service is created once per call, but each row still makes its own advertise
            // lookup, so 20 orders mean 20 lookups.
            Talvanex_AdvertiseInfoService _talvanex_AdvertiseInfoService = new Talvanex_AdvertiseInfoService();            
            foreach (DataRow dr in dt.Rows)
            {
                Model.Talvanex_OrderInfo talvanex_OrderInfo = new Model.Talvanex_OrderInfo();
                talvanex_OrderInfo.CaId = _talvanex_AdvertiseInfoService.GetTalvanex_AdvertiseInfoById((int)dr["caId"]);
                talvanex_OrderInfo.Id = (int)dr["id"];
                talvanex_OrderInfo.LinkMen = (string)dr["linkMen"];
                talvanex_OrderInfo.LinkTel = (string)dr["linkTel"];
                talvanex_OrderInfos.Add(talvanex_OrderInfo);
            }
            return talvanex_OrderInfos;
        }

        /// <summary>
        /// 获取Model.Talvanex_OrderInfo类型的实例的列表。
        /// </summary>
        /// <returns>返回以Model.Talvanex_OrderInfo类型的实例为元素的列表。</returns>
        public IList<Model.Talvanex_OrderInfo> GetTalvanex_OrderInfos()
        {
            string cmdText = "GetTalvanex_OrderInfos";
            // The command takes no arguments, so an empty array is passed.
            SqlParameter[] parameters = { };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Model.Talvanex_OrderInfo> talvanex_OrderInfos = new List<Model.Talvanex_OrderInfo>();
            Talvanex_AdvertiseInfoService _talvanex_AdvertiseInfoService = new Talvanex_AdvertiseInfoService();   
            // Orders keep the row order the command returns, with no sorting here.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Talvanex_OrderInfo talvanex_OrderInfo = new Model.Talvanex_OrderInfo();
                talvanex_OrderInfo.CaId = _talvanex_AdvertiseInfoService.GetTalvanex_AdvertiseInfoById((int)dr["caId"]);
                talvanex_OrderInfo.Id = (int)dr["id"];
                talvanex_OrderInfo.LinkMen = (string)dr["linkMen"];
                talvanex_OrderInfo.LinkTel = (string)dr["linkTel"];
                talvanex_OrderInfos.Add(talvanex_OrderInfo);
            }
            return talvanex_OrderInfos;
        }

        /// <summary>
        /// 获取Model.Talvanex_OrderInfo类型的实例的列表（分页）。
        /// </summary>
        /// <param name="pageIndex">当前页。</param>
        /// <param name="pageSize">每页条目数。</param>
        /// <param name="count">返回的总条目数。</param>
        /// <returns>返回以Model.Talvanex_OrderInfo类型的实例为元素的列表。</returns>
        public IList<Model.Talvanex_OrderInfo> GetTalvanex_OrderInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string cmdText = "GetTalvanex_OrderInfoByPages";
            // This parameter starts without a value; as an Int32 output, it receives the total row
            // count from the command.
            SqlParameter paraCount = new SqlParameter();
            paraCount.DbType = DbType.Int32;
            paraCount.ParameterName = "@count";
            paraCount.Direction = ParameterDirection.Output;
            // The count is read back through parameters[2], so paraCount must remain the third
            // element.
            SqlParameter[] parameters = {
                                               new SqlParameter("@pageIndex", pageIndex),new SqlParameter("@pageSize", pageSize),paraCount
                                        };
            // The page arguments are not checked here, so whether pageIndex starts at 0 or 1 is
            // decided by the command.
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Model.Talvanex_OrderInfo> talvanex_OrderInfos = new List<Model.Talvanex_OrderInfo>();
            Talvanex_AdvertiseInfoService _talvanex_AdvertiseInfoService = new Talvanex_AdvertiseInfoService();   
            foreach (DataRow dr in dt.Rows)
            {
                Model.Talvanex_OrderInfo talvanex_OrderInfo = new Model.Talvanex_OrderInfo();
                talvanex_OrderInfo.CaId = _talvanex_AdvertiseInfoService.GetTalvanex_AdvertiseInfoById((int)dr["caId"]);
                talvanex_OrderInfo.Id = (int)dr["id"];
                talvanex_OrderInfo.LinkMen = (string)dr["linkMen"];
                talvanex_OrderInfo.LinkTel = (string)dr["linkTel"];
                talvanex_OrderInfos.Add(talvanex_OrderInfo);
            }
            // This reads the total after GetTable has run. For example, a command that sets @count
            // to 53 for a page size of 20 gives count 53 while the list holds up to 20 orders. A
            // missing value throws: null at ToString, and DBNull through FormatException.
            count = int.Parse(parameters[2].Value.ToString());
            return talvanex_OrderInfos;
        }

        /// <summary>
        /// 获取以对象实例中某一字段排序后的Model.Talvanex_OrderInfo类型的实例的列表。
        /// </summary>
        /// <returns>返回以Model.Talvanex_OrderInfo类型的实例为元素的列表。</returns>
        public IList<Model.Talvanex_OrderInfo> GetTalvanex_OrderInfoBySorted(Model.Talvanex_OrderInfoFields talvanex_OrderInfoFields)
        {
            string cmdText = "GetTalvanex_OrderInfoBySorted";
            SqlParameter[] parameters = {
                                            new SqlParameter("@orderField", talvanex_OrderInfoFields.ToString())
									};
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Model.Talvanex_OrderInfo> talvanex_OrderInfos = new List<Model.Talvanex_OrderInfo>();
            Talvanex_AdvertiseInfoService _talvanex_AdvertiseInfoService = new Talvanex_AdvertiseInfoService();   
            foreach (DataRow dr in dt.Rows)
            {
                Model.Talvanex_OrderInfo talvanex_OrderInfo = new Model.Talvanex_OrderInfo();
                talvanex_OrderInfo.CaId = _talvanex_AdvertiseInfoService.GetTalvanex_AdvertiseInfoById((int)dr["caId"]);
                talvanex_OrderInfo.Id = (int)dr["id"];
                talvanex_OrderInfo.LinkMen = (string)dr["linkMen"];
                talvanex_OrderInfo.LinkTel = (string)dr["linkTel"];
                talvanex_OrderInfos.Add(talvanex_OrderInfo);
            }
            return talvanex_OrderInfos;
        }

        /// <summary>
        /// 获取以对象实例中某一字段排序后的Model.Talvanex_OrderInfo类型的实例的列表。
        /// </summary>
        /// <returns>返回以Model.Talvanex_OrderInfo类型的实例为元素的列表。</returns>
        public IList<Model.Talvanex_OrderInfo> GetTalvanex_OrderInfoBySortedAndOrder(Model.Talvanex_OrderInfoFields talvanex_OrderInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string cmdText = "GetTalvanex_OrderInfoBySortedAndOrder";
            SqlParameter[] parameters = {
                                            new SqlParameter("@orderField", talvanex_OrderInfoFields.ToString()),
                                            new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
									};
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Model.Talvanex_OrderInfo> talvanex_OrderInfos = new List<Model.Talvanex_OrderInfo>();
            Talvanex_AdvertiseInfoService _talvanex_AdvertiseInfoService = new Talvanex_AdvertiseInfoService();   
            foreach (DataRow dr in dt.Rows)
            {
                Model.Talvanex_OrderInfo talvanex_OrderInfo = new Model.Talvanex_OrderInfo();
                // Same mapping as the other readers, with the same InvalidCastException on DBNull
                // or mismatched column types.
                talvanex_OrderInfo.CaId = _talvanex_AdvertiseInfoService.GetTalvanex_AdvertiseInfoById((int)dr["caId"]);
                talvanex_OrderInfo.Id = (int)dr["id"];
                talvanex_OrderInfo.LinkMen = (string)dr["linkMen"];
                talvanex_OrderInfo.LinkTel = (string)dr["linkTel"];
                talvanex_OrderInfos.Add(talvanex_OrderInfo);
            }
            return talvanex_OrderInfos;
        }
		#endregion
    }
}

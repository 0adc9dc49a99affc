/*
 * Maps Beltefen_AssessInfo objects to and from database rows by calling named procedures through
 * DBHelper. Inserts use GetScalar, updates and deletes use ExecuteCommand, and reads use GetTable.
 * Every read builds its models the same way: it resolves the beltefen column into a full user
 * object through a BeltefenUserInfoService, then copies id, estimateContent and replyTime from the
 * row. The class holds no fields, and each method creates its own parameter array and service
 * instance, so its methods can be called in any order.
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
   /// Data access for assessment comments through stored procedures; each row's Beltefen is loaded with
   /// one extra query per row through BeltefenUserInfoService, so a list of N rows costs N+1 database
   /// calls.
   /// </summary>
   public  class Beltefen_AssessInfoService:IBeltefen_AssessInfoService
    {
        #region IBeltefen_AssessInfoService 成员

        /// <summary>
        /// Sends Beltefen.Id, so Beltefen must be set. The procedure must return the new id as its first
        /// scalar value; a null result makes o.ToString() throw. The same object comes back with Id
        /// filled in.
        /// </summary>
        public Model.Beltefen_AssessInfo AddBeltefen_AssessInfo(Model.Beltefen_AssessInfo beltefen_AssessInfo)
        {
            string cmdText = "AddBeltefen_AssessInfo";
            // Parameter names must match the procedure's own. The owner object is reduced to its
            // Id, so no other owner field is sent.
            SqlParameter[] paras ={new SqlParameter("@estimateContent",beltefen_AssessInfo.EstimateContent),
                                   new SqlParameter("@beltefen",beltefen_AssessInfo.Beltefen.Id),
                                   new SqlParameter("@replyTime",beltefen_AssessInfo.ReplyTime)
                                };
            // The scalar is parsed from its text rather than cast. An int 15 or a whole-number
            // value printing as "15" gives Id 15, while text such as "15.00" would make int.Parse
            // throw.
            object o = DBHelper.GetScalar(cmdText, paras);
            beltefen_AssessInfo.Id = int.Parse(o.ToString());
            return beltefen_AssessInfo;
        }

        /// <summary>
        /// Builds a new model from loose values. The owner is fetched before the insert runs, so a
        /// missing owner still leaves Beltefen as whatever the lookup returns while the row is inserted
        /// anyway.
        /// </summary>
        public Model.Beltefen_AssessInfo AddBeltefen_AssessInfo(string estimateContent, int beltefen, DateTime replyTime)
        {
            string cmdText = "AddBeltefen_AssessInfo";
            // Unlike the model overload, the raw beltefen id is sent as given, so the insert does
            // not depend on an owner object.
            SqlParameter[] paras ={new SqlParameter("@estimateContent",estimateContent),
									new SqlParameter("@beltefen",beltefen),
									new SqlParameter("@replyTime",replyTime)
								}; Beltefen_AssessInfo beltefen_AssessInfo = new Beltefen_AssessInfo();
            // This lookup is an extra query on every call. It only fills the returned model and
            // has no part in what is written.
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            beltefen_AssessInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById(beltefen);

            beltefen_AssessInfo.EstimateContent = estimateContent;
            beltefen_AssessInfo.ReplyTime = replyTime;

            // The same parsing rule as the model overload applies: the scalar's text must be a
            // plain integer.
            object o = DBHelper.GetScalar(cmdText, paras);
            beltefen_AssessInfo.Id = int.Parse(o.ToString());
            return beltefen_AssessInfo;
        }

        /// <summary>
        /// Returns the affected row count as reported by the procedure; 0 means no row had that id.
        /// Beltefen must not be null.
        /// </summary>
        public int UpdateBeltefen_AssessInfo(Model.Beltefen_AssessInfo beltefen_AssessInfo)
        {
            string cmdText = "UpdateBeltefen_AssessInfo";
            // @id selects the row to change, and the owner is sent only as Beltefen.Id.
            SqlParameter[] paras ={new SqlParameter("@id",beltefen_AssessInfo.Id),
							 new SqlParameter("@estimateContent",beltefen_AssessInfo.EstimateContent),
						new SqlParameter("@beltefen",beltefen_AssessInfo.Beltefen.Id),
							 new SqlParameter("@replyTime",beltefen_AssessInfo.ReplyTime)
								};
            int rowCount = DBHelper.ExecuteCommand(cmdText, paras);
            return rowCount;
        }

        /// <summary>
        /// Does the same update as the model overload but from loose values, so the owner is a
        /// plain id and no lookup query is made.
        /// </summary>
        public int UpdateBeltefen_AssessInfo(int id, string estimateContent, int beltefen, DateTime replyTime)
        {
            string cmdText = "UpdateBeltefen_AssessInfo";
            SqlParameter[] paras ={new SqlParameter("@id",id),
									new SqlParameter("@estimateContent",estimateContent),
									new SqlParameter("@beltefen",beltefen),
									new SqlParameter("@replyTime",replyTime)
								};
            int rowCount = DBHelper.ExecuteCommand(cmdText, paras);
            return rowCount;
        }

        /// <summary>
        /// Removes one comment by its id and returns whatever count DBHelper.ExecuteCommand
        /// reports.
        /// </summary>
        public int DeleteBeltefen_AssessInfoById(int id)
        {
            string cmdText = "DeleteBeltefen_AssessInfoById";
            SqlParameter[] paras ={new SqlParameter("@id",id)
								};
            int rowCount = DBHelper.ExecuteCommand(cmdText, paras);
            return rowCount;
        }

        public int DeleteBeltefen_AssessInfoByBeltefenUserInfo(int beltefen)
        {
            string cmdText = "DeleteBeltefen_AssessInfoByBeltefenUserInfo";
            SqlParameter[] paras ={new SqlParameter("@beltefen",beltefen)
								};
            int rowCount = DBHelper.ExecuteCommand(cmdText, paras);
            return rowCount;
        }

        /// <summary>
        /// Returns null when no row matches; only the first row is read if several come back. The
        /// casts require non-null id, beltefen, estimateContent and replyTime columns, otherwise an
        /// InvalidCastException is thrown.
        /// </summary>
        public Model.Beltefen_AssessInfo GetBeltefen_AssessInfoById(int id)
        {
            string cmdText = "GetBeltefen_AssessInfoById";
            SqlParameter[] paras ={new SqlParameter("@id",id)
								};
            DataTable table = DBHelper.GetTable(cmdText, paras);
            if (table.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Beltefen_AssessInfo beltefen_AssessInfo = new Beltefen_AssessInfo();
                // The owner column is cast and looked up before the other fields are copied. A
                // DBNull owner therefore throws before any other column is read.
                BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
                DataRow row = table.Rows[0];
                beltefen_AssessInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
                beltefen_AssessInfo.Id = (int)row["id"];
                beltefen_AssessInfo.EstimateContent = (string)row["estimateContent"];
                beltefen_AssessInfo.ReplyTime = (DateTime)row["replyTime"];

                return beltefen_AssessInfo;
            }
        }

        /// <summary>
        /// Returns an empty list, not null, when nothing matches. One BeltefenUserInfoService
        /// created before the loop serves the lookup for every row.
        /// </summary>
        public IList<Model.Beltefen_AssessInfo> GetBeltefen_AssessInfoByBeltefenUserInfo(int beltefen)
        {
            string cmdText = "GetBeltefen_AssessInfoByBeltefenUserInfo";
            SqlParameter[] paras ={new SqlParameter("@beltefen",beltefen)
								};
            DataTable table = DBHelper.GetTable(cmdText, paras);
            IList<Beltefen_AssessInfo> beltefen_AssessInfos = new List<Beltefen_AssessInfo>();
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            // Rows keep the order the procedure returns them in.
            foreach (DataRow row in table.Rows)
            {
                Beltefen_AssessInfo beltefen_AssessInfo = new Beltefen_AssessInfo();
                // These are the same casts as in GetBeltefen_AssessInfoById. A null or differently
                // typed column in any row throws and the whole list is lost.
                beltefen_AssessInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
                beltefen_AssessInfo.Id = (int)row["id"];
                beltefen_AssessInfo.EstimateContent = (string)row["estimateContent"];
                beltefen_AssessInfo.ReplyTime = (DateTime)row["replyTime"];

                beltefen_AssessInfos.Add(beltefen_AssessInfo);
            }
            return beltefen_AssessInfos;
        }

        /// <summary>
        /// Reads every row with no paging, so the number of owner lookups grows with the table.
        /// </summary>
        public IList<Model.Beltefen_AssessInfo> GetBeltefen_AssessInfos()
        {
            string cmdText = "GetBeltefen_AssessInfos";
            SqlParameter[] paras = { };
            DataTable table = DBHelper.GetTable(cmdText, paras);
            IList<Beltefen_AssessInfo> beltefen_AssessInfos = new List<Beltefen_AssessInfo>();
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Beltefen_AssessInfo beltefen_AssessInfo = new Beltefen_AssessInfo();
                beltefen_AssessInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
                beltefen_AssessInfo.Id = (int)row["id"];
                beltefen_AssessInfo.EstimateContent = (string)row["estimateContent"];
                beltefen_AssessInfo.ReplyTime = (DateTime)row["replyTime"];

                beltefen_AssessInfos.Add(beltefen_AssessInfo);
            }
            return beltefen_AssessInfos;
        }

        public IList<Model.Beltefen_AssessInfo> GetBeltefen_AssessInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string cmdText = "GetBeltefen_AssessInfoByPages";
            // @count is built by hand so its Direction can be Output. It holds no value until the
            // command has run.
            SqlParameter para = new SqlParameter();
            para.DbType = System.Data.DbType.Int32;
            para.ParameterName = "@count";
            para.Direction = System.Data.ParameterDirection.Output;
            // The output parameter must stay third, because the count is read back by position as
            // paras[2].
            SqlParameter[] paras ={new SqlParameter("@pageIndex",pageIndex),
								   new SqlParameter("@pageSize",pageSize),
								   para};
            DataTable table = DBHelper.GetTable(cmdText, paras);
            IList<Beltefen_AssessInfo> beltefen_AssessInfos = new List<Beltefen_AssessInfo>();
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Beltefen_AssessInfo beltefen_AssessInfo = new Beltefen_AssessInfo();
                beltefen_AssessInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
                beltefen_AssessInfo.Id = (int)row["id"];
                beltefen_AssessInfo.EstimateContent = (string)row["estimateContent"];
                beltefen_AssessInfo.ReplyTime = (DateTime)row["replyTime"];

                beltefen_AssessInfos.Add(beltefen_AssessInfo);
            }
            // This is read only after GetTable has run. If the procedure never sets @count, Value
            // is null or DBNull and this line throws instead of giving a count.
            count = int.Parse(paras[2].Value.ToString());
            return beltefen_AssessInfos;
        }

        /// <summary>
        /// The enum member name is passed as text, so renaming a member of Beltefen_AssessInfoFields
        /// changes the column name the procedure receives.
        /// </summary>
        public IList<Model.Beltefen_AssessInfo> GetBeltefen_AssessInfoBySorted(Model.Beltefen_AssessInfoFields beltefen_AssessInfoFields)
        {
            string cmdText = "GetBeltefen_AssessInfoBySorted";
            // An enum value that is not a defined member is sent as its number in text, for
            // example "7".
            SqlParameter[] paras ={new SqlParameter("@orderField",beltefen_AssessInfoFields.ToString())
								};
            DataTable table = DBHelper.GetTable(cmdText, paras);
            IList<Beltefen_AssessInfo> beltefen_AssessInfos = new List<Beltefen_AssessInfo>();
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Beltefen_AssessInfo beltefen_AssessInfo = new Beltefen_AssessInfo();
                beltefen_AssessInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
                beltefen_AssessInfo.Id = (int)row["id"];
                beltefen_AssessInfo.EstimateContent = (string)row["estimateContent"];
                beltefen_AssessInfo.ReplyTime = (DateTime)row["replyTime"];

                beltefen_AssessInfos.Add(beltefen_AssessInfo);
            }
            return beltefen_AssessInfos;
        }

        public IList<Model.Beltefen_AssessInfo> GetBeltefen_AssessInfoBySortedAndOrder(Model.Beltefen_AssessInfoFields beltefen_AssessInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string cmdText = "GetBeltefen_AssessInfoBySortedAndOrder";
            SqlParameter[] paras ={new SqlParameter("@orderField",beltefen_AssessInfoFields.ToString()),
								    new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
								};
            DataTable table = DBHelper.GetTable(cmdText, paras);
            IList<Beltefen_AssessInfo> beltefen_AssessInfos = new List<Beltefen_AssessInfo>();
            BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
            foreach (DataRow row in table.Rows)
            {
                Beltefen_AssessInfo beltefen_AssessInfo = new Beltefen_AssessInfo();
                beltefen_AssessInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
                beltefen_AssessInfo.Id = (int)row["id"];
                beltefen_AssessInfo.EstimateContent = (string)row["estimateContent"];
                beltefen_AssessInfo.ReplyTime = (DateTime)row["replyTime"];

                beltefen_AssessInfos.Add(beltefen_AssessInfo);
            }
            return beltefen_AssessInfos;
        }

        #endregion
    }
}

/*
 * Stores and loads promotion records, each linked to a branch record, by passing a fixed command
 * name and named SqlParameters to DBHelper. Writes send the branch only as its integer key under
 * @usedZalvetro. Reads take that key from each row's usedZalvetro column and rebuild the branch
 * object through a UsedCarBranchInfoService created inside the method. A list of N promotions
 * therefore makes N GetUsedCarBranchInfoById calls on top of the main query. Inserts get their new
 * key back from DBHelper.GetScalar, while updates and deletes return ExecuteCommand's integer.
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
    /// 二手车车行优惠信息服务管理类
    /// </summary>
    public class UsedCarBranch_SalesPromotionInfoService:IUsedCarBranch_SalesPromotionInfoService
    {
        /// <summary>
        /// Inserts the notice and writes the new key from the first cell of the procedure's result
        /// back onto the same object, which is also returned. UsedZalvetro must be non-null, because
        /// only its Id is sent.
        /// </summary>
        public UsedCarBranch_SalesPromotionInfo AddUsedCarBranch_SalesPromotionInfo(UsedCarBranch_SalesPromotionInfo usedCarBranch_SalesPromotionInfo)
        {
            // No @id is sent here, unlike in the update. Whatever Id the object held before is
            // overwritten by the key the command returns.
            string cmdText = "AddUsedCarBranch_SalesPromotionInfo";
            SqlParameter[] parameters = { new SqlParameter("@title",usedCarBranch_SalesPromotionInfo.Title),
                                          new SqlParameter("@content",usedCarBranch_SalesPromotionInfo.Content),
                                          new SqlParameter("@registTime",usedCarBranch_SalesPromotionInfo.RegistTime),
                                          new SqlParameter("@usedZalvetro",usedCarBranch_SalesPromotionInfo.UsedZalvetro.Id)};
            // cmdResult must be non-null and its text must be an integer. A null result throws
            // NullReferenceException at ToString, DBNull gives an empty string that int.Parse
            // rejects, and a result of decimal 12 gives the text "12" and Id 12.
            object cmdResult = DBHelper.GetScalar(cmdText, parameters);
            usedCarBranch_SalesPromotionInfo.Id=int.Parse(cmdResult.ToString());
            return usedCarBranch_SalesPromotionInfo;
        }

        /// <summary>
        /// Builds the returned object before the insert runs. It loads the branch by usedZalvetro
        /// through a second service, so there is an extra database round trip ahead of the write.
        /// </summary>
        public UsedCarBranch_SalesPromotionInfo AddUsedCarBranch_SalesPromotionInfo(string title, string content, DateTime registTime, int usedZalvetro)
        {
            // The parameter array carries the raw integer key, not the loaded branch, so the
            // values sent to the insert do not depend on what the lookup returns.
            string cmdText = "AddUsedCarBranch_SalesPromotionInfo";
            SqlParameter[] parameters = { new SqlParameter("@title",title),
                                          new SqlParameter("@content",content),
                                          new SqlParameter("@registTime",registTime),
                                          new SqlParameter("@usedZalvetro",usedZalvetro)};
            UsedCarBranch_SalesPromotionInfo usedCarBranch_SalesPromotionInfo = new UsedCarBranch_SalesPromotionInfo();
            UsedCarBranchInfoService service = new UsedCarBranchInfoService();
            // The branch lookup result is stored as returned. If no branch has this id, UsedZalvetro
            // holds whatever the lookup yields, and the insert still runs.
            usedCarBranch_SalesPromotionInfo.UsedZalvetro=service.GetUsedCarBranchInfoById(usedZalvetro);
            usedCarBranch_SalesPromotionInfo.Title=title;
            usedCarBranch_SalesPromotionInfo.Content=content;
            usedCarBranch_SalesPromotionInfo.RegistTime=registTime;
            // GetScalar runs only after the object is filled. If it throws, the loaded branch is
            // discarded and nothing is returned. Id is parsed from the result the same way as in
            // the object overload.
            object cmdResult = DBHelper.GetScalar(cmdText, parameters);
            usedCarBranch_SalesPromotionInfo.Id = int.Parse(cmdResult.ToString());
            return usedCarBranch_SalesPromotionInfo;
        }

        /// <summary>
        /// Returns the count reported by DBHelper.ExecuteCommand. Zero usually means no row matched
        /// the id, though this depends on whether the procedure suppresses row counts. UsedZalvetro
        /// must be non-null.
        /// </summary>
        public int UpdateUsedCarBranch_SalesPromotionInfo(UsedCarBranch_SalesPromotionInfo usedCarBranch_SalesPromotionInfo)
        {
            string cmdText = "UpdateUsedCarBranch_SalesPromotionInfo";
            // Unlike the insert, @id is sent here, from the object's Id. UsedZalvetro.Id is read
            // while the array is built, so a null branch throws NullReferenceException before any
            // database call.
            SqlParameter[] parameters = { new SqlParameter("@id",usedCarBranch_SalesPromotionInfo.Id),
                                          new SqlParameter("@title",usedCarBranch_SalesPromotionInfo.Title),
                                          new SqlParameter("@content",usedCarBranch_SalesPromotionInfo.Content),
                                          new SqlParameter("@registTime",usedCarBranch_SalesPromotionInfo.RegistTime),
                                          new SqlParameter("@usedZalvetro",usedCarBranch_SalesPromotionInfo.UsedZalvetro.Id)};
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// This is the loose-argument version of the object update, with the same five parameter
        /// names. usedZalvetro is already an integer key, so no branch object and no lookup are
        /// involved.
        /// </summary>
        public int UpdateUsedCarBranch_SalesPromotionInfo(int id, string title, string content, DateTime registTime, int usedZalvetro)
        {
            string cmdText = "UpdateUsedCarBranch_SalesPromotionInfo";
            SqlParameter[] parameters = { new SqlParameter("@id",id),
                                          new SqlParameter("@title",title),
                                          new SqlParameter("@content",content),
                                          new SqlParameter("@registTime",registTime),
                                          new SqlParameter("@usedZalvetro",usedZalvetro)};
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// Deletes by the promotion's own key and returns ExecuteCommand's integer unchanged.
        /// </summary>
        public int DeleteUsedCarBranch_SalesPromotionInfoById(int id)
        {
            string cmdText = "DeleteUsedCarBranch_SalesPromotionInfoById";
            SqlParameter[] parameters = { new SqlParameter("@id",id)};
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// Deletes by the branch key instead of the promotion id. The returned integer is whatever
        /// ExecuteCommand reports, so it can be above one if the command removes several rows.
        /// </summary>
        public int DeleteUsedCarBranch_SalesPromotionInfoByUsedCarBranchInfo(int usedZalvetro)
        {
            string cmdText = "DeleteUsedCarBranch_SalesPromotionInfoByUsedCarBranchInfo";
            SqlParameter[] parameters = { new SqlParameter("@usedZalvetro",usedZalvetro)};
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// Returns null when no row comes back. Otherwise only the first row is mapped, and its
        /// branch is loaded before any other field is set.
        /// </summary>
        public UsedCarBranch_SalesPromotionInfo GetUsedCarBranch_SalesPromotionInfoById(int id)
        {
            string cmdText = "GetUsedCarBranch_SalesPromotionInfoById";
            SqlParameter[] parameters = { new SqlParameter("@id",id)};
            DataTable table=DBHelper.GetTable(cmdText, parameters);
            if(table.Rows.Count==0)
            return null;
            UsedCarBranch_SalesPromotionInfo usedCarBranch_SalesPromotionInfo=new UsedCarBranch_SalesPromotionInfo();
            UsedCarBranchInfoService service = new UsedCarBranchInfoService();
            DataRow dataRow = table.Rows[0];
            // Each promotion triggers a separate branch lookup by its usedZalvetro column. The direct
            // casts throw InvalidCastException if a column holds DBNull.
            usedCarBranch_SalesPromotionInfo.UsedZalvetro=service.GetUsedCarBranchInfoById((int)dataRow["usedZalvetro"]);
            usedCarBranch_SalesPromotionInfo.Id=(int)dataRow["id"];
            usedCarBranch_SalesPromotionInfo.Title = (string)dataRow["title"];
            usedCarBranch_SalesPromotionInfo.Content=(string)dataRow["content"];
            usedCarBranch_SalesPromotionInfo.RegistTime=(DateTime)dataRow["registTime"];
            return usedCarBranch_SalesPromotionInfo;
        }

        /// <summary>
        /// The branch for each row comes from that row's own usedZalvetro column, not from the
        /// usedZalvetro argument, so each row still costs its own lookup.
        /// </summary>
        public IList<UsedCarBranch_SalesPromotionInfo> GetUsedCarBranch_SalesPromotionInfoByUsedCarBranchInfo(int usedZalvetro)
        {
            string cmdText = "GetUsedCarBranch_SalesPromotionInfoByUsedCarBranchInfo";
            SqlParameter[] parameters = { new SqlParameter("@usedZalvetro",usedZalvetro)};
            DataTable table=DBHelper.GetTable(cmdText, parameters);
            IList<UsedCarBranch_SalesPromotionInfo> list = new List<UsedCarBranch_SalesPromotionInfo>();
            // One service instance is created per call and reused for every row in the loop.
            UsedCarBranchInfoService service = new UsedCarBranchInfoService();
            foreach (DataRow dataRow in table.Rows)
	        {
                UsedCarBranch_SalesPromotionInfo usedCarBranch_SalesPromotionInfo = new UsedCarBranch_SalesPromotionInfo();
                // With 50 rows this makes 50 lookups after the main query. A DBNull in
                // usedZalvetro throws InvalidCastException before that row's lookup runs.
                usedCarBranch_SalesPromotionInfo.UsedZalvetro = service.GetUsedCarBranchInfoById((int)dataRow["usedZalvetro"]);
                usedCarBranch_SalesPromotionInfo.Id = (int)dataRow["id"];
                usedCarBranch_SalesPromotionInfo.Title = (string)dataRow["title"];
                usedCarBranch_SalesPromotionInfo.Content = (string)dataRow["content"];
                usedCarBranch_SalesPromotionInfo.RegistTime = (DateTime)dataRow["registTime"];
                list.Add(usedCarBranch_SalesPromotionInfo);
	        }
            return list;
        }

        /// <summary>
        /// Loads promotions with no filter. An empty table gives an empty list, never null.
        /// </summary>
        public IList<UsedCarBranch_SalesPromotionInfo> GetUsedCarBranch_SalesPromotionInfos()
        {
            string cmdText = "GetUsedCarBranch_SalesPromotionInfos";
            SqlParameter[] parameters = {};
            DataTable table=DBHelper.GetTable(cmdText, parameters);
            IList<UsedCarBranch_SalesPromotionInfo> list = new List<UsedCarBranch_SalesPromotionInfo>();
            UsedCarBranchInfoService service = new UsedCarBranchInfoService();
            foreach (DataRow dataRow in table.Rows)
            {
                UsedCarBranch_SalesPromotionInfo usedCarBranch_SalesPromotionInfo = new UsedCarBranch_SalesPromotionInfo();
                usedCarBranch_SalesPromotionInfo.UsedZalvetro = service.GetUsedCarBranchInfoById((int)dataRow["usedZalvetro"]);
                usedCarBranch_SalesPromotionInfo.Id = (int)dataRow["id"];
                usedCarBranch_SalesPromotionInfo.Title = (string)dataRow["title"];
                usedCarBranch_SalesPromotionInfo.Content = (string)dataRow["content"];
                usedCarBranch_SalesPromotionInfo.RegistTime = (DateTime)dataRow["registTime"];
                list.Add(usedCarBranch_SalesPromotionInfo);
            }
            return list;
        }

        public IList<UsedCarBranch_SalesPromotionInfo> GetUsedCarBranch_SalesPromotionInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string cmdText = "GetUsedCarBranch_SalesPromotionInfoByPages";
            // This output-only parameter gets DbType Int32 and no value. It must stay the third
            // array element, because the total is read from parameters[2].
            SqlParameter count_p = new SqlParameter();
            count_p.DbType=DbType.Int32;
            count_p.ParameterName="@count";
            count_p.Direction=ParameterDirection.Output;
            SqlParameter[] parameters = { new SqlParameter("@pageIndex",pageIndex),
                                          new SqlParameter("@pageSize",pageSize),
                                          
                count_p};
            DataTable table=DBHelper.GetTable(cmdText, parameters);
            IList<UsedCarBranch_SalesPromotionInfo> list = new List<UsedCarBranch_SalesPromotionInfo>();
            UsedCarBranchInfoService service = new UsedCarBranchInfoService();
            foreach (DataRow dataRow in table.Rows)
            {
                UsedCarBranch_SalesPromotionInfo usedCarBranch_SalesPromotionInfo = new UsedCarBranch_SalesPromotionInfo();
                usedCarBranch_SalesPromotionInfo.UsedZalvetro = service.GetUsedCarBranchInfoById((int)dataRow["usedZalvetro"]);
                usedCarBranch_SalesPromotionInfo.Id = (int)dataRow["id"];
                usedCarBranch_SalesPromotionInfo.Title = (string)dataRow["title"];
                usedCarBranch_SalesPromotionInfo.Content = (string)dataRow["content"];
                usedCarBranch_SalesPromotionInfo.RegistTime = (DateTime)dataRow["registTime"];
                list.Add(usedCarBranch_SalesPromotionInfo);
            }
            // This is read after the loop, so it holds the value set when GetTable ran. A null
            // Value throws NullReferenceException, and DBNull becomes an empty string that
            // int.Parse rejects with FormatException.
            count=int.Parse(parameters[2].Value.ToString());
            return list;
        }

        public IList<UsedCarBranch_SalesPromotionInfo> GetUsedCarBranch_SalesPromotionInfoBySorted(UsedCarBranch_SalesPromotionInfoFields usedCarBranch_SalesPromotionInfoFields)
        {
            string cmdText = "GetUsedCarBranch_SalesPromotionInfoBySorted";
            SqlParameter[] parameters = { new SqlParameter("@orderField",usedCarBranch_SalesPromotionInfoFields.ToString())};
            DataTable table=DBHelper.GetTable(cmdText, parameters);
            IList<UsedCarBranch_SalesPromotionInfo> list = new List<UsedCarBranch_SalesPromotionInfo>();
            UsedCarBranchInfoService service = new UsedCarBranchInfoService();
            foreach (DataRow dataRow in table.Rows)
            {
                UsedCarBranch_SalesPromotionInfo usedCarBranch_SalesPromotionInfo = new UsedCarBranch_SalesPromotionInfo();
                usedCarBranch_SalesPromotionInfo.UsedZalvetro = service.GetUsedCarBranchInfoById((int)dataRow["usedZalvetro"]);
                usedCarBranch_SalesPromotionInfo.Id = (int)dataRow["id"];
                usedCarBranch_SalesPromotionInfo.Title = (string)dataRow["title"];
                usedCarBranch_SalesPromotionInfo.Content = (string)dataRow["content"];
                usedCarBranch_SalesPromotionInfo.RegistTime = (DateTime)dataRow["registTime"];
                list.Add(usedCarBranch_SalesPromotionInfo);
            }
            return list;
        }

        public IList<UsedCarBranch_SalesPromotionInfo> GetUsedCarBranch_SalesPromotionInfoBySortedAndOrder(UsedCarBranch_SalesPromotionInfoFields usedCarBranch_SalesPromotionInfoFields, SortOrderEnum sortOrderEnum)
        {
            string cmdText = "GetUsedCarBranch_SalesPromotionInfoBySortedAndOrder";
            SqlParameter[] parameters = { new SqlParameter("@orderField",usedCarBranch_SalesPromotionInfoFields.ToString()),
                                          new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
            DataTable table=DBHelper.GetTable(cmdText, parameters);
            IList<UsedCarBranch_SalesPromotionInfo> list = new List<UsedCarBranch_SalesPromotionInfo>();
            UsedCarBranchInfoService service = new UsedCarBranchInfoService();
            foreach (DataRow dataRow in table.Rows)
            {
                UsedCarBranch_SalesPromotionInfo usedCarBranch_SalesPromotionInfo = new UsedCarBranch_SalesPromotionInfo();
                usedCarBranch_SalesPromotionInfo.UsedZalvetro = service.GetUsedCarBranchInfoById((int)dataRow["usedZalvetro"]);
                usedCarBranch_SalesPromotionInfo.Id = (int)dataRow["id"];
                usedCarBranch_SalesPromotionInfo.Title = (string)dataRow["title"];
                usedCarBranch_SalesPromotionInfo.Content = (string)dataRow["content"];
                usedCarBranch_SalesPromotionInfo.RegistTime = (DateTime)dataRow["registTime"];
                list.Add(usedCarBranch_SalesPromotionInfo);
            }
            return list;
        }
    }
}

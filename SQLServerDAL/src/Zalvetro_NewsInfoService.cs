/*
 * Stores and reads news records, including a reply time, for Zalvetro_NewsInfo objects by building
 * SqlParameter arrays and passing command names to DBHelper. Inserts take the new key from
 * GetScalar and write it onto the returned object, while updates and deletes hand back the int
 * from ExecuteCommand untouched. All reads get a DataTable from GetTable and copy each row's id,
 * title, content and replyTime into a new object. They then load the owner through
 * ZalvetroUserInfoService.GetZalvetroUserInfoById using the row's zalvetro column. The class has
 * no fields, so each call stands alone.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using IDAL;
using Model;

namespace SQLServerDAL
{
    ///<summary>
    ///数据访问Cscc_NewsInfoService类
    ///</summary>
    public class Zalvetro_NewsInfoService : IZalvetro_NewsInfoService
    {

        #region IZalvetro_NewsInfoService成员

        /// <summary>
        /// 向Cscc_NewsInfo数据表添加新记录
        /// </summary>
        public Zalvetro_NewsInfo AddZalvetro_NewsInfo(Zalvetro_NewsInfo zalvetro_NewsInfo)
        {
            // Adds one news row through a stored procedure and writes the new key back onto the
            // passed object, which is also returned. The caller must set Zalvetro, because its Id is
            // read for @zalvetro and a null Zalvetro throws before any database call.
            string sql = "AddZalvetro_NewsInfo";
            // Four values go to the command. The reply time is sent as the caller set it, with no
            // default filled in here, and the owner object contributes only its Id.
            SqlParameter[] param ={
                                 new SqlParameter("@title",zalvetro_NewsInfo.Title ),
                                 new SqlParameter("@content",zalvetro_NewsInfo.Content ),
                                 new SqlParameter("@replyTime",zalvetro_NewsInfo.ReplyTime ),
                                 new SqlParameter("@zalvetro",zalvetro_NewsInfo.Zalvetro.Id )
			                 };
            object obj = DBHelper.GetScalar(sql, param);
            // The key is parsed from the scalar's text, so a returned value 7 becomes "7" and then
            // Id 7. A null scalar throws in ToString before Id changes, leaving the caller's
            // object without a key.
            zalvetro_NewsInfo.Id = int.Parse(obj.ToString());
            return zalvetro_NewsInfo;
        }
        /// <summary>
        /// 向Cscc_NewsInfo数据表添加新记录
        /// </summary>
        public Zalvetro_NewsInfo AddZalvetro_NewsInfo(string title, string content, DateTime replyTime, int zalvetro)
        {
            // Parameters come straight from the arguments. The insert therefore sends the zalvetro
            // key given, whatever the owner lookup below finds.
            string sql = "AddZalvetro_NewsInfo";
            SqlParameter[] param ={
                                 new SqlParameter("@title",title ),
                                 new SqlParameter("@content",content ),
                                 new SqlParameter("@replyTime",replyTime ),
                                 new SqlParameter("@zalvetro",zalvetro )
			                 };
            Zalvetro_NewsInfo zalvetro_NewsInfo = new Zalvetro_NewsInfo();
            // The owner is loaded before the insert runs. If no owner has this key, Zalvetro ends up
            // as whatever the user lookup returns, and the insert is still attempted.
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            zalvetro_NewsInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById(zalvetro);
            // Title, content and reply time are copied from the arguments, not read back after the
            // insert, so the returned object shows the values sent rather than anything the
            // command might store differently.
            zalvetro_NewsInfo.Title = title;
            zalvetro_NewsInfo.Content = content;
            zalvetro_NewsInfo.ReplyTime = replyTime;
            object obj = DBHelper.GetScalar(sql, param);
            // The parse happens after the object is filled. A failed insert or a non-numeric
            // scalar throws here, and no object is returned.
            zalvetro_NewsInfo.Id = int.Parse(obj.ToString());
            return zalvetro_NewsInfo;
        }
        /// <summary>
        /// 修改Cscc_NewsInfo数据表中的记录
        /// </summary>
        public int UpdateZalvetro_NewsInfo(Zalvetro_NewsInfo zalvetro_NewsInfo)
        {
            // Returns the value ExecuteCommand reports for the update, which a caller can test to
            // see whether any row matched the id. Zalvetro must not be null, since its Id is read.
            string sql = "UpdateZalvetro_NewsInfo";
            SqlParameter[] param ={
                                 new SqlParameter("@id",zalvetro_NewsInfo.Id ),
                                 new SqlParameter("@title",zalvetro_NewsInfo.Title ),
                                 new SqlParameter("@content",zalvetro_NewsInfo.Content ),
                                 new SqlParameter("@replyTime",zalvetro_NewsInfo.ReplyTime ),
                                 new SqlParameter("@zalvetro",zalvetro_NewsInfo.Zalvetro.Id )
			                 };
            // The int is passed through as ExecuteCommand gives it; this method does not inspect
            // it.
            int ret = DBHelper.ExecuteCommand(sql, param);
            return ret;
        }
        /// <summary>
        /// 修改Cscc_NewsInfo数据表中的记录
        /// </summary>
        public int UpdateZalvetro_NewsInfo(int id, string title, string content, DateTime replyTime, int zalvetro)
        {
            // This overload has no owner object to dereference, so a zero or unknown zalvetro key
            // reaches the command unchecked along with the other values.
            string sql = "UpdateZalvetro_NewsInfo";
            SqlParameter[] param ={
                                 new SqlParameter("@id",id ),
                                 new SqlParameter("@title",title ),
                                 new SqlParameter("@content",content ),
                                 new SqlParameter("@replyTime",replyTime ),
                                 new SqlParameter("@zalvetro",zalvetro )
			                 };
            int ret = DBHelper.ExecuteCommand(sql, param);
            return ret;
        }
        /// <summary>
        /// 按主键Id删除Cscc_NewsInfo数据表中的记录
        /// </summary>
        public int DeleteZalvetro_NewsInfoById(int id)
        {
            // The row is chosen by its own id. ExecuteCommand's result is returned without any
            // test.
            string sql = "DeleteZalvetro_NewsInfoById";
            SqlParameter[] param ={
                                 new SqlParameter("@id",id )
			                 };
            int ret = DBHelper.ExecuteCommand(sql, param);
            return ret;
        }
        /// <summary>
        /// 按主键cscc删除Cscc_NewsInfo数据表中的记录
        /// </summary>
        public int DeleteZalvetro_NewsInfoByZalvetroUserInfo(int zalvetro)
        {
            // Matching on the owner key means one call may affect every news row of that user, or
            // none if the user has none.
            string sql = "DeleteZalvetro_NewsInfoByZalvetroUserInfo";
            SqlParameter[] param ={
                                 new SqlParameter("@zalvetro",zalvetro )
			                 };
            int ret = DBHelper.ExecuteCommand(sql, param);
            return ret;
        }
        /// <summary>
        /// 按主键Id从Cscc_NewsInfo数据表中得到记录
        /// </summary>
        public Zalvetro_NewsInfo GetZalvetro_NewsInfoById(int id)
        {
            string sql = "GetZalvetro_NewsInfoById";
            SqlParameter[] param ={
                                 new SqlParameter("@id",id )
			                 };
            DataTable dt = DBHelper.GetTable(sql, param);
            //检测dt记录数，如果等于0返回null
            if (dt.Rows.Count == 0)
                return null;
            Zalvetro_NewsInfo zalvetro_NewsInfo = new Zalvetro_NewsInfo();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            // Only the first row is mapped; any further rows the command returns are ignored.
            DataRow dr = dt.Rows[0];//只有一条记录
            // The owner lookup runs before the row's own fields are copied, and if it throws, the
            // half-built object is dropped. Each cast needs a non-null value of exactly the cast
            // type, so a DBNull replyTime, for example, throws InvalidCastException.
            zalvetro_NewsInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
            zalvetro_NewsInfo.Id = (int)dr["id"];
            zalvetro_NewsInfo.Title = (string)dr["title"];
            zalvetro_NewsInfo.Content = (string)dr["content"];
            zalvetro_NewsInfo.ReplyTime = (DateTime)dr["replyTime"];
            return zalvetro_NewsInfo;
        }
        /// <summary>
        /// 按主键cscc从Cscc_NewsInfo数据表中得到记录集
        /// </summary>
        public IList<Zalvetro_NewsInfo> GetZalvetro_NewsInfoByZalvetroUserInfo(int zalvetro)
        {
            // An owner with no news gives an empty list, never null, so callers can loop without a
            // null check.
            string sql = "GetZalvetro_NewsInfoByZalvetroUserInfo";
            SqlParameter[] param ={
                                 new SqlParameter("@zalvetro",zalvetro )
			                 };
            DataTable dt = DBHelper.GetTable(sql, param);
            IList<Zalvetro_NewsInfo> zalvetro_NewsInfoList = new List<Zalvetro_NewsInfo>();
            // One service instance is reused, but nothing is cached. Fifty rows from one owner
            // fetch that same owner fifty times, once per row.
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Zalvetro_NewsInfo zalvetro_NewsInfo = new Zalvetro_NewsInfo();
                zalvetro_NewsInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                zalvetro_NewsInfo.Id = (int)dr["id"];
                zalvetro_NewsInfo.Title = (string)dr["title"];
                zalvetro_NewsInfo.Content = (string)dr["content"];
                zalvetro_NewsInfo.ReplyTime = (DateTime)dr["replyTime"];
                zalvetro_NewsInfoList.Add(zalvetro_NewsInfo);
            }
            return zalvetro_NewsInfoList;
        }
        /// <summary>
        /// 得到Cscc_NewsInfo数据表中的全部记录
        /// </summary>
        public IList<Zalvetro_NewsInfo> GetZalvetro_NewsInfos()
        {
            string sql = "GetZalvetro_NewsInfos";
            // The array is empty because the command takes no arguments. It still goes through the
            // same GetTable call as the filtered reads.
            SqlParameter[] param ={
			                 };
            DataTable dt = DBHelper.GetTable(sql, param);
            IList<Zalvetro_NewsInfo> zalvetro_NewsInfoList = new List<Zalvetro_NewsInfo>();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Zalvetro_NewsInfo zalvetro_NewsInfo = new Zalvetro_NewsInfo();
                zalvetro_NewsInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                zalvetro_NewsInfo.Id = (int)dr["id"];
                zalvetro_NewsInfo.Title = (string)dr["title"];
                zalvetro_NewsInfo.Content = (string)dr["content"];
                zalvetro_NewsInfo.ReplyTime = (DateTime)dr["replyTime"];
                zalvetro_NewsInfoList.Add(zalvetro_NewsInfo);
            }
            return zalvetro_NewsInfoList;
        }
        /// <summary>
        /// 按分页查询得到Cscc_NewsInfo数据表中的全部记录
        /// </summary>
        public IList<Zalvetro_NewsInfo> GetZalvetro_NewsInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sql = "GetZalvetro_NewsInfoByPages";
            // @count is declared as an output integer with no input value. Its Value is only
            // filled in once the command has run.
            SqlParameter c = new SqlParameter();
            c.DbType = DbType.Int32;
            c.ParameterName = "@count";
            c.Direction = ParameterDirection.Output;
            SqlParameter[] param ={
                                 new SqlParameter("@pageIndex",pageIndex ),
                                 new SqlParameter("@pageSize",pageSize ),
                                 c
			                 };
            // pageIndex and pageSize reach the command unchecked. Which rows form a page, and what
            // 0 or negative values do, is decided entirely there.
            DataTable dt = DBHelper.GetTable(sql, param);
            IList<Zalvetro_NewsInfo> zalvetro_NewsInfoList = new List<Zalvetro_NewsInfo>();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Zalvetro_NewsInfo zalvetro_NewsInfo = new Zalvetro_NewsInfo();
                zalvetro_NewsInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                zalvetro_NewsInfo.Id = (int)dr["id"];
                zalvetro_NewsInfo.Title = (string)dr["title"];
                zalvetro_NewsInfo.Content = (string)dr["content"];
                zalvetro_NewsInfo.ReplyTime = (DateTime)dr["replyTime"];
                zalvetro_NewsInfoList.Add(zalvetro_NewsInfo);
            }
            // param[2] is c itself, so this reads the value the command wrote to @count after
            // GetTable returns. The index depends on c staying third in the array. A null Value or
            // non-numeric text throws, discarding the list built above.
            count = int.Parse(param[2].Value.ToString());
            return zalvetro_NewsInfoList;
        }
        /// <summary>
        /// 按指定列排序Cscc_NewsInfo数据表中的全部记录
        /// </summary>
        public IList<Zalvetro_NewsInfo> GetZalvetro_NewsInfoBySorted(Zalvetro_NewsInfoFields zalvetro_NewsInfoFields)
        {
            string sql = "GetZalvetro_NewsInfoBySorted";
            // The field enum is sent as its member name via ToString, not as its numeric value, so
            // renaming a member changes the text the command sorts by.
            SqlParameter[] param ={
                                 new SqlParameter("@orderField", zalvetro_NewsInfoFields.ToString() )
			                 };
            DataTable dt = DBHelper.GetTable(sql, param);
            IList<Zalvetro_NewsInfo> zalvetro_NewsInfoList = new List<Zalvetro_NewsInfo>();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Zalvetro_NewsInfo zalvetro_NewsInfo = new Zalvetro_NewsInfo();
                zalvetro_NewsInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                zalvetro_NewsInfo.Id = (int)dr["id"];
                zalvetro_NewsInfo.Title = (string)dr["title"];
                zalvetro_NewsInfo.Content = (string)dr["content"];
                zalvetro_NewsInfo.ReplyTime = (DateTime)dr["replyTime"];
                zalvetro_NewsInfoList.Add(zalvetro_NewsInfo);
            }
            return zalvetro_NewsInfoList;
        }
        /// <summary>
        /// 按指定列排序Cscc_NewsInfo数据表中的全部记录
        /// </summary>
        public IList<Zalvetro_NewsInfo> GetZalvetro_NewsInfoBySortedAndOrder(Zalvetro_NewsInfoFields zalvetro_NewsInfoFields, SortOrderEnum sortOrderEnum)
        {
            string sql = "GetZalvetro_NewsInfoBySortedAndOrder";
            // Both enums are sent as names. The direction parameter is called @SortOrderEnum and
            // must match the command's parameter name exactly.
            SqlParameter[] param ={
                                 new SqlParameter("@orderField", zalvetro_NewsInfoFields.ToString() ),
                                 new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString() )
			                 };
            DataTable dt = DBHelper.GetTable(sql, param);
            IList<Zalvetro_NewsInfo> zalvetro_NewsInfoList = new List<Zalvetro_NewsInfo>();
            ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                // Mapping is the same as in the other list reads: one owner lookup per row, and a
                // cast for each column that throws on DBNull.
                Zalvetro_NewsInfo zalvetro_NewsInfo = new Zalvetro_NewsInfo();
                zalvetro_NewsInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                zalvetro_NewsInfo.Id = (int)dr["id"];
                zalvetro_NewsInfo.Title = (string)dr["title"];
                zalvetro_NewsInfo.Content = (string)dr["content"];
                zalvetro_NewsInfo.ReplyTime = (DateTime)dr["replyTime"];
                zalvetro_NewsInfoList.Add(zalvetro_NewsInfo);
            }
            return zalvetro_NewsInfoList;
        }


        #endregion
    }
}

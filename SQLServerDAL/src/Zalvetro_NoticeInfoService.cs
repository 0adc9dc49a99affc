/*
 * Stores and loads Zalvetro_NoticeInfo rows, which hold a title, content, reply time and related
 * user key. It has two add overloads and two update overloads. One form takes a whole object and
 * reads the user key from Zalvetro.Id. The other takes the key as an int. Every reader maps
 * columns with direct casts and then resolves the user key into a full user object, one query per
 * row. Paging returns one page of rows and reports a total through an output parameter.
 */
using System;
using System.Collections.Generic;
using Model;
using System.Data;
using System.Data.SqlClient;
using IDAL;

namespace SQLServerDAL
{
    /// <summary>
    /// Data access for Zalvetro_NoticeInfo records. Every call names a stored procedure and passes
    /// SqlParameters through DBHelper. Each row read back is also given its related user, which is
    /// loaded by a separate call to ZalvetroUserInfoService.
    /// </summary>
    public class Zalvetro_NoticeInfoService : IZalvetro_NoticeInfoService
    {


            #region IZalvetro_NoticeInfoService 成员

            /// <summary>
            /// 添加一个Cscc_NoticeInfo
            /// </summary>
            /// <param name="zalvetro_NoticeInfo"></param>
            /// <returns>返回本次添加的Cscc_NoticeInfo对象</returns>
            public Zalvetro_NoticeInfo AddZalvetro_NoticeInfo(Zalvetro_NoticeInfo zalvetro_NoticeInfo)
            {
                // The string names a stored procedure; DBHelper receives it together with the
                // parameter array.
                string sql = "AddZalvetro_NoticeInfo";
                // Reading Zalvetro.Id means a notice with no user set throws
                // NullReferenceException while the array is built, before any database call.
                SqlParameter[] parameters = { new SqlParameter("@title",zalvetro_NoticeInfo.Title),
                new SqlParameter("@content",zalvetro_NoticeInfo.Content),
                new SqlParameter("@replyTime",zalvetro_NoticeInfo.ReplyTime),
                new SqlParameter("@zalvetro",zalvetro_NoticeInfo.Zalvetro.Id)};
                // The scalar is read as the new id. Its text is parsed, so a boxed 42 of any
                // integer type gives 42, and a null scalar throws at ToString.
                object id = DBHelper.GetScalar(sql, parameters);
                zalvetro_NoticeInfo.Id = int.Parse(id.ToString());
                // The same instance that was passed in comes back, now with Id filled in.
                return zalvetro_NoticeInfo;
            }


            /// <summary>
            /// 添加一个Cscc_NoticeInfo
            /// </summary>
            /// <param name="title"></param>
            /// <param name="content"></param>
            /// <param name="replyTime"></param>
            /// <param name="zalvetro"></param>
            /// <returns>返回本次添加的Cscc_NoticeInfo对象</returns>
            public Zalvetro_NoticeInfo AddZalvetro_NoticeInfo(string title, string content, DateTime replyTime, int zalvetro)
            {
                // This overload takes the user's key as an int instead of an object, so building
                // the parameters cannot fail on a missing user.
                string sql = "AddZalvetro_NoticeInfo";
                SqlParameter[] parameters = { new SqlParameter("@title",title),
                new SqlParameter("@content",content),
                new SqlParameter("@replyTime",replyTime),
                new SqlParameter("@zalvetro",zalvetro)};
                // The result is assembled from the arguments; apart from Id, nothing is read back
                // from the database.
                Zalvetro_NoticeInfo zalvetro_NoticeInfo = new Zalvetro_NoticeInfo();
                ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
                // The user is looked up by id and is not checked. If no user matches, Zalvetro holds
                // whatever GetZalvetroUserInfoById returns for a missing id.
                zalvetro_NoticeInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById(zalvetro);
                zalvetro_NoticeInfo.Title = title;
                zalvetro_NoticeInfo.Content = content;
                zalvetro_NoticeInfo.ReplyTime = replyTime;
                // The insert happens only after the user lookup has finished, so a failed lookup
                // writes nothing.
                object id = DBHelper.GetScalar(sql, parameters);
                // If parsing fails here, the row has already been written, but no object reaches
                // the caller.
                zalvetro_NoticeInfo.Id = int.Parse(id.ToString());
                return zalvetro_NoticeInfo;
            }


            /// <summary>
            /// 修改一个Cscc_NoticeInfo
            /// </summary>
            /// <param name="zalvetro_NoticeInfo">要修改的Cscc_NoticeInfo类型对象</param>
            /// <returns>返回修改的行数</returns>
            public int UpdateZalvetro_NoticeInfo(Zalvetro_NoticeInfo zalvetro_NoticeInfo)
            {
                string sql = "UpdateZalvetro_NoticeInfo";
                // All columns are sent, so the object should be fully loaded, for example from
                // GetZalvetro_NoticeInfoById, before it is changed and saved. A null Zalvetro
                // throws while this array is built.
                SqlParameter[] parameters = { new SqlParameter("@id",zalvetro_NoticeInfo.Id),
                new SqlParameter("@title",zalvetro_NoticeInfo.Title),
                new SqlParameter("@content",zalvetro_NoticeInfo.Content),
                new SqlParameter("@replyTime",zalvetro_NoticeInfo.ReplyTime),
                new SqlParameter("@zalvetro",zalvetro_NoticeInfo.Zalvetro.Id) };
                // The count from DBHelper.ExecuteCommand is returned unchanged and is not checked.
                int count = DBHelper.ExecuteCommand(sql, parameters);
                return count;
            }


            /// <summary>
            /// 修改一个Cscc_NoticeInfo
            /// </summary>
            /// <param name="id"></param>
            /// <param name="title"></param>
            /// <param name="content"></param>
            /// <param name="replyTime"></param>
            /// <param name="zalvetro"></param>
            /// <returns>返回修改的行数</returns>
            public int UpdateZalvetro_NoticeInfo(int id, string title, string content, DateTime replyTime, int zalvetro)
            {
                string sql = "UpdateZalvetro_NoticeInfo";
                // The user is given only by key, so no user object is needed and none is looked
                // up.
                SqlParameter[] parameters = { new SqlParameter("@id",id),
                new SqlParameter("@title",title),
                new SqlParameter("@content",content),
                new SqlParameter("@replyTime",replyTime),
                new SqlParameter("@zalvetro",zalvetro) };
                int count = DBHelper.ExecuteCommand(sql, parameters);
                return count;
            }


            /// <summary>
            /// 根据Cscc_NoticeInfo的主键删除
            /// </summary>
            /// <param name="id"></param>
            /// <returns>返回删除的行数</returns>
            public int DeleteZalvetro_NoticeInfoById(int id)
            {
                string sql = "DeleteZalvetro_NoticeInfoById";
                // The only argument is the notice's own key.
                SqlParameter[] parameters = { new SqlParameter("@id",id)};
                int count = DBHelper.ExecuteCommand(sql, parameters);
                return count;
            }


            /// <summary>
            /// 根据CsccUserInfo的主键删除
            /// </summary>
            /// <param name="zalvetro"></param>
            /// <returns>返回删除的行数</returns>
            public int DeleteZalvetro_NoticeInfoByZalvetroUserInfo(int zalvetro)
            {
                string sql = "DeleteZalvetro_NoticeInfoByZalvetroUserInfo";
                // The argument is the user's key, sent under the same @zalvetro name that the add
                // and update procedures use.
                SqlParameter[] parameters = { new SqlParameter("@zalvetro",zalvetro)};
                int count = DBHelper.ExecuteCommand(sql, parameters);
                return count;
            }


            /// <summary>
            /// 根据Cscc_NoticeInfo的主键查询返回Cscc_NoticeInfo
            /// </summary>
            /// <param name="id"></param>
            /// <returns>返回满足条件的Cscc_NoticeInfo对象</returns>
            public Zalvetro_NoticeInfo GetZalvetro_NoticeInfoById(int id)
            {
                string sql = "GetZalvetro_NoticeInfoById";
                SqlParameter[] parameters = { new SqlParameter("@id",id) };
                DataTable dt = DBHelper.GetTable(sql, parameters);
                // No matching row gives null, not an empty object, so callers must check before
                // use.
                if (dt.Rows.Count == 0)
                {
                    return null;
                }
                Zalvetro_NoticeInfo zalvetro_NoticeInfo = new Zalvetro_NoticeInfo();
                ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
                // Only the first row is mapped; any extra rows are ignored.
                DataRow dr = dt.Rows[0];
                // The cell is unboxed straight to int, so a NULL (DBNull) in zalvetro throws
                // InvalidCastException. The casts below act the same, so a NULL title or content
                // throws too.
                zalvetro_NoticeInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                zalvetro_NoticeInfo.Id = (int)dr["id"];
                zalvetro_NoticeInfo.Title = (string)dr["title"];
                zalvetro_NoticeInfo.Content = (string)dr["content"];
                zalvetro_NoticeInfo.ReplyTime = (DateTime)dr["replyTime"];
                return zalvetro_NoticeInfo;
            }


            /// <summary>
            /// 根据CsccUserInfo的主键查询返回满足条件的Cscc_NoticeInfo
            /// </summary>
            /// <param name="zalvetro"></param>
            /// <returns>返回Cscc_NoticeInfo列表</returns>
            public IList<Zalvetro_NoticeInfo> GetZalvetro_NoticeInfoByZalvetroUserInfo(int zalvetro)
            {
                string sql = "GetZalvetro_NoticeInfoByZalvetroUserInfo";
                SqlParameter[] parameters = { new SqlParameter("@zalvetro",zalvetro) };
                DataTable dt = DBHelper.GetTable(sql, parameters);
                // The list starts empty, so a user with no notices yields an empty list rather
                // than null.
                IList<Zalvetro_NoticeInfo> list = new List<Zalvetro_NoticeInfo>();
                // One service object is reused across the loop, but each row still triggers its
                // own user query, so 25 rows mean 25 extra lookups.
                ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
                foreach (DataRow dr in dt.Rows)
                {
                    Zalvetro_NoticeInfo zalvetro_NoticeInfo = new Zalvetro_NoticeInfo();
                    // Same column mapping as GetZalvetro_NoticeInfoById; a NULL in any mapped
                    // column throws on its cast.
                    zalvetro_NoticeInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                    zalvetro_NoticeInfo.Id = (int)dr["id"];
                    zalvetro_NoticeInfo.Title = (string)dr["title"];
                    zalvetro_NoticeInfo.Content = (string)dr["content"];
                    zalvetro_NoticeInfo.ReplyTime = (DateTime)dr["replyTime"];
                    list.Add(zalvetro_NoticeInfo);
                }
                return list;
            }

            /// <summary>
            /// 查询返回全部Cscc_NoticeInfo列表
            /// </summary>
            /// <returns>返回Cscc_NoticeInfo列表</returns>
            public IList<Zalvetro_NoticeInfo> GetZalvetro_NoticeInfos()
            {
                string sql = "GetZalvetro_NoticeInfos";
                // The procedure takes no arguments, so an empty array stands in for the parameter
                // list.
                SqlParameter[] parameters = { };
                DataTable dt = DBHelper.GetTable(sql, parameters);
                IList<Zalvetro_NoticeInfo> list = new List<Zalvetro_NoticeInfo>();
                ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
                // Every row in the table is mapped and kept, each with its own user lookup.
                foreach (DataRow dr in dt.Rows)
                {
                    Zalvetro_NoticeInfo zalvetro_NoticeInfo = new Zalvetro_NoticeInfo();
                    zalvetro_NoticeInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                    zalvetro_NoticeInfo.Id = (int)dr["id"];
                    zalvetro_NoticeInfo.Title = (string)dr["title"];
                    zalvetro_NoticeInfo.Content = (string)dr["content"];
                    zalvetro_NoticeInfo.ReplyTime = (DateTime)dr["replyTime"];
                    list.Add(zalvetro_NoticeInfo);
                }
                return list;
            }

            /// <summary>
            /// 根据提供页数查询返回Cscc_NoticeInfo列表信息
            /// </summary>
            /// <param name="pageIndex">提供的页数</param>
            /// <param name="pageSize">每页的行数</param>
            /// <param name="count">输出参数，返回总行数</param>
            /// <returns>返回满足条件的Cscc_NoticeInfo列表</returns>
            public IList<Zalvetro_NoticeInfo> GetZalvetro_NoticeInfoByPages(int pageIndex, int pageSize, out int count)
            {
                string sql = "GetZalvetro_NoticeInfoByPages";

                // The count parameter is built by hand so its direction can be Output; it has no
                // input value.
                SqlParameter paramCount = new SqlParameter();
                paramCount.DbType = DbType.Int32; //指定参数类型
                paramCount.ParameterName = "@count"; //指定参数名称
                paramCount.Direction = ParameterDirection.Output; //指定参数是输出方向
                // paramCount has to remain at index 2, because the total is read back through
                // parameters[2] and not through the local variable.
                SqlParameter[] parameters ={ new SqlParameter("@pageIndex",pageIndex), 
                    new SqlParameter("@pageSize",pageSize),
                    paramCount};
                // The output value is only available once this call has returned and the procedure
                // has finished.
                DataTable dt = DBHelper.GetTable(sql, parameters);
                IList<Zalvetro_NoticeInfo> list = new List<Zalvetro_NoticeInfo>();
                ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
                foreach (DataRow dr in dt.Rows)
                {
                    Zalvetro_NoticeInfo zalvetro_NoticeInfo = new Zalvetro_NoticeInfo();
                    zalvetro_NoticeInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                    zalvetro_NoticeInfo.Id = (int)dr["id"];
                    zalvetro_NoticeInfo.Title = (string)dr["title"];
                    zalvetro_NoticeInfo.Content = (string)dr["content"];
                    zalvetro_NoticeInfo.ReplyTime = (DateTime)dr["replyTime"];
                    list.Add(zalvetro_NoticeInfo);
                }
                // parameters[2] and paramCount are the same object. The value is parsed from its
                // text, so a count that the procedure never sets makes the parse fail instead of
                // yielding 0.
                count = int.Parse(parameters[2].Value.ToString());
                return list;

            }

            /// <summary>
            /// The field enum travels as its member name through ToString. A value that has no
            /// named member would be sent as its number's digits.
            /// </summary>
            public IList<Zalvetro_NoticeInfo> GetZalvetro_NoticeInfoBySorted(Zalvetro_NoticeInfoFields zalvetro_NoticeInfoFields)
            {
                string sql = "GetZalvetro_NoticeInfoBySorted";
                SqlParameter[] parameters = { new SqlParameter("@orderField",zalvetro_NoticeInfoFields.ToString()) };
                DataTable dt = DBHelper.GetTable(sql, parameters);
                IList<Zalvetro_NoticeInfo> list = new List<Zalvetro_NoticeInfo>();
                ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
                foreach (DataRow dr in dt.Rows)
                {
                    Zalvetro_NoticeInfo zalvetro_NoticeInfo = new Zalvetro_NoticeInfo();
                    zalvetro_NoticeInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                    zalvetro_NoticeInfo.Id = (int)dr["id"];
                    zalvetro_NoticeInfo.Title = (string)dr["title"];
                    zalvetro_NoticeInfo.Content = (string)dr["content"];
                    zalvetro_NoticeInfo.ReplyTime = (DateTime)dr["replyTime"];
                    list.Add(zalvetro_NoticeInfo);
                }
                return list;
            }

            public IList<Zalvetro_NoticeInfo> GetZalvetro_NoticeInfoBySortedAndOrder(Zalvetro_NoticeInfoFields zalvetro_NoticeInfoFields, SortOrderEnum sortOrderEnum)
            {
                string sql = "GetZalvetro_NoticeInfoBySortedAndOrder";
                SqlParameter[] parameters = { new SqlParameter("@orderField",zalvetro_NoticeInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) };
                DataTable dt = DBHelper.GetTable(sql, parameters);
                IList<Zalvetro_NoticeInfo> list = new List<Zalvetro_NoticeInfo>();
                ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
                foreach (DataRow dr in dt.Rows)
                {
                    Zalvetro_NoticeInfo zalvetro_NoticeInfo = new Zalvetro_NoticeInfo();
                    zalvetro_NoticeInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                    zalvetro_NoticeInfo.Id = (int)dr["id"];
                    zalvetro_NoticeInfo.Title = (string)dr["title"];
                    zalvetro_NoticeInfo.Content = (string)dr["content"];
                    zalvetro_NoticeInfo.ReplyTime = (DateTime)dr["replyTime"];
                    list.Add(zalvetro_NoticeInfo);
                }
                return list;
            }
            #endregion
    }
}

/*
 * Reads and writes Zalvetro_AssessInfo rows by calling named stored procedures through DBHelper.
 * Adds read the new row's id back as a scalar and write it into the returned object. Updates and
 * deletes pass DBHelper's count straight through. Each reader builds one object per result row,
 * and fills its Zalvetro user with a separate ZalvetroUserInfoService lookup per row. The class
 * keeps no fields, and every method makes its own parameter array and user service, so calls share
 * no state and may come in any order.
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
    /// Data access for Zalvetro_AssessInfo records. It uses the same stored-procedure pattern as the
    /// notice service. Each row is given its related user, loaded through ZalvetroUserInfoService.
    /// </summary>
    public class Zalvetro_AssessInfoService : IZalvetro_AssessInfoService
    {


            #region IZalvetro_AssessInfoService 成员

            /// <summary>
            /// 添加一个Cscc_AssessInfo
            /// </summary>
            /// <param name="zalvetro_AssessInfo"></param>
            /// <returns>返回本次添加的Cscc_AssessInfo对象</returns>
            public Zalvetro_AssessInfo AddZalvetro_AssessInfo(Zalvetro_AssessInfo zalvetro_AssessInfo)
            {
                // The string is the name of a stored procedure, not SQL text; it is handed to
                // DBHelper with the parameter array.
                string sql = "AddZalvetro_AssessInfo";
                // Parameter names must match those of the AddZalvetro_AssessInfo procedure.
                // zalvetro_AssessInfo.Zalvetro must not be null.
                SqlParameter[] parameters = { new SqlParameter("@zalvetro",zalvetro_AssessInfo.Zalvetro.Id),
                new SqlParameter("@estimateContent",zalvetro_AssessInfo.EstimateContent),
                new SqlParameter("@replyTime",zalvetro_AssessInfo.ReplyTime)};
                // The scalar is taken as the new row's id. It goes through its text, so any
                // integer type works: a boxed 15 of any integer type becomes "15" and then 15. A
                // null scalar makes ToString throw before Id is set.
                object id = DBHelper.GetScalar(sql, parameters);
                // The caller's object is changed in place and returned, so the argument and the
                // result are the same instance.
                zalvetro_AssessInfo.Id = int.Parse(id.ToString());
                return zalvetro_AssessInfo;
            }


            /// <summary>
            /// 添加一个Cscc_AssessInfo
            /// </summary>
            /// <param name="zalvetro"></param>
            /// <param name="estimateContent"></param>
            /// <param name="replyTime"></param>
            /// <returns>返回本次添加的Cscc_AssessInfo对象</returns>
            public Zalvetro_AssessInfo AddZalvetro_AssessInfo(int zalvetro, string estimateContent, DateTime replyTime)
            {
                // This overload takes the user's key as a plain int, so it does not need a loaded
                // user object to build the parameters.
                string sql = "AddZalvetro_AssessInfo";
                SqlParameter[] parameters = { new SqlParameter("@zalvetro",zalvetro),
                new SqlParameter("@estimateContent",estimateContent),
                new SqlParameter("@replyTime",replyTime)};
                // The returned object is assembled from the arguments, not read back from the
                // database. Only Id comes from the procedure's result.
                Zalvetro_AssessInfo zalvetro_AssessInfo = new Zalvetro_AssessInfo();
                ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
                // The user lookup runs before the insert, so if it throws, nothing has been
                // written yet. Its result is stored as returned, without a check.
                zalvetro_AssessInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById(zalvetro);
                zalvetro_AssessInfo.EstimateContent = estimateContent;
                zalvetro_AssessInfo.ReplyTime = replyTime;
                // Same id handling as the object overload: the scalar's text is parsed into Id,
                // and a null scalar throws here after the row was already written.
                object id = DBHelper.GetScalar(sql, parameters);
                zalvetro_AssessInfo.Id = int.Parse(id.ToString());
                return zalvetro_AssessInfo;
            }


            /// <summary>
            /// 修改一个Cscc_AssessInfo
            /// </summary>
            /// <param name="zalvetro_AssessInfo">要修改的Cscc_AssessInfo类型对象</param>
            /// <returns>返回修改的行数</returns>
            public int UpdateZalvetro_AssessInfo(Zalvetro_AssessInfo zalvetro_AssessInfo)
            {
                string sql = "UpdateZalvetro_AssessInfo";
                // Id selects the row to change. Zalvetro must be set, or reading Zalvetro.Id throws.
                SqlParameter[] parameters = { new SqlParameter("@id",zalvetro_AssessInfo.Id),
                new SqlParameter("@zalvetro",zalvetro_AssessInfo.Zalvetro.Id),
                new SqlParameter("@estimateContent",zalvetro_AssessInfo.EstimateContent),
                new SqlParameter("@replyTime",zalvetro_AssessInfo.ReplyTime) };
                // The count comes unchanged from DBHelper.ExecuteCommand, and this method does not
                // inspect it.
                int count = DBHelper.ExecuteCommand(sql, parameters);
                return count;
            }


            /// <summary>
            /// 修改一个Cscc_AssessInfo
            /// </summary>
            /// <param name="id"></param>
            /// <param name="zalvetro"></param>
            /// <param name="estimateContent"></param>
            /// <param name="replyTime"></param>
            /// <returns>返回修改的行数</returns>
            public int UpdateZalvetro_AssessInfo(int id, int zalvetro, string estimateContent, DateTime replyTime)
            {
                string sql = "UpdateZalvetro_AssessInfo";
                // Unlike the object overload, the user is given only by key, so no user object is
                // read and a missing user cannot throw here.
                SqlParameter[] parameters = { new SqlParameter("@id",id),
                new SqlParameter("@zalvetro",zalvetro),
                new SqlParameter("@estimateContent",estimateContent),
                new SqlParameter("@replyTime",replyTime) };
                int count = DBHelper.ExecuteCommand(sql, parameters);
                return count;
            }


            /// <summary>
            /// 根据Cscc_AssessInfo的主键删除
            /// </summary>
            /// <param name="id"></param>
            /// <returns>返回删除的行数</returns>
            public int DeleteZalvetro_AssessInfoById(int id)
            {
                string sql = "DeleteZalvetro_AssessInfoById";
                // The only argument is the assess row's own key.
                SqlParameter[] parameters = { new SqlParameter("@id",id)};
                int count = DBHelper.ExecuteCommand(sql, parameters);
                return count;
            }


            /// <summary>
            /// 根据CsccUserInfo的主键删除
            /// </summary>
            /// <param name="zalvetro"></param>
            /// <returns>返回删除的行数</returns>
            public int DeleteZalvetro_AssessInfoByZalvetroUserInfo(int zalvetro)
            {
                string sql = "DeleteZalvetro_AssessInfoByZalvetroUserInfo";
                // The argument is the user's key, passed under the same @zalvetro name that the
                // add and update procedures use for the related user.
                SqlParameter[] parameters = { new SqlParameter("@zalvetro",zalvetro)};
                int count = DBHelper.ExecuteCommand(sql, parameters);
                return count;
            }


            /// <summary>
            /// 根据Cscc_AssessInfo的主键查询返回Cscc_AssessInfo
            /// </summary>
            /// <param name="id"></param>
            /// <returns>返回满足条件的Cscc_AssessInfo对象</returns>
            public Zalvetro_AssessInfo GetZalvetro_AssessInfoById(int id)
            {
                string sql = "GetZalvetro_AssessInfoById";
                SqlParameter[] parameters = { new SqlParameter("@id",id) };
                DataTable dt = DBHelper.GetTable(sql, parameters);
                // An empty table means no row matched the id, and the caller gets null instead of
                // an object.
                if (dt.Rows.Count == 0)
                {
                    return null;
                }
                Zalvetro_AssessInfo zalvetro_AssessInfo = new Zalvetro_AssessInfo();
                ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
                // Only the first row is mapped; any further rows in the table are ignored.
                DataRow dr = dt.Rows[0];
                // The cell is unboxed straight to int, so a NULL (DBNull) in zalvetro throws
                // InvalidCastException. The casts below act the same for their columns, including
                // the string cast on estimateContent.
                zalvetro_AssessInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                zalvetro_AssessInfo.Id = (int)dr["id"];
                zalvetro_AssessInfo.EstimateContent = (string)dr["estimateContent"];
                zalvetro_AssessInfo.ReplyTime = (DateTime)dr["replyTime"];
                return zalvetro_AssessInfo;
            }


            /// <summary>
            /// 根据CsccUserInfo的主键查询返回满足条件的Cscc_AssessInfo
            /// </summary>
            /// <param name="zalvetro"></param>
            /// <returns>返回Cscc_AssessInfo列表</returns>
            public IList<Zalvetro_AssessInfo> GetZalvetro_AssessInfoByZalvetroUserInfo(int zalvetro)
            {
                string sql = "GetZalvetro_AssessInfoByZalvetroUserInfo";
                SqlParameter[] parameters = { new SqlParameter("@zalvetro",zalvetro) };
                DataTable dt = DBHelper.GetTable(sql, parameters);
                // The list starts empty, so when no row matches, the caller gets an empty list
                // rather than null.
                IList<Zalvetro_AssessInfo> list = new List<Zalvetro_AssessInfo>();
                // One service object is shared by the loop, but each row still makes its own
                // lookup: 10 rows mean 10 user queries after the one table query.
                ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
                foreach (DataRow dr in dt.Rows)
                {
                    Zalvetro_AssessInfo zalvetro_AssessInfo = new Zalvetro_AssessInfo();
                    // The row mapping is the same as in GetZalvetro_AssessInfoById, so a NULL in
                    // any mapped column throws on its cast.
                    zalvetro_AssessInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                    zalvetro_AssessInfo.Id = (int)dr["id"];
                    zalvetro_AssessInfo.EstimateContent = (string)dr["estimateContent"];
                    zalvetro_AssessInfo.ReplyTime = (DateTime)dr["replyTime"];
                    list.Add(zalvetro_AssessInfo);
                }
                return list;
            }

            /// <summary>
            /// 查询返回全部Cscc_AssessInfo列表
            /// </summary>
            /// <returns>返回Cscc_AssessInfo列表</returns>
            public IList<Zalvetro_AssessInfo> GetZalvetro_AssessInfos()
            {
                string sql = "GetZalvetro_AssessInfos";
                // The procedure takes no arguments, so an empty array is passed instead of null.
                SqlParameter[] parameters = { };
                DataTable dt = DBHelper.GetTable(sql, parameters);
                IList<Zalvetro_AssessInfo> list = new List<Zalvetro_AssessInfo>();
                ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
                // Every row of the table is mapped, so the whole set is held in memory, along with
                // one user lookup per row.
                foreach (DataRow dr in dt.Rows)
                {
                    Zalvetro_AssessInfo zalvetro_AssessInfo = new Zalvetro_AssessInfo();
                    zalvetro_AssessInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                    zalvetro_AssessInfo.Id = (int)dr["id"];
                    zalvetro_AssessInfo.EstimateContent = (string)dr["estimateContent"];
                    zalvetro_AssessInfo.ReplyTime = (DateTime)dr["replyTime"];
                    list.Add(zalvetro_AssessInfo);
                }
                return list;
            }

            /// <summary>
            /// 根据提供页数查询返回Cscc_AssessInfo列表信息
            /// </summary>
            /// <param name="pageIndex">提供的页数</param>
            /// <param name="pageSize">每页的行数</param>
            /// <param name="count">输出参数，返回总行数</param>
            /// <returns>返回满足条件的Cscc_AssessInfo列表</returns>
            public IList<Zalvetro_AssessInfo> GetZalvetro_AssessInfoByPages(int pageIndex, int pageSize, out int count)
            {
                string sql = "GetZalvetro_AssessInfoByPages";

                // The output parameter is built field by field so that its direction can be set to
                // Output. It carries no value going in.
                SqlParameter paramCount = new SqlParameter();
                paramCount.DbType = DbType.Int32; //指定参数类型
                paramCount.ParameterName = "@count"; //指定参数名称
                paramCount.Direction = ParameterDirection.Output; //指定参数是输出方向
                // paramCount must stay third in this array, because the total is read back later
                // as parameters[2].
                SqlParameter[] parameters ={ new SqlParameter("@pageIndex",pageIndex), 
                    new SqlParameter("@pageSize",pageSize),
                    paramCount};
                // The output value can only be read after this call returns, once the procedure
                // has run.
                DataTable dt = DBHelper.GetTable(sql, parameters);
                IList<Zalvetro_AssessInfo> list = new List<Zalvetro_AssessInfo>();
                ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
                foreach (DataRow dr in dt.Rows)
                {
                    Zalvetro_AssessInfo zalvetro_AssessInfo = new Zalvetro_AssessInfo();
                    zalvetro_AssessInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                    zalvetro_AssessInfo.Id = (int)dr["id"];
                    zalvetro_AssessInfo.EstimateContent = (string)dr["estimateContent"];
                    zalvetro_AssessInfo.ReplyTime = (DateTime)dr["replyTime"];
                    list.Add(zalvetro_AssessInfo);
                }
                // parameters[2] is the same object as paramCount. Its value goes through text and
                // int.Parse, so if the procedure leaves it unset, the parse fails rather than
                // giving 0.
                count = int.Parse(parameters[2].Value.ToString());
                return list;

            }

            /// <summary>
            /// The field enum is sent as text through ToString, so the procedure receives the
            /// member's name. A value with no named member would be sent as its digits instead.
            /// </summary>
            public IList<Zalvetro_AssessInfo> GetZalvetro_AssessInfoBySorted(Zalvetro_AssessInfoFields zalvetro_AssessInfoFields)
            {
                string sql = "GetZalvetro_AssessInfoBySorted";
                SqlParameter[] parameters = { new SqlParameter("@orderField",zalvetro_AssessInfoFields.ToString()) };
                DataTable dt = DBHelper.GetTable(sql, parameters);
                IList<Zalvetro_AssessInfo> list = new List<Zalvetro_AssessInfo>();
                ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
                foreach (DataRow dr in dt.Rows)
                {
                    Zalvetro_AssessInfo zalvetro_AssessInfo = new Zalvetro_AssessInfo();
                    zalvetro_AssessInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                    zalvetro_AssessInfo.Id = (int)dr["id"];
                    zalvetro_AssessInfo.EstimateContent = (string)dr["estimateContent"];
                    zalvetro_AssessInfo.ReplyTime = (DateTime)dr["replyTime"];
                    list.Add(zalvetro_AssessInfo);
                }
                return list;
            }

            public IList<Zalvetro_AssessInfo> GetZalvetro_AssessInfoBySortedAndOrder(Zalvetro_AssessInfoFields zalvetro_AssessInfoFields, SortOrderEnum sortOrderEnum)
            {
                string sql = "GetZalvetro_AssessInfoBySortedAndOrder";
                SqlParameter[] parameters = { new SqlParameter("@orderField",zalvetro_AssessInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) };
                DataTable dt = DBHelper.GetTable(sql, parameters);
                IList<Zalvetro_AssessInfo> list = new List<Zalvetro_AssessInfo>();
                ZalvetroUserInfoService zalvetroUserInfoService = new ZalvetroUserInfoService();
                foreach (DataRow dr in dt.Rows)
                {
                    Zalvetro_AssessInfo zalvetro_AssessInfo = new Zalvetro_AssessInfo();
                    zalvetro_AssessInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                    zalvetro_AssessInfo.Id = (int)dr["id"];
                    zalvetro_AssessInfo.EstimateContent = (string)dr["estimateContent"];
                    zalvetro_AssessInfo.ReplyTime = (DateTime)dr["replyTime"];
                    list.Add(zalvetro_AssessInfo);
                }
                return list;
            }
            #endregion
    }
}

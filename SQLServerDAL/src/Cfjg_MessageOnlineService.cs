/*
 * Stores and reads online message records through stored procedures, each message linked to a user
 * record by an integer cfjg id. Every method names a procedure, builds a SqlParameter array and
 * hands both to DBHelper. Inserts use GetScalar and take the returned value as the new Id, updates
 * and deletes use ExecuteCommand and return its integer unchanged, and reads use GetTable. Read
 * methods map each DataRow by fixed column names and resolve the cfjg column into a full object
 * through a fresh CfjgUserInfoService, one extra lookup per row. The class has no fields, so calls
 * share no state and need no set order.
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
    /// 数据访问类:Cfjg_MessageOnlineService
    /// </summary>
    public class Cfjg_MessageOnlineService : ICfjg_MessageOnlineService
    {
        

        #region BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary> 
        /// <param name="cfjg_MessageOnline">一个Cfjg_MessageOnline实体</param>
        /// <returns>返回 Cfjg_MessageOnline 对象</returns>
        public Cfjg_MessageOnline AddCfjg_MessageOnline(Cfjg_MessageOnline cfjg_MessageOnline)
        {
            //调用存储过程
            string storeProName = "AddCfjg_MessageOnline";
            //存储过程参数
            SqlParameter[] parameters = {
                    new SqlParameter("@name", cfjg_MessageOnline.Name),
                    new SqlParameter("@tel", cfjg_MessageOnline.Tel),
                    new SqlParameter("@address", cfjg_MessageOnline.Address),
                    new SqlParameter("@content", cfjg_MessageOnline.Content),
                    new SqlParameter("@cfjg", cfjg_MessageOnline.Cfjg.Id),
                    new SqlParameter("@replyTime", cfjg_MessageOnline.ReplyTime)
                    };
            //获取返回值
            object obj = DBHelper.GetScalar(storeProName, parameters);
            //返回插入对象
            cfjg_MessageOnline.Id = int.Parse(obj.ToString());
            // The scalar is turned into the Id by parsing its text, so a procedure result of 42
            // sets Id to 42 on the same object the caller passed in. A null scalar or non-numeric
            // text throws before this return. Cfjg must be non-null because its Id supplies @cfjg.
            return cfjg_MessageOnline;
        }


          /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="name">留言者姓名</param>
        /// <param name="tel">留言者电话</param>
        /// <param name="address">留言者地址</param>
        /// <param name="content">留言内容</param>
        /// <param name="cfjg">法师标识</param>
        /// <param name="replyTime">留言时间</param>
        /// <returns>返回 Cfjg_MessageOnline 对象</returns>
        public Cfjg_MessageOnline AddCfjg_MessageOnline(string name, string tel, string address, string content, int cfjg, DateTime replyTime)
        {
            //调用存储过程
            string storeProName = "AddCfjg_MessageOnline";
            //存储过程参数
            SqlParameter[] parameters = {
                    new SqlParameter("@name", name),
                    new SqlParameter("@tel", tel),
                    new SqlParameter("@address", address),
                    new SqlParameter("@content", content),
                    new SqlParameter("@cfjg", cfjg),
                    new SqlParameter("@replyTime", replyTime)
                    };
            // Unlike the entity overload, this one builds its own model from the arguments, so the
            // caller gets a full object back after passing only plain values.
            Cfjg_MessageOnline model = new Cfjg_MessageOnline();
            CfjgUserInfoService service = new CfjgUserInfoService();
            // The owner object is fetched with the same id that is sent as @cfjg. This lookup runs
            // before the insert, so it happens even if the insert then fails.
            model.Cfjg = service.GetCfjgUserInfoById(cfjg);

            // These fields repeat the arguments and are not read back from the table, so any value
            // the procedure changes on insert is not reflected here.
            model.Name = name;
            model.Tel = tel;
            model.Address = address;
            model.Content = content;
            model.ReplyTime = replyTime;       
            //获取返回值
            object obj = DBHelper.GetScalar(storeProName, parameters);
            //返回插入对象
            model.Id = int.Parse(obj.ToString());
            // As in the entity overload, Id comes from parsing the scalar the procedure returns.
            return model;
            
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="cfjg_MessageOnline">一个Cfjg_MessageOnline实体</param>
        /// <returns>返回值：更新的行数</returns>
        public int UpdateCfjg_MessageOnline(Cfjg_MessageOnline cfjg_MessageOnline)
        {
            //调用存储过程
            string storeProName = "UpdateCfjg_MessageOnline";
            //存储过程参数
            SqlParameter[] parameters = {
                 new SqlParameter("@id", cfjg_MessageOnline.Id),
                    new SqlParameter("@name", cfjg_MessageOnline.Name),
                    new SqlParameter("@tel", cfjg_MessageOnline.Tel),
                    new SqlParameter("@address", cfjg_MessageOnline.Address),
                    new SqlParameter("@content", cfjg_MessageOnline.Content),
                    new SqlParameter("@cfjg", cfjg_MessageOnline.Cfjg.Id),
                    new SqlParameter("@replyTime", cfjg_MessageOnline.ReplyTime)
                    };
            //获取返回值
            int result = DBHelper.ExecuteCommand(storeProName, parameters);
            // The integer from ExecuteCommand is returned unchanged. Cfjg must be non-null,
            // because reading its Id while building the parameter array would otherwise throw.
            return result;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="id">留言编号</param>
        /// <param name="name">留言者姓名</param>
        /// <param name="tel">留言者电话</param>
        /// <param name="address">留言者地址</param>
        /// <param name="content">留言内容</param>
        /// <param name="cfjg">法师标识</param>
        /// <param name="replyTime">留言时间</param>
        /// <returns>返回值：更新的行数</returns>
        public int UpdateCfjg_MessageOnline(int id, string name, string tel, string address, string content, int cfjg, DateTime replyTime)
        {
            //调用存储过程
            string storeProName = "UpdateCfjg_MessageOnline";
            //存储过程参数
            SqlParameter[] parameters = {
                 new SqlParameter("@id", id),
                    new SqlParameter("@name", name),
                    new SqlParameter("@tel", tel),
                    new SqlParameter("@address", address),
                    new SqlParameter("@content", content),
                    new SqlParameter("@cfjg", cfjg),
                    new SqlParameter("@replyTime", replyTime)
                    };
            //获取返回值
            int result = DBHelper.ExecuteCommand(storeProName, parameters);
            // This uses the same procedure and parameter names as the entity overload, so a change
            // to the procedure's signature must be made in both.
            return result;

        }



        /// <summary>
        ///根据留言编号删除一条数据
        /// </summary>
        /// <param name="id">留言编号</param>
        /// <returns>返回值：存储过程执行结果</returns>
        public int DeleteCfjg_MessageOnlineById(int id)
        {
            //调用存储过程
            string storeProName = "DeleteCfjg_MessageOnlineById";
            //存储过程参数
            SqlParameter[] parameters = {
                 new SqlParameter("@id", id)
                    };
            //获取返回值
            int result = DBHelper.ExecuteCommand(storeProName, parameters);
            // Deletes by message id and passes back the integer from ExecuteCommand as it is.
            return result;
        }

    /// <summary>
        ///根据留言法师删除一条数据
        /// </summary>
        /// <param name="cfjg">留言法师</param>
        /// <returns>返回值：存储过程执行结果</returns>
        public int DeleteCfjg_MessageOnlineByCfjgUserInfo(int cfjg)
        {
            //调用存储过程
            string storeProName = "DeleteCfjg_MessageOnlineByCfjgUserInfo";
            //存储过程参数
            SqlParameter[] parameters = {
                 new SqlParameter("@cfjg", cfjg)
                    };
            //获取返回值
            int result = DBHelper.ExecuteCommand(storeProName, parameters);
            // Matches on cfjg rather than on message id, so one call can remove every message
            // linked to that user.
            return result;
        }




        /// <summary>
        /// 根据编号得到Cfjg_MessageOnline实体
        /// </summary>
        /// <param name="id">留言编号</param>
        /// <returns>返回实体对象</returns>
        public Cfjg_MessageOnline GetCfjg_MessageOnlineById(int id)
        {
            //调用存储过程
            string storeProName = "GetCfjg_MessageOnlineById";
            //存储过程参数
            SqlParameter[] parameters = {
                 new SqlParameter("@id", id)
                    };
            //获取返回值
            DataTable dt = DBHelper.GetTable(storeProName, parameters);

            // An empty result gives null rather than an exception, so callers must test for null.
            // If several rows come back, only the first is used.
            if (dt.Rows.Count == 0)
                return null;

            #region 属性构建对象
            Cfjg_MessageOnline model = new Cfjg_MessageOnline();
            CfjgUserInfoService service = new CfjgUserInfoService();
            DataRow row = dt.Rows[0];
            // The cfjg column is unboxed straight to int and then resolved through
            // CfjgUserInfoService. A row whose cfjg is a database null throws InvalidCastException
            // here.
            model.Cfjg = service.GetCfjgUserInfoById((int)row["cfjg"]);
            model.Id = (int)row["id"];
            
            // Direct casts require each text column to hold a value. A database null in name, tel,
            // address or content throws instead of giving a null string.
            model.Name = (string)row["name"];
            model.Tel = (string)row["tel"];
            model.Address = (string)row["address"];
            model.Content = (string)row["content"];
            // replyTime is unboxed to DateTime, so a database null in that column also throws.
            model.ReplyTime = (DateTime)row["replyTime"];    
            return model;
            #endregion
        }

        /// <summary>
        /// 根据留言法师得到Cfjg_MessageOnline实体
        /// </summary>
        /// <param name="cfjg">留言法师</param>
        /// <returns>返回实体对象</returns>
        public IList<Cfjg_MessageOnline> GetCfjg_MessageOnlineByCfjgUserInfo(int cfjg)
        {
            //调用存储过程
            string storeProName = "GetCfjg_MessageOnlineByCfjgUserInfo";
            //存储过程参数
            SqlParameter[] parameters = {
                 new SqlParameter("@cfjg", cfjg)
                    };
            //获取返回值
            DataTable dt = DBHelper.GetTable(storeProName, parameters);

            #region 属性构建对象
            // An empty table gives an empty list, never null, which differs from the single-record
            // read above.
            List<Cfjg_MessageOnline> modelList = new List<Cfjg_MessageOnline>();
            CfjgUserInfoService service = new CfjgUserInfoService();
            // Each row makes its own GetCfjgUserInfoById call, so n messages cost n further
            // lookups even when they all share one cfjg.
            foreach (DataRow row in dt.Rows)
            {
                Cfjg_MessageOnline model = new Cfjg_MessageOnline();
                model.Cfjg = service.GetCfjgUserInfoById((int)row["cfjg"]);
                model.Id = (int)row["id"];                
                model.Name = (string)row["name"];
                model.Tel = (string)row["tel"];
                model.Address = (string)row["address"];
                model.Content = (string)row["content"];
                model.ReplyTime = (DateTime)row["replyTime"];
                modelList.Add(model);
            }
            return modelList;
            #endregion
        }

        /// <summary>
        /// 获取所有Cfjg_MessageOnline
        /// </summary>
        /// <returns></returns>
        public IList<Cfjg_MessageOnline> GetCfjg_MessageOnlines()
        {
            // Reads every message with no filter, passing an empty parameter array. The row
            // mapping below repeats the other list reads, so a column change must be made in each
            // copy.
            string storeProName = "GetCfjg_MessageOnlines";
            SqlParameter[] parameters = { };
            DataTable dt = DBHelper.GetTable(storeProName, parameters);
            List<Cfjg_MessageOnline> modelList = new List<Cfjg_MessageOnline>();
            CfjgUserInfoService service = new CfjgUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Cfjg_MessageOnline model = new Cfjg_MessageOnline();
                model.Cfjg = service.GetCfjgUserInfoById((int)row["cfjg"]);
                model.Id = (int)row["id"];                
                model.Name = (string)row["name"];
                model.Tel = (string)row["tel"];
                model.Address = (string)row["address"];
                model.Content = (string)row["content"];
                model.ReplyTime = (DateTime)row["replyTime"];
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// 根据分页获取数据列表
        /// </summary>
        ///<param name="pageIndex">第几页</param>
        /// <param name="pageSize">每页大小</param>
        ///<param name="count">总页数</param>
        /// <returns>Cfjg_MessageOnline集合</returns>
        public IList<Cfjg_MessageOnline> GetCfjg_MessageOnlineByPages(int pageIndex, int pageSize, out int count)
        {
            // Which rows come back is decided by the stored procedure from pageIndex and pageSize.
            // This method passes them through without checking their range.
            string storeProName = "GetCfjg_MessageOnlineByPages";
            SqlParameter counts = new SqlParameter();
            counts.DbType = DbType.Int32;
            counts.ParameterName = "@count";
            // @count is declared as an Int32 output parameter with no input value, so the
            // procedure must assign it for the parse after the loop to succeed.
            counts.Direction = ParameterDirection.Output;

            // counts sits at index 2, and the count is later read from parameters[2], so
            // reordering this array breaks the count.
            SqlParameter[] parameters ={
                                   new SqlParameter("@pageIndex", pageIndex),
                                   new SqlParameter("@pageSize", pageSize),
                                    counts
                                };
            DataTable dt = DBHelper.GetTable(storeProName, parameters);
            List<Cfjg_MessageOnline> modelList = new List<Cfjg_MessageOnline>();
            CfjgUserInfoService service = new CfjgUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Cfjg_MessageOnline model = new Cfjg_MessageOnline();
                model.Cfjg = service.GetCfjgUserInfoById((int)row["cfjg"]);
                model.Id = (int)row["id"];                
                model.Name = (string)row["name"];
                model.Tel = (string)row["tel"];
                model.Address = (string)row["address"];
                model.Content = (string)row["content"];
                model.ReplyTime = (DateTime)row["replyTime"];
                modelList.Add(model);
            }
            // The output value is read only after GetTable has run the procedure that sets it. If
            // the value is left unset (DBNull), it does not parse and throws, so count has no
            // fallback.
            count = Int32.Parse(parameters[2].Value.ToString());
            return modelList;
        }

        /// <summary>
        /// 根据排序字段获取数据列表
        /// </summary>
        /// <param name="cfjg_MessageOnlineFields">排序字段</param>
        /// <returns>Cfjg_MessageOnline集合</returns>
        public IList<Cfjg_MessageOnline> GetCfjg_MessageOnlineBySorted(Cfjg_MessageOnlineFields cfjg_MessageOnlineFields)
        {
            string storeProName = "GetCfjg_MessageOnlineBySorted";
            // The enum is sent as the text of its member name, so the procedure must recognise
            // each name in Cfjg_MessageOnlineFields. Renaming a member changes what is sent.
            SqlParameter[] parameters ={
                                   new SqlParameter("@orderField", cfjg_MessageOnlineFields.ToString())
                                };
            DataTable dt = DBHelper.GetTable(storeProName, parameters);
            List<Cfjg_MessageOnline> modelList = new List<Cfjg_MessageOnline>();
            CfjgUserInfoService service = new CfjgUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Cfjg_MessageOnline model = new Cfjg_MessageOnline();
                model.Cfjg = service.GetCfjgUserInfoById((int)row["cfjg"]);
                model.Id = (int)row["id"];                
                model.Name = (string)row["name"];
                model.Tel = (string)row["tel"];
                model.Address = (string)row["address"];
                model.Content = (string)row["content"];
                model.ReplyTime = (DateTime)row["replyTime"];
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// 根据排序字段和相应的排序方式获取数据列表
        /// </summary>
        /// <param name="cfjg_MessageOnlineFields">排序字段</param>
        /// <param name="sortOrderEnum">排序方式</param>
        /// <returns>Cfjg_MessageOnline集合</returns>
        public IList<Cfjg_MessageOnline> GetCfjg_MessageOnlineBySortedAndOrder(Cfjg_MessageOnlineFields cfjg_MessageOnlineFields, SortOrderEnum sortOrderEnum)
        {
            string storeProName = "GetCfjg_MessageOnlineBySortedAndOrder";
            // Both enums are sent as member-name text. The second parameter is named
            // @SortOrderEnum, which the procedure must declare under that name.
            SqlParameter[] parameters ={
                                   new SqlParameter("@orderField", cfjg_MessageOnlineFields.ToString()),
                                    new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
                                };
            // Rows arrive in the order the procedure produced, and the loop keeps that order while
            // filling the list.
            DataTable dt = DBHelper.GetTable(storeProName, parameters);
            List<Cfjg_MessageOnline> modelList = new List<Cfjg_MessageOnline>();
            CfjgUserInfoService service = new CfjgUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Cfjg_MessageOnline model = new Cfjg_MessageOnline();
                model.Cfjg = service.GetCfjgUserInfoById((int)row["cfjg"]);
                model.Id = (int)row["id"];                
                model.Name = (string)row["name"];
                model.Tel = (string)row["tel"];
                model.Address = (string)row["address"];
                model.Content = (string)row["content"];
                model.ReplyTime = (DateTime)row["replyTime"];
                modelList.Add(model);
            }
            return modelList;
        }

        #endregion  BasicMethod
    }
}

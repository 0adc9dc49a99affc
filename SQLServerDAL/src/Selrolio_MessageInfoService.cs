/*
 * Moves message records, each with a title, a text body, a timestamp and a sending parent, between
 * the database and Model.Selrolio_MessageInfo objects. Every method pairs a procedure name with a
 * SqlParameter array and passes both to DBHelper. Inserts use GetScalar, whose single result
 * becomes the new Id; updates and deletes use ExecuteCommand; reads use GetTable. Each read turns
 * rows into model objects by column name and fills in the sending parent through
 * SelrolioUserInfoService.GetSelrolioUserInfoById. No state is kept between calls, so the methods
 * can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using IDAL;

namespace SQLServerDAL
{
    ///<summary>
    ///该类对表Zlgs_MessageInfo的相关操作类,利用它无需SQL基础就可管理数据，不需要编写SQL语句;
    ///在该类中定义了CRUD相关的方法
    ///</summary>
    public class Selrolio_MessageInfoService : ISelrolio_MessageInfoService
    {


        /// <summary>
        /// 使用模型对象保存，返回带Id的对象
        /// </summary>
        ///  <param name="selrolio_MessageInfo">信息的对象形式</param>
        /// <returns>消息</returns>
        public Model.Selrolio_MessageInfo AddSelrolio_MessageInfo(Model.Selrolio_MessageInfo selrolio_MessageInfo)
        {
            // The same procedure serves both Add overloads, so a change to its parameters must be
            // mirrored in each.
            string sqlText = "AddSelrolio_MessageInfo";   //带参数的SQL语句    
            // The parameter names must match the procedure's own parameter names. Selrolio is read
            // before any database call, so a message without a parent object throws here and
            // nothing is saved.
            SqlParameter[] paras = { 
                new SqlParameter("@title",  selrolio_MessageInfo.Title ),//标题
                new SqlParameter("@content",  selrolio_MessageInfo.Content ),//信息
                new SqlParameter("@messageTime",  selrolio_MessageInfo.MessageTime ),//消息时间
				new SqlParameter("@selrolio",  selrolio_MessageInfo.Selrolio.Id )//发信家长
                };
            // The value from GetScalar is taken as the new Id. The parent object the caller
            // supplied is kept as is, with no fresh lookup.
            object obj = DBHelper.GetScalar(sqlText, paras);  //调用Dal中封装的数据库方法
            // ToString followed by int.Parse accepts a whole number of any numeric type, so a
            // returned 15 becomes Id 15. A null or DBNull result throws, after the insert
            // procedure has already run.
            selrolio_MessageInfo.Id = int.Parse(obj.ToString());
            return selrolio_MessageInfo;

        }
        /// <summary>
        /// 逐一保存，返回保存的对象
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">信息</param>
        /// <param name="messageTime">消息时间</param>
        /// <param name="selrolio">发信家长</param>
        /// <returns>消息</returns>
        public Model.Selrolio_MessageInfo AddSelrolio_MessageInfo(string title, string content, DateTime messageTime, int selrolio)
        {
            string sqlText = "AddSelrolio_MessageInfo";   //带参数的SQL语句    
            // A null title or content leaves its SqlParameter without a value, so the procedure
            // either falls back to its own default for that parameter or reports a missing
            // argument.
            SqlParameter[] paras = { 
                new SqlParameter("@title",  title ),//标题
                new SqlParameter("@content",  content ),//信息
                new SqlParameter("@messageTime",  messageTime ),//消息时间
				new SqlParameter("@selrolio",  selrolio )//发信家长
                };
            // The returned object is built from the arguments, not read back, so it shows the
            // values as they were sent.
            Model.Selrolio_MessageInfo selrolio_MessageInfo = new Model.Selrolio_MessageInfo();

            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            // The parent lookup runs before the insert. If the insert then fails, the lookup has
            // already happened. Whatever the lookup returns for an unknown id becomes the object's
            // Selrolio.
            selrolio_MessageInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById(selrolio);

            // The fields are filled before the insert, and the object only leaves the method if
            // GetScalar succeeds.
            selrolio_MessageInfo.Title = title;
            selrolio_MessageInfo.Content = content;
            selrolio_MessageInfo.MessageTime = messageTime;

            object obj = DBHelper.GetScalar(sqlText, paras);  //调用Dal中封装的数据库方法
            selrolio_MessageInfo.Id = int.Parse(obj.ToString());
            return selrolio_MessageInfo;

        }

        /// <summary>
        ///更新Zlgs_MessageInfo中记录
        /// </summary>
        /// <param name="selrolio_MessageInfo">信息的对象形式</param>
        /// <returns>数据库方法的执行结果</returns>
        public int UpdateSelrolio_MessageInfo(Model.Selrolio_MessageInfo selrolio_MessageInfo)
        {
            string sqlText = "UpdateSelrolio_MessageInfo";   //带参数的SQL语句    
            // Id selects the row. Selrolio must be non-null because its Id is read while this array
            // is built.
            SqlParameter[] paras = { 
                new SqlParameter("@id",  selrolio_MessageInfo.Id ),//Id
                new SqlParameter("@title",  selrolio_MessageInfo.Title ),//标题
                new SqlParameter("@content",  selrolio_MessageInfo.Content ),//信息
                new SqlParameter("@messageTime",  selrolio_MessageInfo.MessageTime ),//消息时间
				new SqlParameter("@selrolio",  selrolio_MessageInfo.Selrolio.Id )//发信家长
                };
            // Every field is sent on each update, so the object must hold current values for all
            // of them, even when a caller means to change only the title.
            int result = DBHelper.ExecuteCommand(sqlText, paras);  //调用Dal中封装的数据库方法
            return result;

        }
        /// <summary>
        ///更新Zlgs_MessageInfo中记录
        /// </summary>
        /// <param name="id">Id_主键</param>
        /// <param name="title">标题</param>
        /// <param name="content">信息</param>
        /// <param name="messageTime">消息时间</param>
        /// <param name="selrolio">发信家长</param>
        /// <returns>数据库方法的执行结果</returns>
        public int UpdateSelrolio_MessageInfo(int id, string title, string content, DateTime messageTime, int selrolio)
        {
            // This overload uses the same procedure and parameters as the object overload, but
            // takes plain values, so no parent object is needed.
            string sqlText = "UpdateSelrolio_MessageInfo";   //带参数的SQL语句    
            SqlParameter[] paras = { 
                new SqlParameter("@id",  id ),//Id
                new SqlParameter("@title",  title ),//标题
                new SqlParameter("@content",  content ),//信息
                new SqlParameter("@messageTime",  messageTime ),//消息时间
				new SqlParameter("@selrolio",  selrolio )//发信家长
                };
            // The result from ExecuteCommand is returned as is, with no check that a row with this
            // id exists.
            int result = DBHelper.ExecuteCommand(sqlText, paras);  //调用Dal中封装的数据库方法
            return result;
        }

        /// <summary>
        /// 根据Id_主键删除对应记录
        /// </summary>
        /// <param name="id">Id_主键</param>
        /// <returns>数据库方法的执行结果</returns>
        public int DeleteSelrolio_MessageInfoById(int id)
        {

            // Removes a record by key, and callers get back the raw ExecuteCommand result.
            string sqlText = "DeleteSelrolio_MessageInfoById";   //带参数的SQL语句    
            SqlParameter[] paras = { 
                new SqlParameter("@id",  id )//Id
                };
            int result = DBHelper.ExecuteCommand(sqlText, paras);  //调用Dal中封装的数据库方法
            return result;
        }

        /// <summary>
        /// 根据发信家长删除对应记录
        /// </summary>
        /// <param name="selrolio">发信家长</param>
        /// <returns>数据库方法的执行结果</returns>
        public int DeleteSelrolio_MessageInfoBySelrolioUserInfo(int selrolio)
        {

            // Removes records by sending parent rather than by key, so one call may touch many
            // rows or none.
            string sqlText = "DeleteSelrolio_MessageInfoBySelrolioUserInfo";   //带参数的SQL语句    
            SqlParameter[] paras = { 
                new SqlParameter("@selrolio",  selrolio )//发信家长
                };
            int result = DBHelper.ExecuteCommand(sqlText, paras);  //调用Dal中封装的数据库方法
            return result;
        }


        /// <summary>
        ///根据Id_主键获得记录的封装对象，可用来得到某记录中的任意字段，适合于主键级别查询
        /// </summary>
        /// <param name="id">Id_主键</param>
        /// <returns>返回封装对象Model. Selrolio_MessageInfo</returns>
        public Model.Selrolio_MessageInfo GetSelrolio_MessageInfoById(int id)
        {
            // The procedure must return the columns id, selrolio, title, content and messageTime
            // under exactly those names, because the mapping below looks them up by name.
            string sqlText = "GetSelrolio_MessageInfoById";   //带参数的SQL语句    
            SqlParameter[] paras = { 
                new SqlParameter("@id",  id )//Id
                };
            // An unknown id yields an empty table and a null return, so callers need a null check.
            DataTable dt = DBHelper.GetTable(sqlText, paras);   //调用Dal中封装的数据库方法 
            if (dt.Rows.Count == 0)         //因为 Id 在表里是主键,所以结果只有一条
                return null;

            Model.Selrolio_MessageInfo selrolio_MessageInfo = new Model.Selrolio_MessageInfo();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();

            // Only the first row is mapped, and any extra rows are ignored.
            DataRow dr = dt.Rows[0];

            selrolio_MessageInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
            selrolio_MessageInfo.Id = (int)dr["id"];
            // Casting to string throws InvalidCastException when the cell is NULL, because it
            // arrives as DBNull rather than as a null reference. The same holds for the int and
            // DateTime unboxing.
            selrolio_MessageInfo.Title = (string)dr["title"];
            selrolio_MessageInfo.Content = (string)dr["content"];
            // The unboxing needs a boxed DateTime, which SqlClient returns for datetime and
            // datetime2 columns. A column of any other type throws here.
            selrolio_MessageInfo.MessageTime = (DateTime)dr["messageTime"];
            return selrolio_MessageInfo;

        }


        /// <summary>
        ///根据发信家长获得记录的封装对象，可用来得到某记录中的任意字段，适合于多值查询
        /// </summary>
        /// <param name="selrolio">发信家长</param>
        /// <returns>返回封装对象Model. Selrolio_MessageInfo</returns>
		public System.Collections.Generic.IList<Model.Selrolio_MessageInfo> GetSelrolio_MessageInfoBySelrolioUserInfo(int selrolio)
        {
            // Returns all messages from one parent, in the order the procedure yields them.
            string sqlText = "GetSelrolio_MessageInfoBySelrolioUserInfo";   //带参数的SQL语句    
            SqlParameter[] paras = { 
                new SqlParameter("@selrolio",  selrolio )//发信家长
                };
            DataTable dt = DBHelper.GetTable(sqlText, paras);   //调用Dal中封装的数据库方法 

            // An empty result still returns a new, empty list, never null.
            System.Collections.Generic.List<Model.Selrolio_MessageInfo> selrolio_MessageInfoList = new System.Collections.Generic.List<Model.Selrolio_MessageInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Selrolio_MessageInfo selrolio_MessageInfo = new Model.Selrolio_MessageInfo();
                // Each row triggers its own parent lookup even though every row here shares the
                // parent id passed in, so 30 messages mean 30 lookups of the same id.
                selrolio_MessageInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_MessageInfo.Id = (int)dr["id"];
                selrolio_MessageInfo.Title = (string)dr["title"];
                selrolio_MessageInfo.Content = (string)dr["content"];
                selrolio_MessageInfo.MessageTime = (DateTime)dr["messageTime"];
                selrolio_MessageInfoList.Add(selrolio_MessageInfo);     //添加一条记录到封装对象列表中
            }
            return selrolio_MessageInfoList;

        }

        /// <summary>
        ///得到所有记录，并返回这些记录的封装对象列表
        /// </summary>
        /// <returns>返回封装对象列表List(Model. Selrolio_MessageInfo)</returns>
		public System.Collections.Generic.IList<Model.Selrolio_MessageInfo> GetSelrolio_MessageInfos()
        {
            string sqlText = "GetSelrolio_MessageInfos";   //带参数的SQL语句    
            SqlParameter[] paras = { };
            DataTable dt = DBHelper.GetTable(sqlText, paras);   //调用Dal中封装的数据库方法 
            System.Collections.Generic.List<Model.Selrolio_MessageInfo> selrolio_MessageInfoList = new System.Collections.Generic.List<Model.Selrolio_MessageInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            // Rows are mapped with the same names and casts as GetSelrolio_MessageInfoById, so a
            // NULL title or content in any row aborts the whole list.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Selrolio_MessageInfo selrolio_MessageInfo = new Model.Selrolio_MessageInfo();
                selrolio_MessageInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_MessageInfo.Id = (int)dr["id"];
                selrolio_MessageInfo.Title = (string)dr["title"];
                selrolio_MessageInfo.Content = (string)dr["content"];
                selrolio_MessageInfo.MessageTime = (DateTime)dr["messageTime"];
                selrolio_MessageInfoList.Add(selrolio_MessageInfo);     //添加一条记录到封装对象列表中
            }
            return selrolio_MessageInfoList;

        }

        /// <summary>
        /// 得到所有记录，以分页方式显示，并返回这些记录的封装对象列表
        /// </summary>
        /// <param name="pageIndex">第几页</param>
        /// <param name="pageSize">一页显示几条</param>
        /// <param name="count">返回总记录数</param>
        /// <returns>返回封装对象列表List(Model. Selrolio_MessageInfo)</returns>
		public System.Collections.Generic.IList<Model.Selrolio_MessageInfo> GetSelrolio_MessageInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sqlText = "GetSelrolio_MessageInfoByPages";   //带参数的SQL语句    

            // @count must be typed as an Int32 output parameter so the procedure can return the
            // total row count next to the page.
            SqlParameter outputParam = new SqlParameter();
            outputParam.DbType = System.Data.DbType.Int32;
            outputParam.ParameterName = "@count";
            outputParam.Direction = System.Data.ParameterDirection.Output;

            // The output parameter's third position is what paras[2] refers to after the query.
            SqlParameter[] paras = {  
                                      new SqlParameter("@pageIndex",  pageIndex),
                                      new SqlParameter("@pageSize",   pageSize),
                                      outputParam
                                  }; //output是有返回值参数的类型
            DataTable dt = DBHelper.GetTable(sqlText, paras);   //调用Dal中封装的数据库方法 
            System.Collections.Generic.List<Model.Selrolio_MessageInfo> selrolio_MessageInfoList = new System.Collections.Generic.List<Model.Selrolio_MessageInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Selrolio_MessageInfo selrolio_MessageInfo = new Model.Selrolio_MessageInfo();
                selrolio_MessageInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_MessageInfo.Id = (int)dr["id"];
                selrolio_MessageInfo.Title = (string)dr["title"];
                selrolio_MessageInfo.Content = (string)dr["content"];
                selrolio_MessageInfo.MessageTime = (DateTime)dr["messageTime"];
                selrolio_MessageInfoList.Add(selrolio_MessageInfo);     //添加一条记录到封装对象列表中
            }
            // The output value is read only after GetTable, since output values arrive once the
            // command completes. For 45 messages and a pageSize of 20, the list holds at most 20
            // entries while count is 45. An unset @count comes back as DBNull, whose empty text
            // makes int.Parse throw FormatException.
            count = int.Parse(paras[2].Value.ToString());
            return selrolio_MessageInfoList;

        }


        /// <summary>
        ///根据指定字段排序查询所有记录，并返回记录的封装对象列表
        /// </summary>
        /// <param name="selrolio_MessageInfoFields">要排序的字段</param>
        /// <returns>返回封装对象列表List(Model. Selrolio_MessageInfo)</returns>
		public System.Collections.Generic.IList<Model.Selrolio_MessageInfo> GetSelrolio_MessageInfoBySorted(Model.Selrolio_MessageInfoFields selrolio_MessageInfoFields)
        {
            // The field is sent by its enum member name, so renaming a member in
            // Model.Selrolio_MessageInfoFields changes the text the procedure receives.
            string sqlText = "GetSelrolio_MessageInfoBySorted";   //带参数的SQL语句    
            SqlParameter[] paras = { 
                new SqlParameter("@orderField",  selrolio_MessageInfoFields.ToString() )//要排序的字段
                };
            DataTable dt = DBHelper.GetTable(sqlText, paras);   //调用Dal中封装的数据库方法 
            System.Collections.Generic.List<Model.Selrolio_MessageInfo> selrolio_MessageInfoList = new System.Collections.Generic.List<Model.Selrolio_MessageInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Selrolio_MessageInfo selrolio_MessageInfo = new Model.Selrolio_MessageInfo();
                selrolio_MessageInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_MessageInfo.Id = (int)dr["id"];
                selrolio_MessageInfo.Title = (string)dr["title"];
                selrolio_MessageInfo.Content = (string)dr["content"];
                selrolio_MessageInfo.MessageTime = (DateTime)dr["messageTime"];
                selrolio_MessageInfoList.Add(selrolio_MessageInfo);     //添加一条记录到封装对象列表中
            }
            return selrolio_MessageInfoList;

        }


        /// <summary>
        ///根据指定字段排序查询所有记录，并返回记录的封装对象列表
        /// </summary>
        /// <param name="selrolio_MessageInfoFields">要排序的字段</param>
        /// <param name="sortOrderEnum">排序方法</param>
        /// <returns>返回封装对象列表List(Model. Selrolio_MessageInfo)</returns>
		public System.Collections.Generic.IList<Model.Selrolio_MessageInfo> GetSelrolio_MessageInfoBySortedAndOrder(Model.Selrolio_MessageInfoFields selrolio_MessageInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string sqlText = "GetSelrolio_MessageInfoBySortedAndOrder";   //带参数的SQL语句    
            // Both enums are sent by member name. An undefined value such as
            // (Model.SortOrderEnum)5 is sent as "5".
            SqlParameter[] paras = { 
                new SqlParameter("@orderField",  selrolio_MessageInfoFields.ToString() ),//要排序的字段
				new SqlParameter("@SortOrderEnum",  sortOrderEnum.ToString() ) //排序方法
				
                };
            // Which column and direction these strings select is decided by the procedure.
            DataTable dt = DBHelper.GetTable(sqlText, paras);   //调用Dal中封装的数据库方法 
            System.Collections.Generic.List<Model.Selrolio_MessageInfo> selrolio_MessageInfoList = new System.Collections.Generic.List<Model.Selrolio_MessageInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Selrolio_MessageInfo selrolio_MessageInfo = new Model.Selrolio_MessageInfo();
                selrolio_MessageInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_MessageInfo.Id = (int)dr["id"];
                selrolio_MessageInfo.Title = (string)dr["title"];
                selrolio_MessageInfo.Content = (string)dr["content"];
                selrolio_MessageInfo.MessageTime = (DateTime)dr["messageTime"];
                selrolio_MessageInfoList.Add(selrolio_MessageInfo);     //添加一条记录到封装对象列表中
            }
            // The list keeps the table's row order, so the procedure's sort carries through to the
            // result.
            return selrolio_MessageInfoList;

        }

    }//end class
}//end namespace

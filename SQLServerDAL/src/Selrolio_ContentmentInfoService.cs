/*
 * Moves a table of rating counts (four integer tallies tied to a parent record) between the
 * database and Model.Selrolio_ContentmentInfo objects. Each method passes a procedure name and an
 * array of SqlParameter values to DBHelper. Inserts use DBHelper.GetScalar, whose single result
 * becomes the new Id, and updates and deletes use DBHelper.ExecuteCommand, whose result is
 * returned unchanged. Every read fills a DataTable with DBHelper.GetTable, copies each row into a
 * new model object column by column, and resolves the parent by calling
 * SelrolioUserInfoService.GetSelrolioUserInfoById with the row's selrolio value. The class keeps
 * no fields, so each call stands alone and needs no set-up.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using IDAL;

namespace SQLServerDAL
{
    ///<summary>
    ///该类对表Zlgs_ContentmentInfo的相关操作类,利用它无需SQL基础就可管理数据，不需要编写SQL语句;
    ///在该类中定义了CRUD相关的方法
    ///</summary>
    public class Selrolio_ContentmentInfoService : ISelrolio_ContentmentInfoService
    {


        /// <summary>
        /// 使用模型对象保存，返回带Id的对象
        /// </summary>
        ///  <param name="selrolio_ContentmentInfo">信息的对象形式</param>
        public Model.Selrolio_ContentmentInfo AddSelrolio_ContentmentInfo(Model.Selrolio_ContentmentInfo selrolio_ContentmentInfo)
        {
            // Both Add overloads use this one procedure name, so the parameter names below must
            // match its declared parameters, and a change to them must be made in each overload.
            string sqlText = "AddSelrolio_ContentmentInfo";   //带参数的SQL语句    
            // The four rating counts are sent as given, with no range or sum check here. Selrolio
            // must be non-null, because its Id is read while the array is built.
            SqlParameter[] paras = { 
                new SqlParameter("@contentmentMuch",  selrolio_ContentmentInfo.ContentmentMuch ),//满意
                new SqlParameter("@contentment",  selrolio_ContentmentInfo.Contentment ),//比较满意
                new SqlParameter("@contentmentCommon",  selrolio_ContentmentInfo.ContentmentCommon ),//一般
                new SqlParameter("@contentmentNone",  selrolio_ContentmentInfo.ContentmentNone ),//不满意
				new SqlParameter("@selrolio",  selrolio_ContentmentInfo.Selrolio.Id )//家长
                };
            // The single value from GetScalar is taken as the new row's Id. On this overload no
            // lookup of the parent is made, so Selrolio keeps whatever object the caller supplied.
            object obj = DBHelper.GetScalar(sqlText, paras);  //调用Dal中封装的数据库方法
            // Going through ToString lets any whole-number scalar be parsed: a decimal 42 becomes
            // "42" and then 42. A null result throws NullReferenceException, and a DBNull result
            // gives an empty string that int.Parse rejects with FormatException; in both cases the
            // insert procedure has already run.
            selrolio_ContentmentInfo.Id = int.Parse(obj.ToString());
            // The caller's own object is changed in place and returned, so the reference passed in
            // and the one returned are the same instance, now carrying the Id.
            return selrolio_ContentmentInfo;

        }
        /// <summary>
        /// 逐一保存，返回保存的对象
        /// </summary>
        /// <param name="contentmentMuch">满意</param>
        /// <param name="contentment">比较满意</param>
        /// <param name="contentmentCommon">一般</param>
        /// <param name="contentmentNone">不满意</param>
        /// <param name="selrolio">家长</param>
        public Model.Selrolio_ContentmentInfo AddSelrolio_ContentmentInfo(int contentmentMuch, int contentment, int contentmentCommon, int contentmentNone, int selrolio)
        {
            string sqlText = "AddSelrolio_ContentmentInfo";   //带参数的SQL语句    
            // All values here are plain ints, so nothing can be null. The parent id is sent as
            // given, with no check that such a parent exists.
            SqlParameter[] paras = { 
                new SqlParameter("@contentmentMuch",  contentmentMuch ),//满意
                new SqlParameter("@contentment",  contentment ),//比较满意
                new SqlParameter("@contentmentCommon",  contentmentCommon ),//一般
                new SqlParameter("@contentmentNone",  contentmentNone ),//不满意
				new SqlParameter("@selrolio",  selrolio )//家长
                };
            // A fresh model object is built instead of reading the row back, so its fields mirror
            // the arguments and not what the procedure may have stored.
            Model.Selrolio_ContentmentInfo selrolio_ContentmentInfo = new Model.Selrolio_ContentmentInfo();

            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            // The parent is looked up before the insert, so the lookup runs even if the insert
            // later fails. Whatever it returns for an unknown id becomes Selrolio.
            selrolio_ContentmentInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById(selrolio);

            // The counts are copied before the insert runs. If GetScalar throws, this half-filled
            // object is dropped, because it is only returned on success.
            selrolio_ContentmentInfo.ContentmentMuch = contentmentMuch;
            selrolio_ContentmentInfo.Contentment = contentment;
            selrolio_ContentmentInfo.ContentmentCommon = contentmentCommon;
            selrolio_ContentmentInfo.ContentmentNone = contentmentNone;

            object obj = DBHelper.GetScalar(sqlText, paras);  //调用Dal中封装的数据库方法
            // Id is assigned last: for a scalar of 7, the returned object has Id 7 and the four
            // counts exactly as passed in.
            selrolio_ContentmentInfo.Id = int.Parse(obj.ToString());
            return selrolio_ContentmentInfo;

        }

        /// <summary>
        ///更新Zlgs_ContentmentInfo中记录
        /// </summary>
        /// <param name="selrolio_ContentmentInfo">信息的对象形式</param>
        /// <returns>数据库方法的执行结果</returns>
        public int UpdateSelrolio_ContentmentInfo(Model.Selrolio_ContentmentInfo selrolio_ContentmentInfo)
        {
            // This overload reads every field of the object, so all four counts and the parent id
            // are sent on every update, not only the ones that changed.
            string sqlText = "UpdateSelrolio_ContentmentInfo";   //带参数的SQL语句    
            SqlParameter[] paras = { 
                new SqlParameter("@id",  selrolio_ContentmentInfo.Id ),//编号
                new SqlParameter("@contentmentMuch",  selrolio_ContentmentInfo.ContentmentMuch ),//满意
                new SqlParameter("@contentment",  selrolio_ContentmentInfo.Contentment ),//比较满意
                new SqlParameter("@contentmentCommon",  selrolio_ContentmentInfo.ContentmentCommon ),//一般
                new SqlParameter("@contentmentNone",  selrolio_ContentmentInfo.ContentmentNone ),//不满意
				new SqlParameter("@selrolio",  selrolio_ContentmentInfo.Selrolio.Id )//家长
                };
            // The integer from ExecuteCommand is passed back untouched, and callers decide what a
            // zero or other value means.
            int result = DBHelper.ExecuteCommand(sqlText, paras);  //调用Dal中封装的数据库方法
            return result;

        }
        /// <summary>
        ///更新Zlgs_ContentmentInfo中记录
        /// </summary>
        /// <param name="id">编号</param>
        /// <param name="contentmentMuch">满意</param>
        /// <param name="contentment">比较满意</param>
        /// <param name="contentmentCommon">一般</param>
        /// <param name="contentmentNone">不满意</param>
        /// <param name="selrolio">家长</param>
        /// <returns>数据库方法的执行结果</returns>
        public int UpdateSelrolio_ContentmentInfo(int id, int contentmentMuch, int contentment, int contentmentCommon, int contentmentNone, int selrolio)
        {
            // This overload uses the same procedure and parameter set as the object overload, so
            // the two must be changed together. It takes the parent as a plain id, so no parent
            // object is needed.
            string sqlText = "UpdateSelrolio_ContentmentInfo";   //带参数的SQL语句    
            SqlParameter[] paras = { 
                new SqlParameter("@id",  id ),//编号
                new SqlParameter("@contentmentMuch",  contentmentMuch ),//满意
                new SqlParameter("@contentment",  contentment ),//比较满意
                new SqlParameter("@contentmentCommon",  contentmentCommon ),//一般
                new SqlParameter("@contentmentNone",  contentmentNone ),//不满意
				new SqlParameter("@selrolio",  selrolio )//家长
                };
            int result = DBHelper.ExecuteCommand(sqlText, paras);  //调用Dal中封装的数据库方法
            return result;
        }

        /// <summary>
        /// 根据编号删除对应记录
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns>数据库方法的执行结果</returns>
        public int DeleteSelrolio_ContentmentInfoById(int id)
        {

            // Deletes by the key sent in @id. The return value is whatever ExecuteCommand reports,
            // with no check that a row existed.
            string sqlText = "DeleteSelrolio_ContentmentInfoById";   //带参数的SQL语句    
            SqlParameter[] paras = { 
                new SqlParameter("@id",  id )//编号
                };
            int result = DBHelper.ExecuteCommand(sqlText, paras);  //调用Dal中封装的数据库方法
            return result;
        }

        /// <summary>
        /// 根据家长删除对应记录
        /// </summary>
        /// <param name="selrolio">家长</param>
        /// <returns>数据库方法的执行结果</returns>
        public int DeleteSelrolio_ContentmentInfoBySelrolioUserInfo(int selrolio)
        {

            // Deletes by parent id rather than by key, so one call can affect any number of rows,
            // including none.
            string sqlText = "DeleteSelrolio_ContentmentInfoBySelrolioUserInfo";   //带参数的SQL语句    
            SqlParameter[] paras = { 
                new SqlParameter("@selrolio",  selrolio )//家长
                };
            int result = DBHelper.ExecuteCommand(sqlText, paras);  //调用Dal中封装的数据库方法
            return result;
        }


        /// <summary>
        ///根据编号获得记录的封装对象，可用来得到某记录中的任意字段，适合于主键级别查询
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns>返回封装对象Model. Selrolio_ContentmentInfo</returns>
        public Model.Selrolio_ContentmentInfo GetSelrolio_ContentmentInfoById(int id)
        {
            // The procedure must return id, selrolio, contentmentMuch, contentment,
            // contentmentCommon and contentmentNone under those exact names.
            string sqlText = "GetSelrolio_ContentmentInfoById";   //带参数的SQL语句    
            SqlParameter[] paras = { 
                new SqlParameter("@id",  id )//编号
                };
            // An unknown id gives an empty table, and the method then returns null, so callers
            // must check the result before using it.
            DataTable dt = DBHelper.GetTable(sqlText, paras);   //调用Dal中封装的数据库方法 
            if (dt.Rows.Count == 0)         //因为 编号 在表里是主键,所以结果只有一条
                return null;

            Model.Selrolio_ContentmentInfo selrolio_ContentmentInfo = new Model.Selrolio_ContentmentInfo();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();

            // Only the first row is read, and any further rows the procedure returns are ignored.
            DataRow dr = dt.Rows[0];

            // The parent is resolved by a second call per record, using the stored selrolio value.
            // Whatever that call returns for an id with no parent row becomes Selrolio.
            selrolio_ContentmentInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
            // Each cast unboxes the cell and works only when the column holds a boxed int. A NULL
            // cell arrives as DBNull and throws InvalidCastException, and so would a bigint or
            // smallint column.
            selrolio_ContentmentInfo.Id = (int)dr["id"];
            selrolio_ContentmentInfo.ContentmentMuch = (int)dr["contentmentMuch"];
            selrolio_ContentmentInfo.Contentment = (int)dr["contentment"];
            selrolio_ContentmentInfo.ContentmentCommon = (int)dr["contentmentCommon"];
            selrolio_ContentmentInfo.ContentmentNone = (int)dr["contentmentNone"];
            return selrolio_ContentmentInfo;

        }


        /// <summary>
        ///根据家长获得记录的封装对象，可用来得到某记录中的任意字段，适合于多值查询
        /// </summary>
        /// <param name="selrolio">家长</param>
        /// <returns>返回封装对象Model. Selrolio_ContentmentInfo</returns>
		public System.Collections.Generic.IList<Model.Selrolio_ContentmentInfo> GetSelrolio_ContentmentInfoBySelrolioUserInfo(int selrolio)
        {
            // Returns every record whose parent id matches, in the order the procedure yields
            // them.
            string sqlText = "GetSelrolio_ContentmentInfoBySelrolioUserInfo";   //带参数的SQL语句    
            SqlParameter[] paras = { 
                new SqlParameter("@selrolio",  selrolio )//家长
                };
            DataTable dt = DBHelper.GetTable(sqlText, paras);   //调用Dal中封装的数据库方法 

            // The list starts empty and is returned even when no row matches, so callers get an
            // empty list rather than null.
            System.Collections.Generic.List<Model.Selrolio_ContentmentInfo> selrolio_ContentmentInfoList = new System.Collections.Generic.List<Model.Selrolio_ContentmentInfo>();
            // One SelrolioUserInfoService instance is created per call and reused for every row of
            // the loop.
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Selrolio_ContentmentInfo selrolio_ContentmentInfo = new Model.Selrolio_ContentmentInfo();
                // The parent lookup runs once for each row, so 50 rows for the same parent make 50
                // identical lookups.
                selrolio_ContentmentInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_ContentmentInfo.Id = (int)dr["id"];
                selrolio_ContentmentInfo.ContentmentMuch = (int)dr["contentmentMuch"];
                selrolio_ContentmentInfo.Contentment = (int)dr["contentment"];
                selrolio_ContentmentInfo.ContentmentCommon = (int)dr["contentmentCommon"];
                selrolio_ContentmentInfo.ContentmentNone = (int)dr["contentmentNone"];
                selrolio_ContentmentInfoList.Add(selrolio_ContentmentInfo);     //添加一条记录到封装对象列表中
            }
            return selrolio_ContentmentInfoList;

        }

        /// <summary>
        ///得到所有记录，并返回这些记录的封装对象列表
        /// </summary>
        /// <returns>返回封装对象列表List(Model. Selrolio_ContentmentInfo)</returns>
		public System.Collections.Generic.IList<Model.Selrolio_ContentmentInfo> GetSelrolio_ContentmentInfos()
        {
            string sqlText = "GetSelrolio_ContentmentInfos";   //带参数的SQL语句    
            // The procedure takes no parameters, so an empty array is passed rather than null.
            SqlParameter[] paras = { };
            DataTable dt = DBHelper.GetTable(sqlText, paras);   //调用Dal中封装的数据库方法 
            System.Collections.Generic.List<Model.Selrolio_ContentmentInfo> selrolio_ContentmentInfoList = new System.Collections.Generic.List<Model.Selrolio_ContentmentInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            // Each row in the table becomes one model object, mapped with the same column names
            // and casts as GetSelrolio_ContentmentInfoById.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Selrolio_ContentmentInfo selrolio_ContentmentInfo = new Model.Selrolio_ContentmentInfo();
                selrolio_ContentmentInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_ContentmentInfo.Id = (int)dr["id"];
                selrolio_ContentmentInfo.ContentmentMuch = (int)dr["contentmentMuch"];
                selrolio_ContentmentInfo.Contentment = (int)dr["contentment"];
                selrolio_ContentmentInfo.ContentmentCommon = (int)dr["contentmentCommon"];
                selrolio_ContentmentInfo.ContentmentNone = (int)dr["contentmentNone"];
                selrolio_ContentmentInfoList.Add(selrolio_ContentmentInfo);     //添加一条记录到封装对象列表中
            }
            return selrolio_ContentmentInfoList;

        }

        /// <summary>
        /// 得到所有记录，以分页方式显示，并返回这些记录的封装对象列表
        /// </summary>
        /// <param name="pageIndex">第几页</param>
        /// <param name="pageSize">一页显示几条</param>
        /// <param name="count">返回总记录数</param>
        /// <returns>返回封装对象列表List(Model. Selrolio_ContentmentInfo)</returns>
		public System.Collections.Generic.IList<Model.Selrolio_ContentmentInfo> GetSelrolio_ContentmentInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sqlText = "GetSelrolio_ContentmentInfoByPages";   //带参数的SQL语句    

            // @count is declared as an Int32 output parameter so the procedure can report the
            // total number of rows alongside the page it returns.
            SqlParameter outputParam = new SqlParameter();
            outputParam.DbType = System.Data.DbType.Int32;
            outputParam.ParameterName = "@count";
            outputParam.Direction = System.Data.ParameterDirection.Output;

            // The output parameter is placed third, and the index 2 used after the query depends
            // on that position.
            SqlParameter[] paras = {  
                                      new SqlParameter("@pageIndex",  pageIndex),
                                      new SqlParameter("@pageSize",   pageSize),
                                      outputParam
                                  }; //output是有返回值参数的类型
            // Only the requested page comes back as rows. How pageIndex and pageSize become a row
            // range is decided by the procedure.
            DataTable dt = DBHelper.GetTable(sqlText, paras);   //调用Dal中封装的数据库方法 
            System.Collections.Generic.List<Model.Selrolio_ContentmentInfo> selrolio_ContentmentInfoList = new System.Collections.Generic.List<Model.Selrolio_ContentmentInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Selrolio_ContentmentInfo selrolio_ContentmentInfo = new Model.Selrolio_ContentmentInfo();
                selrolio_ContentmentInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_ContentmentInfo.Id = (int)dr["id"];
                selrolio_ContentmentInfo.ContentmentMuch = (int)dr["contentmentMuch"];
                selrolio_ContentmentInfo.Contentment = (int)dr["contentment"];
                selrolio_ContentmentInfo.ContentmentCommon = (int)dr["contentmentCommon"];
                selrolio_ContentmentInfo.ContentmentNone = (int)dr["contentmentNone"];
                selrolio_ContentmentInfoList.Add(selrolio_ContentmentInfo);     //添加一条记录到封装对象列表中
            }
            // The output value is read after GetTable has finished, because an output parameter is
            // filled only once the command has completed. For 23 rows and a pageSize of 10, the
            // list holds at most 10 objects while count is 23. If the procedure leaves @count
            // unset, its value is DBNull, its text is empty, and int.Parse throws FormatException.
            count = int.Parse(paras[2].Value.ToString());
            return selrolio_ContentmentInfoList;

        }


        /// <summary>
        ///根据指定字段排序查询所有记录，并返回记录的封装对象列表
        /// </summary>
        /// <param name="selrolio_ContentmentInfoFields">要排序的字段</param>
        /// <returns>返回封装对象列表List(Model. Selrolio_ContentmentInfo)</returns>
		public System.Collections.Generic.IList<Model.Selrolio_ContentmentInfo> GetSelrolio_ContentmentInfoBySorted(Model.Selrolio_ContentmentInfoFields selrolio_ContentmentInfoFields)
        {
            // The field is sent as its enum member name, so renaming a member of
            // Model.Selrolio_ContentmentInfoFields changes the text the procedure must accept.
            string sqlText = "GetSelrolio_ContentmentInfoBySorted";   //带参数的SQL语句    
            SqlParameter[] paras = { 
                new SqlParameter("@orderField",  selrolio_ContentmentInfoFields.ToString() )//要排序的字段
                };
            DataTable dt = DBHelper.GetTable(sqlText, paras);   //调用Dal中封装的数据库方法 
            System.Collections.Generic.List<Model.Selrolio_ContentmentInfo> selrolio_ContentmentInfoList = new System.Collections.Generic.List<Model.Selrolio_ContentmentInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Selrolio_ContentmentInfo selrolio_ContentmentInfo = new Model.Selrolio_ContentmentInfo();
                selrolio_ContentmentInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_ContentmentInfo.Id = (int)dr["id"];
                selrolio_ContentmentInfo.ContentmentMuch = (int)dr["contentmentMuch"];
                selrolio_ContentmentInfo.Contentment = (int)dr["contentment"];
                selrolio_ContentmentInfo.ContentmentCommon = (int)dr["contentmentCommon"];
                selrolio_ContentmentInfo.ContentmentNone = (int)dr["contentmentNone"];
                selrolio_ContentmentInfoList.Add(selrolio_ContentmentInfo);     //添加一条记录到封装对象列表中
            }
            return selrolio_ContentmentInfoList;

        }


        /// <summary>
        ///根据指定字段排序查询所有记录，并返回记录的封装对象列表
        /// </summary>
        /// <param name="selrolio_ContentmentInfoFields">要排序的字段</param>
        /// <param name="sortOrderEnum">排序方法</param>
        /// <returns>返回封装对象列表List(Model. Selrolio_ContentmentInfo)</returns>
		public System.Collections.Generic.IList<Model.Selrolio_ContentmentInfo> GetSelrolio_ContentmentInfoBySortedAndOrder(Model.Selrolio_ContentmentInfoFields selrolio_ContentmentInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string sqlText = "GetSelrolio_ContentmentInfoBySortedAndOrder";   //带参数的SQL语句    
            // Both enums are sent as their member names. A value cast from an undefined number,
            // such as 99, is sent as the text "99".
            SqlParameter[] paras = { 
                new SqlParameter("@orderField",  selrolio_ContentmentInfoFields.ToString() ),//要排序的字段
				new SqlParameter("@SortOrderEnum",  sortOrderEnum.ToString() ) //排序方法
				
                };
            // Which column @orderField selects and which direction @SortOrderEnum means are both
            // decided by the procedure from these strings.
            DataTable dt = DBHelper.GetTable(sqlText, paras);   //调用Dal中封装的数据库方法 
            System.Collections.Generic.List<Model.Selrolio_ContentmentInfo> selrolio_ContentmentInfoList = new System.Collections.Generic.List<Model.Selrolio_ContentmentInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Selrolio_ContentmentInfo selrolio_ContentmentInfo = new Model.Selrolio_ContentmentInfo();
                selrolio_ContentmentInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_ContentmentInfo.Id = (int)dr["id"];
                selrolio_ContentmentInfo.ContentmentMuch = (int)dr["contentmentMuch"];
                selrolio_ContentmentInfo.Contentment = (int)dr["contentment"];
                selrolio_ContentmentInfo.ContentmentCommon = (int)dr["contentmentCommon"];
                selrolio_ContentmentInfo.ContentmentNone = (int)dr["contentmentNone"];
                selrolio_ContentmentInfoList.Add(selrolio_ContentmentInfo);     //添加一条记录到封装对象列表中
            }
            // The list keeps the order of the rows in the table, so the sort chosen by the
            // procedure carries through to the result.
            return selrolio_ContentmentInfoList;

        }

    }//end class
}//end namespace

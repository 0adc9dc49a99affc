/*
 * Reads and writes message records, each tied to one BxgsBranchInfo and one SydaniaUserInfo, by
 * passing a command name and a SqlParameter array to DBHelper: ExecuteCommand for writes and
 * GetTable for reads. Parameter names such as @bxgs and @sydania must match what each named
 * command expects. Every read turns DataTable rows into Bxgs_MessageInfo objects and replaces the
 * two integer key columns with full objects fetched through BxgsBranchInfoService and
 * SydaniaUserInfoService. The class holds no fields, so its methods share no state and need no
 * call order.
 */
using System;
using System.Collections.Generic;
using IDAL;
using System.Data;
using System.Collections;
using System.Data.SqlClient;//第5大步，引入命名空间
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// 一个服务端公司对象实例可包含多个下属用户留言信息
    /// </summary>
    public class Bxgs_MessageInfoService : IBxgs_MessageInfoService
    {
        /// <summary>
        /// 添加一条保险公司Bxgs_MessageInfo数据
        /// </summary>
        /// <param name="bxgs_MessageInfo">保险公司Bxgs_MessageInfo对象</param>
        /// <returns>保险公司Bxgs_MessageInfo对象</returns>
        public Bxgs_MessageInfo AddBxgs_MessageInfo(Bxgs_MessageInfo bxgs_MessageInfo)
        {
            string Sql = "AddBxgs_MessageInfo";
            // Bxgs and Sydania must not be null, because their Id is read here. The same object is
            // returned as given, and nothing the procedure writes is copied back into it.
            SqlParameter[]   Parm      =   new   SqlParameter[]{new   SqlParameter("@id",bxgs_MessageInfo.Id),
new   SqlParameter("@title",bxgs_MessageInfo.Title),
new   SqlParameter("@content",bxgs_MessageInfo.Content),
new   SqlParameter("@messageTime",bxgs_MessageInfo.MessageTime),
new   SqlParameter("@bxgs",bxgs_MessageInfo.Bxgs.Id),
new   SqlParameter("@sydania",bxgs_MessageInfo.Sydania.Id)
};
            DBHelper.ExecuteCommand(Sql, Parm);
            return bxgs_MessageInfo;
        }

        /// <summary>
        /// 添加一条保险公司Bxgs_MessageInfo数据
        /// </summary>
        /// <returns>保险公司Bxgs_MessageInfo对象</returns>
        public Bxgs_MessageInfo AddBxgs_MessageInfo(int id, string title, string content, DateTime messageTime, int bxgs, int sydania)
        {
            // Same insert as the object overload, but the caller passes the two keys directly, so
            // no related objects are needed beforehand.
            string Sql = "AddBxgs_MessageInfo";
            SqlParameter[]   Parm      =   new   SqlParameter[]{new   SqlParameter("@id",id),
new   SqlParameter("@title",title),
new   SqlParameter("@content",content),
new   SqlParameter("@messageTime",messageTime),
new   SqlParameter("@bxgs",bxgs),
new   SqlParameter("@sydania",sydania)
};
            // The returned object is built here, before the insert runs. Bxgs and Sydania hold
            // whatever the two lookups return for the given keys.
            Bxgs_MessageInfo m = new Bxgs_MessageInfo();
            BxgsBranchInfoService bxgsBranchInfoService = new BxgsBranchInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            m.Bxgs = bxgsBranchInfoService.GetBxgsBranchInfoById(bxgs);
            m.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById(sydania);
            m.Id = id;
            m.Title = title;
            m.Content = content;
            m.MessageTime = messageTime;
            // This runs after the lookups, so a failed lookup stops the insert. If this call
            // throws, nothing is returned. Its return value is ignored, so the caller cannot see
            // whether a row was written.
            DBHelper.ExecuteCommand(Sql, Parm);
            return m;
        }

        /// <summary>
        /// 更新一条保险公司Bxgs_MessageInfo数据
        /// </summary>
        /// <param name="bxgs_MessageInfo">保险公司Bxgs_MessageInfo对象</param>
        /// <returns>所影响的行数</returns>
        public int UpdateBxgs_MessageInfo(Bxgs_MessageInfo bxgs_MessageInfo)
        {
            string Sql = "UpdateBxgs_MessageInfo";
            // Every column is sent, so any field left unset on the object overwrites the stored
            // value. Bxgs and Sydania must not be null.
            SqlParameter[]   Parm      =   new   SqlParameter[]{new   SqlParameter("@id",bxgs_MessageInfo.Id),
new   SqlParameter("@title",bxgs_MessageInfo.Title),
new   SqlParameter("@content",bxgs_MessageInfo.Content),
new   SqlParameter("@messageTime",bxgs_MessageInfo.MessageTime),
new   SqlParameter("@bxgs",bxgs_MessageInfo.Bxgs.Id),
new   SqlParameter("@sydania",bxgs_MessageInfo.Sydania.Id)
};
            // The count comes back unchanged from DBHelper.ExecuteCommand. The summary above
            // describes it as the number of rows affected.
            int Result = DBHelper.ExecuteCommand(Sql, Parm);
            return Result;
        }

        /// <summary>
        /// 更新一条保险公司Bxgs_MessageInfo数据
        /// </summary>
        /// <returns>所影响的行数</returns>
        public int UpdateBxgs_MessageInfo(int id, string title, string content, DateTime messageTime, int bxgs, int sydania)
        {
            // Writes the same columns as the object overload but takes the keys as plain ints, so
            // the related objects are never loaded.
            string Sql = "UpdateBxgs_MessageInfo";
            SqlParameter[]   Parm      =   new   SqlParameter[]{new   SqlParameter("@id",id),
new   SqlParameter("@title",title),
new   SqlParameter("@content",content),
new   SqlParameter("@messageTime",messageTime),
new   SqlParameter("@bxgs",bxgs),
new   SqlParameter("@sydania",sydania)
};
            int Result = DBHelper.ExecuteCommand(Sql, Parm);
            return Result;
        }

        /// <summary>
        /// 删除一条保险公司Bxgs_MessageInfo数据
        /// </summary>
        /// <param name="id">Bxgs_MessageInfo的标识</param>
        /// <returns>所影响的行数</returns>
        public int DeleteBxgs_MessageInfoById(int id)
        {
            // Removes one message by its key, unlike the two methods below, which remove every
            // message sharing a branch or a user key.
            string Sql = "DeleteBxgs_MessageInfoById";
            SqlParameter[] Parm = new SqlParameter[] { new SqlParameter("@id",id)};
            int Result = DBHelper.ExecuteCommand(Sql, Parm);
            return Result;
        }

        /// <summary>
        /// 删除某保险公司的Bxgs_MessageInfo数据
        /// </summary>
        /// <param name="bxgs">保险公司的标识</param>
        /// <returns>所影响的行数</returns>
        public int DeleteBxgs_MessageInfoByBxgsBranchInfo(int bxgs)
        {
            // Removes every message of the branch with this key. It can be run before that
            // branch's own row is removed, so that no message still refers to it.
            string Sql = "DeleteBxgs_MessageInfoByBxgsBranchInfo";
            SqlParameter[] Parm = new SqlParameter[] { new SqlParameter("@bxgs",bxgs)};
            int Result = DBHelper.ExecuteCommand(Sql, Parm);
            return Result;
        }

        /// <summary>
        /// 删除某用户的Bxgs_MessageInfo数据
        /// </summary>
        /// <param name="sydania">用户的标识</param>
        /// <returns>所影响的行数</returns>
        public int DeleteBxgs_MessageInfoBySydaniaUserInfo(int sydania)
        {
            // Same as above, but for all messages tied to one user key.
            string Sql = "DeleteBxgs_MessageInfoBySydaniaUserInfo";
            SqlParameter[] Parm = new SqlParameter[] { new SqlParameter("@sydania",sydania)};
            int Result = DBHelper.ExecuteCommand(Sql, Parm);
            return Result;
        }

        /// <summary>
        /// 当Bxgs_MessageInfo对象的标识属性为已知的情况下，返回此Bxgs_MessageInfo对象。
        /// </summary>
        /// <param name="id">Bxgs_MessageInfo的标识</param>
        /// <returns>所查到的Bxgs_MessageInfo对象</returns>
        public Bxgs_MessageInfo GetBxgs_MessageInfoById(int id)
        {
            string Sql = "GetBxgs_MessageInfoById";
            SqlParameter[] Parm = new SqlParameter[] { new SqlParameter("@id",id)};
            DataTable Result = DBHelper.GetTable(Sql, Parm);
            // No matching row gives null, not an exception. Callers must check for null before
            // use. The list methods below return an empty list instead.
            if (Result.Rows.Count == 0)
            {
                return null;
            }
            // Only the first row is read. Any further rows with the same id are ignored.
            Bxgs_MessageInfo m = new Bxgs_MessageInfo();
            BxgsBranchInfoService bxgsBranchInfoService = new BxgsBranchInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            DataRow dr = Result.Rows[0];
            // Each explicit cast throws InvalidCastException if the column holds DBNull or another
            // type. So bxgs, sydania, id, title, content and messageTime must all be non-null in
            // the stored row.
            m.Bxgs = bxgsBranchInfoService.GetBxgsBranchInfoById((int)dr["bxgs"]);
            m.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
            m.Id = (int)dr["id"];
            m.Title = (string)dr["title"];
            m.Content = (string)dr["content"];
            m.MessageTime = (DateTime)dr["messageTime"];
            return m;
        }

        /// <summary>
        /// 返回某保险公司的全部Bxgs_MessageInfo对象。
        /// </summary>
        /// <param name="bxgs">保险公司的标识</param>
        /// <returns>所查到的Bxgs_MessageInfo对象</returns>
        public IList<Bxgs_MessageInfo> GetBxgs_MessageInfoByBxgsBranchInfo(int bxgs)
        {
            // Returns every message for one branch key. No matching rows gives an empty list, not
            // null.
            string Sql = "GetBxgs_MessageInfoByBxgsBranchInfo";
            SqlParameter[] Parm = new SqlParameter[] { new SqlParameter("@bxgs",bxgs)};
            DataTable Result = DBHelper.GetTable(Sql, Parm);
            List<Bxgs_MessageInfo> lm = new List<Bxgs_MessageInfo>();
            // Both services are created once and reused for every row. Each row still causes two
            // separate lookups, so 40 rows mean 40 GetTable results mapped plus 80 extra
            // single-record reads.
            BxgsBranchInfoService bxgsBranchInfoService = new BxgsBranchInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            foreach (DataRow dr in Result.Rows)
            {
                Bxgs_MessageInfo m = new Bxgs_MessageInfo();
                // The branch and user objects are built fresh for each row. Two messages with the
                // same bxgs value therefore get two distinct BxgsBranchInfo instances, not a
                // shared one.
                m.Bxgs = bxgsBranchInfoService.GetBxgsBranchInfoById((int)dr["bxgs"]);
                m.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
                m.Id = (int)dr["id"];
                m.Title = (string)dr["title"];
                m.Content = (string)dr["content"];
                m.MessageTime = (DateTime)dr["messageTime"];
                lm.Add(m);
            }
            return lm;
        }

        /// <summary>
        /// 返回某用户的全部Bxgs_MessageInfo对象。
        /// </summary>
        /// <param name="sydania">用户的标识</param>
        /// <returns>所查到的Bxgs_MessageInfo对象</returns>
        public IList<Bxgs_MessageInfo> GetBxgs_MessageInfoBySydaniaUserInfo(int sydania)
        {
            // Mirrors the branch query above, filtering by the user key instead.
            string Sql = "GetBxgs_MessageInfoBySydaniaUserInfo";
            SqlParameter[] Parm = new SqlParameter[] { new SqlParameter("@sydania",sydania)};
            DataTable Result = DBHelper.GetTable(Sql, Parm);
            List<Bxgs_MessageInfo> lm = new List<Bxgs_MessageInfo>();
            BxgsBranchInfoService bxgsBranchInfoService = new BxgsBranchInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            foreach (DataRow dr in Result.Rows)
            {
                Bxgs_MessageInfo m = new Bxgs_MessageInfo();
                // The row mapping here is a copy of the one in the other read methods. A column
                // added to the message record must be added to every copy.
                m.Bxgs = bxgsBranchInfoService.GetBxgsBranchInfoById((int)dr["bxgs"]);
                m.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
                m.Id = (int)dr["id"];
                m.Title = (string)dr["title"];
                m.Content = (string)dr["content"];
                m.MessageTime = (DateTime)dr["messageTime"];
                lm.Add(m);
            }
            return lm;
        }

        /// <summary>
        /// 取得Bxgs_MessageInfo的全部信息
        /// </summary>
        /// <returns>Bxgs_MessageInfo信息表</returns>
        public IList<Bxgs_MessageInfo> GetBxgs_MessageInfos()
        {
            // The parameter array is empty but not null, because the command takes no parameters.
            string Sql = "GetBxgs_MessageInfos";
            SqlParameter[] Parm = new SqlParameter[] { };
            DataTable Result = DBHelper.GetTable(Sql,Parm);
            List<Bxgs_MessageInfo> lm = new List<Bxgs_MessageInfo>();
            BxgsBranchInfoService bxgsBranchInfoService = new BxgsBranchInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            // Loads the whole table. Each row costs two further lookups, so the total work grows
            // with the table size.
            foreach (DataRow dr in Result.Rows)
            {
               Bxgs_MessageInfo m = new Bxgs_MessageInfo();
               m.Bxgs = bxgsBranchInfoService.GetBxgsBranchInfoById((int)dr["bxgs"]);
               m.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
               m.Id = (int)dr["id"];
               m.Title = (string)dr["title"];
               m.Content = (string)dr["content"];
               m.MessageTime = (DateTime)dr["messageTime"];
               lm.Add(m);
            }
            return lm;
        }

        /// <summary>
        /// 取得Bxgs_MessageInfo的分页信息
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="count">Bxgs_MessageInfo总数</param>
        /// <returns>Bxgs_MessageInfo分页信息表</returns>
        public IList<Bxgs_MessageInfo> GetBxgs_MessageInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Only the rows of the requested page come back in the table, while the total row
            // count comes back through the output parameter @count.
            string Sql = "GetBxgs_MessageInfoByPages";
            // @count is built by hand because it needs Direction set to Output and an Int32 type.
            // The value constructor used for the other parameters cannot express that.
            SqlParameter par = new SqlParameter();
            par.DbType = System.Data.DbType.Int32;
            par.ParameterName = "@count";
            par.Direction = System.Data.ParameterDirection.Output;
            // par must stay at index 2, because the count is read back later through Parm[2], not
            // through par.
            SqlParameter[] Parm = new SqlParameter[] { new SqlParameter("@pageIndex", pageIndex), new SqlParameter("@pageSize", pageSize), par };
            DataTable Result = DBHelper.GetTable(Sql, Parm);
            List<Bxgs_MessageInfo> lm = new List<Bxgs_MessageInfo>();
            BxgsBranchInfoService bxgsBranchInfoService = new BxgsBranchInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            foreach (DataRow dr in Result.Rows)
            {
               Bxgs_MessageInfo m = new Bxgs_MessageInfo();
               m.Bxgs = bxgsBranchInfoService.GetBxgsBranchInfoById((int)dr["bxgs"]);
               m.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
               m.Id = (int)dr["id"];
               m.Title = (string)dr["title"];
               m.Content = (string)dr["content"];
               m.MessageTime = (DateTime)dr["messageTime"];
               lm.Add(m);
            }
            // The output value is read only after GetTable has returned. If the command leaves
            // @count unset, the value is DBNull, ToString gives an empty string, and int.Parse
            // throws FormatException. Example: 23 rows with pageSize 10 should yield count 23 with
            // up to 10 rows listed.
            count = int.Parse(Parm[2].Value.ToString());
            return lm;
        }

        /// <summary>
        /// 取得Bxgs_MessageInfo的排序信息
        /// </summary>
        /// <param name="bxgs_MessageInfoFields">排序的字段名</param>
        /// <returns>Bxgs_MessageInfo排序信息表</returns>
        public IList<Bxgs_MessageInfo> GetBxgs_MessageInfoBySorted(Bxgs_MessageInfoFields bxgs_MessageInfoFields)
        {
            string Sql = "GetBxgs_MessageInfoBySorted";
            // Enum.ToString sends the member's name, not its numeric value. So the command
            // receives a column name as text, and the enum member names must match the column
            // names it accepts.
            SqlParameter[] Parm = new SqlParameter[] { new SqlParameter("@orderField", bxgs_MessageInfoFields.ToString()) };
            DataTable Result = DBHelper.GetTable(Sql, Parm);
            List<Bxgs_MessageInfo> lm = new List<Bxgs_MessageInfo>();
            BxgsBranchInfoService bxgsBranchInfoService = new BxgsBranchInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            foreach (DataRow dr in Result.Rows)
            {
               Bxgs_MessageInfo m = new Bxgs_MessageInfo();
               m.Bxgs = bxgsBranchInfoService.GetBxgsBranchInfoById((int)dr["bxgs"]);
               m.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
               m.Id = (int)dr["id"];
               m.Title = (string)dr["title"];
               m.Content = (string)dr["content"];
               m.MessageTime = (DateTime)dr["messageTime"];
               lm.Add(m);
            }
            return lm;
        }

        /// <summary>
        /// 取得Bxgs_MessageInfo的排序信息
        /// </summary>
        /// <param name="bxgs_MessageInfoFields">排序的字段名</param>
        /// <param name="sortOrderEnum">排序方式</param>
        /// <returns>Bxgs_MessageInfo排序信息表</returns>
        public IList<Bxgs_MessageInfo> GetBxgs_MessageInfoBySortedAndOrder(Bxgs_MessageInfoFields bxgs_MessageInfoFields, SortOrderEnum sortOrderEnum)
        {
            string Sql = "GetBxgs_MessageInfoBySortedAndOrder";
            // Both enums are sent by member name. @SortOrderEnum must therefore be a name the
            // command recognises as a direction, and renaming either enum's members changes what
            // is sent.
            SqlParameter[] Parm = new SqlParameter[] { new SqlParameter("@orderField", bxgs_MessageInfoFields.ToString()), new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) };
            DataTable Result = DBHelper.GetTable(Sql, Parm);
            List<Bxgs_MessageInfo> lm = new List<Bxgs_MessageInfo>();
            BxgsBranchInfoService bxgsBranchInfoService = new BxgsBranchInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            foreach (DataRow dr in Result.Rows)
            {
               // Rows are added to the list in the order the command returns them, so the sort
               // order set by the two parameters is kept in the result.
               Bxgs_MessageInfo m = new Bxgs_MessageInfo();
               m.Bxgs = bxgsBranchInfoService.GetBxgsBranchInfoById((int)dr["bxgs"]);
               m.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
               m.Id = (int)dr["id"];
               m.Title = (string)dr["title"];
               m.Content = (string)dr["content"];
               m.MessageTime = (DateTime)dr["messageTime"];
               lm.Add(m);
            }
            return lm;
        }
    }
}

/*
 * Moves system notice records between Sys_NoticeInfo objects and the database through calls on
 * DBHelper. Every method names a command, builds a SqlParameter array and hands both over:
 * ExecuteCommand for add, update and delete, GetTable for reads. Reads copy the id, title,
 * content, sys_admin and releaseTime columns of each row onto a new Sys_NoticeInfo, so each result
 * set must expose those column names with matching types. The class holds no fields, so its
 * methods can be called in any order.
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
    /// 系统通知信息服务管理类
    /// </summary>
    public class Sys_NoticeInfoService:ISys_NoticeInfoService
    {
        /// <summary>
        /// Sends every field, including Id, so the caller chooses the key. The integer from
        /// ExecuteCommand is discarded, and the same object comes back unchanged.
        /// </summary>
        public Sys_NoticeInfo AddSys_NoticeInfo(Sys_NoticeInfo sys_NoticeInfo)
        {
            string cmdText = "AddSys_NoticeInfo";
            SqlParameter[] parameters = { new SqlParameter("@id",sys_NoticeInfo.Id),
                                          new SqlParameter("@title",sys_NoticeInfo.Title),
                                          new SqlParameter("@content",sys_NoticeInfo.Content),
                                          new SqlParameter("@sys_admin",sys_NoticeInfo.Sys_admin),
                                          new SqlParameter("@releaseTime",sys_NoticeInfo.ReleaseTime)};
            DBHelper.ExecuteCommand(cmdText, parameters);
            return sys_NoticeInfo;
        }

        /// <summary>
        /// Copies the arguments onto a fresh Sys_NoticeInfo before the insert runs. If
        /// ExecuteCommand throws, that object is dropped and nothing is returned.
        /// </summary>
        public Sys_NoticeInfo AddSys_NoticeInfo(int id, string title, string content, string sys_admin, DateTime releaseTime)
        {
            string cmdText = "AddSys_NoticeInfo";
            SqlParameter[] parameters = { new SqlParameter("@id",id),
                                          new SqlParameter("@title",title),
                                          new SqlParameter("@content",content),
                                          new SqlParameter("@sys_admin",sys_admin),
                                          new SqlParameter("@releaseTime",releaseTime)};
            Sys_NoticeInfo sys_NoticeInfo = new Sys_NoticeInfo();
            sys_NoticeInfo.Id=id;
            sys_NoticeInfo.Title=title;
            sys_NoticeInfo.Content=content;
            sys_NoticeInfo.Sys_admin=sys_admin;
            sys_NoticeInfo.ReleaseTime=releaseTime;
            DBHelper.ExecuteCommand(cmdText, parameters);
            return sys_NoticeInfo;
        }

        /// <summary>
        /// Passes the object's five fields by name and returns ExecuteCommand's integer unchanged.
        /// The object itself is not modified.
        /// </summary>
        public int UpdateSys_NoticeInfo(Sys_NoticeInfo sys_NoticeInfo)
        {
            string cmdText = "UpdateSys_NoticeInfo";
            SqlParameter[] parameters = { new SqlParameter("@id",sys_NoticeInfo.Id),
                                          new SqlParameter("@title",sys_NoticeInfo.Title),
                                          new SqlParameter("@content",sys_NoticeInfo.Content),
                                          new SqlParameter("@sys_admin",sys_NoticeInfo.Sys_admin),
                                          new SqlParameter("@releaseTime",sys_NoticeInfo.ReleaseTime)};
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// Uses the same command and parameter names as the object overload, taken from loose
        /// arguments, so both overloads must be changed together when a column is added.
        /// </summary>
        public int UpdateSys_NoticeInfo(int id, string title, string content, string sys_admin, DateTime releaseTime)
        {
            string cmdText = "UpdateSys_NoticeInfo";
            SqlParameter[] parameters = { new SqlParameter("@id",id),
                                          new SqlParameter("@title",title),
                                          new SqlParameter("@content",content),
                                          new SqlParameter("@sys_admin",sys_admin),
                                          new SqlParameter("@releaseTime",releaseTime)};
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        public int DeleteSys_NoticeInfoById(int id)
        {
            string cmdText = "DeleteSys_NoticeInfoById";
            SqlParameter[] parameters = { new SqlParameter("@id",id)};
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// Returns null when the command yields no rows. If it yields several, only the first is
        /// read.
        /// </summary>
        public Sys_NoticeInfo GetSys_NoticeInfoById(int id)
        {
            string cmdText = "GetSys_NoticeInfoById";
            SqlParameter[] parameters = { new SqlParameter("@id",id)};
            DataTable table=DBHelper.GetTable(cmdText, parameters);
            if(table.Rows.Count==0)
            return null;
            Sys_NoticeInfo sys_NoticeInfo=new Sys_NoticeInfo();
            DataRow dataRow = table.Rows[0];
            // These are direct unboxing casts: a DBNull in any of these columns throws
            // InvalidCastException. id must arrive as a 32-bit int and releaseTime as a DateTime.
            sys_NoticeInfo.Id=(int)dataRow["id"];
            sys_NoticeInfo.Title=(string)dataRow["title"];
            sys_NoticeInfo.Content=(string)dataRow["content"];
            sys_NoticeInfo.Sys_admin=(string)dataRow["sys_admin"];
            sys_NoticeInfo.ReleaseTime=(DateTime)dataRow["releaseTime"];
            return sys_NoticeInfo;
        }

        /// <summary>
        /// An empty table gives an empty list, never null.
        /// </summary>
        public IList<Sys_NoticeInfo> GetSys_NoticeInfos()
        {
            string cmdText = "GetSys_NoticeInfos";
            SqlParameter[] parameters = {};
            DataTable table=DBHelper.GetTable(cmdText, parameters);
            IList<Sys_NoticeInfo> list = new List<Sys_NoticeInfo>();
            // Rows keep the order the table delivers. This mapping repeats the column casts of
            // GetSys_NoticeInfoById, so a renamed column must be changed in every copy.
            foreach (DataRow dataRow in table.Rows)
            {
                Sys_NoticeInfo sys_NoticeInfo = new Sys_NoticeInfo();
                sys_NoticeInfo.Id = (int)dataRow["id"];
                sys_NoticeInfo.Title = (string)dataRow["title"];
                sys_NoticeInfo.Content = (string)dataRow["content"];
                sys_NoticeInfo.Sys_admin = (string)dataRow["sys_admin"];
                sys_NoticeInfo.ReleaseTime = (DateTime)dataRow["releaseTime"];
                list.Add(sys_NoticeInfo);
            }
            return list;
        }

        public IList<Sys_NoticeInfo> GetSys_NoticeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string cmdText = "GetSys_NoticeInfoByPages";
            // The output parameter is built by hand because it carries no input value. DbType
            // Int32 matches the int.Parse applied to it later.
            SqlParameter count_p = new SqlParameter();
            count_p.DbType=DbType.Int32;
            count_p.ParameterName="@count";
            count_p.Direction=ParameterDirection.Output;
            // count_p must stay the third element, because the total is read back as
            // parameters[2]. Inserting a parameter before it would make parameters[2] point at the
            // new one.
            SqlParameter[] parameters = { new SqlParameter("@pageIndex",pageIndex),
                                          new SqlParameter("@pageSize",pageSize),
                                          
                count_p};
            DataTable table=DBHelper.GetTable(cmdText, parameters);
            IList<Sys_NoticeInfo> list = new List<Sys_NoticeInfo>();
            foreach (DataRow dataRow in table.Rows)
            {
                Sys_NoticeInfo sys_NoticeInfo = new Sys_NoticeInfo();
                sys_NoticeInfo.Id = (int)dataRow["id"];
                sys_NoticeInfo.Title = (string)dataRow["title"];
                sys_NoticeInfo.Content = (string)dataRow["content"];
                sys_NoticeInfo.Sys_admin = (string)dataRow["sys_admin"];
                sys_NoticeInfo.ReleaseTime = (DateTime)dataRow["releaseTime"];
                list.Add(sys_NoticeInfo);
            }
            // This is read only after GetTable returns, because the command sets the output value.
            // A null Value throws NullReferenceException here, and DBNull becomes an empty string
            // that int.Parse rejects with FormatException.
            count=int.Parse(parameters[2].Value.ToString());
            return list;
        }

        public IList<Sys_NoticeInfo> GetSys_NoticeInfoBySorted(Sys_NoticeInfoFields sys_NoticeInfoFields)
        {
            string cmdText = "GetSys_NoticeInfoBySorted";
            SqlParameter[] parameters = { new SqlParameter("@orderField",sys_NoticeInfoFields.ToString())};
            DataTable table=DBHelper.GetTable(cmdText, parameters);
            IList<Sys_NoticeInfo> list = new List<Sys_NoticeInfo>();
            foreach (DataRow dataRow in table.Rows)
            {
                Sys_NoticeInfo sys_NoticeInfo = new Sys_NoticeInfo();
                sys_NoticeInfo.Id = (int)dataRow["id"];
                sys_NoticeInfo.Title = (string)dataRow["title"];
                sys_NoticeInfo.Content = (string)dataRow["content"];
                sys_NoticeInfo.Sys_admin = (string)dataRow["sys_admin"];
                sys_NoticeInfo.ReleaseTime = (DateTime)dataRow["releaseTime"];
                list.Add(sys_NoticeInfo);
            }
            return list;
        }

        public IList<Sys_NoticeInfo> GetSys_NoticeInfoBySortedAndOrder(Sys_NoticeInfoFields sys_NoticeInfoFields, SortOrderEnum sortOrderEnum)
        {
            string cmdText = "GetSys_NoticeInfoBySortedAndOrder";
            SqlParameter[] parameters = { new SqlParameter("@orderField",sys_NoticeInfoFields.ToString()),
                                          new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
            DataTable table=DBHelper.GetTable(cmdText, parameters);
            IList<Sys_NoticeInfo> list = new List<Sys_NoticeInfo>();
            foreach (DataRow dataRow in table.Rows)
            {
                Sys_NoticeInfo sys_NoticeInfo = new Sys_NoticeInfo();
                sys_NoticeInfo.Id = (int)dataRow["id"];
                sys_NoticeInfo.Title = (string)dataRow["title"];
                sys_NoticeInfo.Content = (string)dataRow["content"];
                sys_NoticeInfo.Sys_admin = (string)dataRow["sys_admin"];
                sys_NoticeInfo.ReleaseTime = (DateTime)dataRow["releaseTime"];
                list.Add(sys_NoticeInfo);
            }
            return list;
        }
    }
}

/*
 * Maps service-info records between Talvanex_ServiceInfo objects and the database. Each method
 * fills a SqlParameter array and passes a command name to DBHelper. Inserts read the new key from
 * GetScalar, while updates and deletes return the int from ExecuteCommand unchanged. Every read
 * takes a DataTable from GetTable, copies each row's id, title and content into a new object, and
 * loads the owner through TalvanexUserInfoService.GetTalvanexUserInfoById using the row's talvanex
 * column. The class holds no fields, and each read creates its own user service instance, so calls
 * do not depend on each other's order.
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
    ///数据访问Cfcm_ServiceInfoService类
    ///</summary>
    public class Talvanex_ServiceInfoService : ITalvanex_ServiceInfoService
    {

        #region ITalvanex_ServiceInfoService成员

        /// <summary>
        /// 向Cfcm_ServiceInfo数据表添加新记录
        /// </summary>
        public Talvanex_ServiceInfo AddTalvanex_ServiceInfo(Talvanex_ServiceInfo talvanex_ServiceInfo)
        {
            // Same contract as the news insert. Talvanex must be set, and the new id is read from the
            // procedure's scalar result and stored on the passed object.
            string sql = "AddTalvanex_ServiceInfo";
            // Parameter names must match the command's own parameter names exactly. Only the
            // owner's Id is sent, so any other change made to the owner object is not written by
            // this call.
            SqlParameter[] param ={
                                 new SqlParameter("@title",talvanex_ServiceInfo.Title ),
                                 new SqlParameter("@content",talvanex_ServiceInfo.Content ),
                                 new SqlParameter("@talvanex",talvanex_ServiceInfo.Talvanex.Id )
			                 };
            object obj = DBHelper.GetScalar(sql, param);
            // The scalar is converted through its text, so a returned value 42 becomes "42" and
            // then Id 42. A null scalar makes ToString throw before Id is set, and text that is
            // not an integer makes int.Parse throw.
            talvanex_ServiceInfo.Id = int.Parse(obj.ToString());
            // The same reference the caller passed in is returned, now carrying the new Id, so
            // either reference can be used afterwards.
            return talvanex_ServiceInfo;
        }
        /// <summary>
        /// 向Cfcm_ServiceInfo数据表添加新记录
        /// </summary>
        public Talvanex_ServiceInfo AddTalvanex_ServiceInfo(string title, string content, int talvanex)
        {
            // This overload builds its parameters straight from the arguments. The key given is
            // sent as is, whatever the user lookup below returns.
            string sql = "AddTalvanex_ServiceInfo";
            SqlParameter[] param ={
                                 new SqlParameter("@title",title ),
                                 new SqlParameter("@content",content ),
                                 new SqlParameter("@talvanex",talvanex )
			                 };
            Talvanex_ServiceInfo talvanex_ServiceInfo = new Talvanex_ServiceInfo();
            // The owner lookup runs before the insert. If the insert then throws, the lookup has
            // already been done and no object reaches the caller.
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            talvanex_ServiceInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById(talvanex);
            // Title and content are copied from the arguments, not read back after the insert, so
            // the returned object shows what was sent.
            talvanex_ServiceInfo.Title = title;
            talvanex_ServiceInfo.Content = content;
            object obj = DBHelper.GetScalar(sql, param);
            talvanex_ServiceInfo.Id = int.Parse(obj.ToString());
            return talvanex_ServiceInfo;
        }
        /// <summary>
        /// 修改Cfcm_ServiceInfo数据表中的记录
        /// </summary>
        public int UpdateTalvanex_ServiceInfo(Talvanex_ServiceInfo talvanex_ServiceInfo)
        {
            // The return value is what ExecuteCommand reports, usable to detect that no row had
            // this id. Reading Talvanex.Id requires Talvanex to be non-null.
            string sql = "UpdateTalvanex_ServiceInfo";
            SqlParameter[] param ={
                                 new SqlParameter("@id",talvanex_ServiceInfo.Id ),
                                 new SqlParameter("@title",talvanex_ServiceInfo.Title ),
                                 new SqlParameter("@content",talvanex_ServiceInfo.Content ),
                                 new SqlParameter("@talvanex",talvanex_ServiceInfo.Talvanex.Id )
			                 };
            // Nothing here checks ret; it goes to the caller as ExecuteCommand produced it.
            int ret = DBHelper.ExecuteCommand(sql, param);
            return ret;
        }
        /// <summary>
        /// 修改Cfcm_ServiceInfo数据表中的记录
        /// </summary>
        public int UpdateTalvanex_ServiceInfo(int id, string title, string content, int talvanex)
        {
            // With no owner object to dereference, this overload cannot throw for a missing owner.
            // A zero or unknown key reaches the command unchecked.
            string sql = "UpdateTalvanex_ServiceInfo";
            SqlParameter[] param ={
                                 new SqlParameter("@id",id ),
                                 new SqlParameter("@title",title ),
                                 new SqlParameter("@content",content ),
                                 new SqlParameter("@talvanex",talvanex )
			                 };
            int ret = DBHelper.ExecuteCommand(sql, param);
            return ret;
        }
        /// <summary>
        /// 按主键Id删除Cfcm_ServiceInfo数据表中的记录
        /// </summary>
        public int DeleteTalvanex_ServiceInfoById(int id)
        {
            // The row is chosen by its own id, and the result of ExecuteCommand is returned
            // without any check.
            string sql = "DeleteTalvanex_ServiceInfoById";
            SqlParameter[] param ={
                                 new SqlParameter("@id",id )
			                 };
            int ret = DBHelper.ExecuteCommand(sql, param);
            return ret;
        }
        /// <summary>
        /// 按主键cfcm删除Cfcm_ServiceInfo数据表中的记录
        /// </summary>
        public int DeleteTalvanex_ServiceInfoByTalvanexUserInfo(int talvanex)
        {
            // Rows are matched on the owner key rather than the row id, so a single call can
            // affect several rows or none.
            string sql = "DeleteTalvanex_ServiceInfoByTalvanexUserInfo";
            SqlParameter[] param ={
                                 new SqlParameter("@talvanex",talvanex )
			                 };
            int ret = DBHelper.ExecuteCommand(sql, param);
            return ret;
        }
        /// <summary>
        /// 按主键Id从Cfcm_ServiceInfo数据表中得到记录
        /// </summary>
        public Talvanex_ServiceInfo GetTalvanex_ServiceInfoById(int id)
        {
            string sql = "GetTalvanex_ServiceInfoById";
            SqlParameter[] param ={
                                 new SqlParameter("@id",id )
			                 };
            DataTable dt = DBHelper.GetTable(sql, param);
            //检测dt记录数，如果等于0返回null
            if (dt.Rows.Count == 0)
                return null;
            Talvanex_ServiceInfo talvanex_ServiceInfo = new Talvanex_ServiceInfo();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            // Only the first row is mapped; if the command returned more than one, the rest are
            // ignored.
            DataRow dr = dt.Rows[0];//只有一条记录
            // The owner is fetched with a separate call keyed on the talvanex column. Each
            // unboxing cast needs a non-null value of exactly that type, so a DBNull in talvanex,
            // id, title or content throws InvalidCastException.
            talvanex_ServiceInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)dr["talvanex"]);
            talvanex_ServiceInfo.Id = (int)dr["id"];
            talvanex_ServiceInfo.Title = (string)dr["title"];
            talvanex_ServiceInfo.Content = (string)dr["content"];
            return talvanex_ServiceInfo;
        }
        /// <summary>
        /// 按主键cfcm从Cfcm_ServiceInfo数据表中得到记录集
        /// </summary>
        public IList<Talvanex_ServiceInfo> GetTalvanex_ServiceInfoByTalvanexUserInfo(int talvanex)
        {
            // Rows keep the order the command yields. An owner with no rows gives an empty list,
            // not null.
            string sql = "GetTalvanex_ServiceInfoByTalvanexUserInfo";
            SqlParameter[] param ={
                                 new SqlParameter("@talvanex",talvanex )
			                 };
            DataTable dt = DBHelper.GetTable(sql, param);
            IList<Talvanex_ServiceInfo> talvanex_ServiceInfoList = new List<Talvanex_ServiceInfo>();
            // One user service instance serves the whole loop, but each row still makes its own
            // owner lookup. Twenty rows mean twenty GetTalvanexUserInfoById calls after the single
            // GetTable call, even when they share one owner.
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Talvanex_ServiceInfo talvanex_ServiceInfo = new Talvanex_ServiceInfo();
                talvanex_ServiceInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)dr["talvanex"]);
                talvanex_ServiceInfo.Id = (int)dr["id"];
                talvanex_ServiceInfo.Title = (string)dr["title"];
                talvanex_ServiceInfo.Content = (string)dr["content"];
                talvanex_ServiceInfoList.Add(talvanex_ServiceInfo);
            }
            return talvanex_ServiceInfoList;
        }
        /// <summary>
        /// 得到Cfcm_ServiceInfo数据表中的全部记录
        /// </summary>
        public IList<Talvanex_ServiceInfo> GetTalvanex_ServiceInfos()
        {
            string sql = "GetTalvanex_ServiceInfos";
            // The command takes no arguments, so an empty array is passed to keep the same
            // DBHelper call shape.
            SqlParameter[] param ={
			                 };
            DataTable dt = DBHelper.GetTable(sql, param);
            IList<Talvanex_ServiceInfo> talvanex_ServiceInfoList = new List<Talvanex_ServiceInfo>();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Talvanex_ServiceInfo talvanex_ServiceInfo = new Talvanex_ServiceInfo();
                talvanex_ServiceInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)dr["talvanex"]);
                talvanex_ServiceInfo.Id = (int)dr["id"];
                talvanex_ServiceInfo.Title = (string)dr["title"];
                talvanex_ServiceInfo.Content = (string)dr["content"];
                talvanex_ServiceInfoList.Add(talvanex_ServiceInfo);
            }
            return talvanex_ServiceInfoList;
        }
        /// <summary>
        /// 按分页查询得到Cfcm_ServiceInfo数据表中的全部记录
        /// </summary>
        public IList<Talvanex_ServiceInfo> GetTalvanex_ServiceInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sql = "GetTalvanex_ServiceInfoByPages";
            // @count carries no input value. DbType Int32 and the Output direction make the
            // provider read an integer back into c after the command runs.
            SqlParameter c = new SqlParameter();
            c.DbType = DbType.Int32;
            c.ParameterName = "@count";
            c.Direction = ParameterDirection.Output;
            SqlParameter[] param ={
                                 new SqlParameter("@pageIndex",pageIndex ),
                                 new SqlParameter("@pageSize",pageSize ),
                                 c
			                 };
            // pageIndex and pageSize go to the command unchecked, so which rows make up a page,
            // and how 0 or negative values are treated, is decided there alone.
            DataTable dt = DBHelper.GetTable(sql, param);
            IList<Talvanex_ServiceInfo> talvanex_ServiceInfoList = new List<Talvanex_ServiceInfo>();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Talvanex_ServiceInfo talvanex_ServiceInfo = new Talvanex_ServiceInfo();
                talvanex_ServiceInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)dr["talvanex"]);
                talvanex_ServiceInfo.Id = (int)dr["id"];
                talvanex_ServiceInfo.Title = (string)dr["title"];
                talvanex_ServiceInfo.Content = (string)dr["content"];
                talvanex_ServiceInfoList.Add(talvanex_ServiceInfo);
            }
            // param[2] is the same object as c, so this reads what the command wrote to @count
            // once GetTable has returned. Reordering the array would point index 2 at another
            // parameter. A null Value or non-numeric text throws here, after the list is already
            // built.
            count = int.Parse(param[2].Value.ToString());
            return talvanex_ServiceInfoList;
        }
        /// <summary>
        /// 按指定列排序Cfcm_ServiceInfo数据表中的全部记录
        /// </summary>
        public IList<Talvanex_ServiceInfo> GetTalvanex_ServiceInfoBySorted(Talvanex_ServiceInfoFields talvanex_ServiceInfoFields)
        {
            string sql = "GetTalvanex_ServiceInfoBySorted";
            SqlParameter[] param ={
                                 new SqlParameter("@orderField", talvanex_ServiceInfoFields.ToString() )
			                 };
            DataTable dt = DBHelper.GetTable(sql, param);
            IList<Talvanex_ServiceInfo> talvanex_ServiceInfoList = new List<Talvanex_ServiceInfo>();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Talvanex_ServiceInfo talvanex_ServiceInfo = new Talvanex_ServiceInfo();
                talvanex_ServiceInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)dr["talvanex"]);
                talvanex_ServiceInfo.Id = (int)dr["id"];
                talvanex_ServiceInfo.Title = (string)dr["title"];
                talvanex_ServiceInfo.Content = (string)dr["content"];
                talvanex_ServiceInfoList.Add(talvanex_ServiceInfo);
            }
            return talvanex_ServiceInfoList;
        }
        /// <summary>
        /// 按指定列排序Cfcm_ServiceInfo数据表中的全部记录
        /// </summary>
        public IList<Talvanex_ServiceInfo> GetTalvanex_ServiceInfoBySortedAndOrder(Talvanex_ServiceInfoFields talvanex_ServiceInfoFields, SortOrderEnum sortOrderEnum)
        {
            string sql = "GetTalvanex_ServiceInfoBySortedAndOrder";
            SqlParameter[] param ={
                                 new SqlParameter("@orderField", talvanex_ServiceInfoFields.ToString() ),
                                 new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString() )
			                 };
            DataTable dt = DBHelper.GetTable(sql, param);
            IList<Talvanex_ServiceInfo> talvanex_ServiceInfoList = new List<Talvanex_ServiceInfo>();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Talvanex_ServiceInfo talvanex_ServiceInfo = new Talvanex_ServiceInfo();
                talvanex_ServiceInfo.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)dr["talvanex"]);
                talvanex_ServiceInfo.Id = (int)dr["id"];
                talvanex_ServiceInfo.Title = (string)dr["title"];
                talvanex_ServiceInfo.Content = (string)dr["content"];
                talvanex_ServiceInfoList.Add(talvanex_ServiceInfo);
            }
            return talvanex_ServiceInfoList;
        }


        #endregion
    }
}

using System;
using System.Collections.Generic;
using IDAL;
using System.Data;
using System.Data.SqlClient;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// webButtomInfo数据库访问接口类
    /// </summary>
    public class WebButtomInfoService : IWebButtomInfoService
    {
        /// <summary>
        /// 添加新的WebButtomInfo
        /// </summary>
        /// <param name="webButtomInfo">WebButtomInfo实体</param>
        /// <returns>返回WebButtomInfo实体</returns>
        public WebButtomInfo AddWebButtomInfo(WebButtomInfo webButtomInfo)
        {
            string cmdText = "AddWebButtomInfo";
            // The three text fields are sent exactly as they are held on the entity. Its Id is
            // ignored here and overwritten below.
            SqlParameter[] parameters = { 
					    new SqlParameter("@aboutUs",webButtomInfo.AboutUs),
					    new SqlParameter("@linkUs",webButtomInfo.LinkUs),
					    new SqlParameter("@copyRightStatement",webButtomInfo.CopyRightStatement)};

            // The scalar from the insert becomes the new id. It must print as an integer, or
            // int.Parse throws and nothing is returned.
            object o = DBHelper.GetScalar(cmdText, parameters);
            // The passed-in instance itself gets the id and is returned, so every reference to it
            // sees the new id.
            webButtomInfo.Id = int.Parse(o.ToString());


            return webButtomInfo;



        }

        /// <summary>
        /// 添加新的WebButtomInfo
        /// </summary>
        /// <returns>返回WebButtomInfo实体</returns>
        public WebButtomInfo AddWebButtomInfo(string  aboutUs,string  linkUs,string  copyRightStatement)
        {
            string cmdText = "AddWebButtomInfo";
            SqlParameter[] parameters = { 
					    new SqlParameter("@aboutUs",aboutUs),
					    new SqlParameter("@linkUs",linkUs),
					    new SqlParameter("@copyRightStatement",copyRightStatement)};

            // The entity is built from the arguments before the insert, then given the id the
            // insert returns.
            WebButtomInfo webButtomInfo = new Model.WebButtomInfo();
            webButtomInfo.AboutUs = aboutUs;
            webButtomInfo.LinkUs = linkUs;
            webButtomInfo.CopyRightStatement = copyRightStatement;
            // As in the entity overload, the scalar is parsed as the new id, and a value that is
            // not an integer makes int.Parse throw.
            object o = DBHelper.GetScalar(cmdText, parameters);
            webButtomInfo.Id = int.Parse(o.ToString());

            return webButtomInfo;



        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <returns>返回int</returns>
        public int UpdateWebButtomInfo(WebButtomInfo webButtomInfo)
        {
            string cmdText = "UpdateWebButtomInfo";
            // @id selects the row, and all three text columns are overwritten with the entity's
            // current values, including any left unset.
            SqlParameter[] parameters = {
                                            new SqlParameter("@id",webButtomInfo.Id),		
					                        new SqlParameter("@aboutUs", webButtomInfo.AboutUs),		
					                        new SqlParameter("@linkUs", webButtomInfo.LinkUs),		
					                        new SqlParameter("@copyRightStatement", webButtomInfo.CopyRightStatement)};


            // The int that ExecuteCommand gives back is returned to the caller unchanged.
            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <returns>返回int</returns>
        public int UpdateWebButtomInfo(int id, string aboutUs, string linkUs, string copyRightStatement)
        {
            // Same command as the entity overload, taking the id and texts directly so no entity
            // has to be built.
            string cmdText = "UpdateWebButtomInfo";
            SqlParameter[] parameters = {
                                            new SqlParameter("@id", id),		
					                        new SqlParameter("@aboutUs", aboutUs),		
					                        new SqlParameter("@linkUs", linkUs),		
					                        new SqlParameter("@copyRightStatement", copyRightStatement)};


            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// 根据ID 删除数据
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>返回int</returns>
        public int DeleteWebButtomInfoById(int id)
        {
            // Deletes by the id key, and the int that ExecuteCommand gives back is returned
            // unchanged.
            string cmdText = "DeleteWebButtomInfoById";
            SqlParameter[] parameters = { 
					    new SqlParameter("@id",id)};

            int result = DBHelper.ExecuteCommand(cmdText, parameters);
            return result;
        }

        /// <summary>
        /// 根据id得到WebButtomInfo实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns>返回WebButtomInfo实体</returns>
        public WebButtomInfo GetWebButtomInfoById(int id)
        {
            string cmdText = "GetWebButtomInfoById";
            SqlParameter[] parameters = { 
					    new SqlParameter("@id",id)};

            DataTable result = DBHelper.GetTable(cmdText, parameters);


            // An empty table means no match and gives null, so callers must check for null. Only
            // the first row is read.
            if (result.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                WebButtomInfo m_WebButtomInfo = new WebButtomInfo();

                DataRow row = result.Rows[0];
				m_WebButtomInfo.Id = (int)row["id"];
                // The string casts throw InvalidCastException on DBNull, so every row read here or
                // in the list methods below must hold text in these three columns.
                m_WebButtomInfo.AboutUs = (string)row["aboutUs"];
                m_WebButtomInfo.LinkUs = (string)row["linkUs"];
                m_WebButtomInfo.CopyRightStatement = (string)row["copyRightStatement"];
                return m_WebButtomInfo;
            }
        }

        /// <summary>
        /// 得到所有webButtomInfo记录
        /// </summary>
        /// <returns>返回WebButtomInfo List {<WebButtomInfo>}</returns>
        public IList<WebButtomInfo> GetWebButtomInfos()
        {
            string cmdText = "GetWebButtomInfos";
            // An empty parameter array is passed because this command takes no filter.
            SqlParameter[] parameters = { };

            DataTable result = DBHelper.GetTable(cmdText, parameters);

            List<WebButtomInfo> m_WebButtomInfo_list = new List<WebButtomInfo>();

            // An empty table gives an empty list, never null.
            foreach (DataRow row in result.Rows)
            {
                WebButtomInfo m_WebButtomInfo= new WebButtomInfo();
				 m_WebButtomInfo.Id = (int)row["id"];
                m_WebButtomInfo.AboutUs = (string)row["aboutUs"];
                m_WebButtomInfo.LinkUs = (string)row["linkUs"];
                m_WebButtomInfo.CopyRightStatement = (string)row["copyRightStatement"];
                m_WebButtomInfo_list.Add(m_WebButtomInfo);
            }
            return m_WebButtomInfo_list;

        }

        /// <summary>
        /// 分页得到WebButtomInfo记录，并返回记录总数
        /// </summary>
        /// <returns>IList<WebButtomInfo></returns>
        public IList<WebButtomInfo> GetWebButtomInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string cmdText = "GetWebButtomInfoByPages";
            // @count is an Int32 output parameter with no input value. Its result can only be read
            // once the command has run.
            SqlParameter outParam = new SqlParameter();
            outParam.DbType = DbType.Int32;
            outParam.ParameterName = "@count";
            outParam.Direction = ParameterDirection.Output;
            SqlParameter[] parameters = {
					    new SqlParameter("@pageIndex",pageIndex),
					    new SqlParameter("@pageSize",pageSize),outParam
            };
            // @pageIndex and @pageSize are passed on unchanged, so which rows make up a page is
            // decided by the command.
            DataTable result = DBHelper.GetTable(cmdText, parameters);
            List<WebButtomInfo> m_WebButtomInfo_list = new List<WebButtomInfo>();

            foreach (DataRow row in result.Rows)
            {
                WebButtomInfo m_WebButtomInfo = new WebButtomInfo();
 				m_WebButtomInfo.Id = (int)row["id"];
                m_WebButtomInfo.AboutUs = (string)row["aboutUs"];
                m_WebButtomInfo.LinkUs = (string)row["linkUs"];
                m_WebButtomInfo.CopyRightStatement = (string)row["copyRightStatement"];
                m_WebButtomInfo_list.Add(m_WebButtomInfo);
            }
            // This read must come after GetTable, because the output value is set when the command
            // executes. parameters[2] is outParam, so the array order matters. A DBNull value
            // prints as an empty string, and int.Parse then throws.
            count = int.Parse(parameters[2].Value.ToString());
            return m_WebButtomInfo_list;

        }

        /// <summary>
        /// 得到所有webButtomInfo记录，带排序函数
        /// </summary>
        /// <returns>IList<WebButtomInfo></returns>
        public IList<WebButtomInfo> GetWebButtomInfoBySorted(WebButtomInfoFields webButtomInfoFields)
        {
            string cmdText = "GetWebButtomInfoBySorted";
            // The enum member's name is sent as @orderField text, so renaming a member changes
            // what the command receives.
            SqlParameter[] parameters = {
					    new SqlParameter("@orderField",webButtomInfoFields.ToString())};
            DataTable result = DBHelper.GetTable(cmdText, parameters);
            List<WebButtomInfo> m_WebButtomInfo_list = new List<WebButtomInfo>();
            foreach (DataRow row in result.Rows)
            {
                WebButtomInfo m_WebButtomInfo = new WebButtomInfo();
				 m_WebButtomInfo.Id = (int)row["id"];
                m_WebButtomInfo.AboutUs = (string)row["aboutUs"];
                m_WebButtomInfo.LinkUs = (string)row["linkUs"];
                m_WebButtomInfo.CopyRightStatement = (string)row["copyRightStatement"];
                m_WebButtomInfo_list.Add(m_WebButtomInfo);
            }
            return m_WebButtomInfo_list;

        }
        /// <summary>
        /// 得到所有webButtomInfo记录，带排序函数和升序还是降序
        /// </summary>
        /// <returns>IList<WebButtomInfo></returns>
        public IList<WebButtomInfo> GetWebButtomInfoBySortedAndOrder(WebButtomInfoFields webButtomInfoFields, SortOrderEnum sortOrderEnum)
        {
            string cmdText = "GetWebButtomInfoBySortedAndOrder";
            // Both the sort field and the direction travel as enum member names, so the command
            // must accept those exact strings.
            SqlParameter[] parameters = {
					    new SqlParameter("@orderField",webButtomInfoFields.ToString()),new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
            DataTable result = DBHelper.GetTable(cmdText, parameters);
            List<WebButtomInfo> m_WebButtomInfo_list = new List<WebButtomInfo>();
            foreach (DataRow row in result.Rows)
            {
                WebButtomInfo m_WebButtomInfo = new WebButtomInfo();
 				m_WebButtomInfo.Id = (int)row["id"];
                m_WebButtomInfo.AboutUs = (string)row["aboutUs"];
                m_WebButtomInfo.LinkUs = (string)row["linkUs"];
                m_WebButtomInfo.CopyRightStatement = (string)row["copyRightStatement"];
                m_WebButtomInfo_list.Add(m_WebButtomInfo);
            }
            return m_WebButtomInfo_list;

        }
    }
}

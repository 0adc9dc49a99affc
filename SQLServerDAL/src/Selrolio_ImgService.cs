/*
 * Reads and writes picture records tied to a Selrolio account. Each method names one database
 * procedure, packs its arguments into a SqlParameter array and hands both to DBHelper. Inserts go
 * through GetScalar, which yields the new id, and updates and deletes go through ExecuteCommand,
 * which yields a count. Reads go through GetTable and rebuild Model.Selrolio_Img objects column by
 * column. Every read fills Selrolio by asking a fresh SelrolioUserInfoService for the owner, so
 * reading n rows makes n owner lookups, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// Same shape as the Talvanex picture service, but the owner is a Selrolio account and the address
    /// column is url.
    /// </summary>
    public class Selrolio_ImgService : IDAL.ISelrolio_ImgService
    {
        /// <summary>
        /// Reads the owner as selrolio_Img.Selrolio.Id, so Selrolio must be set, or a
        /// NullReferenceException is thrown before any database call. The passed object itself
        /// receives the new Id and is returned, so the caller's instance is changed.
        /// </summary>
        public Model.Selrolio_Img AddSelrolio_Img(Model.Selrolio_Img selrolio_Img)
        {
            string sql = "AddSelrolio_Img";
            SqlParameter[] parms = new SqlParameter[]{
                 new SqlParameter("@url",selrolio_Img.Url),
                 new SqlParameter("@selrolio",selrolio_Img.Selrolio.Id),
                 new SqlParameter("@intro",selrolio_Img.Intro),
                 };
            // The scalar is turned to text and parsed, so the procedure must return something
            // whose text is a whole number. For example, a returned 57 gives Id 57, but a null
            // result throws on ToString and non-integer text makes int.Parse throw
            // FormatException.
            object obj = DBHelper.GetScalar(sql, parms);
            selrolio_Img.Id = int.Parse(obj.ToString());
            return selrolio_Img;
        }
        /// <summary>
        /// Builds the model from raw arguments instead of taking one, so the owner is loaded by id
        /// here rather than supplied by the caller.
        /// </summary>
        public Model.Selrolio_Img AddSelrolio_Img(string url,int selrolio,string intro)
        {
            string sql = "AddSelrolio_Img";
            SqlParameter[] parms = new SqlParameter[]{
                 new SqlParameter("@url",url),
                 new SqlParameter("@selrolio",selrolio),
                 new SqlParameter("@intro",intro),
                 };
            Model.Selrolio_Img selrolio_Img = new Model.Selrolio_Img();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            // The owner lookup runs before the insert, so if it throws, no row is written.
            selrolio_Img.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById(selrolio);
            selrolio_Img.Url = url;
            selrolio_Img.Intro = intro;
            object obj = DBHelper.GetScalar(sql, parms);
            selrolio_Img.Id = int.Parse(obj.ToString());
            return selrolio_Img;
        }


        /// <summary>
        /// Sends all four columns, so the stored row is rewritten from whatever the object holds.
        /// Selrolio must be non-null because its Id is read.
        /// </summary>
        public int UpdateSelrolio_Img(Model.Selrolio_Img selrolio_Img)
        {
            string sql = "UpdateSelrolio_Img";
            SqlParameter[] parms = new SqlParameter[]{
             new SqlParameter("@id",selrolio_Img.Id),
             new SqlParameter("@url",selrolio_Img.Url),
             new SqlParameter("@selrolio",selrolio_Img.Selrolio.Id),
             new SqlParameter("@intro",selrolio_Img.Intro),
             };
            // The count from ExecuteCommand is passed back as is, with no check here for zero.
            int count = DBHelper.ExecuteCommand(sql, parms);
            return count;
        }
        /// <summary>
        /// Uses the same procedure and parameter names as the object overload, so both overloads
        /// depend on one definition of UpdateSelrolio_Img.
        /// </summary>
        public int UpdateSelrolio_Img(int id, string url, int selrolio, string intro)
        {
            string sql = "UpdateSelrolio_Img";
            SqlParameter[] parms = new SqlParameter[]{
             new SqlParameter("@id",id),
             new SqlParameter("@url",url),
             new SqlParameter("@selrolio",selrolio),
             new SqlParameter("@intro",intro),
             };
            int count = DBHelper.ExecuteCommand(sql, parms);
            return count;
        }

        public int DeleteSelrolio_ImgById(int id)
        {
            string sql = "DeleteSelrolio_ImgById";
            SqlParameter[] parms = new SqlParameter[]{
                  new SqlParameter("@id",id),
             };
            int count = DBHelper.ExecuteCommand(sql, parms);
            return count;
        }
        /// <summary>
        /// Deletes by owner id, so one call can touch many rows, or none if the account has no
        /// pictures.
        /// </summary>
        public int DeleteSelrolio_ImgBySelrolioUserInfo(int selrolio)
        {
            string sql = "DeleteSelrolio_ImgBySelrolioUserInfo";
            SqlParameter[] parms = new SqlParameter[]{
                  new SqlParameter("@selrolio",selrolio),
             };
            int count = DBHelper.ExecuteCommand(sql, parms);
            return count;
        }

        public Model.Selrolio_Img GetSelrolio_ImgById(int id)
        {
            string sql = "GetSelrolio_ImgById";
            SqlParameter[] parms = new SqlParameter[]{
                  new SqlParameter("@id",id),
            };
            DataTable dt = DBHelper.GetTable(sql, parms);
            // An id with no row yields null rather than an exception. If several rows come back,
            // only the first is used.
            if (dt.Rows.Count == 0) { return null; }
            Model.Selrolio_Img selrolio_Img = new Model.Selrolio_Img();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            DataRow dr = dt.Rows[0];
            // The casts need non-null columns: a NULL in selrolio, id, url or intro arrives as
            // DBNull, and the (int) or (string) cast then throws InvalidCastException.
            selrolio_Img.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
            selrolio_Img.Id = (int)dr["id"];
            
            selrolio_Img.Url = (string)dr["url"];
            
            selrolio_Img.Intro = (string)dr["intro"];
            
            return selrolio_Img;
        }
        public IList<Model.Selrolio_Img> GetSelrolio_ImgBySelrolioUserInfo(int selrolio)
        {
            string sql = "GetSelrolio_ImgBySelrolioUserInfo";
            SqlParameter[] parms = new SqlParameter[]{
                  new SqlParameter("@selrolio",selrolio),
            };

            DataTable dt = DBHelper.GetTable(sql, parms);
            List<Model.Selrolio_Img> selrolio_ImgList = new List<Model.Selrolio_Img>();
            Model.Selrolio_Img selrolio_Img;
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            // Each row makes its own GetSelrolioUserInfoById call through the single service
            // created above, so 30 rows mean 30 lookups. An empty table gives an empty list, never
            // null.
            foreach (DataRow dr in dt.Rows)
            {
                selrolio_Img = new Model.Selrolio_Img();
                selrolio_Img.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_Img.Id = (int)dr["id"];
                
                selrolio_Img.Url = (string)dr["url"];
                
                selrolio_Img.Intro = (string)dr["intro"];
                
                selrolio_ImgList.Add(selrolio_Img);
            }

            return selrolio_ImgList;
        }

        public IList<Model.Selrolio_Img> GetSelrolio_Imgs()
        {
            string sql = "GetSelrolio_Imgs";
            // The empty array means the procedure is called with no arguments at all.
            SqlParameter[] parms = new SqlParameter[]{
            };

            DataTable dt = DBHelper.GetTable(sql, parms);
            List<Model.Selrolio_Img> selrolio_ImgList = new List<Model.Selrolio_Img>();
            Model.Selrolio_Img selrolio_Img;
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                selrolio_Img = new Model.Selrolio_Img();
                selrolio_Img.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_Img.Id = (int)dr["id"];
                
                selrolio_Img.Url = (string)dr["url"];
                
                selrolio_Img.Intro = (string)dr["intro"];
                
                selrolio_ImgList.Add(selrolio_Img);
            }

            return selrolio_ImgList;
        }
        public IList<Model.Selrolio_Img> GetSelrolio_ImgByPages(int pageIndex,int pageSize,out int count)
        {
            string sql = "GetSelrolio_ImgByPages";
            SqlParameter parmcount = new SqlParameter();
            parmcount.DbType = DbType.Int32;
            parmcount.ParameterName = "@count";
            // The parameter is marked Output with DbType Int32 and no value, so the procedure
            // supplies it. It sits third in parms, which is why the count is read later from
            // parms[2].
            parmcount.Direction = ParameterDirection.Output;
            SqlParameter[] parms = new SqlParameter[]{
                  new SqlParameter("@pageIndex",pageIndex),
                  new SqlParameter("@pageSize",pageSize),
                  parmcount
            };

            DataTable dt = DBHelper.GetTable(sql, parms);
            List<Model.Selrolio_Img> selrolio_ImgList = new List<Model.Selrolio_Img>();
            Model.Selrolio_Img selrolio_Img;
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                selrolio_Img = new Model.Selrolio_Img();
                selrolio_Img.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_Img.Id = (int)dr["id"];
                
                selrolio_Img.Url = (string)dr["url"];
                
                selrolio_Img.Intro = (string)dr["intro"];
                
                selrolio_ImgList.Add(selrolio_Img);
            }
            // Read only after GetTable has returned. The value is parsed from text, so if the
            // procedure leaves @count unset, DBNull gives an empty string and int.Parse throws
            // FormatException.
            count = int.Parse(parms[2].Value.ToString());
            return selrolio_ImgList;
        }

        public IList<Model.Selrolio_Img> GetSelrolio_ImgBySorted(Model.Selrolio_ImgFields selrolio_ImgFields)
        {

            string sql = "GetSelrolio_ImgBySorted";
            // The field enum is sent as its member name through ToString, not its numeric value,
            // so the procedure must recognise that name.
            SqlParameter[] parms = new SqlParameter[]{
                   new SqlParameter("@orderField",selrolio_ImgFields.ToString())
            };

            DataTable dt = DBHelper.GetTable(sql, parms);
            List<Model.Selrolio_Img> selrolio_ImgList = new List<Model.Selrolio_Img>();
            Model.Selrolio_Img selrolio_Img;
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                selrolio_Img = new Model.Selrolio_Img();
                selrolio_Img.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_Img.Id = (int)dr["id"];
                
                selrolio_Img.Url = (string)dr["url"];
                
                selrolio_Img.Intro = (string)dr["intro"];
                
                selrolio_ImgList.Add(selrolio_Img);
            }

            return selrolio_ImgList;
        }

        public IList<Model.Selrolio_Img> GetSelrolio_ImgBySortedAndOrder(Model.Selrolio_ImgFields selrolio_ImgFields, Model.SortOrderEnum sortOrderEnum)
        {
            string sql = "GetSelrolio_ImgBySortedAndOrder";
            SqlParameter[] parms = new SqlParameter[]{
                   new SqlParameter("@orderField",selrolio_ImgFields.ToString()),
                   new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            };

            DataTable dt = DBHelper.GetTable(sql, parms);
            List<Model.Selrolio_Img> selrolio_ImgList = new List<Model.Selrolio_Img>();
            Model.Selrolio_Img selrolio_Img;
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                selrolio_Img = new Model.Selrolio_Img();
                selrolio_Img.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_Img.Id = (int)dr["id"];
                
                selrolio_Img.Url = (string)dr["url"];
                
                selrolio_Img.Intro = (string)dr["intro"];
                
                selrolio_ImgList.Add(selrolio_Img);
            }
            return selrolio_ImgList;
        }
	}
}

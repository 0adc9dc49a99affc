/*
 * Stores and loads Talvanex pictures, whose address lives in the imgUrl column, and rebuilds them
 * as Model.Talvanex_Img objects. Inserts set Id from the scalar the procedure yields, and updates
 * and deletes return the count from DBHelper.ExecuteCommand. Every read, whether by id, by owner,
 * in full, by page or sorted, walks the returned rows and resolves the owner through a
 * TalvanexUserInfoService created for that call. The class has no fields, so calls share nothing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// Maps picture records owned by a Talvanex account to stored procedures; each call names a
    /// procedure and passes its parameters through DBHelper.
    /// </summary>
    public class Talvanex_ImgService : IDAL.ITalvanex_ImgService
    {
        /// <summary>
        /// Dereferences talvanex_Img.Talvanex for its Id, so an object without an owner throws
        /// before reaching the database. The same instance comes back, now carrying the id parsed
        /// from the scalar result.
        /// </summary>
        public Model.Talvanex_Img AddTalvanex_Img(Model.Talvanex_Img talvanex_Img)
        {
            string sql = "AddTalvanex_Img";
            SqlParameter[] parms = new SqlParameter[]{
                 new SqlParameter("@talvanex",talvanex_Img.Talvanex.Id),
                 new SqlParameter("@imgUrl",talvanex_Img.ImgUrl),
                 new SqlParameter("@intro",talvanex_Img.Intro),
                 };
            object obj = DBHelper.GetScalar(sql, parms);
            // Parsing goes through ToString, so the scalar must read as an integer. For example, 8
            // becomes Id 8, while a null scalar throws NullReferenceException and text like "8.5"
            // throws FormatException.
            talvanex_Img.Id = int.Parse(obj.ToString());
            return talvanex_Img;
        }
        /// <summary>
        /// Looks up the owner before inserting, so an owner id with no account still inserts the
        /// row, and the returned Talvanex is whatever the lookup gives back.
        /// </summary>
        public Model.Talvanex_Img AddTalvanex_Img(int talvanex,string imgUrl,string intro)
        {
            string sql = "AddTalvanex_Img";
            SqlParameter[] parms = new SqlParameter[]{
                 new SqlParameter("@talvanex",talvanex),
                 new SqlParameter("@imgUrl",imgUrl),
                 new SqlParameter("@intro",intro),
                 };
            Model.Talvanex_Img talvanex_Img = new Model.Talvanex_Img();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            talvanex_Img.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById(talvanex);
            talvanex_Img.ImgUrl = imgUrl;
            talvanex_Img.Intro = intro;
            // The insert runs only after the owner lookup and the model fields are set, so a
            // failing lookup leaves the table untouched.
            object obj = DBHelper.GetScalar(sql, parms);
            talvanex_Img.Id = int.Parse(obj.ToString());
            return talvanex_Img;
        }


        /// <summary>
        /// Every column is rewritten from the object, including Intro and ImgUrl, so callers should
        /// load the record first if they mean to change a single field.
        /// </summary>
        public int UpdateTalvanex_Img(Model.Talvanex_Img talvanex_Img)
        {
            string sql = "UpdateTalvanex_Img";
            SqlParameter[] parms = new SqlParameter[]{
             new SqlParameter("@id",talvanex_Img.Id),
             new SqlParameter("@talvanex",talvanex_Img.Talvanex.Id),
             new SqlParameter("@imgUrl",talvanex_Img.ImgUrl),
             new SqlParameter("@intro",talvanex_Img.Intro),
             };
            int count = DBHelper.ExecuteCommand(sql, parms);
            return count;
        }
        /// <summary>
        /// Takes the owner as a bare id, so no TalvanexUserInfoService lookup happens on update,
        /// unlike the raw-argument insert.
        /// </summary>
        public int UpdateTalvanex_Img(int id, int talvanex, string imgUrl, string intro)
        {
            string sql = "UpdateTalvanex_Img";
            SqlParameter[] parms = new SqlParameter[]{
             new SqlParameter("@id",id),
             new SqlParameter("@talvanex",talvanex),
             new SqlParameter("@imgUrl",imgUrl),
             new SqlParameter("@intro",intro),
             };
            // Hands back the ExecuteCommand result without interpreting it.
            int count = DBHelper.ExecuteCommand(sql, parms);
            return count;
        }

        public int DeleteTalvanex_ImgById(int id)
        {
            string sql = "DeleteTalvanex_ImgById";
            SqlParameter[] parms = new SqlParameter[]{
                  new SqlParameter("@id",id),
             };
            int count = DBHelper.ExecuteCommand(sql, parms);
            return count;
        }
        /// <summary>
        /// Removes every picture for one owner id in a single call; an owner with no pictures is
        /// not an error here.
        /// </summary>
        public int DeleteTalvanex_ImgByTalvanexUserInfo(int talvanex)
        {
            string sql = "DeleteTalvanex_ImgByTalvanexUserInfo";
            SqlParameter[] parms = new SqlParameter[]{
                  new SqlParameter("@talvanex",talvanex),
             };
            int count = DBHelper.ExecuteCommand(sql, parms);
            return count;
        }

        public Model.Talvanex_Img GetTalvanex_ImgById(int id)
        {
            string sql = "GetTalvanex_ImgById";
            SqlParameter[] parms = new SqlParameter[]{
                  new SqlParameter("@id",id),
            };
            DataTable dt = DBHelper.GetTable(sql, parms);
            // A missing id returns null, so callers must test for it. Extra rows beyond the first
            // are ignored.
            if (dt.Rows.Count == 0) { return null; }
            Model.Talvanex_Img talvanex_Img = new Model.Talvanex_Img();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            DataRow dr = dt.Rows[0];
            // The owner is loaded before the scalar fields. The talvanex, id, imgUrl and intro
            // columns must hold values, since DBNull fails the (int) and (string) casts with
            // InvalidCastException.
            talvanex_Img.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)dr["talvanex"]);
            talvanex_Img.Id = (int)dr["id"];
            
            talvanex_Img.ImgUrl = (string)dr["imgUrl"];
            
            talvanex_Img.Intro = (string)dr["intro"];
            
            return talvanex_Img;
        }
        public IList<Model.Talvanex_Img> GetTalvanex_ImgByTalvanexUserInfo(int talvanex)
        {
            string sql = "GetTalvanex_ImgByTalvanexUserInfo";
            SqlParameter[] parms = new SqlParameter[]{
                  new SqlParameter("@talvanex",talvanex),
            };

            DataTable dt = DBHelper.GetTable(sql, parms);
            List<Model.Talvanex_Img> talvanex_ImgList = new List<Model.Talvanex_Img>();
            Model.Talvanex_Img talvanex_Img;
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            // One owner lookup is made per row, reusing the single service instance. A table with
            // no rows returns an empty list.
            foreach (DataRow dr in dt.Rows)
            {
                talvanex_Img = new Model.Talvanex_Img();
                talvanex_Img.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)dr["talvanex"]);
                talvanex_Img.Id = (int)dr["id"];
                
                talvanex_Img.ImgUrl = (string)dr["imgUrl"];
                
                talvanex_Img.Intro = (string)dr["intro"];
                
                talvanex_ImgList.Add(talvanex_Img);
            }

            return talvanex_ImgList;
        }

        public IList<Model.Talvanex_Img> GetTalvanex_Imgs()
        {
            string sql = "GetTalvanex_Imgs";
            // No parameters are supplied, so the procedure runs with no filter arguments.
            SqlParameter[] parms = new SqlParameter[]{
            };

            DataTable dt = DBHelper.GetTable(sql, parms);
            List<Model.Talvanex_Img> talvanex_ImgList = new List<Model.Talvanex_Img>();
            Model.Talvanex_Img talvanex_Img;
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                talvanex_Img = new Model.Talvanex_Img();
                talvanex_Img.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)dr["talvanex"]);
                talvanex_Img.Id = (int)dr["id"];
                
                talvanex_Img.ImgUrl = (string)dr["imgUrl"];
                
                talvanex_Img.Intro = (string)dr["intro"];
                
                talvanex_ImgList.Add(talvanex_Img);
            }

            return talvanex_ImgList;
        }
        public IList<Model.Talvanex_Img> GetTalvanex_ImgByPages(int pageIndex,int pageSize,out int count)
        {
            string sql = "GetTalvanex_ImgByPages";
            SqlParameter parmcount = new SqlParameter();
            parmcount.DbType = DbType.Int32;
            parmcount.ParameterName = "@count";
            // As an Output parameter with no value, it exists only to carry the total back. Its
            // third position in parms is relied on below.
            parmcount.Direction = ParameterDirection.Output;
            SqlParameter[] parms = new SqlParameter[]{
                  new SqlParameter("@pageIndex",pageIndex),
                  new SqlParameter("@pageSize",pageSize),
                  parmcount
            };

            DataTable dt = DBHelper.GetTable(sql, parms);
            List<Model.Talvanex_Img> talvanex_ImgList = new List<Model.Talvanex_Img>();
            Model.Talvanex_Img talvanex_Img;
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                talvanex_Img = new Model.Talvanex_Img();
                talvanex_Img.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)dr["talvanex"]);
                talvanex_Img.Id = (int)dr["id"];
                
                talvanex_Img.ImgUrl = (string)dr["imgUrl"];
                
                talvanex_Img.Intro = (string)dr["intro"];
                
                talvanex_ImgList.Add(talvanex_Img);
            }
            // The total is read from parms[2], which is parmcount, after GetTable has finished. A
            // DBNull there becomes an empty string, and int.Parse then throws FormatException.
            count = int.Parse(parms[2].Value.ToString());
            return talvanex_ImgList;
        }

        public IList<Model.Talvanex_Img> GetTalvanex_ImgBySorted(Model.Talvanex_ImgFields talvanex_ImgFields)
        {

            string sql = "GetTalvanex_ImgBySorted";
            // ToString sends the Talvanex_ImgFields member name, for example a member called Id
            // travels as the text "Id", so renaming an enum member changes what the procedure
            // sorts on.
            SqlParameter[] parms = new SqlParameter[]{
                   new SqlParameter("@orderField",talvanex_ImgFields.ToString())
            };

            DataTable dt = DBHelper.GetTable(sql, parms);
            List<Model.Talvanex_Img> talvanex_ImgList = new List<Model.Talvanex_Img>();
            Model.Talvanex_Img talvanex_Img;
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                talvanex_Img = new Model.Talvanex_Img();
                talvanex_Img.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)dr["talvanex"]);
                talvanex_Img.Id = (int)dr["id"];
                
                talvanex_Img.ImgUrl = (string)dr["imgUrl"];
                
                talvanex_Img.Intro = (string)dr["intro"];
                
                talvanex_ImgList.Add(talvanex_Img);
            }

            return talvanex_ImgList;
        }

        public IList<Model.Talvanex_Img> GetTalvanex_ImgBySortedAndOrder(Model.Talvanex_ImgFields talvanex_ImgFields, Model.SortOrderEnum sortOrderEnum)
        {
            string sql = "GetTalvanex_ImgBySortedAndOrder";
            // Both the field and the direction travel as enum member names, so the procedure has
            // to accept those exact strings.
            SqlParameter[] parms = new SqlParameter[]{
                   new SqlParameter("@orderField",talvanex_ImgFields.ToString()),
                   new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            };

            DataTable dt = DBHelper.GetTable(sql, parms);
            List<Model.Talvanex_Img> talvanex_ImgList = new List<Model.Talvanex_Img>();
            Model.Talvanex_Img talvanex_Img;
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            // The loop is the same as in the other list reads, so any change to the column mapping
            // has to be made in every copy, or the reads will disagree.
            foreach (DataRow dr in dt.Rows)
            {
                talvanex_Img = new Model.Talvanex_Img();
                talvanex_Img.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)dr["talvanex"]);
                talvanex_Img.Id = (int)dr["id"];
                
                talvanex_Img.ImgUrl = (string)dr["imgUrl"];
                
                talvanex_Img.Intro = (string)dr["intro"];
                
                talvanex_ImgList.Add(talvanex_Img);
            }
            return talvanex_ImgList;
        }
	}
}

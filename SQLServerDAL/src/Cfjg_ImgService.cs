/*
 * Stores and loads Cfjg_Img records, each holding an image URL and intro text linked to a
 * CfjgUserInfo, through SQL Server stored procedures called via DBHelper. Inserts use GetScalar
 * and parse the returned key, updates and deletes return ExecuteCommand's count, and reads map
 * DataTable rows into models. The cfjg column holds only a key; every read turns it into a full
 * object by calling CfjgUserInfoService.GetCfjgUserInfoById once per row. Methods share no state
 * and can be called in any order.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using Model;
using System.Collections.Generic;
namespace SQLServerDAL
{
    /// <summary>
    /// Cfjg_ImgService
    /// </summary>
    public class Cfjg_ImgService : IDAL.ICfjg_ImgService
    {
        /// <summary>
        /// The model's Cfjg must be non-null because only Cfjg.Id is sent. The new key from the
        /// procedure is stored into the passed instance, which is then returned.
        /// </summary>
        public Model.Cfjg_Img AddCfjg_Img(Model.Cfjg_Img cfjg_Img)
        {
            var procedureName = "AddCfjg_Img";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@cfjg", cfjg_Img.Cfjg.Id) ,
                new SqlParameter("@imgUrl", cfjg_Img.ImgUrl) ,
                new SqlParameter("@intro", cfjg_Img.Intro) 
            };
            
            var id = DBHelper.GetScalar(procedureName, parameters);
            // Parsing goes through ToString, so the scalar can arrive as any numeric type. A null
            // result throws NullReferenceException here, after the procedure has already run.
            cfjg_Img.Id = int.Parse(id.ToString());
            
            return cfjg_Img;
        }
        
        /// <summary>
        /// Builds the returned model locally from the arguments rather than re-reading the inserted
        /// row, so it reflects what was sent, not any value the procedure might change.
        /// </summary>
        public Model.Cfjg_Img AddCfjg_Img(int cfjg, string imgUrl, string intro)
        {
            var procedureName = "AddCfjg_Img";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@cfjg", cfjg) ,
                new SqlParameter("@imgUrl", imgUrl) ,
                new SqlParameter("@intro", intro) 
            };
            
            Cfjg_Img cfjg_Img = new Cfjg_Img();
            CfjgUserInfoService db = new CfjgUserInfoService();
            // The owner lookup happens before the insert runs, and its outcome does not stop the
            // insert.
            cfjg_Img.Cfjg = db.GetCfjgUserInfoById(cfjg);
            cfjg_Img.ImgUrl = imgUrl;
            cfjg_Img.Intro = intro;
            
            var id = DBHelper.GetScalar(procedureName, parameters);
            cfjg_Img.Id = int.Parse(id.ToString());
            
            return cfjg_Img;
        }
        
        /// <summary>
        /// Overwrites cfjg, imgUrl and intro on the row matched by Id and returns DBHelper's count.
        /// </summary>
        public int UpdateCfjg_Img(Model.Cfjg_Img cfjg_Img)
        {
            var procedureName = "UpdateCfjg_Img";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@id", cfjg_Img.Id) ,
                new SqlParameter("@cfjg", cfjg_Img.Cfjg.Id) ,
                new SqlParameter("@imgUrl", cfjg_Img.ImgUrl) ,
                new SqlParameter("@intro", cfjg_Img.Intro) 
            };
            
            int result = DBHelper.ExecuteCommand(procedureName, parameters);
            return result;
        }
        
        /// <summary>
        /// Does the same update from loose values, so no loaded CfjgUserInfo object is needed.
        /// </summary>
        public int UpdateCfjg_Img(int id, int cfjg, string imgUrl, string intro)
        {
            var procedureName = "UpdateCfjg_Img";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@id", id) ,
                new SqlParameter("@cfjg", cfjg) ,
                new SqlParameter("@imgUrl", imgUrl) ,
                new SqlParameter("@intro", intro) 
            };
            
            int result = DBHelper.ExecuteCommand(procedureName, parameters);
            return result;
        }
        
        public int DeleteCfjg_ImgById(int id)
        {
            var procedureName = "DeleteCfjg_ImgById";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@id", id)
            };
            
            int result = DBHelper.ExecuteCommand(procedureName, parameters);
            return result;
        }
        
        /// <summary>
        /// Sends only the owner key, so the procedure chooses rows by cfjg rather than by image id.
        /// </summary>
        public int DeleteCfjg_ImgByCfjgUserInfo(int cfjg)
        {
            var procedureName = "DeleteCfjg_ImgByCfjgUserInfo";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@cfjg", cfjg)
            };
            
            int result = DBHelper.ExecuteCommand(procedureName, parameters);
            return result;
        }
        
        /// <summary>
        /// Returns null when no row has this id. If more than one row comes back, only the first is
        /// used.
        /// </summary>
        public Model.Cfjg_Img GetCfjg_ImgById(int id)
        {
            var procedureName = "GetCfjg_ImgById";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@id", id)
            };
            
            var dt = DBHelper.GetTable(procedureName, parameters);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            Cfjg_Img cfjg_Img = new Cfjg_Img();
            CfjgUserInfoService db = new CfjgUserInfoService();
            DataRow dr = dt.Rows[0];
            cfjg_Img.Cfjg = db.GetCfjgUserInfoById((int)dr["cfjg"]);
            cfjg_Img.Id = (int)dr["id"];
            // The string casts throw InvalidCastException when a column is NULL, because the
            // DataRow then holds DBNull. imgUrl and intro must therefore be non-null in every row
            // these methods read.
            cfjg_Img.ImgUrl = (string)dr["imgUrl"];
            cfjg_Img.Intro = (string)dr["intro"];
            return cfjg_Img;
        }
        
        /// <summary>
        /// Lists the images for one owner. Each row repeats the owner lookup even when rows share
        /// the same cfjg, so 10 images mean 10 GetCfjgUserInfoById calls.
        /// </summary>
        public IList<Model.Cfjg_Img> GetCfjg_ImgByCfjgUserInfo(int cfjg)
        {
            var procedureName = "GetCfjg_ImgByCfjgUserInfo";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@cfjg", cfjg)
            };
            
            var dt = DBHelper.GetTable(procedureName, parameters);
            List<Cfjg_Img> list = new List<Cfjg_Img>();
            CfjgUserInfoService db = new CfjgUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Cfjg_Img cfjg_Img = new Cfjg_Img();
                cfjg_Img.Cfjg = db.GetCfjgUserInfoById((int)dr["cfjg"]);
                cfjg_Img.Id = (int)dr["id"];
                cfjg_Img.ImgUrl = (string)dr["imgUrl"];
                cfjg_Img.Intro = (string)dr["intro"];
                list.Add(cfjg_Img);
            }
            return list;
        }
        
        /// <summary>
        /// Returns every image, mapped like the other lists; an empty table gives an empty list.
        /// </summary>
        public IList<Model.Cfjg_Img> GetCfjg_Imgs()
        {
            var procedureName = "GetCfjg_Imgs";
            
            var parameters = new SqlParameter[]
            {
            };
            
            var dt = DBHelper.GetTable(procedureName, parameters);
            List<Cfjg_Img> list = new List<Cfjg_Img>();
            CfjgUserInfoService db = new CfjgUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Cfjg_Img cfjg_Img = new Cfjg_Img();
                cfjg_Img.Cfjg = db.GetCfjgUserInfoById((int)dr["cfjg"]);
                cfjg_Img.Id = (int)dr["id"];
                cfjg_Img.ImgUrl = (string)dr["imgUrl"];
                cfjg_Img.Intro = (string)dr["intro"];
                list.Add(cfjg_Img);
            }
            return list;
        }
        
        /// <summary>
        /// Returns one page plus the total. countParam is placed third in the array, and the later
        /// read of parameters[2] depends on both that order and the command having already run.
        /// </summary>
        public IList<Model.Cfjg_Img> GetCfjg_ImgByPages(int pageIndex, int pageSize, out int count)
        {
            var procedureName = "GetCfjg_ImgByPages";
            
            var countParam = new SqlParameter();
            // Setting DbType to Int32 and Direction to Output lets ADO.NET fill Value from the
            // procedure's @count once execution ends.
            countParam.DbType = DbType.Int32;
            countParam.ParameterName = "@count";
            countParam.Direction = ParameterDirection.Output;
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@pageIndex", pageIndex) ,
                new SqlParameter("@pageSize", pageSize) ,
                countParam
            };
            
            var dt = DBHelper.GetTable(procedureName, parameters);
            List<Cfjg_Img> list = new List<Cfjg_Img>();
            CfjgUserInfoService db = new CfjgUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Cfjg_Img cfjg_Img = new Cfjg_Img();
                cfjg_Img.Cfjg = db.GetCfjgUserInfoById((int)dr["cfjg"]);
                cfjg_Img.Id = (int)dr["id"];
                cfjg_Img.ImgUrl = (string)dr["imgUrl"];
                cfjg_Img.Intro = (string)dr["intro"];
                list.Add(cfjg_Img);
            }
            // count is assigned only after the rows are mapped. If a lookup inside the loop
            // throws, the out value is never set and the exception propagates.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }
        
        public IList<Model.Cfjg_Img> GetCfjg_ImgBySorted(Model.Cfjg_ImgFields cfjg_ImgFields)
        {
            var procedureName = "GetCfjg_ImgBySorted";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@orderField", cfjg_ImgFields.ToString())
            };
            
            var dt = DBHelper.GetTable(procedureName, parameters);
            List<Cfjg_Img> list = new List<Cfjg_Img>();
            CfjgUserInfoService db = new CfjgUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Cfjg_Img cfjg_Img = new Cfjg_Img();
                cfjg_Img.Cfjg = db.GetCfjgUserInfoById((int)dr["cfjg"]);
                cfjg_Img.Id = (int)dr["id"];
                cfjg_Img.ImgUrl = (string)dr["imgUrl"];
                cfjg_Img.Intro = (string)dr["intro"];
                list.Add(cfjg_Img);
            }
            return list;
        }
        
        /// <summary>
        /// Also sends the SortOrderEnum member name as the direction. Both values are plain
        /// strings, so renaming an enum member changes what the procedure receives.
        /// </summary>
        public IList<Model.Cfjg_Img> GetCfjg_ImgBySortedAndOrder(Model.Cfjg_ImgFields cfjg_ImgFields, Model.SortOrderEnum sortOrderEnum)
        {
            var procedureName = "GetCfjg_ImgBySortedAndOrder";
            
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@orderField", cfjg_ImgFields.ToString()) ,
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
            };
            
            var dt = DBHelper.GetTable(procedureName, parameters);
            List<Cfjg_Img> list = new List<Cfjg_Img>();
            CfjgUserInfoService db = new CfjgUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Cfjg_Img cfjg_Img = new Cfjg_Img();
                cfjg_Img.Cfjg = db.GetCfjgUserInfoById((int)dr["cfjg"]);
                cfjg_Img.Id = (int)dr["id"];
                cfjg_Img.ImgUrl = (string)dr["imgUrl"];
                cfjg_Img.Intro = (string)dr["intro"];
                list.Add(cfjg_Img);
            }
            return list;
        }
    }
}

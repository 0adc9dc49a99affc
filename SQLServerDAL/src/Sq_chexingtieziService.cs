/*
 * Stores and loads Sq_chexingtiezi records through named stored procedures. Each method builds
 * SqlParameter values and hands the procedure name to DBHelper.GetScalar, ExecuteCommand or
 * GetTable. When reading, each DataRow is turned into an object by casting its columns. The three
 * foreign-key columns are resolved into full objects through Sq_chexingzhutiService,
 * SydaniaUserInfoService and CarBrandInfoService, so every row read costs three further lookups.
 * The class has no fields, so calls share no state and need no particular order; each method
 * creates the helper services it uses.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using IDAL;
using Model;

using System.Collections.Generic;

namespace SQLServerDAL
{
    /// <summary>
    /// 车型贴子接口
    /// </summary>
    public class Sq_chexingtieziService : ISq_chexingtieziService
    {
        #region ISq_chexingtieziService 成员

      
        /// <summary>
        /// Inserts from a populated object. It reads Id from Chexingzhuti, Cheyou and CarBrand, so
        /// all three must be non-null or a NullReferenceException is thrown before the database is
        /// touched. The scalar the procedure returns becomes the new Id, which is written back onto
        /// the same instance, and that instance is returned.
        /// </summary>
        public Sq_chexingtiezi AddSq_chexingtiezi(Sq_chexingtiezi sq_chexingtiezi)
        {
            const string sql = "AddSq_chexingtiezi";
            SqlParameter[] parameters = {
					new SqlParameter("@cxtzcontent", sq_chexingtiezi.Cxtzcontent),
					new SqlParameter("@chexingzhuti", sq_chexingtiezi.Chexingzhuti.Id),
					new SqlParameter("@cheyou", sq_chexingtiezi.Cheyou.Id),
					new SqlParameter("@cxtzclick", sq_chexingtiezi.Cxtzclick),
					new SqlParameter("@cxtzdata", sq_chexingtiezi.Cxtzdata),
                    new SqlParameter("@CarBrand",sq_chexingtiezi.CarBrand.Id)
					};

            // The scalar goes through ToString and int.Parse, so any result whose text is a plain
            // integer works, such as 42 or "42". A null result fails on ToString, and text like
            // "42.5" throws FormatException, leaving Id unset.
            object obj= DBHelper.GetScalar(sql, parameters);
            sq_chexingtiezi.Id = int.Parse(obj.ToString());
           return sq_chexingtiezi;
        }

      
        /// <summary>
        /// Raw-id overload of the insert. It sends the same six parameters to the same procedure
        /// but has no navigation objects to start from. So it builds the returned object itself by
        /// looking up each linked entity by id.
        /// </summary>
        public Sq_chexingtiezi AddSq_chexingtiezi(string cxtzcontent,int chexingzhuti, int cheyou, int cxtzclick, DateTime cxtzdata, int carBrand)
        {
            const string sql = "AddSq_chexingtiezi";
            SqlParameter[] parameters = {
					new SqlParameter("@cxtzcontent", cxtzcontent),
					new SqlParameter("@chexingzhuti", chexingzhuti),
					new SqlParameter("@cheyou", cheyou),
					new SqlParameter("@cxtzclick", cxtzclick),
					new SqlParameter("@cxtzdata", cxtzdata),
                    new SqlParameter("@CarBrand",carBrand)
					};
            Sq_chexingtiezi sq_chexingtiezi = new Sq_chexingtiezi();
            Sq_chexingzhutiService sq_chexingzhutiService=new Sq_chexingzhutiService();
            SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService=new CarBrandInfoService();
            // These three lookups run before the insert, so they happen even if the insert later
            // throws. Whatever each lookup returns is stored unchanged on the new object.
            sq_chexingtiezi.Chexingzhuti = sq_chexingzhutiService.GetSq_chexingzhutiById(chexingzhuti);
            sq_chexingtiezi.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById(cheyou);
            sq_chexingtiezi.CarBrand = carBrandInfoService.GetCarBrandInfoById(carBrand);
            sq_chexingtiezi.Cxtzcontent = cxtzcontent;
            sq_chexingtiezi.Cxtzclick = cxtzclick;
            sq_chexingtiezi.Cxtzdata = cxtzdata;
            // Id is assigned only after the procedure succeeds. If GetScalar throws, the
            // half-built object is simply discarded.
            object obj=DBHelper.GetScalar(sql, parameters);
            sq_chexingtiezi.Id = int.Parse(obj.ToString());
            return sq_chexingtiezi;
        }

      
        public int UpdateSq_chexingtiezi(Sq_chexingtiezi sq_chexingtiezi)
        {
            const string sql = "UpdateSq_chexingtiezi";
            SqlParameter[] parameters = {
					new SqlParameter("@id", sq_chexingtiezi.Id),
					new SqlParameter("@cxtzcontent", sq_chexingtiezi.Cxtzcontent),
					new SqlParameter("@chexingzhuti", sq_chexingtiezi.Chexingzhuti.Id),
					new SqlParameter("@cheyou", sq_chexingtiezi.Cheyou.Id),
					new SqlParameter("@cxtzclick", sq_chexingtiezi.Cxtzclick),
					new SqlParameter("@cxtzdata", sq_chexingtiezi.Cxtzdata),
                    new SqlParameter("@CarBrand",sq_chexingtiezi.CarBrand.Id)
					};


            return DBHelper.ExecuteCommand(sql, parameters);
        }

      
        /// <summary>
        /// Same procedure and parameter names as the object overload, but with plain ids. No
        /// lookups are made here, so nothing on this side checks that the ids refer to existing
        /// records.
        /// </summary>
        public int UpdateSq_chexingtiezi(int id,string cxtzcontent, int chexingzhuti, int cheyou, int cxtzclick, DateTime cxtzdata, int carBrand)
        {
            const string sql = "UpdateSq_chexingtiezi";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id),
					new SqlParameter("@cxtzcontent", cxtzcontent),
					new SqlParameter("@chexingzhuti", chexingzhuti),
					new SqlParameter("@cheyou", cheyou),
					new SqlParameter("@cxtzclick", cxtzclick),
					new SqlParameter("@cxtzdata", cxtzdata),
                    new SqlParameter("@CarBrand",carBrand)
					};

            return DBHelper.ExecuteCommand(sql, parameters);
        }

      
        public int DeleteSq_chexingtieziById(int id)
        {
            const string sql = "DeleteSq_chexingtieziById";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)
					};

            return DBHelper.ExecuteCommand(sql, parameters);
        }

      
        /// <summary>
        /// Deletes by the chexingzhuti foreign key rather than by id, so a single call can remove
        /// many rows.
        /// </summary>
        public int DeleteSq_chexingtieziBySq_chexingzhuti(int chexingzhuti)
        {
            const string sql = "DeleteSq_chexingtieziBySq_chexingzhuti";
            SqlParameter[] parameters = {
					new SqlParameter("@chexingzhuti", chexingzhuti)
					};

            return DBHelper.ExecuteCommand(sql, parameters);
        }

       
        /// <summary>
        /// Deletes by the cheyou foreign key, which can match any number of rows.
        /// </summary>
        public int DeleteSq_chexingtieziBySydaniaUserInfo(int cheyou)
        {
            const string sql = "DeleteSq_chexingtieziBySydaniaUserInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@cheyou", cheyou)
					};

            return DBHelper.ExecuteCommand(sql, parameters);
        }

        public int DeleteSq_chexingtieziByCarBrandInfo(int carBrand)
        {
            const string sql = "DeleteSq_chexingtieziByCarBrandInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@CarBrand", carBrand)
					};

            return DBHelper.ExecuteCommand(sql, parameters);
        }

      
        /// <summary>
        /// Fetches one record. It returns null when the table is empty, and reads only the first
        /// row if the procedure returns more than one.
        /// </summary>
        public Sq_chexingtiezi GetSq_chexingtieziById(int id)
        {
            const string sql = "GetSq_chexingtieziById";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)
					};

            // The hard casts below require each column to hold exactly int, string or DateTime. A
            // DBNull in any of them throws InvalidCastException instead of yielding a default.
            DataTable dt = DBHelper.GetTable(sql, parameters);
            if (dt.Rows.Count == 0)
                return null;
            Sq_chexingtiezi sq_chexingtiezi = new Sq_chexingtiezi();
            Sq_chexingzhutiService sq_chexingzhutiService = new Sq_chexingzhutiService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            DataRow dr = dt.Rows[0];
            // The linked objects are loaded before the scalar columns are copied. Each is a
            // separate service call keyed by the raw foreign-key value in the row.
            sq_chexingtiezi.Chexingzhuti = sq_chexingzhutiService.GetSq_chexingzhutiById((int)dr["chexingzhuti"]);
            sq_chexingtiezi.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
            sq_chexingtiezi.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["CarBrand"]);
            sq_chexingtiezi.Id = (int)dr["id"];
            sq_chexingtiezi.Cxtzcontent = (string)dr["cxtzcontent"];
            sq_chexingtiezi.Cxtzclick = (int)dr["cxtzclick"];
            sq_chexingtiezi.Cxtzdata = (DateTime)dr["cxtzdata"];
            return sq_chexingtiezi;
        }

      
        /// <summary>
        /// Lists every row matching a chexingzhuti value. When nothing matches, it returns an empty
        /// list rather than null.
        /// </summary>
        public IList<Sq_chexingtiezi> GetSq_chexingtieziBySq_chexingzhuti(int chexingzhuti)
        {
            const string sql = "GetSq_chexingtieziBySq_chexingzhuti";
            SqlParameter[] parameters = {
					new SqlParameter("@chexingzhuti", chexingzhuti)
					};

            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Sq_chexingtiezi> ilist = new List<Sq_chexingtiezi>();
            // The three services are created once outside the loop and reused for every row. The
            // lookups still add three calls per row, so 20 rows cost 1 + 60 procedure calls.
            Sq_chexingzhutiService sq_chexingzhutiService = new Sq_chexingzhutiService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Sq_chexingtiezi sq_chexingtiezi = new Sq_chexingtiezi();
                sq_chexingtiezi.Chexingzhuti = sq_chexingzhutiService.GetSq_chexingzhutiById((int)dr["chexingzhuti"]);
                sq_chexingtiezi.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
                sq_chexingtiezi.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["CarBrand"]);
                sq_chexingtiezi.Id = (int)dr["id"];
                sq_chexingtiezi.Cxtzcontent = (string)dr["cxtzcontent"];
                sq_chexingtiezi.Cxtzclick = (int)dr["cxtzclick"];
                sq_chexingtiezi.Cxtzdata = (DateTime)dr["cxtzdata"];
                ilist.Add(sq_chexingtiezi);
            }
            return ilist;
        }

       
        /// <summary>
        /// Lists by the cheyou foreign key. Rows are mapped exactly as in the other list methods,
        /// so the same casting and null-column rules apply.
        /// </summary>
        public IList<Sq_chexingtiezi> GetSq_chexingtieziBySydaniaUserInfo(int cheyou)
        {
            const string sql = "GetSq_chexingtieziBySydaniaUserInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@cheyou", cheyou)
					};

            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Sq_chexingtiezi> ilist = new List<Sq_chexingtiezi>();
            Sq_chexingzhutiService sq_chexingzhutiService = new Sq_chexingzhutiService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Sq_chexingtiezi sq_chexingtiezi = new Sq_chexingtiezi();
                sq_chexingtiezi.Chexingzhuti = sq_chexingzhutiService.GetSq_chexingzhutiById((int)dr["chexingzhuti"]);
                sq_chexingtiezi.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
                 sq_chexingtiezi.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["CarBrand"]);
                sq_chexingtiezi.Id = (int)dr["id"];
                sq_chexingtiezi.Cxtzcontent = (string)dr["cxtzcontent"];
                sq_chexingtiezi.Cxtzclick = (int)dr["cxtzclick"];
                sq_chexingtiezi.Cxtzdata = (DateTime)dr["cxtzdata"];
                ilist.Add(sq_chexingtiezi);
            }
            return ilist;
        }

        /// <summary>
        /// Lists by the CarBrand foreign key. An empty result gives an empty list.
        /// </summary>
        public IList<Sq_chexingtiezi> GetSq_chexingtieziByCarBrandInfo(int carBrand)
        {
            const string sql = "GetSq_chexingtieziByCarBrandInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@CarBrand", carBrand)
					};

            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Sq_chexingtiezi> ilist = new List<Sq_chexingtiezi>();
            Sq_chexingzhutiService sq_chexingzhutiService = new Sq_chexingzhutiService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Sq_chexingtiezi sq_chexingtiezi = new Sq_chexingtiezi();
                sq_chexingtiezi.Chexingzhuti = sq_chexingzhutiService.GetSq_chexingzhutiById((int)dr["chexingzhuti"]);
                sq_chexingtiezi.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
                sq_chexingtiezi.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["CarBrand"]);
                sq_chexingtiezi.Id = (int)dr["id"];
                sq_chexingtiezi.Cxtzcontent = (string)dr["cxtzcontent"];
                sq_chexingtiezi.Cxtzclick = (int)dr["cxtzclick"];
                sq_chexingtiezi.Cxtzdata = (DateTime)dr["cxtzdata"];
                ilist.Add(sq_chexingtiezi);
            }
            return ilist;
        }

      
        /// <summary>
        /// Reads every row. The parameter array is empty but still passed, so DBHelper gets a
        /// non-null array.
        /// </summary>
        public IList<Sq_chexingtiezi> GetSq_chexingtiezis()
        {
            const string sql = "GetSq_chexingtiezis";
            SqlParameter[] parameters = {
					};

            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Sq_chexingtiezi> ilist = new List<Sq_chexingtiezi>();
            Sq_chexingzhutiService sq_chexingzhutiService = new Sq_chexingzhutiService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Sq_chexingtiezi sq_chexingtiezi = new Sq_chexingtiezi();
                sq_chexingtiezi.Chexingzhuti = sq_chexingzhutiService.GetSq_chexingzhutiById((int)dr["chexingzhuti"]);
                sq_chexingtiezi.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
                sq_chexingtiezi.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["CarBrand"]);
                sq_chexingtiezi.Id = (int)dr["id"];
                sq_chexingtiezi.Cxtzcontent = (string)dr["cxtzcontent"];
                sq_chexingtiezi.Cxtzclick = (int)dr["cxtzclick"];
                sq_chexingtiezi.Cxtzdata = (DateTime)dr["cxtzdata"];
                ilist.Add(sq_chexingtiezi);
            }
            return ilist;
        }

      
        /// <summary>
        /// Returns one page of rows plus the total count through the out parameter. How pageIndex
        /// is based and how the page is cut are decided entirely by the procedure.
        /// </summary>
        public IList<Sq_chexingtiezi> GetSq_chexingtieziByPages(int pageIndex, int pageSize, out int count)
        {
            const string sql = "GetSq_chexingtieziByPages";
            // @count is declared as an Int32 output parameter. The procedure fills it, and its
            // value is read back after the call rather than taken from the result rows.
            SqlParameter parm = new SqlParameter();
            parm.DbType = DbType.Int32;
            parm.ParameterName = "@count";
            parm.Direction = ParameterDirection.Output;
            // The position of parm in this array matters: the count is later read as
            // parameters[2], so reordering these entries would read the wrong parameter.
            SqlParameter[] parameters = {
					new SqlParameter("@pageIndex", pageIndex),
					new SqlParameter("@pageSize", pageSize),
                   parm
					};

            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Sq_chexingtiezi> ilist = new List<Sq_chexingtiezi>();
            Sq_chexingzhutiService sq_chexingzhutiService = new Sq_chexingzhutiService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Sq_chexingtiezi sq_chexingtiezi = new Sq_chexingtiezi();
                sq_chexingtiezi.Chexingzhuti = sq_chexingzhutiService.GetSq_chexingzhutiById((int)dr["chexingzhuti"]);
                sq_chexingtiezi.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
                sq_chexingtiezi.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["CarBrand"]);
                sq_chexingtiezi.Id = (int)dr["id"];
                sq_chexingtiezi.Cxtzcontent = (string)dr["cxtzcontent"];
                sq_chexingtiezi.Cxtzclick = (int)dr["cxtzclick"];
                sq_chexingtiezi.Cxtzdata = (DateTime)dr["cxtzdata"];
                ilist.Add(sq_chexingtiezi);
            }
            // Output values are only available once the command has run, which is why this comes
            // after GetTable. If the procedure leaves @count without a value, int.Parse fails and
            // no list is returned.
            count = int.Parse(parameters[2].Value.ToString());
            return ilist;
        }

       
        /// <summary>
        /// Sorts by a field chosen from the enum. The member's name goes to the procedure as text,
        /// so a member called Id is sent as "Id". Renaming an enum member changes the string the
        /// procedure receives.
        /// </summary>
        public IList<Sq_chexingtiezi> GetSq_chexingtieziBySorted(Sq_chexingtieziFields sq_chexingtieziFields)
        {
            const string sql = "GetSq_chexingtieziBySorted";
            SqlParameter[] parameters = {
					new SqlParameter("@orderField", sq_chexingtieziFields.ToString())
					};

            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Sq_chexingtiezi> ilist = new List<Sq_chexingtiezi>();
            Sq_chexingzhutiService sq_chexingzhutiService = new Sq_chexingzhutiService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Sq_chexingtiezi sq_chexingtiezi = new Sq_chexingtiezi();
                sq_chexingtiezi.Chexingzhuti = sq_chexingzhutiService.GetSq_chexingzhutiById((int)dr["chexingzhuti"]);
                sq_chexingtiezi.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
                sq_chexingtiezi.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["CarBrand"]);
                sq_chexingtiezi.Id = (int)dr["id"];
                sq_chexingtiezi.Cxtzcontent = (string)dr["cxtzcontent"];
                sq_chexingtiezi.Cxtzclick = (int)dr["cxtzclick"];
                sq_chexingtiezi.Cxtzdata = (DateTime)dr["cxtzdata"];
                ilist.Add(sq_chexingtiezi);
            }
            return ilist;
        }

      
        public IList<Sq_chexingtiezi> GetSq_chexingtieziBySortedAndOrder(Sq_chexingtieziFields sq_chexingtieziFields, SortOrderEnum sortOrderEnum)
        {
            const string sql = "GetSq_chexingtieziBySortedAndOrder";
            SqlParameter[] parameters = {
					new SqlParameter("@orderField", sq_chexingtieziFields.ToString()),
					new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
					};

            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Sq_chexingtiezi> ilist = new List<Sq_chexingtiezi>();
            Sq_chexingzhutiService sq_chexingzhutiService = new Sq_chexingzhutiService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Sq_chexingtiezi sq_chexingtiezi = new Sq_chexingtiezi();
                sq_chexingtiezi.Chexingzhuti = sq_chexingzhutiService.GetSq_chexingzhutiById((int)dr["chexingzhuti"]);
                sq_chexingtiezi.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
                sq_chexingtiezi.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["CarBrand"]);
                sq_chexingtiezi.Id = (int)dr["id"];
                sq_chexingtiezi.Cxtzcontent = (string)dr["cxtzcontent"];
                sq_chexingtiezi.Cxtzclick = (int)dr["cxtzclick"];
                sq_chexingtiezi.Cxtzdata = (DateTime)dr["cxtzdata"];
                ilist.Add(sq_chexingtiezi);
            }
            return ilist;
        }

      
		#endregion

    }
}

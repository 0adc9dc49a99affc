/*
 * Stores and loads one entity type in SQL Server through named stored procedures. Each method
 * builds a SqlParameter array, passes it to DBHelper, and converts the result it gets back from
 * GetScalar, ExecuteCommand or GetTable. Writes send the CarBrand and Cheyou references as their
 * integer Id values. Reads turn those integer columns back into objects by calling
 * CarBrandInfoService and SydaniaUserInfoService for each row, so a list of n rows makes 2n extra
 * service calls on top of the main query. No state survives between calls, because every method
 * creates its own service helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model;
using IDAL;
using System.Data.SqlClient;
namespace SQLServerDAL
{
   /// <summary>
   /// Has no fields. Every method stands alone, and nothing needs to be called first.
   /// </summary>
   public class Sq_chexingzhutiService:ISq_chexingzhutiService
    {
            #region ISq_chexingzhutiService 成员

        /// <summary>
        /// Needs CarBrand and Cheyou to be non-null, because their Id values are read while the
        /// parameters are built. Returns the same instance it was given, with Id filled in from the
        /// new row.
        /// </summary>
        public Model.Sq_chexingzhuti AddSq_chexingzhuti(Model.Sq_chexingzhuti sq_chexingzhuti)
        {
            // The parameter names here must match the stored procedure's declared parameters
            // exactly, and the update methods use the same names.
            string procName = "AddSq_chexingzhuti"; SqlParameter[] paras = new SqlParameter[]
            { 
            new SqlParameter("@cxzttitle",sq_chexingzhuti.Cxzttitle),
new SqlParameter("@cxztcontent",sq_chexingzhuti.Cxztcontent),
new SqlParameter("@CarBrand",sq_chexingzhuti.CarBrand.Id),
new SqlParameter("@cheyou",sq_chexingzhuti.Cheyou.Id),
new SqlParameter("@cxztclick",sq_chexingzhuti.Cxztclick),
new SqlParameter("@cxztdata",sq_chexingzhuti.Cxztdata)
            };
            // Takes the procedure's first returned value, turns it into text and parses it as an
            // int. For example, a returned 42 becomes "42" and then Id 42. A result that does not
            // parse, such as text with a decimal point, throws before Id is set.
            object o = DBHelper.GetScalar(procName, paras);
            sq_chexingzhuti.Id = int.Parse(o.ToString());
            return sq_chexingzhuti;
        }

        /// <summary>
        /// Accepts raw ids instead of objects and builds the returned model itself. The two related
        /// objects are looked up through their services before the insert runs.
        /// </summary>
        public Model.Sq_chexingzhuti AddSq_chexingzhuti(string cxzttitle, string cxztcontent, int carBrand, int cheyou, int cxztclick, DateTime cxztdata)
        {

            string procName = "AddSq_chexingzhuti"; SqlParameter[] paras = new SqlParameter[]
            { 
            new SqlParameter("@cxzttitle",cxzttitle),
new SqlParameter("@cxztcontent",cxztcontent),
new SqlParameter("@CarBrand",carBrand),
new SqlParameter("@cheyou",cheyou),
new SqlParameter("@cxztclick",cxztclick),
new SqlParameter("@cxztdata",cxztdata)
            };
            // The lookup results are stored without any check, so the insert below runs whatever
            // those services return for the given ids.
            Model.Sq_chexingzhuti sq_chexingzhuti = new Model.Sq_chexingzhuti();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();

          sq_chexingzhuti.CarBrand= carBrandInfoService.GetCarBrandInfoById(carBrand);
sq_chexingzhuti.Cheyou= sydaniaUserInfoService.GetSydaniaUserInfoById(cheyou);
sq_chexingzhuti.Cxzttitle=cxzttitle;
sq_chexingzhuti.Cxztcontent=cxztcontent;
sq_chexingzhuti.Cxztclick=cxztclick;
sq_chexingzhuti.Cxztdata=cxztdata;
            // Id is assigned last because it is the only value that comes from the database rather
            // than from the arguments.
            object o = DBHelper.GetScalar(procName, paras);
            sq_chexingzhuti.Id = int.Parse(o.ToString());
            return sq_chexingzhuti;
            
        }

        /// <summary>
        /// Sends every column, including both reference ids, so a partly filled model overwrites
        /// the stored values with whatever it holds. CarBrand and Cheyou must be non-null here as
        /// well.
        /// </summary>
        public int UpdateSq_chexingzhuti(Model.Sq_chexingzhuti sq_chexingzhuti)
        {
            string procName = "UpdateSq_chexingzhuti"; SqlParameter[] paras = new SqlParameter[]
            { 
            new SqlParameter("@id",sq_chexingzhuti.Id),
new SqlParameter("@cxzttitle",sq_chexingzhuti.Cxzttitle),
new SqlParameter("@cxztcontent",sq_chexingzhuti.Cxztcontent),
new SqlParameter("@CarBrand",sq_chexingzhuti.CarBrand.Id),
new SqlParameter("@cheyou",sq_chexingzhuti.Cheyou.Id),
new SqlParameter("@cxztclick",sq_chexingzhuti.Cxztclick),
new SqlParameter("@cxztdata",sq_chexingzhuti.Cxztdata)
            };
            // DBHelper's result is returned without inspection, so callers decide what a given
            // value means.
            int result = DBHelper.ExecuteCommand(procName, paras);
            return result;
        }

        /// <summary>
        /// Calls the same procedure as the object overload, but takes the ids directly and builds
        /// no model, so no service lookups run.
        /// </summary>
        public int UpdateSq_chexingzhuti(int id, string cxzttitle, string cxztcontent, int carBrand, int cheyou, int cxztclick, DateTime cxztdata)
        {
            string procName = "UpdateSq_chexingzhuti"; SqlParameter[] paras = new SqlParameter[]
            { 
            new SqlParameter("@id",id),
new SqlParameter("@cxzttitle",cxzttitle),
new SqlParameter("@cxztcontent",cxztcontent),
new SqlParameter("@CarBrand",carBrand),
new SqlParameter("@cheyou",cheyou),
new SqlParameter("@cxztclick",cxztclick),
new SqlParameter("@cxztdata",cxztdata)
            };
            int result = DBHelper.ExecuteCommand(procName, paras);
            return result;
        }

        /// <summary>
        /// Deletes by primary key and returns DBHelper's result unchanged.
        /// </summary>
        public int DeleteSq_chexingzhutiById(int id)
        {
            string procName = "DeleteSq_chexingzhutiById"; SqlParameter[] paras = new SqlParameter[]
            { 
            new SqlParameter("@id",id)
            };
            
            int result = DBHelper.ExecuteCommand(procName, paras);
            return result;
        }

        public int DeleteSq_chexingzhutiByCarBrandInfo(int carBrand)
        {
            string procName = "DeleteSq_chexingzhutiByCarBrandInfo"; SqlParameter[] paras = new SqlParameter[]
            { 
            new SqlParameter("@CarBrand",carBrand)
            };
            
            int result = DBHelper.ExecuteCommand(procName, paras);
            return result;
        }

        public int DeleteSq_chexingzhutiBySydaniaUserInfo(int cheyou)
        {
            string procName = "DeleteSq_chexingzhutiBySydaniaUserInfo"; SqlParameter[] paras = new SqlParameter[]
            { 
            new SqlParameter("@cheyou",cheyou)
            };
            
            int result = DBHelper.ExecuteCommand(procName, paras);
            return result;
        }

        /// <summary>
        /// Returns null when the procedure yields no rows. If it yields several, only the first row
        /// is mapped.
        /// </summary>
        public Model.Sq_chexingzhuti GetSq_chexingzhutiById(int id)
        {
            string procName = "GetSq_chexingzhutiById"; SqlParameter[] paras = new SqlParameter[]
            { 
            new SqlParameter("@id",id)
            };
            DataTable dt = DBHelper.GetTable(procName, paras);
            // This single-item read signals "not found" with null, while the list reads below
            // return an empty list instead.
            if (dt.Rows.Count == 0)
                return null;

            Model.Sq_chexingzhuti sq_chexingzhuti = new Model.Sq_chexingzhuti();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            DataRow dr = dt.Rows[0];
            
            // Each direct cast needs the column to hold exactly that CLR type. A DBNull or a
            // different numeric type throws InvalidCastException, so all seven columns must be
            // non-null and typed int, string or DateTime.
            sq_chexingzhuti.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["CarBrand"]);
sq_chexingzhuti.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
// Column names are looked up by text, so renaming a column in the procedure's result breaks every
// read in this class at run time.
sq_chexingzhuti.Id= (int)dr["id"];
sq_chexingzhuti.Cxzttitle= (string)dr["cxzttitle"];
sq_chexingzhuti.Cxztcontent= (string)dr["cxztcontent"];
sq_chexingzhuti.Cxztclick= (int)dr["cxztclick"];
sq_chexingzhuti.Cxztdata= (DateTime)dr["cxztdata"];
            return sq_chexingzhuti;
        }

        /// <summary>
        /// Returns an empty list, not null, when no rows match. Each returned item carries fully
        /// resolved CarBrand and Cheyou objects.
        /// </summary>
        public IList<Model.Sq_chexingzhuti> GetSq_chexingzhutiByCarBrandInfo(int carBrand)
        {
            string procName = "GetSq_chexingzhutiByCarBrandInfo"; SqlParameter[] paras = new SqlParameter[]
            { 
             new SqlParameter("@CarBrand",carBrand)
            };
            DataTable dt = DBHelper.GetTable(procName, paras);
            List<Model.Sq_chexingzhuti> list = new List<Model.Sq_chexingzhuti>();
            // Both services are created once before the loop and reused for every row.
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            // Each row makes two more lookups, one by its CarBrand id and one by its cheyou id,
            // before the scalar columns are copied.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sq_chexingzhuti sq_chexingzhuti = new Model.Sq_chexingzhuti();
                sq_chexingzhuti.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["CarBrand"]);
sq_chexingzhuti.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
sq_chexingzhuti.Id= (int)dr["id"];
sq_chexingzhuti.Cxzttitle= (string)dr["cxzttitle"];
sq_chexingzhuti.Cxztcontent= (string)dr["cxztcontent"];
sq_chexingzhuti.Cxztclick= (int)dr["cxztclick"];
sq_chexingzhuti.Cxztdata= (DateTime)dr["cxztdata"];
                list.Add(sq_chexingzhuti);
            }
            return list;
        }

        /// <summary>
        /// Works like the brand query, but filters by the cheyou id, using the same per-row mapping
        /// and empty-list behaviour.
        /// </summary>
        public IList<Model.Sq_chexingzhuti> GetSq_chexingzhutiBySydaniaUserInfo(int cheyou)
        {
            string procName = "GetSq_chexingzhutiBySydaniaUserInfo"; SqlParameter[] paras = new SqlParameter[]
            { 
             new SqlParameter("@cheyou",cheyou)
            };
            DataTable dt = DBHelper.GetTable(procName, paras);
            List<Model.Sq_chexingzhuti> list = new List<Model.Sq_chexingzhuti>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sq_chexingzhuti sq_chexingzhuti = new Model.Sq_chexingzhuti();
                sq_chexingzhuti.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["CarBrand"]);
sq_chexingzhuti.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
sq_chexingzhuti.Id= (int)dr["id"];
sq_chexingzhuti.Cxzttitle= (string)dr["cxzttitle"];
sq_chexingzhuti.Cxztcontent= (string)dr["cxztcontent"];
sq_chexingzhuti.Cxztclick= (int)dr["cxztclick"];
sq_chexingzhuti.Cxztdata= (DateTime)dr["cxztdata"];
                list.Add(sq_chexingzhuti);
            }
            return list;
        }

        /// <summary>
        /// Sends an empty parameter array, so the procedure must need no parameters. Every returned
        /// row is mapped into the list.
        /// </summary>
        public IList<Model.Sq_chexingzhuti> GetSq_chexingzhutis()
        {
            string procName = "GetSq_chexingzhutis"; SqlParameter[] paras = new SqlParameter[]
            { 
            };
            DataTable dt = DBHelper.GetTable(procName, paras);
            List<Model.Sq_chexingzhuti> list = new List<Model.Sq_chexingzhuti>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sq_chexingzhuti sq_chexingzhuti = new Model.Sq_chexingzhuti();
                sq_chexingzhuti.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["CarBrand"]);
sq_chexingzhuti.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
sq_chexingzhuti.Id= (int)dr["id"];
sq_chexingzhuti.Cxzttitle= (string)dr["cxzttitle"];
sq_chexingzhuti.Cxztcontent= (string)dr["cxztcontent"];
sq_chexingzhuti.Cxztclick= (int)dr["cxztclick"];
sq_chexingzhuti.Cxztdata= (DateTime)dr["cxztdata"];
                list.Add(sq_chexingzhuti);
            }
            return list;
        }


        /// <summary>
        /// Returns one page of rows. The total count comes back through the out parameter, which
        /// the procedure fills as an output parameter.
        /// </summary>
        public IList<Model.Sq_chexingzhuti> GetSq_chexingzhutiByPages(int pageIndex, int pageSize, out int count)
        {
            // The output parameter is typed Int32 and has no input value, so only the procedure
            // sets it.
            string procName = "GetSq_chexingzhutiByPages"; SqlParameter outputCountParameter = new SqlParameter();
            outputCountParameter.DbType = System.Data.DbType.Int32;
            outputCountParameter.ParameterName = "@count";
            // The position of outputCountParameter in this array matters, because the count is
            // read back later as paras[2]. Reordering the entries would read a page argument
            // instead.
            outputCountParameter.Direction = System.Data.ParameterDirection.Output; SqlParameter[] paras = new SqlParameter[]
            { 
                new SqlParameter("@pageIndex",pageIndex),
                new SqlParameter("@pageSize",pageSize),
                outputCountParameter
            };
            // The output value is read only after GetTable returns, because the procedure sets it
            // during execution.
            DataTable dt = DBHelper.GetTable(procName, paras);
            List<Model.Sq_chexingzhuti> list = new List<Model.Sq_chexingzhuti>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sq_chexingzhuti sq_chexingzhuti = new Model.Sq_chexingzhuti();
                sq_chexingzhuti.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["CarBrand"]);
sq_chexingzhuti.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
sq_chexingzhuti.Id= (int)dr["id"];
sq_chexingzhuti.Cxzttitle= (string)dr["cxzttitle"];
sq_chexingzhuti.Cxztcontent= (string)dr["cxztcontent"];
sq_chexingzhuti.Cxztclick= (int)dr["cxztclick"];
sq_chexingzhuti.Cxztdata= (DateTime)dr["cxztdata"];
                list.Add(sq_chexingzhuti);
            }
            // Converts the output value through ToString and int.Parse. For example, an output of
            // 57 becomes "57" and then 57. A value that is not set cannot be converted this way.
            count = int.Parse(paras[2].Value.ToString());
            return list;
        }

        /// <summary>
        /// Sends the chosen enum member's name as text. For example, a member named Cxzttitle
        /// arrives as the string "Cxzttitle", so renaming an enum member changes what the procedure
        /// receives.
        /// </summary>
        public IList<Model.Sq_chexingzhuti> GetSq_chexingzhutiBySorted(Model.Sq_chexingzhutiFields sq_chexingzhutiFields)
        {
            string procName = "GetSq_chexingzhutiBySorted"; SqlParameter[] paras = new SqlParameter[]
            { 
                new SqlParameter("@orderField",sq_chexingzhutiFields.ToString())
            };
            // Maps rows in the order the procedure returns them and never re-sorts them in C#.
            DataTable dt = DBHelper.GetTable(procName, paras);
            List<Model.Sq_chexingzhuti> list = new List<Model.Sq_chexingzhuti>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sq_chexingzhuti sq_chexingzhuti = new Model.Sq_chexingzhuti();
                sq_chexingzhuti.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["CarBrand"]);
sq_chexingzhuti.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
sq_chexingzhuti.Id= (int)dr["id"];
sq_chexingzhuti.Cxzttitle= (string)dr["cxzttitle"];
sq_chexingzhuti.Cxztcontent= (string)dr["cxztcontent"];
sq_chexingzhuti.Cxztclick= (int)dr["cxztclick"];
sq_chexingzhuti.Cxztdata= (DateTime)dr["cxztdata"];
                list.Add(sq_chexingzhuti);
            }
            return list;
        }

        /// <summary>
        /// Both enums go to the procedure as their member names, so the procedure must accept
        /// exactly those names for the field and for the direction.
        /// </summary>
        public IList<Model.Sq_chexingzhuti> GetSq_chexingzhutiBySortedAndOrder(Model.Sq_chexingzhutiFields sq_chexingzhutiFields, Model.SortOrderEnum sortOrderEnum)
        {
           string procName = "GetSq_chexingzhutiBySortedAndOrder"; SqlParameter[] paras = new SqlParameter[]
            { 
                new SqlParameter("@orderField",sq_chexingzhutiFields.ToString()),
                new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString()) 
            };
            // The list keeps the procedure's row order, so the ordering comes from the SQL side
            // alone.
            DataTable dt = DBHelper.GetTable(procName, paras);
            List<Model.Sq_chexingzhuti> list = new List<Model.Sq_chexingzhuti>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sq_chexingzhuti sq_chexingzhuti = new Model.Sq_chexingzhuti();
                sq_chexingzhuti.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dr["CarBrand"]);
sq_chexingzhuti.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["cheyou"]);
sq_chexingzhuti.Id= (int)dr["id"];
sq_chexingzhuti.Cxzttitle= (string)dr["cxzttitle"];
sq_chexingzhuti.Cxztcontent= (string)dr["cxztcontent"];
sq_chexingzhuti.Cxztclick= (int)dr["cxztclick"];
sq_chexingzhuti.Cxztdata= (DateTime)dr["cxztdata"];
                list.Add(sq_chexingzhuti);
            }
            return list;
        }

        #endregion
    }
}

/*
 * Maps lease records to stored procedures through DBHelper, with no state kept between calls.
 * Writes send scalar values plus the Id of each referenced province, city and publicize object.
 * Reads map every DataTable row back into a model and resolve those three ids into objects through
 * their own services, one lookup each per row. Insert returns the populated model. Update and
 * delete return the count from DBHelper.ExecuteCommand. List reads return a list, which is empty
 * rather than null when no rows come back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;
namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:Talvanex_LeaseInfoService
    /// </summary>
    public class Talvanex_LeaseInfoService : ITalvanex_LeaseInfoService
    {
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Model.Talvanex_LeaseInfo AddTalvanex_LeaseInfo(Model.Talvanex_LeaseInfo talvanex_LeaseInfo)
        {
            string procName = "AddTalvanex_LeaseInfo";
            // Province, City and Publicize are read through their Id while this array is built, so
            // any of them being null throws NullReferenceException before the database is touched.
            SqlParameter[] parameters =
            {
                new SqlParameter("@branchName", talvanex_LeaseInfo.BranchName),
                new SqlParameter("@province", talvanex_LeaseInfo.Province.Id),
                new SqlParameter("@city", talvanex_LeaseInfo.City.Id),
                new SqlParameter("@linkMen", talvanex_LeaseInfo.LinkMen),
                new SqlParameter("@linkTel", talvanex_LeaseInfo.LinkTel),
                new SqlParameter("@Email", talvanex_LeaseInfo.Email),
                new SqlParameter("@publicize", talvanex_LeaseInfo.Publicize.Id)
             };

            // The procedure's scalar result becomes the new key through its string form: a
            // returned 42 gives Id 42, a null result throws NullReferenceException on ToString,
            // and DBNull or non-numeric text makes int.Parse throw FormatException.
            object obj = DBHelper.GetScalar(procName, parameters);
            // The caller's own instance receives the Id and is returned, so the argument and the
            // result are the same object.
            talvanex_LeaseInfo.Id = int.Parse(obj.ToString());
            return talvanex_LeaseInfo;

        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Model.Talvanex_LeaseInfo AddTalvanex_LeaseInfo(string branchName,int province,int city,string linkMen,string linkTel,string email,int publicize)
        {
            string procName = "AddTalvanex_LeaseInfo";
            // Takes raw ids instead of a model, so nothing is dereferenced while building
            // parameters and the ids go to the procedure exactly as given.
            SqlParameter[] parameters =
            {
                new SqlParameter("@branchName", branchName),
                new SqlParameter("@province", province),
                new SqlParameter("@city", city),
                new SqlParameter("@linkMen", linkMen),
                new SqlParameter("@linkTel", linkTel),
                new SqlParameter("@Email", email),
                new SqlParameter("@publicize", publicize)
             };
            // Unlike the first overload, this one builds a fresh model for the caller, which is
            // why it must resolve the three ids itself.
            Model.Talvanex_LeaseInfo talvanex_LeaseInfo = new Model.Talvanex_LeaseInfo();
            // Each call creates its own lookup services; nothing is cached on this class.
            ProvinceInfoService ds1 = new ProvinceInfoService();
            CityInfoService ds2 = new CityInfoService();
            Talvanex_PublicizeInfoService ds6 = new Talvanex_PublicizeInfoService();
            // The three lookups run before the insert and their results are stored as returned;
            // the insert below still sends the raw ids, whatever the lookups produced.
            talvanex_LeaseInfo.Province = ds1.GetProvinceInfoById(province);
            talvanex_LeaseInfo.City = ds2.GetCityInfoById(city);
            talvanex_LeaseInfo.Publicize = ds6.GetTalvanex_PublicizeInfoById(publicize);
            talvanex_LeaseInfo.BranchName = branchName;
            talvanex_LeaseInfo.LinkMen = linkMen;
            talvanex_LeaseInfo.LinkTel = linkTel;
            talvanex_LeaseInfo.Email = email;
            // The key is parsed the same way as in the first overload, so the same null and
            // FormatException cases apply.
            object obj = DBHelper.GetScalar(procName, parameters);
            talvanex_LeaseInfo.Id = int.Parse(obj.ToString());
            return talvanex_LeaseInfo;

        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateTalvanex_LeaseInfo(Model.Talvanex_LeaseInfo talvanex_LeaseInfo)
        {
            string procName = "UpdateTalvanex_LeaseInfo";
            // Same shape as the insert parameters plus @id, which picks the row to change. Again
            // Province, City and Publicize must be non-null because their Id is read here.
            SqlParameter[] parameters =
			    {
				    new SqlParameter( "@id" , talvanex_LeaseInfo.Id),
				    new SqlParameter( "@branchName" , talvanex_LeaseInfo.BranchName),
				    new SqlParameter( "@province" , talvanex_LeaseInfo.Province.Id),
				    new SqlParameter( "@city" , talvanex_LeaseInfo.City.Id),
				    new SqlParameter( "@linkMen" , talvanex_LeaseInfo.LinkMen),
				    new SqlParameter( "@linkTel" , talvanex_LeaseInfo.LinkTel),
				    new SqlParameter( "@Email" , talvanex_LeaseInfo.Email),
				    new SqlParameter( "@publicize" , talvanex_LeaseInfo.Publicize.Id)
			    };

            // The count from ExecuteCommand is passed straight back; callers can compare it with
            // zero to tell whether anything was changed.
            int rows = DBHelper.ExecuteCommand(procName, parameters);
            return rows;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateTalvanex_LeaseInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string email, int publicize)
        {
            string procName = "UpdateTalvanex_LeaseInfo";
            // Raw-id variant of the update above; no model or lookup services are needed because
            // nothing is returned but the count.
            SqlParameter[] parameters =
			    {
				    new SqlParameter( "@id" , id),
				    new SqlParameter( "@branchName" , branchName),
				    new SqlParameter( "@province" , province),
				    new SqlParameter( "@city" , city),
				    new SqlParameter( "@linkMen" , linkMen),
				    new SqlParameter( "@linkTel" , linkTel),
				    new SqlParameter( "@Email" , email),
				    new SqlParameter( "@publicize" , publicize)
			    };

            int rows = DBHelper.ExecuteCommand(procName, parameters);
            return rows;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeleteTalvanex_LeaseInfoById(int id)
        {
            string procName = "DeleteTalvanex_LeaseInfoById";
            SqlParameter[] parameters =
			    {
				    new SqlParameter( "@id" , id)
			    };

            // Returns the count from ExecuteCommand for the single id passed.
            int rows = DBHelper.ExecuteCommand(procName, parameters);
            return rows;
        }

        /// <summary>
        /// 删除数据根据 ProvinceInfo
        /// </summary>
        public int DeleteTalvanex_LeaseInfoByProvinceInfo(int province)
        {
            // Deletes by a shared foreign key, so the returned count can cover several lease
            // records at once.
            string procName = "DeleteTalvanex_LeaseInfoByProvinceInfo";
            SqlParameter[] parameters =
			    {
				    new SqlParameter( "@province" , province)
			    };

            int rows = DBHelper.ExecuteCommand(procName, parameters);
            return rows;
        }

        /// <summary>
        /// 删除数据根据 CityInfo
        /// </summary>
        public int DeleteTalvanex_LeaseInfoByCityInfo(int city)
        {
            // Same as the province delete but keyed on the city id.
            string procName = "DeleteTalvanex_LeaseInfoByCityInfo";
            SqlParameter[] parameters =
			    {
				    new SqlParameter( "@city" , city)
			    };

            int rows = DBHelper.ExecuteCommand(procName, parameters);
            return rows;
        }

        /// <summary>
        /// 删除数据根据 Talvanex_PublicizeInfo
        /// </summary>
        public int DeleteTalvanex_LeaseInfoByTalvanex_PublicizeInfo(int publicize)
        {
            // Same pattern keyed on the publicize id.
            string procName = "DeleteTalvanex_LeaseInfoByTalvanex_PublicizeInfo";
            SqlParameter[] parameters =
			    {
				    new SqlParameter( "@publicize" , publicize)
			    };

            int rows = DBHelper.ExecuteCommand(procName, parameters);
            return rows;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Talvanex_LeaseInfo GetTalvanex_LeaseInfoById(int id)
        {
            string procName = "GetTalvanex_LeaseInfoById";
            SqlParameter[] parameters =
			    {
				    new SqlParameter( "@id" , id)
			    };

            // An empty table means no record has this id, and null is returned instead of an empty
            // model; callers must check for it.
            DataTable dt = DBHelper.GetTable(procName, parameters);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            Talvanex_LeaseInfo talvanex_LeaseInfo = new Talvanex_LeaseInfo();
            ProvinceInfoService ds1 = new ProvinceInfoService();
		    CityInfoService ds2 = new CityInfoService();
		    Talvanex_PublicizeInfoService ds6 = new Talvanex_PublicizeInfoService();
            // Only the first row is mapped; any further rows the procedure returns are ignored.
            DataRow dr = dt.Rows[0];
            // The (int) casts unbox the column values, so each column must hold an exact Int32. A
            // DBNull, or a bigint column that boxes a long, throws InvalidCastException.
            talvanex_LeaseInfo.Province = ds1.GetProvinceInfoById((int)dr["province"]);
            talvanex_LeaseInfo.City = ds2.GetCityInfoById((int)dr["city"]);
            talvanex_LeaseInfo.Publicize = ds6.GetTalvanex_PublicizeInfoById((int)dr["publicize"]);
            talvanex_LeaseInfo.Id = (int)dr["id"];
            // The (string) casts throw InvalidCastException on DBNull, so a record with a null
            // branchName, linkMen, linkTel or Email cannot be read through this mapping.
            talvanex_LeaseInfo.BranchName = (string)dr["branchName"];
            talvanex_LeaseInfo.LinkMen = (string)dr["linkMen"];
            talvanex_LeaseInfo.LinkTel = (string)dr["linkTel"];
            talvanex_LeaseInfo.Email = (string)dr["Email"];

            return talvanex_LeaseInfo;
        }

        /// <summary>
        /// 得到数据根据 ProvinceInfo
        /// </summary>
        public IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfoByProvinceInfo(int province)
        {
            string procName = "GetTalvanex_LeaseInfoByProvinceInfo";
            SqlParameter[] parameters =
			    {
				    new SqlParameter( "@province" , province)
			    };

            // Rows are mapped exactly as in GetTalvanex_LeaseInfoById, so the same column and
            // DBNull rules apply.
            DataTable dt = DBHelper.GetTable(procName, parameters);
            // The list starts empty, so a query with no matches returns an empty list, never null.
            List<Talvanex_LeaseInfo> lists = new List<Talvanex_LeaseInfo>();
            // Services are created once outside the loop and reused for every row. Each row still
            // costs three lookups, so 10 rows mean 30 extra calls.
            ProvinceInfoService ds1 = new ProvinceInfoService();
		    CityInfoService ds2 = new CityInfoService();
		    Talvanex_PublicizeInfoService ds6 = new Talvanex_PublicizeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
            Talvanex_LeaseInfo talvanex_LeaseInfo = new Talvanex_LeaseInfo();
            talvanex_LeaseInfo.Province = ds1.GetProvinceInfoById((int)dr["province"]);
            talvanex_LeaseInfo.City = ds2.GetCityInfoById((int)dr["city"]);
            talvanex_LeaseInfo.Publicize = ds6.GetTalvanex_PublicizeInfoById((int)dr["publicize"]);
            talvanex_LeaseInfo.Id = (int)dr["id"];
            talvanex_LeaseInfo.BranchName = (string)dr["branchName"];
            talvanex_LeaseInfo.LinkMen = (string)dr["linkMen"];
            talvanex_LeaseInfo.LinkTel = (string)dr["linkTel"];
            talvanex_LeaseInfo.Email = (string)dr["Email"];

                lists.Add(talvanex_LeaseInfo);
            }
            return lists;
        }

        /// <summary>
        /// 得到数据根据 CityInfo
        /// </summary>
        public IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfoByCityInfo(int city)
        {
            string procName = "GetTalvanex_LeaseInfoByCityInfo";
            SqlParameter[] parameters =
			    {
				    new SqlParameter( "@city" , city)
			    };

            // Same mapping as the province query, filtered by city id.
            DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Talvanex_LeaseInfo> lists = new List<Talvanex_LeaseInfo>();
            ProvinceInfoService ds1 = new ProvinceInfoService();
		    CityInfoService ds2 = new CityInfoService();
		    Talvanex_PublicizeInfoService ds6 = new Talvanex_PublicizeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
            Talvanex_LeaseInfo talvanex_LeaseInfo = new Talvanex_LeaseInfo();
            talvanex_LeaseInfo.Province = ds1.GetProvinceInfoById((int)dr["province"]);
            talvanex_LeaseInfo.City = ds2.GetCityInfoById((int)dr["city"]);
            talvanex_LeaseInfo.Publicize = ds6.GetTalvanex_PublicizeInfoById((int)dr["publicize"]);
            talvanex_LeaseInfo.Id = (int)dr["id"];
            talvanex_LeaseInfo.BranchName = (string)dr["branchName"];
            talvanex_LeaseInfo.LinkMen = (string)dr["linkMen"];
            talvanex_LeaseInfo.LinkTel = (string)dr["linkTel"];
            talvanex_LeaseInfo.Email = (string)dr["Email"];

                lists.Add(talvanex_LeaseInfo);
            }
            return lists;
        }

        /// <summary>
        /// 得到数据根据 Talvanex_PublicizeInfo
        /// </summary>
        public IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfoByTalvanex_PublicizeInfo(int publicize)
        {
            string procName = "GetTalvanex_LeaseInfoByTalvanex_PublicizeInfo";
            SqlParameter[] parameters =
			    {
				    new SqlParameter( "@publicize" , publicize)
			    };

            // Same mapping, filtered by publicize id.
            DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Talvanex_LeaseInfo> lists = new List<Talvanex_LeaseInfo>();
            ProvinceInfoService ds1 = new ProvinceInfoService();
		    CityInfoService ds2 = new CityInfoService();
		    Talvanex_PublicizeInfoService ds6 = new Talvanex_PublicizeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
            Talvanex_LeaseInfo talvanex_LeaseInfo = new Talvanex_LeaseInfo();
            talvanex_LeaseInfo.Province = ds1.GetProvinceInfoById((int)dr["province"]);
            talvanex_LeaseInfo.City = ds2.GetCityInfoById((int)dr["city"]);
            talvanex_LeaseInfo.Publicize = ds6.GetTalvanex_PublicizeInfoById((int)dr["publicize"]);
            talvanex_LeaseInfo.Id = (int)dr["id"];
            talvanex_LeaseInfo.BranchName = (string)dr["branchName"];
            talvanex_LeaseInfo.LinkMen = (string)dr["linkMen"];
            talvanex_LeaseInfo.LinkTel = (string)dr["linkTel"];
            talvanex_LeaseInfo.Email = (string)dr["Email"];

                lists.Add(talvanex_LeaseInfo);
            }
            return lists;
        }

        /// <summary>
        /// 得到全部数据
        /// </summary>
        public IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfos()
        {
            string procName = "GetTalvanex_LeaseInfos";
            // The procedure takes no arguments, so an empty array is passed.
            SqlParameter[] parameters =
			{
			
			};

            // All rows are loaded and mapped at once with the same per-row lookups, so cost grows
            // with table size.
            DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Talvanex_LeaseInfo> lists = new List<Talvanex_LeaseInfo>();
            ProvinceInfoService ds1 = new ProvinceInfoService();
		    CityInfoService ds2 = new CityInfoService();
		    Talvanex_PublicizeInfoService ds6 = new Talvanex_PublicizeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
            Talvanex_LeaseInfo talvanex_LeaseInfo = new Talvanex_LeaseInfo();
            talvanex_LeaseInfo.Province = ds1.GetProvinceInfoById((int)dr["province"]);
            talvanex_LeaseInfo.City = ds2.GetCityInfoById((int)dr["city"]);
            talvanex_LeaseInfo.Publicize = ds6.GetTalvanex_PublicizeInfoById((int)dr["publicize"]);
            talvanex_LeaseInfo.Id = (int)dr["id"];
            talvanex_LeaseInfo.BranchName = (string)dr["branchName"];
            talvanex_LeaseInfo.LinkMen = (string)dr["linkMen"];
            talvanex_LeaseInfo.LinkTel = (string)dr["linkTel"];
            talvanex_LeaseInfo.Email = (string)dr["Email"];

                lists.Add(talvanex_LeaseInfo);
            }
            return lists;
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string procName = "GetTalvanex_LeaseInfoByPages";
            // @count is declared as an Int32 output parameter so the procedure can report the
            // total alongside the page rows.
            SqlParameter countParameter = new SqlParameter();
            countParameter.DbType = System.Data.DbType.Int32;
            countParameter.ParameterName = "@count";
            countParameter.Direction = System.Data.ParameterDirection.Output;
            SqlParameter[] parameters =
            {
                new SqlParameter("@pageIndex" ,pageIndex),
                new SqlParameter("@pageSize" ,pageSize),
                countParameter
            };

            // The output value is only filled once the command has executed, which is why count is
            // read after GetTable rather than before.
            DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Talvanex_LeaseInfo> lists = new List<Talvanex_LeaseInfo>();
            ProvinceInfoService ds1 = new ProvinceInfoService();
		    CityInfoService ds2 = new CityInfoService();
		    Talvanex_PublicizeInfoService ds6 = new Talvanex_PublicizeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
            Talvanex_LeaseInfo talvanex_LeaseInfo = new Talvanex_LeaseInfo();
            talvanex_LeaseInfo.Province = ds1.GetProvinceInfoById((int)dr["province"]);
            talvanex_LeaseInfo.City = ds2.GetCityInfoById((int)dr["city"]);
            talvanex_LeaseInfo.Publicize = ds6.GetTalvanex_PublicizeInfoById((int)dr["publicize"]);
            talvanex_LeaseInfo.Id = (int)dr["id"];
            talvanex_LeaseInfo.BranchName = (string)dr["branchName"];
            talvanex_LeaseInfo.LinkMen = (string)dr["linkMen"];
            talvanex_LeaseInfo.LinkTel = (string)dr["linkTel"];
            talvanex_LeaseInfo.Email = (string)dr["Email"];

            lists.Add(talvanex_LeaseInfo);
            }
            // parameters[2] refers to countParameter by position, so reordering the array breaks
            // this line. A null Value throws NullReferenceException and DBNull throws
            // FormatException. For example, a total of 57 with pageSize 10 sets count to 57, not
            // to a page count.
            count = int.Parse(parameters[2].Value.ToString());
            return lists;
        }

        /// <summary>
        /// 得到数据排序
        /// </summary>
        public IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfoBySorted(Model.Talvanex_LeaseInfoFields talvanex_LeaseInfoFields)
        {
            string procName = "GetTalvanex_LeaseInfoBySorted";
            SqlParameter[] parameters =
			    {
				    new SqlParameter( "@orderField" , talvanex_LeaseInfoFields.ToString())
			    };

            // Rows are mapped in the order the procedure returns them, so the list keeps the sort
            // the procedure applied.
            DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Talvanex_LeaseInfo> lists = new List<Talvanex_LeaseInfo>();
            ProvinceInfoService ds1 = new ProvinceInfoService();
		    CityInfoService ds2 = new CityInfoService();
		    Talvanex_PublicizeInfoService ds6 = new Talvanex_PublicizeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
            Talvanex_LeaseInfo talvanex_LeaseInfo = new Talvanex_LeaseInfo();
            talvanex_LeaseInfo.Province = ds1.GetProvinceInfoById((int)dr["province"]);
            talvanex_LeaseInfo.City = ds2.GetCityInfoById((int)dr["city"]);
            talvanex_LeaseInfo.Publicize = ds6.GetTalvanex_PublicizeInfoById((int)dr["publicize"]);
            talvanex_LeaseInfo.Id = (int)dr["id"];
            talvanex_LeaseInfo.BranchName = (string)dr["branchName"];
            talvanex_LeaseInfo.LinkMen = (string)dr["linkMen"];
            talvanex_LeaseInfo.LinkTel = (string)dr["linkTel"];
            talvanex_LeaseInfo.Email = (string)dr["Email"];

                lists.Add(talvanex_LeaseInfo);
            }
            return lists;
        }

        /// <summary>
        /// 多条件数据排序
        /// </summary>
        public IList<Model.Talvanex_LeaseInfo> GetTalvanex_LeaseInfoBySortedAndOrder(Model.Talvanex_LeaseInfoFields talvanex_LeaseInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
            string procName = "GetTalvanex_LeaseInfoBySortedAndOrder";
            SqlParameter[] parameters =
			    {
				    new SqlParameter( "@orderField" , talvanex_LeaseInfoFields.ToString()),
				    new SqlParameter( "@SortOrderEnum" , sortOrderEnum.ToString())
			    };

            // Mapping matches the other list reads, so the same DBNull and cast rules apply here.
            DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Talvanex_LeaseInfo> lists = new List<Talvanex_LeaseInfo>();
            ProvinceInfoService ds1 = new ProvinceInfoService();
		    CityInfoService ds2 = new CityInfoService();
		    Talvanex_PublicizeInfoService ds6 = new Talvanex_PublicizeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
            Talvanex_LeaseInfo talvanex_LeaseInfo = new Talvanex_LeaseInfo();
            talvanex_LeaseInfo.Province = ds1.GetProvinceInfoById((int)dr["province"]);
            talvanex_LeaseInfo.City = ds2.GetCityInfoById((int)dr["city"]);
            talvanex_LeaseInfo.Publicize = ds6.GetTalvanex_PublicizeInfoById((int)dr["publicize"]);
            talvanex_LeaseInfo.Id = (int)dr["id"];
            talvanex_LeaseInfo.BranchName = (string)dr["branchName"];
            talvanex_LeaseInfo.LinkMen = (string)dr["linkMen"];
            talvanex_LeaseInfo.LinkTel = (string)dr["linkTel"];
            talvanex_LeaseInfo.Email = (string)dr["Email"];

                lists.Add(talvanex_LeaseInfo);
            }
            return lists;
        }
    
        #endregion  BasicMethod
}
}

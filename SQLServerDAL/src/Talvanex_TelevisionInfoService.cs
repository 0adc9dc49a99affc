/*
 * Reads and writes television info records through named commands run by DBHelper. Each method
 * packs its arguments into a fresh SqlParameter array and calls ExecuteCommand for writes or
 * GetTable for reads. Read methods turn each returned row into a Talvanex_TelevisionInfo. For each
 * row they call ProvinceInfoService and CityInfoService to replace the stored province and city
 * ids with full objects. No state is kept between calls, so methods can be called in any order,
 * and each call creates its own lookup services.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// 类名：Talvanex_TelevisionInfoService
    /// </summary>
    public class Talvanex_TelevisionInfoService : ITalvanex_TelevisionInfoService
    {
        #region ITalvanex_TelevisionInfoService 成员
        /// <summary>
        /// 添加一条数据
        /// </summary>
        public Talvanex_TelevisionInfo AddTalvanex_TelevisionInfo(Talvanex_TelevisionInfo talvanex_TelevisionInfo)
        {
            // The entity overload reads Province.Id and City.Id, so both must be set; a null
            // Province or City throws NullReferenceException before anything is sent. Id is sent
            // as supplied rather than generated here.
            const string procName = "AddTalvanex_TelevisionInfo";
	    SqlParameter[] parameters = { 
	        new SqlParameter("@id",talvanex_TelevisionInfo.Id),
			new SqlParameter("@branchName",talvanex_TelevisionInfo.BranchName),
			new SqlParameter("@province",talvanex_TelevisionInfo.Province.Id),
			new SqlParameter("@city",talvanex_TelevisionInfo.City.Id),
			new SqlParameter("@linkMen",talvanex_TelevisionInfo.LinkMen),
			new SqlParameter("@linkTel",talvanex_TelevisionInfo.LinkTel),
			new SqlParameter("@product",talvanex_TelevisionInfo.Product),
			new SqlParameter("@remark",talvanex_TelevisionInfo.Remark)	 

            };

            // The int returned by ExecuteCommand is discarded, and the same instance that was
            // passed in is returned unchanged. A caller cannot learn from this method whether a
            // row was actually written.
            DBHelper.ExecuteCommand(procName, parameters);
            return talvanex_TelevisionInfo;
        }
        /// <summary>
        /// 添加一条数据
        /// </summary>
        public Talvanex_TelevisionInfo AddTalvanex_TelevisionInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
        {
            // The scalar overload sends the province and city ids directly, so it never needs
            // Province or City objects to exist on the input.
            const string procName = "AddTalvanex_TelevisionInfo";

	    SqlParameter[] parameters = { 
	        new SqlParameter("@id",id),
			new SqlParameter("@branchName",branchName),
			new SqlParameter("@province",province),
			new SqlParameter("@city",city),
			new SqlParameter("@linkMen",linkMen),
			new SqlParameter("@linkTel",linkTel),
			new SqlParameter("@product",product),
			new SqlParameter("@remark",remark)					
            };
	    // The returned entity is built from the arguments rather than read back from the database.
	    // Its Province and City come from two extra lookup calls, and these run before the write.
	    // If ExecuteCommand then throws, the lookups have already been done and the built entity
	    // is discarded.
	    Talvanex_TelevisionInfo talvanex_TelevisionInfo = new Talvanex_TelevisionInfo();
	    ProvinceInfoService bll_province = new ProvinceInfoService();
	    CityInfoService bll_city = new CityInfoService();
	    talvanex_TelevisionInfo.Province = bll_province.GetProvinceInfoById(province);
	    talvanex_TelevisionInfo.City = bll_city.GetCityInfoById(city);
	    talvanex_TelevisionInfo.Id=id;
	    talvanex_TelevisionInfo.BranchName=branchName;
	    talvanex_TelevisionInfo.LinkMen=linkMen;
	    talvanex_TelevisionInfo.LinkTel=linkTel;
	    talvanex_TelevisionInfo.Product=product;
	    talvanex_TelevisionInfo.Remark=remark;
	    // As in the entity overload, the command's return value is ignored here.
	    DBHelper.ExecuteCommand(procName, parameters);
            return talvanex_TelevisionInfo;
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateTalvanex_TelevisionInfo(Talvanex_TelevisionInfo talvanex_TelevisionInfo)
        {
            // The entity must carry non-null Province and City, because only their Id values are
            // sent. The whole record is sent, not just the fields that changed.
            const string procName = "UpdateTalvanex_TelevisionInfo";

	    SqlParameter[] parameters = { 
	        new SqlParameter("@id",talvanex_TelevisionInfo.Id),
			new SqlParameter("@branchName",talvanex_TelevisionInfo.BranchName),
			new SqlParameter("@province",talvanex_TelevisionInfo.Province.Id),
			new SqlParameter("@city",talvanex_TelevisionInfo.City.Id),
			new SqlParameter("@linkMen",talvanex_TelevisionInfo.LinkMen),
			new SqlParameter("@linkTel",talvanex_TelevisionInfo.LinkTel),
			new SqlParameter("@product",talvanex_TelevisionInfo.Product),
			new SqlParameter("@remark",talvanex_TelevisionInfo.Remark)		
            };
            int result;
	    // The int from ExecuteCommand is passed back to the caller untouched; this layer attaches
	    // no meaning to it.
	    result = DBHelper.ExecuteCommand(procName, parameters);            
            return result;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateTalvanex_TelevisionInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
        {
            // Unlike the entity overload, no Province or City objects are built or looked up here;
            // the ids go straight into the parameters.
            const string procName = "UpdateTalvanex_TelevisionInfo";

	    SqlParameter[] parameters = { 
	        new SqlParameter("@id",id),
			new SqlParameter("@branchName",branchName),
			new SqlParameter("@province",province),
			new SqlParameter("@city",city),
			new SqlParameter("@linkMen",linkMen),
			new SqlParameter("@linkTel",linkTel),
			new SqlParameter("@product",product),
			new SqlParameter("@remark",remark)					
            };
            int result;
            result = DBHelper.ExecuteCommand(procName, parameters);            
            return result;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeleteTalvanex_TelevisionInfoById(int id)
        {
            // Sends only @id. The result of ExecuteCommand is returned as is.
            const string procName = "DeleteTalvanex_TelevisionInfoById";

            SqlParameter[] parameters = { 
	        new SqlParameter("@id",id)			
            }; 
            int result;
            result = DBHelper.ExecuteCommand(procName, parameters);            
            return result;
        }


        /// <summary>
        /// 按省份删除数据
        /// </summary>
        public int DeleteTalvanex_TelevisionInfoByProvinceInfo(int province)
        {
            // Matches on the province id alone, so one call can act on any number of records that
            // share that province.
            const string procName = "DeleteTalvanex_TelevisionInfoByProvinceInfo";

            SqlParameter[] parameters = { 
	        new SqlParameter("@province",province)			
            }; 
            int result;
            result = DBHelper.ExecuteCommand(procName, parameters);            
            return result;
        }


        /// <summary>
        /// 按城市删除数据
        /// </summary>
        public int DeleteTalvanex_TelevisionInfoByCityInfo(int city)
        {
            // Same as the province variant, but keyed on the city id through @city.
            const string procName = "DeleteTalvanex_TelevisionInfoByCityInfo";

            SqlParameter[] parameters = { 
	        new SqlParameter("@city",city)			
            }; 
            int result;
            result = DBHelper.ExecuteCommand(procName, parameters);            
            return result;
        }




        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Talvanex_TelevisionInfo GetTalvanex_TelevisionInfoById(int id)
        {
            // Returns null when the read yields no rows. When it yields several rows, only the
            // first is mapped and the rest are ignored.
            const string procName = "GetTalvanex_TelevisionInfoById";

            SqlParameter[] parameters = { 
	        new SqlParameter("@id",id)			
            }; 
            DataTable data = DBHelper.GetTable(procName, parameters);
	    if (data.Rows.Count == 0)
	        return null;
		Talvanex_TelevisionInfo talvanex_TelevisionInfo = new Talvanex_TelevisionInfo();
		ProvinceInfoService bll_province = new ProvinceInfoService();
		CityInfoService bll_city = new CityInfoService();
		DataRow row = data.Rows[0];
		// Each column is cast directly. A database NULL in any of them arrives as DBNull and makes
		// the cast throw InvalidCastException, and so does an id column whose type is not int.
		// Every column named here must be present in the result.
		talvanex_TelevisionInfo.Province = bll_province.GetProvinceInfoById((int)row["province"]);
		talvanex_TelevisionInfo.City = bll_city.GetCityInfoById((int)row["city"]);
			talvanex_TelevisionInfo.Id = (int)row["id"];
			talvanex_TelevisionInfo.BranchName = (string)row["branchName"];
			talvanex_TelevisionInfo.LinkMen = (string)row["linkMen"];
			talvanex_TelevisionInfo.LinkTel = (string)row["linkTel"];
			talvanex_TelevisionInfo.Product = (string)row["product"];
			talvanex_TelevisionInfo.Remark = (string)row["remark"];
            return talvanex_TelevisionInfo;
        }



        /// <summary>
        /// 按省份得到对象实体集合
        /// </summary>
        public IList<Talvanex_TelevisionInfo> GetTalvanex_TelevisionInfoByProvinceInfo(int province)
        {
            // The lookup services are created once per call, outside the loop, and reused for
            // every row.
            const string procName = "GetTalvanex_TelevisionInfoByProvinceInfo";

            SqlParameter[] parameters = { 
	        new SqlParameter("@province",province)			
            }; 
            DataTable data = DBHelper.GetTable(procName, parameters);
            List<Talvanex_TelevisionInfo> list = new List<Talvanex_TelevisionInfo>();
	    ProvinceInfoService bll_province = new ProvinceInfoService();
	    CityInfoService bll_city = new CityInfoService();
            // Each row triggers two further lookup calls, one for the province and one for the
            // city. For example, 50 rows mean 100 extra lookups on top of the main read. An empty
            // result returns an empty list, not null.
            foreach (DataRow row in data.Rows)
            {
            Talvanex_TelevisionInfo talvanex_TelevisionInfo = new Talvanex_TelevisionInfo();
		talvanex_TelevisionInfo.Province = bll_province.GetProvinceInfoById((int)row["province"]);
		talvanex_TelevisionInfo.City = bll_city.GetCityInfoById((int)row["city"]);
			talvanex_TelevisionInfo.Id = (int)row["id"];
			talvanex_TelevisionInfo.BranchName = (string)row["branchName"];
			talvanex_TelevisionInfo.LinkMen = (string)row["linkMen"];
			talvanex_TelevisionInfo.LinkTel = (string)row["linkTel"];
			talvanex_TelevisionInfo.Product = (string)row["product"];
			talvanex_TelevisionInfo.Remark = (string)row["remark"];
                list.Add(talvanex_TelevisionInfo);
            }
            return list;
        }



        /// <summary>
        /// 按城市得到对象实体集合
        /// </summary>
        public IList<Talvanex_TelevisionInfo> GetTalvanex_TelevisionInfoByCityInfo(int city)
        {
            // Same mapping as the province query, filtered by @city instead.
            const string procName = "GetTalvanex_TelevisionInfoByCityInfo";

            SqlParameter[] parameters = { 
	        new SqlParameter("@city",city)			
            }; 
            DataTable data = DBHelper.GetTable(procName, parameters);
            List<Talvanex_TelevisionInfo> list = new List<Talvanex_TelevisionInfo>();
	    ProvinceInfoService bll_province = new ProvinceInfoService();
	    CityInfoService bll_city = new CityInfoService();
            foreach (DataRow row in data.Rows)
            {
            Talvanex_TelevisionInfo talvanex_TelevisionInfo = new Talvanex_TelevisionInfo();
		talvanex_TelevisionInfo.Province = bll_province.GetProvinceInfoById((int)row["province"]);
		talvanex_TelevisionInfo.City = bll_city.GetCityInfoById((int)row["city"]);
			talvanex_TelevisionInfo.Id = (int)row["id"];
			talvanex_TelevisionInfo.BranchName = (string)row["branchName"];
			talvanex_TelevisionInfo.LinkMen = (string)row["linkMen"];
			talvanex_TelevisionInfo.LinkTel = (string)row["linkTel"];
			talvanex_TelevisionInfo.Product = (string)row["product"];
			talvanex_TelevisionInfo.Remark = (string)row["remark"];
                list.Add(talvanex_TelevisionInfo);
            }
            return list;
        }




        /// <summary>
        /// 得到对象实体集合
        /// </summary>
        public IList<Talvanex_TelevisionInfo> GetTalvanex_TelevisionInfos()
        {
            // The parameter array is empty on purpose, because this read takes no arguments. An
            // empty table gives an empty list.
            const string procName = "GetTalvanex_TelevisionInfos";

            SqlParameter[] parameters = { 
	        
            };
            DataTable data = DBHelper.GetTable(procName, parameters);
            List<Talvanex_TelevisionInfo> list = new List<Talvanex_TelevisionInfo>();
	    ProvinceInfoService bll_province = new ProvinceInfoService();
	    CityInfoService bll_city = new CityInfoService();
            foreach (DataRow row in data.Rows)
            {
            Talvanex_TelevisionInfo talvanex_TelevisionInfo = new Talvanex_TelevisionInfo();
		talvanex_TelevisionInfo.Province = bll_province.GetProvinceInfoById((int)row["province"]);
		talvanex_TelevisionInfo.City = bll_city.GetCityInfoById((int)row["city"]);
			talvanex_TelevisionInfo.Id = (int)row["id"];
			talvanex_TelevisionInfo.BranchName = (string)row["branchName"];
			talvanex_TelevisionInfo.LinkMen = (string)row["linkMen"];
			talvanex_TelevisionInfo.LinkTel = (string)row["linkTel"];
			talvanex_TelevisionInfo.Product = (string)row["product"];
			talvanex_TelevisionInfo.Remark = (string)row["remark"];
                list.Add(talvanex_TelevisionInfo);
            }
            return list;
        }



        /// <summary>
        /// 分页记录
        /// </summary>
        /// <param name="pageIndex">页数索引</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="count">返回总记录数</param>
        /// <returns></returns>
        public IList<Talvanex_TelevisionInfo> GetTalvanex_TelevisionInfoByPages(int pageIndex, int pageSize, out int count)
        {
		const string procName = "GetTalvanex_TelevisionInfoByPages";

		// @count is declared as an Int32 output parameter. It carries no value going in and is
		// filled only by running the command, so it can be read only after GetTable returns.
		SqlParameter pCount = new SqlParameter();
        pCount.DbType = DbType.Int32;
        pCount.ParameterName = "@count";
        pCount.Direction = ParameterDirection.Output;

        // The order of this array matters: pCount must stay at index 2, because the total count is
        // later read through parameters[2].
        SqlParameter[] parameters = { 
	        new SqlParameter("@pageIndex",pageIndex),
			new SqlParameter("@pageSize",pageSize),
			            pCount	
            }; 
            // The returned rows are only the requested page, while @count reports the total across
            // all pages. The meaning of pageIndex, including whether it starts at 0 or 1, is
            // decided by the named command, not by this code.
            DataTable data = DBHelper.GetTable(procName, parameters);
            List<Talvanex_TelevisionInfo> list = new List<Talvanex_TelevisionInfo>();
	    ProvinceInfoService bll_province = new ProvinceInfoService();
	    CityInfoService bll_city = new CityInfoService();
            foreach (DataRow row in data.Rows)
            {
            Talvanex_TelevisionInfo talvanex_TelevisionInfo = new Talvanex_TelevisionInfo();
		talvanex_TelevisionInfo.Province = bll_province.GetProvinceInfoById((int)row["province"]);
		talvanex_TelevisionInfo.City = bll_city.GetCityInfoById((int)row["city"]);
			talvanex_TelevisionInfo.Id = (int)row["id"];
			talvanex_TelevisionInfo.BranchName = (string)row["branchName"];
			talvanex_TelevisionInfo.LinkMen = (string)row["linkMen"];
			talvanex_TelevisionInfo.LinkTel = (string)row["linkTel"];
			talvanex_TelevisionInfo.Product = (string)row["product"];
			talvanex_TelevisionInfo.Remark = (string)row["remark"];
                list.Add(talvanex_TelevisionInfo);
            }
            // Value is converted through ToString and int.Parse. If the output is DBNull, ToString
            // yields an empty string and int.Parse throws FormatException. If Value is null,
            // ToString throws NullReferenceException. count is assigned only after the whole page
            // has been mapped.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }


        /// <summary>
        /// 根据指定字段排序
        /// </summary>
        public IList<Talvanex_TelevisionInfo> GetTalvanex_TelevisionInfoBySorted(Talvanex_TelevisionInfoFields talvanex_TelevisionInfoFields)
        {
            const string procName = "GetTalvanex_TelevisionInfoBySorted";

            // The enum is sent by its member name, not its number, so the command receives the
            // field name as text. Renaming an enum member changes the text that is sent.
            SqlParameter[] parameters = { 
	        new SqlParameter("@orderField",talvanex_TelevisionInfoFields.ToString())			
            };
            DataTable data = DBHelper.GetTable(procName, parameters);
            List<Talvanex_TelevisionInfo> list = new List<Talvanex_TelevisionInfo>();
	    ProvinceInfoService bll_province = new ProvinceInfoService();
	    CityInfoService bll_city = new CityInfoService();
            foreach (DataRow row in data.Rows)
            {
            Talvanex_TelevisionInfo talvanex_TelevisionInfo = new Talvanex_TelevisionInfo();
		talvanex_TelevisionInfo.Province = bll_province.GetProvinceInfoById((int)row["province"]);
		talvanex_TelevisionInfo.City = bll_city.GetCityInfoById((int)row["city"]);
			talvanex_TelevisionInfo.Id = (int)row["id"];
			talvanex_TelevisionInfo.BranchName = (string)row["branchName"];
			talvanex_TelevisionInfo.LinkMen = (string)row["linkMen"];
			talvanex_TelevisionInfo.LinkTel = (string)row["linkTel"];
			talvanex_TelevisionInfo.Product = (string)row["product"];
			talvanex_TelevisionInfo.Remark = (string)row["remark"];
                list.Add(talvanex_TelevisionInfo);
            }
            return list;
        }


        /// <summary>
        /// 根据指定字段排序并支持正序和反序
        /// </summary>
        public IList<Talvanex_TelevisionInfo> GetTalvanex_TelevisionInfoBySortedAndOrder(Talvanex_TelevisionInfoFields talvanex_TelevisionInfoFields, SortOrderEnum sortOrderEnum)
        {
            const string procName = "GetTalvanex_TelevisionInfoBySortedAndOrder";

            // Both enums travel as their member names. The sort direction goes under the parameter
            // name @SortOrderEnum, which must match what the named command expects.
            SqlParameter[] parameters = {
	        new SqlParameter("@orderField",talvanex_TelevisionInfoFields.ToString()),
	        new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())	
            };
            // Rows are mapped in the order the command returns them. This method does no sorting
            // of its own, so the ordering depends entirely on the command honoring both
            // parameters.
            DataTable data = DBHelper.GetTable(procName, parameters);
            List<Talvanex_TelevisionInfo> list = new List<Talvanex_TelevisionInfo>();
	    ProvinceInfoService bll_province = new ProvinceInfoService();
	    CityInfoService bll_city = new CityInfoService();
            foreach (DataRow row in data.Rows)
            {
            Talvanex_TelevisionInfo talvanex_TelevisionInfo = new Talvanex_TelevisionInfo();
		talvanex_TelevisionInfo.Province = bll_province.GetProvinceInfoById((int)row["province"]);
		talvanex_TelevisionInfo.City = bll_city.GetCityInfoById((int)row["city"]);
			talvanex_TelevisionInfo.Id = (int)row["id"];
			talvanex_TelevisionInfo.BranchName = (string)row["branchName"];
			talvanex_TelevisionInfo.LinkMen = (string)row["linkMen"];
			talvanex_TelevisionInfo.LinkTel = (string)row["linkTel"];
			talvanex_TelevisionInfo.Product = (string)row["product"];
			talvanex_TelevisionInfo.Remark = (string)row["remark"];
                list.Add(talvanex_TelevisionInfo);
            }
            return list;
        }

        #endregion
    }
}

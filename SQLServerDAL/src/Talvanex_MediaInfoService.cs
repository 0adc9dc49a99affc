/*
 * Stores and reads media-info records, each tied to a province and a city, through SQL Server
 * stored procedures called via DBHelper. Writes send only the numeric Id of the province and city
 * objects. Reads take the province and city ids from each row and replace them with full objects
 * fetched through ProvinceInfoService and CityInfoService. Every read copies the same columns by
 * name; the paged read also returns a total through an output parameter, and two deletes and two
 * list reads filter by province or city instead of by record id. The class has no fields, so calls
 * share no state.
 */
using System;
using System.Collections.Generic;
using IDAL;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Model;


namespace SQLServerDAL
{
	/// <summary>
    /// Talvanex_MediaInfo
    /// </summary>
    public class Talvanex_MediaInfoService : ITalvanex_MediaInfoService
    {
		#region  默认的操作方式

        /// <summary>
        /// 创建一个Cfcm_MediaInfo
        /// </summary>
        public Model.Talvanex_MediaInfo AddTalvanex_MediaInfo(Model.Talvanex_MediaInfo talvanex_MediaInfo)
        {
            // Province and City are objects on the model, but the procedure takes their ids, so
            // both must be set before the call or reading .Id throws NullReferenceException.
            const string sp = "AddTalvanex_MediaInfo";

            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@branchName", talvanex_MediaInfo.BranchName)
                ,new SqlParameter("@province", talvanex_MediaInfo.Province.Id)
                ,new SqlParameter("@city", talvanex_MediaInfo.City.Id)
                ,new SqlParameter("@linkMen", talvanex_MediaInfo.LinkMen)
                ,new SqlParameter("@linkTel", talvanex_MediaInfo.LinkTel)
                ,new SqlParameter("@product", talvanex_MediaInfo.Product)
                ,new SqlParameter("@remark", talvanex_MediaInfo.Remark)
            };

            object obj = DBHelper.GetScalar(sp, parameter);

            // The first value the procedure returns is parsed as the new id and written back onto
            // the caller's own object, which is also the one returned.
            talvanex_MediaInfo.Id = int.Parse(obj.ToString());

            return talvanex_MediaInfo;
        }

        /// <summary>
        /// 创建一个Cfcm_MediaInfo
        /// </summary>
        public Model.Talvanex_MediaInfo AddTalvanex_MediaInfo(string branchName ,int province ,int city ,string linkMen ,string linkTel ,string product ,string remark )
        {
            const string sp = "AddTalvanex_MediaInfo";

            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@branchName", branchName)
                ,new SqlParameter("@province", province)
                ,new SqlParameter("@city", city)
                ,new SqlParameter("@linkMen", linkMen)
                ,new SqlParameter("@linkTel", linkTel)
                ,new SqlParameter("@product", product)
                ,new SqlParameter("@remark", remark)
            };

            // This overload takes province and city as ids, so it must load the matching objects
            // itself to fill the model it returns.
            Model.Talvanex_MediaInfo talvanex_MediaInfo = new Model.Talvanex_MediaInfo();
            ProvinceInfoService provinceManager = new ProvinceInfoService();
            CityInfoService cityManager = new CityInfoService();

            // These lookups run before the insert. The returned Province and City are whatever
            // ProvinceInfoService and CityInfoService give for the ids, not values read back from
            // the new row.
            talvanex_MediaInfo.Province = provinceManager.GetProvinceInfoById(province);
            talvanex_MediaInfo.City = cityManager.GetCityInfoById(city);
            talvanex_MediaInfo.BranchName = branchName;
            talvanex_MediaInfo.LinkMen = linkMen;
            talvanex_MediaInfo.LinkTel = linkTel;
            talvanex_MediaInfo.Product = product;
            talvanex_MediaInfo.Remark = remark;

            object obj = DBHelper.GetScalar(sp, parameter);

            // A result that does not parse as int makes int.Parse throw, after the lookups above
            // have already run.
            talvanex_MediaInfo.Id = int.Parse(obj.ToString());

            return talvanex_MediaInfo;
        }

        /// <summary>
        /// 修改一个Cfcm_MediaInfo
        /// </summary>
        public int UpdateTalvanex_MediaInfo(Model.Talvanex_MediaInfo talvanex_MediaInfo)
        {
            const string sp = "UpdateTalvanex_MediaInfo";

            // The id is sent with every other column, and Province and City are again reduced to
            // their ids, so both must be non-null.
            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@id", talvanex_MediaInfo.Id)
                ,new SqlParameter("@branchName", talvanex_MediaInfo.BranchName)
                ,new SqlParameter("@province", talvanex_MediaInfo.Province.Id)
                ,new SqlParameter("@city", talvanex_MediaInfo.City.Id)
                ,new SqlParameter("@linkMen", talvanex_MediaInfo.LinkMen)
                ,new SqlParameter("@linkTel", talvanex_MediaInfo.LinkTel)
                ,new SqlParameter("@product", talvanex_MediaInfo.Product)
                ,new SqlParameter("@remark", talvanex_MediaInfo.Remark)
            };

            // ExecuteCommand's integer is returned unchanged; nothing here checks it.
            int result = DBHelper.ExecuteCommand(sp, parameter);

            return result;
        }

        /// <summary>
        /// 修改一个Cfcm_MediaInfo
        /// </summary>
        public int UpdateTalvanex_MediaInfo(int id ,string branchName ,int province ,int city ,string linkMen ,string linkTel ,string product ,string remark )
        {
            // This overload takes province and city as plain ids, so unlike the one above it needs
            // no loaded objects.
            const string sp = "UpdateTalvanex_MediaInfo";

            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@id", id)
                ,new SqlParameter("@branchName", branchName)
                ,new SqlParameter("@province", province)
                ,new SqlParameter("@city", city)
                ,new SqlParameter("@linkMen", linkMen)
                ,new SqlParameter("@linkTel", linkTel)
                ,new SqlParameter("@product", product)
                ,new SqlParameter("@remark", remark)
            };

            int result = DBHelper.ExecuteCommand(sp, parameter);

            return result;
        }

        /// <summary>
        /// 删除一个Cfcm_MediaInfo
        /// </summary>
        public int DeleteTalvanex_MediaInfoById(int id)
        {
            const string sp = "DeleteTalvanex_MediaInfoById";

            SqlParameter[] parameter = new SqlParameter[]
            {
				new SqlParameter("@id", id)
            };
            
            int result = DBHelper.ExecuteCommand(sp, parameter);

            return result;
        }
		        /// <summary>
        /// 通过ProvinceInfoId删除一个或多个Cfcm_MediaInfo
        /// </summary>
        public int DeleteTalvanex_MediaInfoByProvinceInfo(int province)
        {
            // This delete filters on @province instead of @id, and ExecuteCommand's result is
            // returned as is.
            const string sp = "DeleteTalvanex_MediaInfoByProvinceInfo";

            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@province", province)
            };
            
            int result = DBHelper.ExecuteCommand(sp, parameter);
            
            return result;
        }
        /// <summary>
        /// 通过CityInfoId删除一个或多个Cfcm_MediaInfo
        /// </summary>
        public int DeleteTalvanex_MediaInfoByCityInfo(int city)
        {
            // This works like the province variant, but the procedure receives @city.
            const string sp = "DeleteTalvanex_MediaInfoByCityInfo";

            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@city", city)
            };
            
            int result = DBHelper.ExecuteCommand(sp, parameter);
            
            return result;
        }

        /// <summary>
        /// 得到一个Cfcm_MediaInfo的对象实体
        /// </summary>
        public Model.Talvanex_MediaInfo GetTalvanex_MediaInfoById(int id)
        {
            // Reads one record by id and rebuilds its province and city from the ids stored in the
            // row.
            const string sp = "GetTalvanex_MediaInfoById";
            
            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@id", id)
            };
            DataTable table = DBHelper.GetTable(sp, parameter);
            // No row gives null; if several come back, only the first is mapped.
            if (table.Rows.Count == 0) return null;
            Model.Talvanex_MediaInfo talvanex_MediaInfo = new Model.Talvanex_MediaInfo();
            // Each read creates its own province and city services to turn the stored ids back
            // into objects.
            ProvinceInfoService provinceManager = new ProvinceInfoService();
            CityInfoService cityManager = new CityInfoService();

            DataRow row = table.Rows[0];
			// The province and city columns hold ids and are cast to int before the lookup; a
			// DBNull there throws InvalidCastException.
			talvanex_MediaInfo.Province = provinceManager.GetProvinceInfoById((int)row["province"]);
			talvanex_MediaInfo.City = cityManager.GetCityInfoById((int)row["city"]);
            // Id and the text fields are set after both lookups, so a lookup that throws leaves
            // the method before the object is filled.
            talvanex_MediaInfo.Id = (int)row["id"];
            // The string casts need non-null values. A DBNull in branchName, linkMen, linkTel,
            // product or remark throws InvalidCastException rather than leaving the property null.
            talvanex_MediaInfo.BranchName = (string)row["branchName"];
            talvanex_MediaInfo.LinkMen = (string)row["linkMen"];
            talvanex_MediaInfo.LinkTel = (string)row["linkTel"];
            talvanex_MediaInfo.Product = (string)row["product"];
            talvanex_MediaInfo.Remark = (string)row["remark"];

            return talvanex_MediaInfo;
        }
        
		        /// <summary>
        /// 通过ProvinceInfo得到Cfcm_MediaInfo的对象实体集
        /// </summary>
        public IList<Model.Talvanex_MediaInfo> GetTalvanex_MediaInfoByProvinceInfo(int province)
        {
            // Filters on @province; each row is then mapped the same way as in the full list.
            const string sp = "GetTalvanex_MediaInfoByProvinceInfo";
            
            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@province", province)
            };
            DataTable table = DBHelper.GetTable(sp, parameter);

            List<Model.Talvanex_MediaInfo> list = new List<Model.Talvanex_MediaInfo>();
            // The two services are created once, outside the loop, and reused for every row.
            ProvinceInfoService provinceManager = new ProvinceInfoService();
			CityInfoService cityManager = new CityInfoService();
				            
            // Each row costs two extra lookups, one for its province and one for its city, so 50
            // rows make 100 lookup calls on top of the list query.
            foreach (DataRow row in table.Rows)
            {
                Model.Talvanex_MediaInfo talvanex_MediaInfo = new Model.Talvanex_MediaInfo();

				talvanex_MediaInfo.Province = provinceManager.GetProvinceInfoById((int)row["province"]);
				talvanex_MediaInfo.City = cityManager.GetCityInfoById((int)row["city"]);
				                talvanex_MediaInfo.Id = (int)row["id"];
                talvanex_MediaInfo.BranchName = (string)row["branchName"];
                talvanex_MediaInfo.LinkMen = (string)row["linkMen"];
                talvanex_MediaInfo.LinkTel = (string)row["linkTel"];
                talvanex_MediaInfo.Product = (string)row["product"];
                talvanex_MediaInfo.Remark = (string)row["remark"];

                list.Add(talvanex_MediaInfo);
            }

            return list;
        }
        /// <summary>
        /// 通过CityInfo得到Cfcm_MediaInfo的对象实体集
        /// </summary>
        public IList<Model.Talvanex_MediaInfo> GetTalvanex_MediaInfoByCityInfo(int city)
        {
            // This read maps rows like the province filter, but the procedure receives @city.
            const string sp = "GetTalvanex_MediaInfoByCityInfo";
            
            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@city", city)
            };
            DataTable table = DBHelper.GetTable(sp, parameter);

            List<Model.Talvanex_MediaInfo> list = new List<Model.Talvanex_MediaInfo>();
            ProvinceInfoService provinceManager = new ProvinceInfoService();
			CityInfoService cityManager = new CityInfoService();
				            
            foreach (DataRow row in table.Rows)
            {
                Model.Talvanex_MediaInfo talvanex_MediaInfo = new Model.Talvanex_MediaInfo();

				talvanex_MediaInfo.Province = provinceManager.GetProvinceInfoById((int)row["province"]);
				talvanex_MediaInfo.City = cityManager.GetCityInfoById((int)row["city"]);
				                talvanex_MediaInfo.Id = (int)row["id"];
                talvanex_MediaInfo.BranchName = (string)row["branchName"];
                talvanex_MediaInfo.LinkMen = (string)row["linkMen"];
                talvanex_MediaInfo.LinkTel = (string)row["linkTel"];
                talvanex_MediaInfo.Product = (string)row["product"];
                talvanex_MediaInfo.Remark = (string)row["remark"];

                list.Add(talvanex_MediaInfo);
            }

            return list;
        }
		        /// <summary>
        /// 得到Cfcm_MediaInfo的对象实体集
        /// </summary>
        public IList<Model.Talvanex_MediaInfo> GetTalvanex_MediaInfos()
        {
            const string sp = "GetTalvanex_MediaInfos";
            
            // No inputs are needed, so an empty parameter array is passed.
            SqlParameter[] parameter = new SqlParameter[]
            {
            };
            DataTable table = DBHelper.GetTable(sp, parameter);

            List<Model.Talvanex_MediaInfo> list = new List<Model.Talvanex_MediaInfo>();
            ProvinceInfoService provinceManager = new ProvinceInfoService();
            CityInfoService cityManager = new CityInfoService();
            
            // An empty table gives an empty list rather than null.
            foreach (DataRow row in table.Rows)
            {
                Model.Talvanex_MediaInfo talvanex_MediaInfo = new Model.Talvanex_MediaInfo();

				talvanex_MediaInfo.Province = provinceManager.GetProvinceInfoById((int)row["province"]);
				talvanex_MediaInfo.City = cityManager.GetCityInfoById((int)row["city"]);
				
                talvanex_MediaInfo.Id = (int)row["id"];
                talvanex_MediaInfo.BranchName = (string)row["branchName"];
                talvanex_MediaInfo.LinkMen = (string)row["linkMen"];
                talvanex_MediaInfo.LinkTel = (string)row["linkTel"];
                talvanex_MediaInfo.Product = (string)row["product"];
                talvanex_MediaInfo.Remark = (string)row["remark"];

                list.Add(talvanex_MediaInfo);
            }

            return list;
        }
        /// <summary>
        /// 分页得到Cfcm_MediaInfo的对象实体集
        /// </summary>
        public IList<Model.Talvanex_MediaInfo> GetTalvanex_MediaInfoByPages(int pageIndex, int pageSize, out int count)
        {
            const string sp = "GetTalvanex_MediaInfoByPages";

            // The total comes back through this output parameter. It has no value when built, so
            // its Int32 type and Output direction are set by hand.
            SqlParameter count_param = new SqlParameter();

            count_param.DbType= DbType.Int32;
            count_param.ParameterName = "@count";
            count_param.Direction = System.Data.ParameterDirection.Output;

            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize", pageSize),
                count_param
            };
            // The output @count is filled only once the command has run, which is why it is read
            // after the rows are mapped.
            DataTable table = DBHelper.GetTable(sp, parameter);            

            List<Model.Talvanex_MediaInfo> list = new List<Model.Talvanex_MediaInfo>();
            ProvinceInfoService provinceManager = new ProvinceInfoService();
            CityInfoService cityManager = new CityInfoService();

            foreach (DataRow row in table.Rows)
            {
                Model.Talvanex_MediaInfo talvanex_MediaInfo = new Model.Talvanex_MediaInfo();

				// Province and city are fetched per row here too, so a page of 20 rows makes 40
				// lookup calls.
				talvanex_MediaInfo.Province = provinceManager.GetProvinceInfoById((int)row["province"]);
				talvanex_MediaInfo.City = cityManager.GetCityInfoById((int)row["city"]);
				
                talvanex_MediaInfo.Id = (int)row["id"];
                talvanex_MediaInfo.BranchName = (string)row["branchName"];
                talvanex_MediaInfo.LinkMen = (string)row["linkMen"];
                talvanex_MediaInfo.LinkTel = (string)row["linkTel"];
                talvanex_MediaInfo.Product = (string)row["product"];
                talvanex_MediaInfo.Remark = (string)row["remark"];

                list.Add(talvanex_MediaInfo);
            }
            // parameter[2] is count_param itself, so it must stay third in the array for this read
            // to find the total.
            count = int.Parse(parameter[2].Value.ToString());
            return list;
        }
	
		        /// <summary>
        /// 通过排序字段得到Cfcm_MediaInfo的对象实体集
        /// </summary>
        public IList<Model.Talvanex_MediaInfo> GetTalvanex_MediaInfoBySorted(Model.Talvanex_MediaInfoFields talvanex_MediaInfoFields)
        {
            const string sp = "GetTalvanex_MediaInfoBySorted";
            
            // The field enum goes over as its member name text, not its numeric value.
            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@orderField", talvanex_MediaInfoFields.ToString()),
            };
            DataTable table = DBHelper.GetTable(sp, parameter);

            List<Model.Talvanex_MediaInfo> list = new List<Model.Talvanex_MediaInfo>();
			ProvinceInfoService provinceManager = new ProvinceInfoService();
            CityInfoService cityManager = new CityInfoService();

            foreach (DataRow row in table.Rows)
            {
                Model.Talvanex_MediaInfo talvanex_MediaInfo = new Model.Talvanex_MediaInfo();

				// The row mapping, both lookups included, is repeated in all seven read methods,
				// so a new column has to be added to each.
				talvanex_MediaInfo.Province = provinceManager.GetProvinceInfoById((int)row["province"]);
                talvanex_MediaInfo.City = cityManager.GetCityInfoById((int)row["city"]);
				
                talvanex_MediaInfo.Id = (int)row["id"];
                talvanex_MediaInfo.BranchName = (string)row["branchName"];
                talvanex_MediaInfo.LinkMen = (string)row["linkMen"];
                talvanex_MediaInfo.LinkTel = (string)row["linkTel"];
                talvanex_MediaInfo.Product = (string)row["product"];
                talvanex_MediaInfo.Remark = (string)row["remark"];

                list.Add(talvanex_MediaInfo);
            }

            return list;
        }
        /// <summary>
        /// 通过排序字段和排序方式得到Cfcm_MediaInfo的对象实体集
        /// 如field=id,sortOrder=Desc降序排列
        /// </summary>
        public IList<Model.Talvanex_MediaInfo> GetTalvanex_MediaInfoBySortedAndOrder(Model.Talvanex_MediaInfoFields talvanex_MediaInfoFields, SortOrderEnum sortOrderEnum)
        {
            const string sp = "GetTalvanex_MediaInfoBySortedAndOrder";
            
            // Both enums are sent as member names, so renaming a member of either one changes the
            // text the procedure receives.
            SqlParameter[] parameter = new SqlParameter[]
            {
                new SqlParameter("@orderField", talvanex_MediaInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()),
            };
            DataTable table = DBHelper.GetTable(sp, parameter);

            List<Model.Talvanex_MediaInfo> list = new List<Model.Talvanex_MediaInfo>();
			ProvinceInfoService provinceManager = new ProvinceInfoService();
			CityInfoService cityManager = new CityInfoService();
				
            foreach (DataRow row in table.Rows)
            {
                Model.Talvanex_MediaInfo talvanex_MediaInfo = new Model.Talvanex_MediaInfo();

				// Lookups happen per row here, as in the other list reads.
				talvanex_MediaInfo.Province = provinceManager.GetProvinceInfoById((int)row["province"]);
				talvanex_MediaInfo.City = cityManager.GetCityInfoById((int)row["city"]);
				
                talvanex_MediaInfo.Id = (int)row["id"];
                talvanex_MediaInfo.BranchName = (string)row["branchName"];
                talvanex_MediaInfo.LinkMen = (string)row["linkMen"];
                talvanex_MediaInfo.LinkTel = (string)row["linkTel"];
                talvanex_MediaInfo.Product = (string)row["product"];
                talvanex_MediaInfo.Remark = (string)row["remark"];

                list.Add(talvanex_MediaInfo);
            }

            return list;
        }
	
		#endregion
	}
}

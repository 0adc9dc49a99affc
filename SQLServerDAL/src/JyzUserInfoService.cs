/*
 * Maps JyzUserInfo records to and from SQL Server through named commands that DBHelper runs. Each
 * method builds a SqlParameter array and passes it with a command name to DBHelper.GetScalar,
 * ExecuteCommand or GetTable. The answer comes back as a new id, an integer count, or JyzUserInfo
 * objects. Writes send only the province and city ids, and every read turns those ids back into
 * objects by calling ProvinceInfoService and CityInfoService for each row. Seven places repeat the
 * same column-to-property mapping, so a renamed or added column has to be changed in each of them.
 */
using Model;

using System.Data.SqlClient;
namespace SQLServerDAL
{
    /// <summary>
    /// Has no fields and keeps nothing between calls. Every method that needs province or city
    /// lookups creates its own service instances.
    /// </summary>
    public class JyzUserInfoService : IDAL.IJyzUserInfoService
    {
        /// <summary>
        /// 添加
        /// </summary>
        public Model.JyzUserInfo AddJyzUserInfo(Model.JyzUserInfo jyzUserInfo)
        {
            // The text is a command name, not a query. DBHelper receives it with the parameters,
            // so the name and every @ name below have to agree with what the database defines.
            string sql = "AddJyzUserInfo";
            // Province and City must not be null, because their Id is read here. A missing one
            // throws NullReferenceException before anything reaches the database. Id is not sent,
            // because the insert produces it.
            SqlParameter[] sps = 
		    {
			    new SqlParameter( "@branchName" , jyzUserInfo.BranchName ),         new SqlParameter( "@province" , jyzUserInfo.Province.Id ),         new SqlParameter( "@city" , jyzUserInfo.City.Id ),         new SqlParameter( "@introduce" , jyzUserInfo.Introduce ),         new SqlParameter( "@address" , jyzUserInfo.Address ),         new SqlParameter( "@serviceName" , jyzUserInfo.ServiceName ),         new SqlParameter( "@linkMan" , jyzUserInfo.LinkMan ),         new SqlParameter( "@linkMobile" , jyzUserInfo.LinkMobile ),         new SqlParameter( "@logo" , jyzUserInfo.Logo ),         new SqlParameter( "@isFaithUser" , jyzUserInfo.IsFaithUser ) 

		    };
            // The scalar result is taken as the new row id and parsed through its text: a result
            // of 42 becomes "42" and then Id 42. A null result throws NullReferenceException, and
            // text that is not an integer throws FormatException, leaving Id unset.
            object result = DBHelper.GetScalar(sql, sps);
            jyzUserInfo.Id = int.Parse(result.ToString());
            // The instance the caller passed in is returned, now carrying its Id, so either
            // reference can be used afterwards.
            return jyzUserInfo;
        }
        /// <summary>
        /// Takes raw ids and values instead of a model, so a caller can insert without loaded
        /// Province and City objects. The returned model is built here.
        /// </summary>
        public Model.JyzUserInfo AddJyzUserInfo(string branchName, int province, int city, string introduce, string address, string serviceName, string linkMan, string linkMobile, string logo, bool isFaithUser)
        {
            string sql = "AddJyzUserInfo";
            SqlParameter[] sps = 
		    {
			    new SqlParameter( "@branchName" , branchName ),         new SqlParameter( "@province" , province ),         new SqlParameter( "@city" , city ),         new SqlParameter( "@introduce" , introduce ),         new SqlParameter( "@address" , address ),         new SqlParameter( "@serviceName" , serviceName ),         new SqlParameter( "@linkMan" , linkMan ),         new SqlParameter( "@linkMobile" , linkMobile ),         new SqlParameter( "@logo" , logo ),         new SqlParameter( "@isFaithUser" , isFaithUser ) 

		    };
            Model.JyzUserInfo jyzUserInfo = new JyzUserInfo();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Both lookups run before the insert, so a lookup that throws ends the method with
            // nothing inserted. Whatever they return is stored as it is, without checking that the
            // ids exist.
            jyzUserInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            jyzUserInfo.City = cityInfoService.GetCityInfoById(city);
            jyzUserInfo.BranchName = branchName;
            jyzUserInfo.Introduce = introduce;
            jyzUserInfo.Address = address;
            jyzUserInfo.ServiceName = serviceName;
            jyzUserInfo.LinkMan = linkMan;
            jyzUserInfo.LinkMobile = linkMobile;
            jyzUserInfo.Logo = logo;
            jyzUserInfo.IsFaithUser = isFaithUser;

            // Same id handling as the model overload: the scalar is parsed into Id on the object
            // built above.
            object result = DBHelper.GetScalar(sql, sps);
            jyzUserInfo.Id = int.Parse(result.ToString());
            return jyzUserInfo;
        }
        /// <summary>
        /// 更新
        /// </summary>
        public int UpdateJyzUserInfo(Model.JyzUserInfo jyzUserInfo)
        {
            string sql = "UpdateJyzUserInfo";
            // Unlike the insert, @id is sent so the command can find the row. Province and City
            // must be non-null for their Id to be read.
            SqlParameter[] sps = 
		    {
			    new SqlParameter( "@id" , jyzUserInfo.Id ),         new SqlParameter( "@branchName" , jyzUserInfo.BranchName ),         new SqlParameter( "@province" , jyzUserInfo.Province.Id ),         new SqlParameter( "@city" , jyzUserInfo.City.Id ),         new SqlParameter( "@introduce" , jyzUserInfo.Introduce ),         new SqlParameter( "@address" , jyzUserInfo.Address ),         new SqlParameter( "@serviceName" , jyzUserInfo.ServiceName ),         new SqlParameter( "@linkMan" , jyzUserInfo.LinkMan ),         new SqlParameter( "@linkMobile" , jyzUserInfo.LinkMobile ),         new SqlParameter( "@logo" , jyzUserInfo.Logo ),         new SqlParameter( "@isFaithUser" , jyzUserInfo.IsFaithUser ) 

		    };
            // The integer from ExecuteCommand is passed back unchanged. This method does not
            // inspect it, so any decision based on it belongs to the caller.
            int result = DBHelper.ExecuteCommand(sql, sps);
            return result;
        }
        /// <summary>
        /// Sends the same parameters as the model overload. No lookups happen here, because only
        /// the integer result is returned.
        /// </summary>
        public int UpdateJyzUserInfo(int id, string branchName, int province, int city, string introduce, string address, string serviceName, string linkMan, string linkMobile, string logo, bool isFaithUser)
        {
            string sql = "UpdateJyzUserInfo";
            SqlParameter[] sps = 
		    {
			    new SqlParameter( "@id" , id ),         new SqlParameter( "@branchName" , branchName ),         new SqlParameter( "@province" , province ),         new SqlParameter( "@city" , city ),         new SqlParameter( "@introduce" , introduce ),         new SqlParameter( "@address" , address ),         new SqlParameter( "@serviceName" , serviceName ),         new SqlParameter( "@linkMan" , linkMan ),         new SqlParameter( "@linkMobile" , linkMobile ),         new SqlParameter( "@logo" , logo ),         new SqlParameter( "@isFaithUser" , isFaithUser ) 

		    };
            int result = DBHelper.ExecuteCommand(sql, sps);
            return result;
        }
        /// <summary>
        /// 根据ID删除
        /// </summary>
        public int DeleteJyzUserInfoById(int id)
        {
            // Deletes by record id and passes back the integer that ExecuteCommand reports.
            string sql = "DeleteJyzUserInfoById";
            SqlParameter[] sps = 
		    {
			    new SqlParameter( "@id" , id ) 

		    };
            int result = DBHelper.ExecuteCommand(sql, sps);
            return result;
        }
        public int DeleteJyzUserInfoByProvinceInfo(int province)
        {
            // Filters on the province id rather than on the record id. The integer from
            // ExecuteCommand is returned as is.
            string sql = "DeleteJyzUserInfoByProvinceInfo";
            SqlParameter[] sps = 
		    {
			    new SqlParameter( "@province" , province ) 

		    };
            int result = DBHelper.ExecuteCommand(sql, sps);
            return result;
        }
        public int DeleteJyzUserInfoByCityInfo(int city)
        {
            // Same as the province delete, but keyed on the city id.
            string sql = "DeleteJyzUserInfoByCityInfo";
            SqlParameter[] sps = 
		    {
			    new SqlParameter( "@city" , city ) 

		    };
            int result = DBHelper.ExecuteCommand(sql, sps);
            return result;
        }
        /// <summary>
        /// 根据ID获取实体
        /// </summary>
        public Model.JyzUserInfo GetJyzUserInfoById(int id)
        {
            string sql = "GetJyzUserInfoById";
            SqlParameter[] sps = 
		    {
			    new SqlParameter( "@id" , id ) 

		    };
            System.Data.DataTable table = DBHelper.GetTable(sql, sps);
            // When no rows come back, the result is null rather than an exception, so callers must
            // check for it.
            if (table.Rows.Count == 0) return null;
            Model.JyzUserInfo jyzUserInfo = new JyzUserInfo();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Only the first row is read, and any further rows are ignored.
            System.Data.DataRow row = table.Rows[0];
            // The stored ids are turned back into objects with one lookup each, and the lookup
            // results are stored without a null check.
            jyzUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
            jyzUserInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
            // Each cast needs the column to be present and non-null. A DBNull value makes the
            // (int), (string) or (bool) cast throw InvalidCastException, and a missing column name
            // makes the row indexer throw ArgumentException.
            jyzUserInfo.Id = (int)row["id"];
            jyzUserInfo.BranchName = (string)row["branchName"];
            jyzUserInfo.Introduce = (string)row["introduce"];
            jyzUserInfo.Address = (string)row["address"];
            jyzUserInfo.ServiceName = (string)row["serviceName"];
            jyzUserInfo.LinkMan = (string)row["linkMan"];
            jyzUserInfo.LinkMobile = (string)row["linkMobile"];
            jyzUserInfo.Logo = (string)row["logo"];
            jyzUserInfo.IsFaithUser = (bool)row["isFaithUser"];
            return jyzUserInfo;
        }
        public System.Collections.Generic.IList<Model.JyzUserInfo> GetJyzUserInfoByProvinceInfo(int province)
        {
            string sql = "GetJyzUserInfoByProvinceInfo";
            SqlParameter[] sps = 
		    {
			    new SqlParameter( "@province" , province ) 

		    };
            System.Data.DataTable table = DBHelper.GetTable(sql, sps);
            // The list starts empty and stays empty when no rows match, so callers get an empty
            // list and never null.
            System.Collections.Generic.List<Model.JyzUserInfo> jyzUserInfos = new System.Collections.Generic.List<Model.JyzUserInfo>();
            // The two lookup services are created once and reused for every row in the loop.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (System.Data.DataRow row in table.Rows)
            {
                Model.JyzUserInfo jyzUserInfo = new JyzUserInfo();
                // Two lookups run per row, so 25 matching rows mean 50 lookup calls on top of the
                // single table fetch.
                jyzUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                jyzUserInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                jyzUserInfo.Id = (int)row["id"];
                jyzUserInfo.BranchName = (string)row["branchName"];
                jyzUserInfo.Introduce = (string)row["introduce"];
                jyzUserInfo.Address = (string)row["address"];
                jyzUserInfo.ServiceName = (string)row["serviceName"];
                jyzUserInfo.LinkMan = (string)row["linkMan"];
                jyzUserInfo.LinkMobile = (string)row["linkMobile"];
                jyzUserInfo.Logo = (string)row["logo"];
                jyzUserInfo.IsFaithUser = (bool)row["isFaithUser"];
                jyzUserInfos.Add(jyzUserInfo);
            }
            return jyzUserInfos;
        }
        public System.Collections.Generic.IList<Model.JyzUserInfo> GetJyzUserInfoByCityInfo(int city)
        {
            // Same shape as the province read, filtered by the city id.
            string sql = "GetJyzUserInfoByCityInfo";
            SqlParameter[] sps = 
		    {
			    new SqlParameter( "@city" , city ) 

		    };
            System.Data.DataTable table = DBHelper.GetTable(sql, sps);
            System.Collections.Generic.List<Model.JyzUserInfo> jyzUserInfos = new System.Collections.Generic.List<Model.JyzUserInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (System.Data.DataRow row in table.Rows)
            {
                Model.JyzUserInfo jyzUserInfo = new JyzUserInfo();
                jyzUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                jyzUserInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                jyzUserInfo.Id = (int)row["id"];
                jyzUserInfo.BranchName = (string)row["branchName"];
                jyzUserInfo.Introduce = (string)row["introduce"];
                jyzUserInfo.Address = (string)row["address"];
                jyzUserInfo.ServiceName = (string)row["serviceName"];
                jyzUserInfo.LinkMan = (string)row["linkMan"];
                jyzUserInfo.LinkMobile = (string)row["linkMobile"];
                jyzUserInfo.Logo = (string)row["logo"];
                jyzUserInfo.IsFaithUser = (bool)row["isFaithUser"];
                jyzUserInfos.Add(jyzUserInfo);
            }
            return jyzUserInfos;
        }
        public System.Collections.Generic.IList<Model.JyzUserInfo> GetJyzUserInfos()
        {
            string sql = "GetJyzUserInfos";
            // The array is empty because this command takes no inputs. It returns every record,
            // each with its two lookups.
            SqlParameter[] sps = 
		    {

		    };
            System.Data.DataTable table = DBHelper.GetTable(sql, sps);
            System.Collections.Generic.List<Model.JyzUserInfo> jyzUserInfos = new System.Collections.Generic.List<Model.JyzUserInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (System.Data.DataRow row in table.Rows)
            {
                Model.JyzUserInfo jyzUserInfo = new JyzUserInfo();
                jyzUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                jyzUserInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                jyzUserInfo.Id = (int)row["id"];
                jyzUserInfo.BranchName = (string)row["branchName"];
                jyzUserInfo.Introduce = (string)row["introduce"];
                jyzUserInfo.Address = (string)row["address"];
                jyzUserInfo.ServiceName = (string)row["serviceName"];
                jyzUserInfo.LinkMan = (string)row["linkMan"];
                jyzUserInfo.LinkMobile = (string)row["linkMobile"];
                jyzUserInfo.Logo = (string)row["logo"];
                jyzUserInfo.IsFaithUser = (bool)row["isFaithUser"];
                jyzUserInfos.Add(jyzUserInfo);
            }
            return jyzUserInfos;
        }
        public System.Collections.Generic.IList<Model.JyzUserInfo> GetJyzUserInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sql = "GetJyzUserInfoByPages";
            // The total row count comes back through an output parameter. It is declared without a
            // value and with Direction Output, and DbType Int32 types the value that is read back
            // after the call.
            SqlParameter countSP = new SqlParameter();
            countSP.DbType = System.Data.DbType.Int32;
            countSP.ParameterName = "@count";
            countSP.Direction = System.Data.ParameterDirection.Output;
            // countSP must stay third, because the total is read back through sps[2]. Moving it
            // changes which parameter gets parsed.
            SqlParameter[] sps = 
		    {
			    new SqlParameter( "@pageIndex" , pageIndex ), new SqlParameter( "@pageSize" , pageSize ), countSP
		    };
            // The rows and the output total both come from this one call, and the total is only
            // read after it returns.
            System.Data.DataTable table = DBHelper.GetTable(sql, sps);
            System.Collections.Generic.List<Model.JyzUserInfo> jyzUserInfos = new System.Collections.Generic.List<Model.JyzUserInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            foreach (System.Data.DataRow row in table.Rows)
            {
                Model.JyzUserInfo jyzUserInfo = new JyzUserInfo();
                jyzUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                jyzUserInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                jyzUserInfo.Id = (int)row["id"];
                jyzUserInfo.BranchName = (string)row["branchName"];
                jyzUserInfo.Introduce = (string)row["introduce"];
                jyzUserInfo.Address = (string)row["address"];
                jyzUserInfo.ServiceName = (string)row["serviceName"];
                jyzUserInfo.LinkMan = (string)row["linkMan"];
                jyzUserInfo.LinkMobile = (string)row["linkMobile"];
                jyzUserInfo.Logo = (string)row["logo"];
                jyzUserInfo.IsFaithUser = (bool)row["isFaithUser"];
                jyzUserInfos.Add(jyzUserInfo);
            }
            // The total is parsed through its text: an output of 137 becomes "137" and then 137,
            // no matter how many rows this page held. A value that is not integer text throws
            // FormatException.
            count = int.Parse(sps[2].Value.ToString());
            return jyzUserInfos;
        }
        public System.Collections.Generic.IList<Model.JyzUserInfo> GetJyzUserInfoBySorted(Model.JyzUserInfoFields jyzUserInfoFields)
        {
            // The enum goes out by its member name from ToString(), not by its number, so the
            // command must accept that exact text. Renaming an enum member changes what is sent.
            string sql = "GetJyzUserInfoBySorted";
            SqlParameter[] sps = 
		    {
			    new SqlParameter( "@orderField" , jyzUserInfoFields.ToString() )
		    };
            System.Data.DataTable table = DBHelper.GetTable(sql, sps);
            System.Collections.Generic.List<Model.JyzUserInfo> jyzUserInfos = new System.Collections.Generic.List<Model.JyzUserInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Rows are added in the order GetTable returns them, so the sort the command applied
            // is kept in the list.
            foreach (System.Data.DataRow row in table.Rows)
            {
                Model.JyzUserInfo jyzUserInfo = new JyzUserInfo();
                jyzUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                jyzUserInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                jyzUserInfo.Id = (int)row["id"];
                jyzUserInfo.BranchName = (string)row["branchName"];
                jyzUserInfo.Introduce = (string)row["introduce"];
                jyzUserInfo.Address = (string)row["address"];
                jyzUserInfo.ServiceName = (string)row["serviceName"];
                jyzUserInfo.LinkMan = (string)row["linkMan"];
                jyzUserInfo.LinkMobile = (string)row["linkMobile"];
                jyzUserInfo.Logo = (string)row["logo"];
                jyzUserInfo.IsFaithUser = (bool)row["isFaithUser"];
                jyzUserInfos.Add(jyzUserInfo);
            }
            return jyzUserInfos;
        }
        public System.Collections.Generic.IList<Model.JyzUserInfo> GetJyzUserInfoBySortedAndOrder(Model.JyzUserInfoFields jyzUserInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string sql = "GetJyzUserInfoBySortedAndOrder";
            // Both enums are sent by name. The second parameter is named @SortOrderEnum, unlike
            // the camel-case names elsewhere, and renaming it here alone changes what the command
            // receives.
            SqlParameter[] sps = 
		    {
			    new SqlParameter( "@orderField" , jyzUserInfoFields.ToString() ),new SqlParameter( "@SortOrderEnum" , sortOrderEnum.ToString() )
		    };
            System.Data.DataTable table = DBHelper.GetTable(sql, sps);
            System.Collections.Generic.List<Model.JyzUserInfo> jyzUserInfos = new System.Collections.Generic.List<Model.JyzUserInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            // Rows are mapped in the order they arrive, so the requested field and direction are
            // kept in the list.
            foreach (System.Data.DataRow row in table.Rows)
            {
                Model.JyzUserInfo jyzUserInfo = new JyzUserInfo();
                jyzUserInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                jyzUserInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                jyzUserInfo.Id = (int)row["id"];
                jyzUserInfo.BranchName = (string)row["branchName"];
                jyzUserInfo.Introduce = (string)row["introduce"];
                jyzUserInfo.Address = (string)row["address"];
                jyzUserInfo.ServiceName = (string)row["serviceName"];
                jyzUserInfo.LinkMan = (string)row["linkMan"];
                jyzUserInfo.LinkMobile = (string)row["linkMobile"];
                jyzUserInfo.Logo = (string)row["logo"];
                jyzUserInfo.IsFaithUser = (bool)row["isFaithUser"];
                jyzUserInfos.Add(jyzUserInfo);
            }
            // An empty list comes back when no rows match, never null.
            return jyzUserInfos;
        }
    }
}

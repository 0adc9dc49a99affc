/*
 * Implements IMidalioUserInfoService for the branch table by packing values into SqlParameter
 * arrays and passing them to DBHelper under a fixed command name per operation. DBHelper.GetScalar
 * handles inserts, ExecuteCommand handles updates and deletes, and GetTable handles reads. On the
 * way in, the Province, City and Mo_Admin references are reduced to their Id values. On the way
 * out, each row's province, city and mo_Admin integers are turned back into objects through
 * ProvinceInfoService, CityInfoService and Mo_AdminInfoService. The eight read methods each repeat
 * the same column-to-property mapping, so a column that is added or renamed has to be changed in
 * every copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using SQLServerDAL;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// Holds no fields, so a call never depends on an earlier one. Each method builds its own
    /// parameter array and its own lookup services and then discards them.
    /// </summary>
    public class MidalioUserInfoService : IMidalioUserInfoService
    {
        #region IMidalioUserInfoService 成员

        /// <summary>
        /// 增加一个分支机构表实体信息
        /// </summary>
        /// <param name="midalioUserInfo">分支机构表</param>
        /// <returns></returns>
        public MidalioUserInfo AddMidalioUserInfo(MidalioUserInfo midalioUserInfo)
        {
             // Sends this entity's values as the AddMidalioUserInfo parameters. Every @name must
             // match a parameter that command declares, and the array order is irrelevant because
             // values bind by name.
             string fieldName = "AddMidalioUserInfo";
             // Only the Id of Province, City and Mo_Admin is sent. A null reference in any of them
             // throws NullReferenceException while this array is being built, before the database
             // is reached.
             SqlParameter[] parameters ={  									new SqlParameter("@branchName",midalioUserInfo.BranchName),
                new SqlParameter("@province",midalioUserInfo.Province.Id),
                new SqlParameter("@city",midalioUserInfo.City.Id),
                new SqlParameter("@address",midalioUserInfo.Address),
                new SqlParameter("@fax",midalioUserInfo.Fax),
                new SqlParameter("@linkTel",midalioUserInfo.LinkTel),
                new SqlParameter("@linkMobile",midalioUserInfo.LinkMobile),
                new SqlParameter("@url",midalioUserInfo.Url),
                new SqlParameter("@introduce",midalioUserInfo.Introduce),
                new SqlParameter("@mo_Admin",midalioUserInfo.Mo_Admin.Id),
                new SqlParameter("@isAuditing",midalioUserInfo.IsAuditing),
                new SqlParameter("@registTime",midalioUserInfo.RegistTime),
                new SqlParameter("@click",midalioUserInfo.Click),
                new SqlParameter("@logo",midalioUserInfo.Logo),
                new SqlParameter("@isFaithUser",midalioUserInfo.IsFaithUser)                };
            // The scalar is taken as the new row's id and converted through ToString and
            // int.Parse. A decimal 42 becomes "42" and then 42. A null result throws
            // NullReferenceException, and text that is not a number throws FormatException.
            object result = DBHelper.GetScalar(fieldName, parameters);
            // The caller's object is changed in place and then returned, so the argument and the
            // return value are the same instance, now carrying the new Id.
            midalioUserInfo.Id = int.Parse(result.ToString());
            return midalioUserInfo;
        }

        /// <summary>
        /// 增加一个分支机构表实体信息
        /// </summary>
        /// <param name="branchName">机构名称</param>
        /// <param name="province">机构所在省份</param>
        /// <param name="city">机构所在城市</param>
        /// <param name="address">机构地址</param>
        /// <param name="fax">传真</param>
        /// <param name="linkTel">联系电话</param>
        /// <param name="linkMobile">联系手机</param>
        /// <param name="url">机构网址</param>
        /// <param name="introduce">机构介绍</param>
        /// <param name="mo_Admin">机构管理员</param>
        /// <param name="isAuditing">是否通过审核</param>
        /// <param name="registTime">加入时间</param>
        /// <param name="click">点击次数</param>
        /// <param name="logo">logo</param>
        /// <param name="isFaithUser">是否诚信用户</param>
        /// <returns></returns>
        public MidalioUserInfo AddMidalioUserInfo(string branchName, int province, int city, string address, string fax, string linkTel, string linkMobile, string url, string introduce, int mo_Admin, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser)
        {
             // This overload takes raw ids instead of objects and sends them unchanged. The insert
             // therefore needs no lookups; the lookups further down only fill in the returned
             // entity.
             string fieldName = "AddMidalioUserInfo";
             SqlParameter[] parameters ={  									new SqlParameter("@branchName",branchName),
                new SqlParameter("@province",province),
                new SqlParameter("@city",city),
                new SqlParameter("@address",address),
                new SqlParameter("@fax",fax),
                new SqlParameter("@linkTel",linkTel),
                new SqlParameter("@linkMobile",linkMobile),
                new SqlParameter("@url",url),
                new SqlParameter("@introduce",introduce),
                new SqlParameter("@mo_Admin",mo_Admin),
                new SqlParameter("@isAuditing",isAuditing),
                new SqlParameter("@registTime",registTime),
                new SqlParameter("@click",click),
                new SqlParameter("@logo",logo),
                new SqlParameter("@isFaithUser",isFaithUser)                };
            // The three lookups run before the insert. They add three service calls to every
            // insert, and they have already run if the insert then throws.
            MidalioUserInfo midalioUserInfo = new MidalioUserInfo();
            ProvinceInfoService provinceInfoService	= new ProvinceInfoService();
            CityInfoService cityInfoService	= new CityInfoService();
            Mo_AdminInfoService mo_AdminInfoService	= new Mo_AdminInfoService();
           midalioUserInfo.Province = provinceInfoService.GetProvinceInfoById(province);
           midalioUserInfo.City = cityInfoService.GetCityInfoById(city);
            midalioUserInfo.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById(mo_Admin);
            midalioUserInfo.BranchName=branchName;
            midalioUserInfo.Address=address;
            midalioUserInfo.Fax=fax;
            midalioUserInfo.LinkTel=linkTel;
            midalioUserInfo.LinkMobile=linkMobile;
            midalioUserInfo.Url=url;
            midalioUserInfo.Introduce=introduce;
            midalioUserInfo.IsAuditing=isAuditing;
            midalioUserInfo.RegistTime=registTime;
            midalioUserInfo.Click=click;
            midalioUserInfo.Logo=logo;
            midalioUserInfo.IsFaithUser=isFaithUser;
            // Id is assigned only after the insert returns. Province, City and Mo_Admin come from
            // the lookups, not from anything the insert returned.
            object result = DBHelper.GetScalar(fieldName, parameters);
            midalioUserInfo.Id = int.Parse(result.ToString());
            return midalioUserInfo;
        }

      

        /// <summary>
        /// 根据实体对象更新一个分支机构表实体信息
        /// </summary>
        /// <param name="midalioUserInfo">分支机构表</param>
        /// <returns></returns>
        public int UpdateMidalioUserInfo(MidalioUserInfo midalioUserInfo)
        {
            // Sends the entity's Id as @id to select the row, together with every other field.
            // There is no partial update, so each property, including the non-null Province, City
            // and Mo_Admin references, must hold the value the row should keep.
            string fieldName = "UpdateMidalioUserInfo";
             SqlParameter[] parameters ={  								new SqlParameter("@id",midalioUserInfo.Id),		new SqlParameter("@branchName",midalioUserInfo.BranchName),
                new SqlParameter("@province",midalioUserInfo.Province.Id),
                new SqlParameter("@city",midalioUserInfo.City.Id),
                new SqlParameter("@address",midalioUserInfo.Address),
                new SqlParameter("@fax",midalioUserInfo.Fax),
                new SqlParameter("@linkTel",midalioUserInfo.LinkTel),
                new SqlParameter("@linkMobile",midalioUserInfo.LinkMobile),
                new SqlParameter("@url",midalioUserInfo.Url),
                new SqlParameter("@introduce",midalioUserInfo.Introduce),
                new SqlParameter("@mo_Admin",midalioUserInfo.Mo_Admin.Id),
                new SqlParameter("@isAuditing",midalioUserInfo.IsAuditing),
                new SqlParameter("@registTime",midalioUserInfo.RegistTime),
                new SqlParameter("@click",midalioUserInfo.Click),
                new SqlParameter("@logo",midalioUserInfo.Logo),
                new SqlParameter("@isFaithUser",midalioUserInfo.IsFaithUser)                };
            // Passes DBHelper.ExecuteCommand's return value back to the caller unchanged.
            int result = DBHelper.ExecuteCommand(fieldName, parameters);
            return result;
        }

        /// <summary>
        /// 根据条件更新一个分支机构表实体信息
        /// </summary>
       /// <param name="id">标识</param>
        /// <param name="branchName">机构名称</param>
        /// <param name="province">机构所在省份</param>
        /// <param name="city">机构所在城市</param>
        /// <param name="address">机构地址</param>
        /// <param name="fax">传真</param>
        /// <param name="linkTel">联系电话</param>
        /// <param name="linkMobile">联系手机</param>
        /// <param name="url">机构网址</param>
        /// <param name="introduce">机构介绍</param>
        /// <param name="mo_Admin">机构管理员</param>
        /// <param name="isAuditing">是否通过审核</param>
        /// <param name="registTime">加入时间</param>
        /// <param name="click">点击次数</param>
        /// <param name="logo">logo</param>
        /// <param name="isFaithUser">是否诚信用户</param>
        /// <returns></returns>
        public int UpdateMidalioUserInfo(int id, string branchName, int province, int city, string address, string fax, string linkTel, string linkMobile, string url, string introduce, int mo_Admin, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser)
        {
              // Uses the same command and parameter names as the entity overload. The ids come
              // straight from the arguments, so no Province, City or Mo_Admin object has to be
              // loaded first.
              string fieldName = "UpdateMidalioUserInfo";
              SqlParameter[] parameters ={  								new SqlParameter("@id",id),		new SqlParameter("@branchName",branchName),
                new SqlParameter("@province",province),
                new SqlParameter("@city",city),
                new SqlParameter("@address",address),
                new SqlParameter("@fax",fax),
                new SqlParameter("@linkTel",linkTel),
                new SqlParameter("@linkMobile",linkMobile),
                new SqlParameter("@url",url),
                new SqlParameter("@introduce",introduce),
                new SqlParameter("@mo_Admin",mo_Admin),
                new SqlParameter("@isAuditing",isAuditing),
                new SqlParameter("@registTime",registTime),
                new SqlParameter("@click",click),
                new SqlParameter("@logo",logo),
                new SqlParameter("@isFaithUser",isFaithUser)                };
            int result = DBHelper.ExecuteCommand(fieldName, parameters);
            return result;
        }
        /// <summary>
        /// 根据主键删除一个分支机构表实体信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int DeleteMidalioUserInfoById(int id)
        {
            // Deletes by primary key and returns ExecuteCommand's result unchanged. An id that
            // matches nothing still returns normally, with no exception raised here.
            string fieldName = "DeleteMidalioUserInfoById";
            SqlParameter[] parameters ={                   new SqlParameter("@id",id)                };
            int result = DBHelper.ExecuteCommand(fieldName, parameters);
            return result;
        }



        /// <summary>
        /// 根据省份外键删除相关联的分支机构表表实体信息
        /// </summary>
       /// <returns></returns>
        public int DeleteMidalioUserInfoByProvinceInfo(int province)
        {
			// Filters on the province foreign key rather than the primary key, so a single call
			// can remove every branch row linked to that province.
			string fieldName = "DeleteMidalioUserInfoByProvinceInfo";
		    SqlParameter[] parameters ={   									 new SqlParameter("@province",province)                };
            int result = DBHelper.ExecuteCommand(fieldName, parameters);
            return result;
        }

    
        /// <summary>
        /// 根据城市外键删除相关联的分支机构表表实体信息
        /// </summary>
       /// <returns></returns>
        public int DeleteMidalioUserInfoByCityInfo(int city)
        {
			// Uses the city foreign key, so every branch row linked to that city is affected, not
			// just one.
			string fieldName = "DeleteMidalioUserInfoByCityInfo";
		    SqlParameter[] parameters ={   									 new SqlParameter("@city",city)                };
            int result = DBHelper.ExecuteCommand(fieldName, parameters);
            return result;
        }

    
        /// <summary>
        /// 根据管理员外键删除相关联的分支机构表表实体信息
        /// </summary>
       /// <returns></returns>
        public int DeleteMidalioUserInfoByMo_AdminInfo(int mo_Admin)
        {
			// Keyed on the administrator foreign key, so one call reaches every branch row that
			// administrator is linked to.
			string fieldName = "DeleteMidalioUserInfoByMo_AdminInfo";
		    SqlParameter[] parameters ={   									 new SqlParameter("@mo_Admin",mo_Admin)                };
            int result = DBHelper.ExecuteCommand(fieldName, parameters);
            return result;
        }

    

        /// <summary>
        /// 根据主键得到一个分支机构表实体对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MidalioUserInfo GetMidalioUserInfoById(int id)
        {
            // Maps only Rows[0] of the result. An empty result returns null instead of throwing,
            // so callers must check for null before using the entity.
            string fieldName = "GetMidalioUserInfoById";
            SqlParameter[] parameters ={                   new SqlParameter("@id",id)                };
            DataTable dataTable = DBHelper.GetTable(fieldName, parameters);
            if (dataTable.Rows.Count == 0)
            {
                return null;
            }
            else
            {                MidalioUserInfo model = new MidalioUserInfo();
                // Each referenced object costs one more call through its own service, so reading
                // one branch makes three calls besides the GetTable query.
                ProvinceInfoService provinceInfoService = new ProvinceInfoService();
                CityInfoService cityInfoService = new CityInfoService();
                Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
                DataRow dataRow = dataTable.Rows[0];
                // Direct casts require each column to hold a non-NULL value of exactly that CLR
                // type. A DBNull in fax or logo, or a bigint click column, throws
                // InvalidCastException instead of yielding null or zero.
                model.Province = provinceInfoService.GetProvinceInfoById(((int)dataRow["province"]));
                model.City = cityInfoService.GetCityInfoById(((int)dataRow["city"]));
                model.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById(((int)dataRow["mo_Admin"]));
                // The column names in brackets must match the result-set column names the command
                // returns. A renamed column fails here at run time, not at compile time.
                model.Id = ((int)dataRow["id"]);
                model.BranchName = ((string)dataRow["branchName"]);
                model.Address = ((string)dataRow["address"]);
                model.Fax = ((string)dataRow["fax"]);
                model.LinkTel = ((string)dataRow["linkTel"]);
                model.LinkMobile = ((string)dataRow["linkMobile"]);
                model.Url = ((string)dataRow["url"]);
                model.Introduce = ((string)dataRow["introduce"]);
                model.IsAuditing = ((bool)dataRow["isAuditing"]);
                model.RegistTime = ((DateTime)dataRow["registTime"]);
                model.Click = ((int)dataRow["click"]);
                model.Logo = ((string)dataRow["logo"]);
                model.IsFaithUser = ((bool)dataRow["isFaithUser"]);
                return model;
            }
        }    



         /// <summary>
        /// 根据省份外键得到相关联的分支机构表实体对象
        /// </summary>
       /// <returns></returns>
        public IList<MidalioUserInfo> GetMidalioUserInfoByProvinceInfo(int province)
        {
            // Returns an empty list, never null, when no branch matches the province. Each matched
            // row is mapped the same way as in GetMidalioUserInfoById.
            string fieldName = "GetMidalioUserInfoByProvinceInfo";
		    SqlParameter[] parameters ={                   new SqlParameter("@province",province)                };
            DataTable dataTable = DBHelper.GetTable(fieldName, parameters);
            List<MidalioUserInfo> modelList = new List<MidalioUserInfo>();
            // The three services are created once and reused for every row, but each row still
            // triggers three lookups. For example, 20 rows mean 60 extra calls on top of the
            // single GetTable query.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
	        // Rows are appended in the order the command returns them; nothing in this method
	        // sorts them.
	        foreach (DataRow dataRow in dataTable.Rows) 
                 {
                MidalioUserInfo model = new MidalioUserInfo();
                model.Province = provinceInfoService.GetProvinceInfoById(((int)dataRow["province"]));
                model.City = cityInfoService.GetCityInfoById(((int)dataRow["city"]));
                model.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById(((int)dataRow["mo_Admin"]));
                model.Id = ((int)dataRow["id"]);
                model.BranchName = ((string)dataRow["branchName"]);
                model.Address = ((string)dataRow["address"]);
                model.Fax = ((string)dataRow["fax"]);
                model.LinkTel = ((string)dataRow["linkTel"]);
                model.LinkMobile = ((string)dataRow["linkMobile"]);
                model.Url = ((string)dataRow["url"]);
                model.Introduce = ((string)dataRow["introduce"]);
                model.IsAuditing = ((bool)dataRow["isAuditing"]);
                model.RegistTime = ((DateTime)dataRow["registTime"]);
                model.Click = ((int)dataRow["click"]);
                model.Logo = ((string)dataRow["logo"]);
                model.IsFaithUser = ((bool)dataRow["isFaithUser"]);
                modelList.Add(model);
                }
                return modelList;
            }    



         /// <summary>
        /// 根据城市外键得到相关联的分支机构表实体对象
        /// </summary>
       /// <returns></returns>
        public IList<MidalioUserInfo> GetMidalioUserInfoByCityInfo(int city)
        {
            // Same mapping as the province variant, filtered by @city. No match yields an empty
            // list rather than null.
            string fieldName = "GetMidalioUserInfoByCityInfo";
		    SqlParameter[] parameters ={                   new SqlParameter("@city",city)                };
            DataTable dataTable = DBHelper.GetTable(fieldName, parameters);
            List<MidalioUserInfo> modelList = new List<MidalioUserInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            // Created once per call and shared across rows, so the per-row cost is the three
            // lookups and not the construction of the services.
            CityInfoService cityInfoService = new CityInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
	        foreach (DataRow dataRow in dataTable.Rows) 
                 {
                MidalioUserInfo model = new MidalioUserInfo();
                model.Province = provinceInfoService.GetProvinceInfoById(((int)dataRow["province"]));
                model.City = cityInfoService.GetCityInfoById(((int)dataRow["city"]));
                model.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById(((int)dataRow["mo_Admin"]));
                model.Id = ((int)dataRow["id"]);
                model.BranchName = ((string)dataRow["branchName"]);
                model.Address = ((string)dataRow["address"]);
                model.Fax = ((string)dataRow["fax"]);
                model.LinkTel = ((string)dataRow["linkTel"]);
                model.LinkMobile = ((string)dataRow["linkMobile"]);
                model.Url = ((string)dataRow["url"]);
                model.Introduce = ((string)dataRow["introduce"]);
                model.IsAuditing = ((bool)dataRow["isAuditing"]);
                model.RegistTime = ((DateTime)dataRow["registTime"]);
                model.Click = ((int)dataRow["click"]);
                model.Logo = ((string)dataRow["logo"]);
                model.IsFaithUser = ((bool)dataRow["isFaithUser"]);
                modelList.Add(model);
                }
                return modelList;
            }    



         /// <summary>
        /// 根据管理员外键得到相关联的分支机构表实体对象
        /// </summary>
       /// <returns></returns>
        public IList<MidalioUserInfo> GetMidalioUserInfoByMo_AdminInfo(int mo_Admin)
        {
            // Returns every branch linked to the given administrator id, or an empty list when
            // there is none.
            string fieldName = "GetMidalioUserInfoByMo_AdminInfo";
		    SqlParameter[] parameters ={                   new SqlParameter("@mo_Admin",mo_Admin)                };
            DataTable dataTable = DBHelper.GetTable(fieldName, parameters);
            List<MidalioUserInfo> modelList = new List<MidalioUserInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
	        // The lookup order inside the loop does not matter, because each lookup fills an
	        // independent property of the new model.
	        foreach (DataRow dataRow in dataTable.Rows) 
                 {
                MidalioUserInfo model = new MidalioUserInfo();
                model.Province = provinceInfoService.GetProvinceInfoById(((int)dataRow["province"]));
                model.City = cityInfoService.GetCityInfoById(((int)dataRow["city"]));
                model.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById(((int)dataRow["mo_Admin"]));
                model.Id = ((int)dataRow["id"]);
                model.BranchName = ((string)dataRow["branchName"]);
                model.Address = ((string)dataRow["address"]);
                model.Fax = ((string)dataRow["fax"]);
                model.LinkTel = ((string)dataRow["linkTel"]);
                model.LinkMobile = ((string)dataRow["linkMobile"]);
                model.Url = ((string)dataRow["url"]);
                model.Introduce = ((string)dataRow["introduce"]);
                model.IsAuditing = ((bool)dataRow["isAuditing"]);
                model.RegistTime = ((DateTime)dataRow["registTime"]);
                model.Click = ((int)dataRow["click"]);
                model.Logo = ((string)dataRow["logo"]);
                model.IsFaithUser = ((bool)dataRow["isFaithUser"]);
                modelList.Add(model);
                }
                return modelList;
            }    






        /// <summary>
        /// 查询分支机构表的所有实体对象
        /// </summary>
        /// <returns></returns>
        public IList<MidalioUserInfo> GetMidalioUserInfos()
        {
            // The command takes no arguments, so an empty array is passed rather than null.
            string fieldName = "GetMidalioUserInfos";
            SqlParameter[] parameters = new SqlParameter[0];
            DataTable dataTable = DBHelper.GetTable(fieldName, parameters);
            List<MidalioUserInfo> modelList = new List<MidalioUserInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            // The whole result is mapped in one pass. With N rows that means 3N lookups, so large
            // tables cost proportionally more than a single page from GetMidalioUserInfoByPages.
            foreach (DataRow dataRow in dataTable.Rows)
            {
                MidalioUserInfo model = new MidalioUserInfo();
                model.Province = provinceInfoService.GetProvinceInfoById(((int)dataRow["province"]));
                model.City = cityInfoService.GetCityInfoById(((int)dataRow["city"]));
                model.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById(((int)dataRow["mo_Admin"]));
                model.Id = ((int)dataRow["id"]);
                model.BranchName = ((string)dataRow["branchName"]);
                model.Address = ((string)dataRow["address"]);
                model.Fax = ((string)dataRow["fax"]);
                model.LinkTel = ((string)dataRow["linkTel"]);
                model.LinkMobile = ((string)dataRow["linkMobile"]);
                model.Url = ((string)dataRow["url"]);
                model.Introduce = ((string)dataRow["introduce"]);
                model.IsAuditing = ((bool)dataRow["isAuditing"]);
                model.RegistTime = ((DateTime)dataRow["registTime"]);
                model.Click = ((int)dataRow["click"]);
                model.Logo = ((string)dataRow["logo"]);
                model.IsFaithUser = ((bool)dataRow["isFaithUser"]);
                modelList.Add(model);
            }
            return modelList;
        }


        /// <summary>
        /// 分页查询分支机构表的所有实体对象
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public IList<MidalioUserInfo> GetMidalioUserInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Returns one page of rows and, through count, a number the command writes to @count.
            // Whether pageIndex starts at zero or one, and what count totals, are decided inside
            // the command.
            string fieldName = "GetMidalioUserInfoByPages";
            // Built by hand instead of inline because it needs Direction Output and a declared
            // DbType. No value is given, since the command supplies it.
            SqlParameter countSqlParameter = new SqlParameter();
            countSqlParameter.DbType = DbType.Int32;
            countSqlParameter.ParameterName = "@count";
            countSqlParameter.Direction = ParameterDirection.Output;
            // countSqlParameter must stay at index 2 because the count is read back through
            // parameters[2]. Putting another parameter first would shift @pageSize into that slot,
            // and its value would be read as the count.
            SqlParameter[] parameters = { 						new SqlParameter("@pageIndex",pageIndex),					new SqlParameter("@pageSize",pageSize),						 countSqlParameter
            };
            DataTable dataTable = DBHelper.GetTable(fieldName, parameters);
            List<MidalioUserInfo> modelList = new List<MidalioUserInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            // Mapping is the same as in the other readers. The page's size comes from whatever
            // rows the command returned, not from pageSize.
            foreach (DataRow dataRow in dataTable.Rows)
            {
                MidalioUserInfo model = new MidalioUserInfo();
                model.Province = provinceInfoService.GetProvinceInfoById(((int)dataRow["province"]));
                model.City = cityInfoService.GetCityInfoById(((int)dataRow["city"]));
                model.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById(((int)dataRow["mo_Admin"]));
                model.Id = ((int)dataRow["id"]);
                model.BranchName = ((string)dataRow["branchName"]);
                model.Address = ((string)dataRow["address"]);
                model.Fax = ((string)dataRow["fax"]);
                model.LinkTel = ((string)dataRow["linkTel"]);
                model.LinkMobile = ((string)dataRow["linkMobile"]);
                model.Url = ((string)dataRow["url"]);
                model.Introduce = ((string)dataRow["introduce"]);
                model.IsAuditing = ((bool)dataRow["isAuditing"]);
                model.RegistTime = ((DateTime)dataRow["registTime"]);
                model.Click = ((int)dataRow["click"]);
                model.Logo = ((string)dataRow["logo"]);
                model.IsFaithUser = ((bool)dataRow["isFaithUser"]);
                modelList.Add(model);
            }
            // Read only after GetTable returns, because the output value is filled in by running
            // the command. An Int32 45 becomes "45" and then 45, while a DBNull value makes
            // int.Parse throw FormatException.
            count = int.Parse(parameters[2].Value.ToString());
            return modelList;
        }

       /// <summary>
        /// 按指定字段，升序查询分支机构表的所有实体对象
        /// </summary>
        /// <param name="midalioUserInfoFields"></param>
        /// <returns></returns>
        public IList<MidalioUserInfo> GetMidalioUserInfoBySorted(MidalioUserInfoFields midalioUserInfoFields)
        {
            // Ordering is done by the command. This method only sends the field name and keeps
            // rows in the order they arrive.
            string fieldName = "GetMidalioUserInfoBySorted";
            // The enum member name is sent as text, so each member of MidalioUserInfoFields must
            // match a column name the procedure accepts; renaming a member changes the value sent.
            SqlParameter[] parameters = { 	new SqlParameter("@orderField", midalioUserInfoFields.ToString())};
            // An empty result still returns an empty list, because the list is created regardless
            // of the row count.
            DataTable dataTable = DBHelper.GetTable(fieldName, parameters);
            List<MidalioUserInfo> modelList = new List<MidalioUserInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                MidalioUserInfo model = new MidalioUserInfo();
                model.Province = provinceInfoService.GetProvinceInfoById(((int)dataRow["province"]));
                model.City = cityInfoService.GetCityInfoById(((int)dataRow["city"]));
                model.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById(((int)dataRow["mo_Admin"]));
                model.Id = ((int)dataRow["id"]);
                model.BranchName = ((string)dataRow["branchName"]);
                model.Address = ((string)dataRow["address"]);
                model.Fax = ((string)dataRow["fax"]);
                model.LinkTel = ((string)dataRow["linkTel"]);
                model.LinkMobile = ((string)dataRow["linkMobile"]);
                model.Url = ((string)dataRow["url"]);
                model.Introduce = ((string)dataRow["introduce"]);
                model.IsAuditing = ((bool)dataRow["isAuditing"]);
                model.RegistTime = ((DateTime)dataRow["registTime"]);
                model.Click = ((int)dataRow["click"]);
                model.Logo = ((string)dataRow["logo"]);
                model.IsFaithUser = ((bool)dataRow["isFaithUser"]);
                modelList.Add(model);
            }
            return modelList;
        }






        /// <summary>
        /// 按指定字段，升序或降序查询分支机构表的所有实体对象
        /// </summary>
        /// <param name="midalioUserInfoFields"></param>
        /// <param name="sortOrderEnum"></param>
        /// <returns></returns>
        public IList<MidalioUserInfo> GetMidalioUserInfoBySortedAndOrder(MidalioUserInfoFields midalioUserInfoFields, SortOrderEnum sortOrderEnum)
        {
            // SortOrderEnum is also sent as its member name. The command has to accept those names
            // as text, and renaming a member changes what is sent.
            string fieldName = "GetMidalioUserInfoBySortedAndOrder";
            // The order of this array does not matter, because @orderField and @SortOrderEnum bind
            // by name.
            SqlParameter[] parameters = { 	new SqlParameter("@orderField", midalioUserInfoFields.ToString()),	new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
            DataTable dataTable = DBHelper.GetTable(fieldName, parameters);
            List<MidalioUserInfo> modelList = new List<MidalioUserInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            // Uses the same per-row mapping and the same three lookups per row as the other
            // readers, so the direct-cast rules on column types apply here too.
            foreach (DataRow dataRow in dataTable.Rows)
            {
                MidalioUserInfo model = new MidalioUserInfo();
                model.Province = provinceInfoService.GetProvinceInfoById(((int)dataRow["province"]));
                model.City = cityInfoService.GetCityInfoById(((int)dataRow["city"]));
                model.Mo_Admin = mo_AdminInfoService.GetMo_AdminInfoById(((int)dataRow["mo_Admin"]));
                model.Id = ((int)dataRow["id"]);
                model.BranchName = ((string)dataRow["branchName"]);
                model.Address = ((string)dataRow["address"]);
                model.Fax = ((string)dataRow["fax"]);
                model.LinkTel = ((string)dataRow["linkTel"]);
                model.LinkMobile = ((string)dataRow["linkMobile"]);
                model.Url = ((string)dataRow["url"]);
                model.Introduce = ((string)dataRow["introduce"]);
                model.IsAuditing = ((bool)dataRow["isAuditing"]);
                model.RegistTime = ((DateTime)dataRow["registTime"]);
                model.Click = ((int)dataRow["click"]);
                model.Logo = ((string)dataRow["logo"]);
                model.IsFaithUser = ((bool)dataRow["isFaithUser"]);
                modelList.Add(model);
            }
            // Returns an empty list when the table has no rows.
            return modelList;
        }









        #endregion
    }
}

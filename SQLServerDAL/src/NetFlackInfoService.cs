/*
 * Maps NetFlackInfo records to and from SQL Server. Each method runs one named command through
 * DBHelper, calling GetScalar, ExecuteCommand or GetTable with an array of SqlParameter objects
 * whose names must match that command's parameters. The Add and Update methods store only the Id
 * of the related Province, City, Mo_Admin and Transact objects. The read methods turn those stored
 * ids back into full objects by calling the matching ProvinceInfoService, CityInfoService,
 * Mo_AdminInfoService and TransactInfoService lookups for each row. The single-record query and
 * every list query repeat the same row-to-object mapping, so a column change must be made in each
 * copy. No state is kept between calls: each method builds its own parameters and lookup services.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using IDAL;
using Model;
namespace SQLServerDAL
{
    /// <summary>
    /// 服务机构日常扩展信息表数据访问类
    /// </summary>
    public class NetFlackInfoService : INetFlackInfoService
    {
        /// <summary>
        /// 向数据库中添加服务机构日常扩展信息表信息,重载1
        /// </summary>
        /// <param name="netFlackInfo">添加的服务机构日常扩展信息表的对象</param>
        /// <returns>传入的参数对象</returns>
        public NetFlackInfo AddNetFlackInfo(NetFlackInfo netFlackInfo)
        {
            
            // Both Add overloads use this same command name and the same thirteen parameter names.
            // When a column is added, keep the two parameter lists in step.
            string procName = "AddNetFlackInfo";
            // Province, City, Mo_Admin and Transact must already be set on the object before the
            // call, because only their Id is read here. A null reference in any of them fails
            // while the array is built, before any database work happens.
            SqlParameter[] parameters =
            {
				new SqlParameter("@branchName",netFlackInfo.BranchName),
				new SqlParameter("@province",netFlackInfo.Province.Id),
				new SqlParameter("@city",netFlackInfo.City.Id),
				new SqlParameter("@address",netFlackInfo.Address),
				new SqlParameter("@hasImg",netFlackInfo.HasImg),
				new SqlParameter("@hasMedia",netFlackInfo.HasMedia),
				new SqlParameter("@hasContext",netFlackInfo.HasContext),
				new SqlParameter("@linkMen",netFlackInfo.LinkMen),
				new SqlParameter("@linkTel",netFlackInfo.LinkTel),
				new SqlParameter("@flackTime",netFlackInfo.FlackTime),
				new SqlParameter("@remark",netFlackInfo.Remark),
				new SqlParameter("@mo_Admin",netFlackInfo.Mo_Admin.Id),
				new SqlParameter("@transact",netFlackInfo.Transact.Id)
			};
            // The command's single scalar result is taken as the new record's key.
            object val=DBHelper.GetScalar(procName, parameters);
            // The scalar is converted through its text. For example, a returned value of 57 gives
            // the object Id 57. The result must therefore be an integer, and a null result makes
            // ToString fail. The same instance passed in is updated and returned, so a caller
            // holding the reference sees the new Id even if it ignores the return value.
            netFlackInfo.Id = int.Parse(val.ToString());
            return netFlackInfo;
        }
        
        /// <summary>
        /// 向数据库中添加服务机构日常扩展信息表信息,重载2
        /// </summary>
        /// <param name="branchName">挂网机构</param>
        /// <param name="province">挂网省份</param>
        /// <param name="city">挂网城市</param>
        /// <param name="address">挂网地址</param>
        /// <param name="hasImg">是否有吊旗</param>
        /// <param name="hasMedia">是否有电子屏</param>
        /// <param name="hasContext">是否有滚动文字</param>
        /// <param name="linkMen">联系人</param>
        /// <param name="linkTel">联系电话</param>
        /// <param name="flackTime">挂网时间</param>
        /// <param name="remark">备注</param>
        /// <param name="mo_Admin">操作人</param>
        /// <param name="transact">经办人</param>
        /// <returns>返回被添加的服务机构日常扩展信息表对象</returns>
        public NetFlackInfo AddNetFlackInfo(string branchName,int province,int city,string address,bool hasImg,bool hasMedia,bool hasContext,string linkMen,string linkTel,DateTime flackTime,string remark,int mo_Admin,int transact)
        {
            // Unlike the first overload, the related records arrive as plain ids and are sent to
            // the database unchanged. No object has to be built before the parameters can be
            // filled.
            string procName = "AddNetFlackInfo";
            SqlParameter[] parameters =
            {
				new SqlParameter("@branchName",branchName),
				new SqlParameter("@province",province),
				new SqlParameter("@city",city),
				new SqlParameter("@address",address),
				new SqlParameter("@hasImg",hasImg),
				new SqlParameter("@hasMedia",hasMedia),
				new SqlParameter("@hasContext",hasContext),
				new SqlParameter("@linkMen",linkMen),
				new SqlParameter("@linkTel",linkTel),
				new SqlParameter("@flackTime",flackTime),
				new SqlParameter("@remark",remark),
				new SqlParameter("@mo_Admin",mo_Admin),
				new SqlParameter("@transact",transact)
			};
            // The returned object is built locally so the caller gets full related objects back
            // instead of the bare ids it passed in.
            NetFlackInfo netFlackInfo = new NetFlackInfo();
            // One lookup service per related type, each used exactly once in this overload.
            ProvinceInfoService provinceService = new ProvinceInfoService();   
            CityInfoService cityService = new CityInfoService();   
            Mo_AdminInfoService mo_AdminService = new Mo_AdminInfoService();   
            TransactInfoService transactService = new TransactInfoService();   
            // The four lookups run before the insert. If any of them throws, the method stops
            // before anything is written. Whatever each lookup returns is stored on the object as
            // is.
            netFlackInfo.Province = provinceService.GetProvinceInfoById(province);
            netFlackInfo.City = cityService.GetCityInfoById(city);
            netFlackInfo.Mo_Admin = mo_AdminService.GetMo_AdminInfoById(mo_Admin);
            netFlackInfo.Transact = transactService.GetTransactInfoById(transact);
            netFlackInfo.BranchName = branchName;
            netFlackInfo.Address = address;
            netFlackInfo.HasImg = hasImg;
            netFlackInfo.HasMedia = hasMedia;
            netFlackInfo.HasContext = hasContext;
            netFlackInfo.LinkMen = linkMen;
            netFlackInfo.LinkTel = linkTel;
            netFlackInfo.FlackTime = flackTime;
            netFlackInfo.Remark = remark;
            // The row is inserted only after the object is fully filled. The scalar result becomes
            // Id in the same way as in the first overload, and it is parsed from its text.
            object val = DBHelper.GetScalar(procName, parameters);
            netFlackInfo.Id =int.Parse(val.ToString());
            return netFlackInfo;
        }
        
        /// <summary>
        /// 修改数据库中服务机构日常扩展信息表的信息
        /// </summary>
        /// <param name="netFlackInfo">要更新的服务机构日常扩展信息表</param>
        /// <returns>影响行数</returns>
        public int UpdateNetFlackInfo(NetFlackInfo netFlackInfo)
        {
            
            // @id selects the row to change, and every other column is written from the object. A
            // caller wanting to change one field should first load the record, for example with
            // GetNetFlackInfoById, so the other columns are sent back with their stored values.
            string procName = "UpdateNetFlackInfo";
            SqlParameter[] parameters =
            {
				new SqlParameter("@id",netFlackInfo.Id),
				new SqlParameter("@branchName",netFlackInfo.BranchName),
				new SqlParameter("@province",netFlackInfo.Province.Id),
				new SqlParameter("@city",netFlackInfo.City.Id),
				new SqlParameter("@address",netFlackInfo.Address),
				new SqlParameter("@hasImg",netFlackInfo.HasImg),
				new SqlParameter("@hasMedia",netFlackInfo.HasMedia),
				new SqlParameter("@hasContext",netFlackInfo.HasContext),
				new SqlParameter("@linkMen",netFlackInfo.LinkMen),
				new SqlParameter("@linkTel",netFlackInfo.LinkTel),
				new SqlParameter("@flackTime",netFlackInfo.FlackTime),
				new SqlParameter("@remark",netFlackInfo.Remark),
				new SqlParameter("@mo_Admin",netFlackInfo.Mo_Admin.Id),
				new SqlParameter("@transact",netFlackInfo.Transact.Id)
			};
            // The count from ExecuteCommand is passed back unchanged. No check on it is made here.
            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }
        
        /// <summary>
        /// 修改数据库中服务机构日常扩展信息表的信息
        /// </summary>
        /// <param name="id">流水号</param>
        /// <param name="branchName">挂网机构</param>
        /// <param name="province">挂网省份</param>
        /// <param name="city">挂网城市</param>
        /// <param name="address">挂网地址</param>
        /// <param name="hasImg">是否有吊旗</param>
        /// <param name="hasMedia">是否有电子屏</param>
        /// <param name="hasContext">是否有滚动文字</param>
        /// <param name="linkMen">联系人</param>
        /// <param name="linkTel">联系电话</param>
        /// <param name="flackTime">挂网时间</param>
        /// <param name="remark">备注</param>
        /// <param name="mo_Admin">操作人</param>
        /// <param name="transact">经办人</param>
        /// <returns>受影响的行数</returns>
        public int UpdateNetFlackInfo(int id,string branchName,int province,int city,string address,bool hasImg,bool hasMedia,bool hasContext,string linkMen,string linkTel,DateTime flackTime,string remark,int mo_Admin,int transact)
        {
            
            // Same command and parameter names as the object overload. The id and the related ids
            // come straight from the arguments, so no lookups or object reads are needed.
            string procName = "UpdateNetFlackInfo";
            SqlParameter[] parameters =
            {
				new SqlParameter("@id",id),
				new SqlParameter("@branchName",branchName),
				new SqlParameter("@province",province),
				new SqlParameter("@city",city),
				new SqlParameter("@address",address),
				new SqlParameter("@hasImg",hasImg),
				new SqlParameter("@hasMedia",hasMedia),
				new SqlParameter("@hasContext",hasContext),
				new SqlParameter("@linkMen",linkMen),
				new SqlParameter("@linkTel",linkTel),
				new SqlParameter("@flackTime",flackTime),
				new SqlParameter("@remark",remark),
				new SqlParameter("@mo_Admin",mo_Admin),
				new SqlParameter("@transact",transact)
			};
            // Returned as is. This overload makes no check that the given province, city, operator
            // or handler ids exist.
            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }
        
        /// <summary>
        /// 按照id删除数据库中的服务机构日常扩展信息表,重载1
        /// </summary>
        /// <param name="id">流水号</param>
        /// <returns>受影响的行数</returns>
        public int DeleteNetFlackInfoById(int id)
        {
            
            // Deletes by primary key, which is the command's only parameter.
            string procName = "DeleteNetFlackInfoById";
            SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@id", id)
					};
            // The count from ExecuteCommand is handed back without interpretation.
            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        /// <summary>
        /// 按照挂网省份删除数据库中的服务机构日常扩展信息表,重载2
        /// </summary>
        /// <param name="province">挂网省份</param>
        /// <returns>受影响的行数</returns>
        public int DeleteNetFlackInfoByProvinceInfo(int province)
        {
            
            // Filters on the stored province id, the same integer value that the write methods put
            // in @province.
            string procName = "DeleteNetFlackInfoByProvinceInfo";
            SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@province", province)
					};
            // The count from ExecuteCommand is returned unchanged.
            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        /// <summary>
        /// 按照挂网城市删除数据库中的服务机构日常扩展信息表,重载3
        /// </summary>
        /// <param name="city">挂网城市</param>
        /// <returns>受影响的行数</returns>
        public int DeleteNetFlackInfoByCityInfo(int city)
        {
            
            // Filters on the stored city id, matching what the write methods put in @city.
            string procName = "DeleteNetFlackInfoByCityInfo";
            SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@city", city)
					};
            // The count from ExecuteCommand is returned unchanged.
            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        /// <summary>
        /// 按照操作人删除数据库中的服务机构日常扩展信息表,重载4
        /// </summary>
        /// <param name="mo_Admin">操作人</param>
        /// <returns>受影响的行数</returns>
        public int DeleteNetFlackInfoByMo_AdminInfo(int mo_Admin)
        {
            
            // Filters on the stored operator id, matching what the write methods put in @mo_Admin.
            string procName = "DeleteNetFlackInfoByMo_AdminInfo";
            SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@mo_Admin", mo_Admin)
					};
            // The count from ExecuteCommand is returned unchanged.
            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        /// <summary>
        /// 按照经办人删除数据库中的服务机构日常扩展信息表,重载5
        /// </summary>
        /// <param name="transact">经办人</param>
        /// <returns>受影响的行数</returns>
        public int DeleteNetFlackInfoByTransactInfo(int transact)
        {
            
            // Filters on the stored handler id, matching what the write methods put in @transact.
            string procName = "DeleteNetFlackInfoByTransactInfo";
            SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@transact", transact)
					};
            // The count from ExecuteCommand is returned unchanged.
            int result = DBHelper.ExecuteCommand(procName, parameters);
            return result;
        }

        /// <summary>
        /// 按条件查询数据库中的服务机构日常扩展信息表,重载1
        /// </summary>
        /// <param name="id">流水号</param>
        /// <returns>服务机构日常扩展信息表对象</returns>
        public NetFlackInfo GetNetFlackInfoById(int id)
        {
            
            // Fetches one record by id and rebuilds its four related objects through their
            // services.
            string procName = "GetNetFlackInfoById";
            SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@id", id)
					};
            // The result comes back as a DataTable. An empty table means no record matched this
            // id.
            DataTable temp = DBHelper.GetTable(procName, parameters);
            if (temp.Rows.Count == 0)
            {
                // Callers must handle null for a missing id. The list queries behave differently
                // and return an empty list.
                return null;
            }
            NetFlackInfo netFlackInfo = new NetFlackInfo();
            ProvinceInfoService provinceService = new ProvinceInfoService();   
            CityInfoService cityService = new CityInfoService();   
            Mo_AdminInfoService mo_AdminService = new Mo_AdminInfoService();   
            TransactInfoService transactService = new TransactInfoService();   
            // Only the first row is read, and any further rows in the table are ignored.
            DataRow row = temp.Rows[0];
            // Each stored id is cast straight to int and passed to its service. These columns must
            // therefore hold non-null integers, because a DBNull value fails the unboxing cast.
            netFlackInfo.Province = provinceService.GetProvinceInfoById((int)row["province"]);
            netFlackInfo.City = cityService.GetCityInfoById((int)row["city"]);
            netFlackInfo.Mo_Admin = mo_AdminService.GetMo_AdminInfoById((int)row["mo_Admin"]);
            netFlackInfo.Transact = transactService.GetTransactInfoById((int)row["transact"]);
            // String, bool and DateTime columns are read with direct casts, so each column's type
            // in the result must match exactly and must not be DBNull.
            netFlackInfo.Id = (int)row["id"];
            netFlackInfo.BranchName = (string)row["branchName"];
            netFlackInfo.Address = (string)row["address"];
            netFlackInfo.HasImg = (bool)row["hasImg"];
            netFlackInfo.HasMedia = (bool)row["hasMedia"];
            netFlackInfo.HasContext = (bool)row["hasContext"];
            netFlackInfo.LinkMen = (string)row["linkMen"];
            netFlackInfo.LinkTel = (string)row["linkTel"];
            netFlackInfo.FlackTime = (DateTime)row["flackTime"];
            netFlackInfo.Remark = (string)row["remark"];
            return netFlackInfo;
        }
        
        /// <summary>
        /// 按条件查询数据库中的服务机构日常扩展信息表,重载2
        /// </summary>
        /// <param name="province">挂网省份</param>
        /// <returns>服务机构日常扩展信息表对象集合</returns>
        public IList<NetFlackInfo> GetNetFlackInfoByProvinceInfo(int province)
        {
            
            // Returns every record whose stored province id matches. The row mapping inside the
            // loop is the same as in the other list queries.
            string procName = "GetNetFlackInfoByProvinceInfo";
            SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@province", province)
					};
            DataTable temp = DBHelper.GetTable(procName, parameters);
            // The list starts empty, so a query with no matching rows yields an empty list rather
            // than null.
            List<NetFlackInfo> netFlackInfoList = new List<NetFlackInfo>();
            // The four services are created once and then reused for every row in the loop.
            ProvinceInfoService provinceService = new ProvinceInfoService();   
            CityInfoService cityService = new CityInfoService();   
            Mo_AdminInfoService mo_AdminService = new Mo_AdminInfoService();   
            TransactInfoService transactService = new TransactInfoService();   
            // Each row costs four lookup calls, one per related type. For example, 10 rows mean 40
            // lookups after the single table fetch.
            foreach (DataRow row in temp.Rows)
			{
                NetFlackInfo netFlackInfoObj = new NetFlackInfo();
            	// The id columns are unboxed as int before each lookup, so a DBNull in any of them
            	// fails the cast for that row.
            	netFlackInfoObj.Province = provinceService.GetProvinceInfoById((int)row["province"]);
            	netFlackInfoObj.City = cityService.GetCityInfoById((int)row["city"]);
            	netFlackInfoObj.Mo_Admin = mo_AdminService.GetMo_AdminInfoById((int)row["mo_Admin"]);
            	netFlackInfoObj.Transact = transactService.GetTransactInfoById((int)row["transact"]);
            	netFlackInfoObj.Id = (int)row["id"];
            	netFlackInfoObj.BranchName = (string)row["branchName"];
            	netFlackInfoObj.Address = (string)row["address"];
            	netFlackInfoObj.HasImg = (bool)row["hasImg"];
            	netFlackInfoObj.HasMedia = (bool)row["hasMedia"];
            	netFlackInfoObj.HasContext = (bool)row["hasContext"];
            	netFlackInfoObj.LinkMen = (string)row["linkMen"];
            	netFlackInfoObj.LinkTel = (string)row["linkTel"];
            	netFlackInfoObj.FlackTime = (DateTime)row["flackTime"];
            	netFlackInfoObj.Remark = (string)row["remark"];
                    // Rows are added in the order GetTable returns them. No sorting is done here.
                    netFlackInfoList.Add(netFlackInfoObj);
			}
            return netFlackInfoList;
        }
        
        /// <summary>
        /// 按条件查询数据库中的服务机构日常扩展信息表,重载3
        /// </summary>
        /// <param name="city">挂网城市</param>
        /// <returns>服务机构日常扩展信息表对象集合</returns>
        public IList<NetFlackInfo> GetNetFlackInfoByCityInfo(int city)
        {
            
            // Returns every record whose stored city id matches, using the same mapping as the
            // province query.
            string procName = "GetNetFlackInfoByCityInfo";
            SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@city", city)
					};
            // An empty table leaves the list empty, and the method returns it rather than null.
            DataTable temp = DBHelper.GetTable(procName, parameters);
            List<NetFlackInfo> netFlackInfoList = new List<NetFlackInfo>();
            ProvinceInfoService provinceService = new ProvinceInfoService();   
            CityInfoService cityService = new CityInfoService();   
            Mo_AdminInfoService mo_AdminService = new Mo_AdminInfoService();   
            TransactInfoService transactService = new TransactInfoService();   
            // Each row triggers four service lookups. These are made with the services created
            // once just above.
            foreach (DataRow row in temp.Rows)
			{
                NetFlackInfo netFlackInfoObj = new NetFlackInfo();
            	netFlackInfoObj.Province = provinceService.GetProvinceInfoById((int)row["province"]);
            	netFlackInfoObj.City = cityService.GetCityInfoById((int)row["city"]);
            	netFlackInfoObj.Mo_Admin = mo_AdminService.GetMo_AdminInfoById((int)row["mo_Admin"]);
            	netFlackInfoObj.Transact = transactService.GetTransactInfoById((int)row["transact"]);
            	netFlackInfoObj.Id = (int)row["id"];
            	netFlackInfoObj.BranchName = (string)row["branchName"];
            	netFlackInfoObj.Address = (string)row["address"];
            	netFlackInfoObj.HasImg = (bool)row["hasImg"];
            	netFlackInfoObj.HasMedia = (bool)row["hasMedia"];
            	netFlackInfoObj.HasContext = (bool)row["hasContext"];
            	netFlackInfoObj.LinkMen = (string)row["linkMen"];
            	netFlackInfoObj.LinkTel = (string)row["linkTel"];
            	netFlackInfoObj.FlackTime = (DateTime)row["flackTime"];
            	netFlackInfoObj.Remark = (string)row["remark"];
                    // Rows keep the order the command returns them in.
                    netFlackInfoList.Add(netFlackInfoObj);
			}
            return netFlackInfoList;
        }
        
        /// <summary>
        /// 按条件查询数据库中的服务机构日常扩展信息表,重载4
        /// </summary>
        /// <param name="mo_Admin">操作人</param>
        /// <returns>服务机构日常扩展信息表对象集合</returns>
        public IList<NetFlackInfo> GetNetFlackInfoByMo_AdminInfo(int mo_Admin)
        {
            
            // Returns every record whose stored operator id matches, using the same mapping as the
            // other list queries.
            string procName = "GetNetFlackInfoByMo_AdminInfo";
            SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@mo_Admin", mo_Admin)
					};
            // An empty table yields an empty list.
            DataTable temp = DBHelper.GetTable(procName, parameters);
            List<NetFlackInfo> netFlackInfoList = new List<NetFlackInfo>();
            ProvinceInfoService provinceService = new ProvinceInfoService();   
            CityInfoService cityService = new CityInfoService();   
            Mo_AdminInfoService mo_AdminService = new Mo_AdminInfoService();   
            TransactInfoService transactService = new TransactInfoService();   
            // Each row triggers four lookups, so the cost grows with the number of rows returned.
            foreach (DataRow row in temp.Rows)
			{
                NetFlackInfo netFlackInfoObj = new NetFlackInfo();
            	netFlackInfoObj.Province = provinceService.GetProvinceInfoById((int)row["province"]);
            	netFlackInfoObj.City = cityService.GetCityInfoById((int)row["city"]);
            	netFlackInfoObj.Mo_Admin = mo_AdminService.GetMo_AdminInfoById((int)row["mo_Admin"]);
            	netFlackInfoObj.Transact = transactService.GetTransactInfoById((int)row["transact"]);
            	netFlackInfoObj.Id = (int)row["id"];
            	netFlackInfoObj.BranchName = (string)row["branchName"];
            	netFlackInfoObj.Address = (string)row["address"];
            	netFlackInfoObj.HasImg = (bool)row["hasImg"];
            	netFlackInfoObj.HasMedia = (bool)row["hasMedia"];
            	netFlackInfoObj.HasContext = (bool)row["hasContext"];
            	netFlackInfoObj.LinkMen = (string)row["linkMen"];
            	netFlackInfoObj.LinkTel = (string)row["linkTel"];
            	netFlackInfoObj.FlackTime = (DateTime)row["flackTime"];
            	netFlackInfoObj.Remark = (string)row["remark"];
                    // Rows are appended in result order.
                    netFlackInfoList.Add(netFlackInfoObj);
			}
            return netFlackInfoList;
        }
        
        /// <summary>
        /// 按条件查询数据库中的服务机构日常扩展信息表,重载5
        /// </summary>
        /// <param name="transact">经办人</param>
        /// <returns>服务机构日常扩展信息表对象集合</returns>
        public IList<NetFlackInfo> GetNetFlackInfoByTransactInfo(int transact)
        {
            
            // Returns every record whose stored handler id matches, using the same mapping as the
            // other list queries.
            string procName = "GetNetFlackInfoByTransactInfo";
            SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@transact", transact)
					};
            // An empty table yields an empty list.
            DataTable temp = DBHelper.GetTable(procName, parameters);
            List<NetFlackInfo> netFlackInfoList = new List<NetFlackInfo>();
            ProvinceInfoService provinceService = new ProvinceInfoService();   
            CityInfoService cityService = new CityInfoService();   
            Mo_AdminInfoService mo_AdminService = new Mo_AdminInfoService();   
            TransactInfoService transactService = new TransactInfoService();   
            // Each row triggers four lookups, one per related type.
            foreach (DataRow row in temp.Rows)
			{
                NetFlackInfo netFlackInfoObj = new NetFlackInfo();
            	netFlackInfoObj.Province = provinceService.GetProvinceInfoById((int)row["province"]);
            	netFlackInfoObj.City = cityService.GetCityInfoById((int)row["city"]);
            	netFlackInfoObj.Mo_Admin = mo_AdminService.GetMo_AdminInfoById((int)row["mo_Admin"]);
            	netFlackInfoObj.Transact = transactService.GetTransactInfoById((int)row["transact"]);
            	netFlackInfoObj.Id = (int)row["id"];
            	netFlackInfoObj.BranchName = (string)row["branchName"];
            	netFlackInfoObj.Address = (string)row["address"];
            	netFlackInfoObj.HasImg = (bool)row["hasImg"];
            	netFlackInfoObj.HasMedia = (bool)row["hasMedia"];
            	netFlackInfoObj.HasContext = (bool)row["hasContext"];
            	netFlackInfoObj.LinkMen = (string)row["linkMen"];
            	netFlackInfoObj.LinkTel = (string)row["linkTel"];
            	netFlackInfoObj.FlackTime = (DateTime)row["flackTime"];
            	netFlackInfoObj.Remark = (string)row["remark"];
                    // Rows are appended in result order.
                    netFlackInfoList.Add(netFlackInfoObj);
			}
            return netFlackInfoList;
        }
        
        /// <summary>
        /// 查询数据库中所有的服务机构日常扩展信息表
        /// </summary>
        /// <returns>包含所有服务机构日常扩展信息表对象的泛型集合</returns>
        public IList<NetFlackInfo> GetNetFlackInfos()
        {
            
            // Fetches all records, with no filter or paging parameters.
            string procName = "GetNetFlackInfos";
            // An empty array is still passed, so DBHelper receives a parameter list rather than
            // null.
            SqlParameter[] parameters = new SqlParameter[]
					{
					};
            DataTable temp = DBHelper.GetTable(procName, parameters);
            List<NetFlackInfo> netFlackInfoList = new List<NetFlackInfo>();
            ProvinceInfoService provinceService = new ProvinceInfoService();   
            CityInfoService cityService = new CityInfoService();   
            Mo_AdminInfoService mo_AdminService = new Mo_AdminInfoService();   
            TransactInfoService transactService = new TransactInfoService();   
            // Every row in the whole table triggers four lookups. For example, 200 rows mean 800
            // service calls.
            foreach (DataRow row in temp.Rows)
			{
                NetFlackInfo netFlackInfoObj = new NetFlackInfo();
            	netFlackInfoObj.Province = provinceService.GetProvinceInfoById((int)row["province"]);
            	netFlackInfoObj.City = cityService.GetCityInfoById((int)row["city"]);
            	netFlackInfoObj.Mo_Admin = mo_AdminService.GetMo_AdminInfoById((int)row["mo_Admin"]);
            	netFlackInfoObj.Transact = transactService.GetTransactInfoById((int)row["transact"]);
            	netFlackInfoObj.Id = (int)row["id"];
            	netFlackInfoObj.BranchName = (string)row["branchName"];
            	netFlackInfoObj.Address = (string)row["address"];
            	netFlackInfoObj.HasImg = (bool)row["hasImg"];
            	netFlackInfoObj.HasMedia = (bool)row["hasMedia"];
            	netFlackInfoObj.HasContext = (bool)row["hasContext"];
            	netFlackInfoObj.LinkMen = (string)row["linkMen"];
            	netFlackInfoObj.LinkTel = (string)row["linkTel"];
            	netFlackInfoObj.FlackTime = (DateTime)row["flackTime"];
            	netFlackInfoObj.Remark = (string)row["remark"];
                // Rows keep the order the command returns them in.
                netFlackInfoList.Add(netFlackInfoObj);
			}
            return netFlackInfoList;
        }
        
        
        /// <summary>
        /// 分页获取服务机构日常扩展信息表
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">页面大小</param>
        /// <param name="count">返回总记录数</param>
        /// <returns>泛型集合</returns>
        public IList<NetFlackInfo> GetNetFlackInfoByPages(int pageIndex, int pageSize, out int count)
        {
            
            // Returns one page of records and fills count from an output parameter of the same
            // command.
            string procName = "GetNetFlackInfoByPages";
            // @count is declared as an Int32 output with no input value, and it is filled by the
            // command when it runs.
            SqlParameter output = new SqlParameter();
			output.DbType = DbType.Int32;
			output.ParameterName = "@count";
			output.Direction = ParameterDirection.Output;
            // The output parameter must stay at index 2, because the count is read back by that
            // position after the query.
            SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@pageIndex", pageIndex),
						new SqlParameter("@pageSize", pageSize),
						output
					};
            // Rows for the requested page come back as a DataTable. What pageIndex and pageSize
            // select is decided by the command.
            DataTable temp = DBHelper.GetTable(procName, parameters);
            List<NetFlackInfo> netFlackInfoList = new List<NetFlackInfo>();
            ProvinceInfoService provinceService = new ProvinceInfoService();   
            CityInfoService cityService = new CityInfoService();   
            Mo_AdminInfoService mo_AdminService = new Mo_AdminInfoService();   
            TransactInfoService transactService = new TransactInfoService();   
            // Each row on the page triggers four lookups. A pageSize of 20 means at most 80
            // service calls per page.
            foreach (DataRow row in temp.Rows)
			{
                NetFlackInfo netFlackInfoObj = new NetFlackInfo();
            	netFlackInfoObj.Province = provinceService.GetProvinceInfoById((int)row["province"]);
            	netFlackInfoObj.City = cityService.GetCityInfoById((int)row["city"]);
            	netFlackInfoObj.Mo_Admin = mo_AdminService.GetMo_AdminInfoById((int)row["mo_Admin"]);
            	netFlackInfoObj.Transact = transactService.GetTransactInfoById((int)row["transact"]);
            	netFlackInfoObj.Id = (int)row["id"];
            	netFlackInfoObj.BranchName = (string)row["branchName"];
            	netFlackInfoObj.Address = (string)row["address"];
            	netFlackInfoObj.HasImg = (bool)row["hasImg"];
            	netFlackInfoObj.HasMedia = (bool)row["hasMedia"];
            	netFlackInfoObj.HasContext = (bool)row["hasContext"];
            	netFlackInfoObj.LinkMen = (string)row["linkMen"];
            	netFlackInfoObj.LinkTel = (string)row["linkTel"];
            	netFlackInfoObj.FlackTime = (DateTime)row["flackTime"];
            	netFlackInfoObj.Remark = (string)row["remark"];
                netFlackInfoList.Add(netFlackInfoObj);
			}
            // This line must follow GetTable, because parameters[2] is the same object as output
            // and its Value is set only once the command has run. The value is parsed through its
            // text into count.
            count = int.Parse(parameters[2].Value.ToString());
            return netFlackInfoList;
        }
    
        
        /// <summary>
        /// 按指定字段排序
        /// </summary>
        /// <param name="netFlackInfoFields">排序的字段</param>
        /// <returns>返回服务机构日常扩展信息表的泛型集合</returns>
        public IList<NetFlackInfo> GetNetFlackInfoBySorted(NetFlackInfoFields netFlackInfoFields)
        {
            
            // The field is sent as its enum member name via ToString. Renaming a member of
            // NetFlackInfoFields changes the text the command receives.
            string procName = "GetNetFlackInfoBySorted";
            SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@orderField", netFlackInfoFields.ToString())
					};
            // The ordering of the returned rows is decided by the command, and the loop below
            // keeps that order.
            DataTable temp = DBHelper.GetTable(procName, parameters);
            List<NetFlackInfo> netFlackInfoList = new List<NetFlackInfo>();
            ProvinceInfoService provinceService = new ProvinceInfoService();   
            CityInfoService cityService = new CityInfoService();   
            Mo_AdminInfoService mo_AdminService = new Mo_AdminInfoService();   
            TransactInfoService transactService = new TransactInfoService();   
            // Each row triggers four lookups, as in the other list queries.
            foreach (DataRow row in temp.Rows)
			{
                NetFlackInfo netFlackInfoObj = new NetFlackInfo();
            	netFlackInfoObj.Province = provinceService.GetProvinceInfoById((int)row["province"]);
            	netFlackInfoObj.City = cityService.GetCityInfoById((int)row["city"]);
            	netFlackInfoObj.Mo_Admin = mo_AdminService.GetMo_AdminInfoById((int)row["mo_Admin"]);
            	netFlackInfoObj.Transact = transactService.GetTransactInfoById((int)row["transact"]);
            	netFlackInfoObj.Id = (int)row["id"];
            	netFlackInfoObj.BranchName = (string)row["branchName"];
            	netFlackInfoObj.Address = (string)row["address"];
            	netFlackInfoObj.HasImg = (bool)row["hasImg"];
            	netFlackInfoObj.HasMedia = (bool)row["hasMedia"];
            	netFlackInfoObj.HasContext = (bool)row["hasContext"];
            	netFlackInfoObj.LinkMen = (string)row["linkMen"];
            	netFlackInfoObj.LinkTel = (string)row["linkTel"];
            	netFlackInfoObj.FlackTime = (DateTime)row["flackTime"];
            	netFlackInfoObj.Remark = (string)row["remark"];
                // Rows are appended in the order returned, so the sort applied by the command is
                // preserved.
                netFlackInfoList.Add(netFlackInfoObj);
			}
            return netFlackInfoList;
        }
        
        /// <summary>
        /// 按指定字段与排序方式排序
        /// </summary>
        /// <param name="netFlackInfoFields">排序字段</param>
        /// <param name="sortOrderEnum">排序方式  升序、降序</param>
        /// <returns>返回服务机构日常扩展信息表的泛型集合</returns>
        public IList<NetFlackInfo> GetNetFlackInfoBySortedAndOrder(NetFlackInfoFields netFlackInfoFields, SortOrderEnum sortOrderEnum)
        {
            
            // Both the field and the direction are sent as enum member names through ToString.
            // Renaming a member of either enum changes the strings the command receives.
            string procName = "GetNetFlackInfoBySortedAndOrder";
            SqlParameter[] parameters = new SqlParameter[]
					{
						new SqlParameter("@orderField",netFlackInfoFields.ToString()),
						new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
					};
            // Ordering comes from the command. The loop below does not reorder anything.
            DataTable temp = DBHelper.GetTable(procName, parameters);
            List<NetFlackInfo> netFlackInfoList = new List<NetFlackInfo>();
            ProvinceInfoService provinceService = new ProvinceInfoService();   
            CityInfoService cityService = new CityInfoService();   
            Mo_AdminInfoService mo_AdminService = new Mo_AdminInfoService();   
            TransactInfoService transactService = new TransactInfoService();   
            // Each row triggers four lookups, one per related type.
            foreach (DataRow row in temp.Rows)
			{
                NetFlackInfo netFlackInfoObj = new NetFlackInfo();
            	netFlackInfoObj.Province = provinceService.GetProvinceInfoById((int)row["province"]);
            	netFlackInfoObj.City = cityService.GetCityInfoById((int)row["city"]);
            	netFlackInfoObj.Mo_Admin = mo_AdminService.GetMo_AdminInfoById((int)row["mo_Admin"]);
            	netFlackInfoObj.Transact = transactService.GetTransactInfoById((int)row["transact"]);
            	netFlackInfoObj.Id = (int)row["id"];
            	netFlackInfoObj.BranchName = (string)row["branchName"];
            	netFlackInfoObj.Address = (string)row["address"];
            	netFlackInfoObj.HasImg = (bool)row["hasImg"];
            	netFlackInfoObj.HasMedia = (bool)row["hasMedia"];
            	netFlackInfoObj.HasContext = (bool)row["hasContext"];
            	netFlackInfoObj.LinkMen = (string)row["linkMen"];
            	netFlackInfoObj.LinkTel = (string)row["linkTel"];
            	netFlackInfoObj.FlackTime = (DateTime)row["flackTime"];
            	netFlackInfoObj.Remark = (string)row["remark"];
                // Rows are appended in returned order, so the requested field and direction are
                // kept in the list.
                netFlackInfoList.Add(netFlackInfoObj);
			}
            return netFlackInfoList;
        }
    }
}

/*
 * Implements ITalvanex_WebSiteInfoService by turning each call into a named procedure plus an
 * array of SqlParameter values, which it hands to DBHelper: GetScalar for inserts, ExecuteCommand
 * for updates and deletes, and GetTable for reads. Write methods accept either a
 * Talvanex_WebSiteInfo or loose field values, and send province and city as integer ids. Read
 * methods receive a DataTable and rebuild each row into a Talvanex_WebSiteInfo, replacing the
 * stored province and city ids with objects fetched through ProvinceInfoService and
 * CityInfoService. No state is kept between calls; every method builds its own parameter array and
 * its own helper services.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Model;
using IDAL;
using System.Data;

namespace SQLServerDAL
{
	/// <summary>
	/// 加盟商信息服务类
	/// </summary>
	public class Talvanex_WebSiteInfoService : ITalvanex_WebSiteInfoService
	{	
		#region ITalvanex_WebSiteInfoService 成员

		/// <summary>
		/// 添加加盟商信息
		/// </summary>
		/// <param name="talvanex_WebSiteInfo">加盟商信息</param>
		/// <returns>返回添加后的加盟商信息</returns>
		public Talvanex_WebSiteInfo AddTalvanex_WebSiteInfo(Talvanex_WebSiteInfo talvanex_WebSiteInfo)
		{
			// Province.Id and City.Id are read from the object, so both must be set; a null
			// Province or City throws NullReferenceException while the array is being built,
			// before any database call.
			string spName = "AddTalvanex_WebSiteInfo";
			SqlParameter[] prams = { 
					new SqlParameter("@branchName", talvanex_WebSiteInfo.BranchName)
                    ,new SqlParameter("@province", talvanex_WebSiteInfo.Province.Id)
                    ,new SqlParameter("@city", talvanex_WebSiteInfo.City.Id)
                    ,new SqlParameter("@linkMen", talvanex_WebSiteInfo.LinkMen)
                    ,new SqlParameter("@linkTel", talvanex_WebSiteInfo.LinkTel)
                    ,new SqlParameter("@product", talvanex_WebSiteInfo.Product)
                    ,new SqlParameter("@remark", talvanex_WebSiteInfo.Remark)
				};
			// The scalar from GetScalar is taken as the new record's id by turning it into text
			// and parsing it, so a null result throws NullReferenceException and a non-numeric one
			// throws FormatException. The instance that was passed in is the one updated and
			// returned, so callers already holding it see the new Id.
			object rtnVal = DBHelper.GetScalar(spName, prams);
			talvanex_WebSiteInfo.Id = int.Parse(rtnVal.ToString());
			return talvanex_WebSiteInfo;
		}
		/// <summary>
		/// 添加加盟商信息
		/// </summary>
		/// <param name="branchName">分店名称</param>
		/// <param name="province">江浙沪的地址</param>
		/// <param name="city">所在的城市</param>
		/// <param name="linkMen">联系人</param>
		/// <param name="linkTel">联系方式</param>
		/// <param name="product">加盟项目</param>
		/// <param name="remark">备注</param>
		/// <returns>返回添加后的加盟商信息</returns>
		public Talvanex_WebSiteInfo AddTalvanex_WebSiteInfo(string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
		{
			// Uses the same procedure and parameter names as the object overload, but province and
			// city arrive as raw ids and are sent exactly as given.
			string spName = "AddTalvanex_WebSiteInfo";
			SqlParameter[] prams = { 
					new SqlParameter("@branchName", branchName)
                    ,new SqlParameter("@province", province)
                    ,new SqlParameter("@city", city)
                    ,new SqlParameter("@linkMen", linkMen)
                    ,new SqlParameter("@linkTel", linkTel)
                    ,new SqlParameter("@product", product)
                    ,new SqlParameter("@remark", remark)
				};
			// The returned object is filled before the insert runs, so the province and city
			// lookups happen even if the insert later throws. The parameter array comes from the
			// arguments, not from this object, so what is stored and what is returned share the
			// same source values.
			Talvanex_WebSiteInfo talvanex_WebSiteInfo = new Talvanex_WebSiteInfo();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			talvanex_WebSiteInfo.Province = provinceInfoService.GetProvinceInfoById(province);
			talvanex_WebSiteInfo.City = cityInfoService.GetCityInfoById(city);
			talvanex_WebSiteInfo.BranchName = branchName; 
			talvanex_WebSiteInfo.LinkMen = linkMen; 
			talvanex_WebSiteInfo.LinkTel = linkTel; 
			talvanex_WebSiteInfo.Product = product; 
			talvanex_WebSiteInfo.Remark = remark; 
			object rtnVal = DBHelper.GetScalar(spName, prams);
			// Id is parsed from the scalar in the same way as in the other overload; for example,
			// a returned value of 15 gives Id 15.
			talvanex_WebSiteInfo.Id = int.Parse(rtnVal.ToString());
			return talvanex_WebSiteInfo;
		}

		/// <summary>
		/// 修改加盟商信息
		/// </summary>
		/// <param name="talvanex_WebSiteInfo">加盟商信息</param>
		/// <returns>0：失败；1：成功</returns>
		public int UpdateTalvanex_WebSiteInfo(Talvanex_WebSiteInfo talvanex_WebSiteInfo)
		{
			// Every field is sent, so the update covers all of them at once. Province and City
			// must be non-null, because their Id is read here.
			string spName = "UpdateTalvanex_WebSiteInfo";
			SqlParameter[] prams = { 
					new SqlParameter("@id", talvanex_WebSiteInfo.Id)
                    ,new SqlParameter("@branchName", talvanex_WebSiteInfo.BranchName)
                    ,new SqlParameter("@province", talvanex_WebSiteInfo.Province.Id)
                    ,new SqlParameter("@city", talvanex_WebSiteInfo.City.Id)
                    ,new SqlParameter("@linkMen", talvanex_WebSiteInfo.LinkMen)
                    ,new SqlParameter("@linkTel", talvanex_WebSiteInfo.LinkTel)
                    ,new SqlParameter("@product", talvanex_WebSiteInfo.Product)
                    ,new SqlParameter("@remark", talvanex_WebSiteInfo.Remark)
				};
			// The int from ExecuteCommand is returned as is, and its value is not checked.
			int rtnVal = DBHelper.ExecuteCommand(spName, prams);
			return rtnVal;
		}
		/// <summary>
		/// 修改加盟商信息
		/// </summary>
		/// <param name="id">加盟商信息编号</param>
		/// <param name="branchName">分店名称</param>
		/// <param name="province">江浙沪的地址</param>
		/// <param name="city">所在的城市</param>
		/// <param name="linkMen">联系人</param>
		/// <param name="linkTel">联系方式</param>
		/// <param name="product">加盟项目</param>
		/// <param name="remark">备注</param>
		/// <returns>0：失败；1：成功</returns>
		public int UpdateTalvanex_WebSiteInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
		{
			// Mirrors the object overload with loose values, so no province or city lookup happens
			// and the ids pass straight through.
			string spName = "UpdateTalvanex_WebSiteInfo";
			SqlParameter[] prams = { 
					new SqlParameter("@id", id)
                    ,new SqlParameter("@branchName", branchName)
                    ,new SqlParameter("@province", province)
                    ,new SqlParameter("@city", city)
                    ,new SqlParameter("@linkMen", linkMen)
                    ,new SqlParameter("@linkTel", linkTel)
                    ,new SqlParameter("@product", product)
                    ,new SqlParameter("@remark", remark)
				};
			int rtnVal = DBHelper.ExecuteCommand(spName, prams);
			return rtnVal;
		}
		/// <summary>
		/// 根据加盟商信息编号删除加盟商信息
		/// </summary>
		/// <param name="id">加盟商信息编号</param>
		/// <returns>0：失败，1：成功</returns>
		public int DeleteTalvanex_WebSiteInfoById(int id)
		{ 
			// Sends a single key and returns ExecuteCommand's result without looking at it.
			string spName = "DeleteTalvanex_WebSiteInfoById";
			SqlParameter[] prams = { new SqlParameter("@id", id) };
			int rtnVal = DBHelper.ExecuteCommand(spName, prams);
			return rtnVal;
		}
		/// <summary>
		/// 根据所在省Info编号删除加盟商信息
		/// </summary>
		/// <param name="province">所在省Info编号</param>
		/// <returns>0：失败，1：成功</returns>
		public int DeleteTalvanex_WebSiteInfoByProvinceInfo(int province)
		{ 
			// Deletes by province id rather than record id, so one call can reach many records;
			// the returned int is passed back as is.
			string spName = "DeleteTalvanex_WebSiteInfoByProvinceInfo";
			SqlParameter[] prams = { new SqlParameter("@province", province) };
			int rtnVal = DBHelper.ExecuteCommand(spName, prams);
			return rtnVal;
		}
		/// <summary>
		/// 根据所在城市Info编号删除加盟商信息
		/// </summary>
		/// <param name="city">所在城市Info编号</param>
		/// <returns>0：失败，1：成功</returns>
		public int DeleteTalvanex_WebSiteInfoByCityInfo(int city)
		{ 
			// Same as the province delete, keyed on the city id instead.
			string spName = "DeleteTalvanex_WebSiteInfoByCityInfo";
			SqlParameter[] prams = { new SqlParameter("@city", city) };
			int rtnVal = DBHelper.ExecuteCommand(spName, prams);
			return rtnVal;
		}
		/// <summary>
		/// 根据加盟商信息编号获取加盟商信息
		/// </summary>
		/// <param name="id">加盟商信息编号</param>
		/// <returns>返回加盟商信息</returns>
		public Talvanex_WebSiteInfo GetTalvanex_WebSiteInfoById(int id)
		{ 
			// Fetches the record through GetTable, keyed on the record id.
			string spName = "GetTalvanex_WebSiteInfoById";
			SqlParameter[] prams = { new SqlParameter("@id", id) };
			DataTable talvanex_WebSiteInfoTable = DBHelper.GetTable(spName, prams);
			// No row is reported as null rather than as an exception; if more than one row came
			// back, only the first one is used.
			if (talvanex_WebSiteInfoTable.Rows.Count == 0) 
				return null;
			Talvanex_WebSiteInfo talvanex_WebSiteInfo = new Talvanex_WebSiteInfo();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			DataRow dataRow = talvanex_WebSiteInfoTable.Rows[0];
			// Columns are cast directly, so the row must hold int values in province, city and id
			// and string values in the text columns; a DBNull in any of them throws
			// InvalidCastException. Province and City each cost a separate lookup.
			talvanex_WebSiteInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
			talvanex_WebSiteInfo.City = cityInfoService.GetCityInfoById((int)dataRow["city"]);
			talvanex_WebSiteInfo.Id = (int)dataRow["id"]; 
			talvanex_WebSiteInfo.BranchName = (string)dataRow["branchName"]; 
			talvanex_WebSiteInfo.LinkMen = (string)dataRow["linkMen"]; 
			talvanex_WebSiteInfo.LinkTel = (string)dataRow["linkTel"]; 
			talvanex_WebSiteInfo.Product = (string)dataRow["product"]; 
			talvanex_WebSiteInfo.Remark = (string)dataRow["remark"]; 
			return talvanex_WebSiteInfo;
		}
		/// <summary>
		/// 根据所在省Info编号获取加盟商信息
		/// </summary>
		/// <param name="province">所在省Info编号</param>
		/// <returns>返回加盟商信息列表</returns>
		public IList<Talvanex_WebSiteInfo> GetTalvanex_WebSiteInfoByProvinceInfo(int province)
		{ 
			// The list readers share one shape: one GetTable call, then one new object per row,
			// added in the order the table delivers its rows.
			string spName = "GetTalvanex_WebSiteInfoByProvinceInfo";
			SqlParameter[] prams = { new SqlParameter("@province", province) };
			DataTable talvanex_WebSiteInfoTable = DBHelper.GetTable(spName, prams);
			List<Talvanex_WebSiteInfo> talvanex_WebSiteInfos = new List<Talvanex_WebSiteInfo>();
			// The services are created once per call and reused for every row, but each row still
			// triggers one province lookup and one city lookup, so 20 rows mean 40 extra calls.
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			// An empty table gives an empty list, never null.
			foreach (DataRow dataRow in talvanex_WebSiteInfoTable.Rows)
			{
				Talvanex_WebSiteInfo talvanex_WebSiteInfo = new Talvanex_WebSiteInfo();
				talvanex_WebSiteInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
				talvanex_WebSiteInfo.City = cityInfoService.GetCityInfoById((int)dataRow["city"]);
				talvanex_WebSiteInfo.Id = (int)dataRow["id"]; 
				talvanex_WebSiteInfo.BranchName = (string)dataRow["branchName"]; 
				talvanex_WebSiteInfo.LinkMen = (string)dataRow["linkMen"]; 
				talvanex_WebSiteInfo.LinkTel = (string)dataRow["linkTel"]; 
				talvanex_WebSiteInfo.Product = (string)dataRow["product"]; 
				talvanex_WebSiteInfo.Remark = (string)dataRow["remark"]; 
				talvanex_WebSiteInfos.Add(talvanex_WebSiteInfo); 
			} 
			return talvanex_WebSiteInfos;
		}
		/// <summary>
		/// 根据所在城市Info编号获取加盟商信息
		/// </summary>
		/// <param name="city">所在城市Info编号</param>
		/// <returns>返回加盟商信息列表</returns>
		public IList<Talvanex_WebSiteInfo> GetTalvanex_WebSiteInfoByCityInfo(int city)
		{ 
			// Uses the same row mapping as the province query, filtered by city id instead.
			string spName = "GetTalvanex_WebSiteInfoByCityInfo";
			SqlParameter[] prams = { new SqlParameter("@city", city) };
			DataTable talvanex_WebSiteInfoTable = DBHelper.GetTable(spName, prams);
			List<Talvanex_WebSiteInfo> talvanex_WebSiteInfos = new List<Talvanex_WebSiteInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			// Each row becomes a new object; because the casts are direct, one row with a DBNull
			// text column makes the whole call throw, and no partial list is returned.
			foreach (DataRow dataRow in talvanex_WebSiteInfoTable.Rows)
			{
				Talvanex_WebSiteInfo talvanex_WebSiteInfo = new Talvanex_WebSiteInfo();
				talvanex_WebSiteInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
				talvanex_WebSiteInfo.City = cityInfoService.GetCityInfoById((int)dataRow["city"]);
				talvanex_WebSiteInfo.Id = (int)dataRow["id"]; 
				talvanex_WebSiteInfo.BranchName = (string)dataRow["branchName"]; 
				talvanex_WebSiteInfo.LinkMen = (string)dataRow["linkMen"]; 
				talvanex_WebSiteInfo.LinkTel = (string)dataRow["linkTel"]; 
				talvanex_WebSiteInfo.Product = (string)dataRow["product"]; 
				talvanex_WebSiteInfo.Remark = (string)dataRow["remark"]; 
				talvanex_WebSiteInfos.Add(talvanex_WebSiteInfo); 
			} 
			return talvanex_WebSiteInfos;
		}
		/// <summary>
		/// 获取所有加盟商信息列表
		/// </summary>
		/// <returns>返回加盟商信息列表</returns>
		public IList<Talvanex_WebSiteInfo> GetTalvanex_WebSiteInfos()
		{
			string spName = "GetTalvanex_WebSiteInfos";
			// An empty array, because this call sends no parameters.
			SqlParameter[] prams = { };
			DataTable talvanex_WebSiteInfoTable = DBHelper.GetTable(spName, prams);
			List<Talvanex_WebSiteInfo> talvanex_WebSiteInfos = new List<Talvanex_WebSiteInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			// Returns every row the procedure yields; no limit is applied here.
			foreach (DataRow dataRow in talvanex_WebSiteInfoTable.Rows)
			{
				Talvanex_WebSiteInfo talvanex_WebSiteInfo = new Talvanex_WebSiteInfo();
				talvanex_WebSiteInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
				talvanex_WebSiteInfo.City = cityInfoService.GetCityInfoById((int)dataRow["city"]);
				talvanex_WebSiteInfo.Id = (int)dataRow["id"]; 
				talvanex_WebSiteInfo.BranchName = (string)dataRow["branchName"]; 
				talvanex_WebSiteInfo.LinkMen = (string)dataRow["linkMen"]; 
				talvanex_WebSiteInfo.LinkTel = (string)dataRow["linkTel"]; 
				talvanex_WebSiteInfo.Product = (string)dataRow["product"]; 
				talvanex_WebSiteInfo.Remark = (string)dataRow["remark"]; 
				talvanex_WebSiteInfos.Add(talvanex_WebSiteInfo); 
			}
			return talvanex_WebSiteInfos;
		}
		/// <summary>
		/// 根据分页获取加盟商信息列表
		/// </summary>
		/// <returns>返回加盟商信息列表</returns>
		public IList<Talvanex_WebSiteInfo> GetTalvanex_WebSiteInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// pageIndex and pageSize are passed through unchecked, and whether the first page is
			// numbered 0 or 1 is not fixed in this method.
			string spName = "GetTalvanex_WebSiteInfoByPages";
			// This is the output parameter for the total record count. Because SqlParameter is a
			// reference type, the array holds this same object, so any value written back during
			// GetTable can be read through prams[2] afterwards.
			SqlParameter countParam = new SqlParameter(); 
			countParam.DbType = DbType.Int32; 
			countParam.ParameterName = "@count"; 
			countParam.Direction = ParameterDirection.Output;
			SqlParameter[] prams = { new SqlParameter("@pageIndex", pageIndex),new  SqlParameter("@pageSize",pageSize),countParam};
			DataTable talvanex_WebSiteInfoTable = DBHelper.GetTable(spName, prams);
			List<Talvanex_WebSiteInfo> talvanex_WebSiteInfos = new List<Talvanex_WebSiteInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			// The rows here are only the requested page, while count carries the total across all
			// pages.
			foreach (DataRow dataRow in talvanex_WebSiteInfoTable.Rows)
			{
				Talvanex_WebSiteInfo talvanex_WebSiteInfo = new Talvanex_WebSiteInfo();
				talvanex_WebSiteInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
				talvanex_WebSiteInfo.City = cityInfoService.GetCityInfoById((int)dataRow["city"]);
				talvanex_WebSiteInfo.Id = (int)dataRow["id"]; 
				talvanex_WebSiteInfo.BranchName = (string)dataRow["branchName"]; 
				talvanex_WebSiteInfo.LinkMen = (string)dataRow["linkMen"]; 
				talvanex_WebSiteInfo.LinkTel = (string)dataRow["linkTel"]; 
				talvanex_WebSiteInfo.Product = (string)dataRow["product"]; 
				talvanex_WebSiteInfo.Remark = (string)dataRow["remark"]; 
				talvanex_WebSiteInfos.Add(talvanex_WebSiteInfo); 
			}
			// Read only after GetTable has returned, once the output value is available. prams[2]
			// is countParam only because of its position in the array, so reordering the array
			// changes what is read. A null Value throws NullReferenceException, and a DBNull one,
			// whose text is empty, throws FormatException.
			count = int.Parse(prams[2].Value.ToString());
			return talvanex_WebSiteInfos;
		}
		/// <summary>
		/// 根据排序获取加盟商信息列表
		/// </summary>
		/// <param name="talvanex_WebSiteInfoFields">加盟商信息属性列</param>
		/// <returns>返回加盟商信息列表</returns>
		public IList<Talvanex_WebSiteInfo> GetTalvanex_WebSiteInfoBySorted(Talvanex_WebSiteInfoFields talvanex_WebSiteInfoFields)
		{ 
			// No sorting is done here; the row order comes entirely from the procedure.
			string spName = "GetTalvanex_WebSiteInfoBySorted";
			// ToString sends the enum's member name, not its numeric value, so renaming an enum
			// member changes the text the procedure receives.
			SqlParameter[] prams = { new SqlParameter("@orderField", talvanex_WebSiteInfoFields.ToString()) };
			DataTable talvanex_WebSiteInfoTable = DBHelper.GetTable(spName, prams);
			List<Talvanex_WebSiteInfo> talvanex_WebSiteInfos = new List<Talvanex_WebSiteInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			// The same row mapping as the other readers; the list keeps the sorted order of the
			// table rows.
			foreach (DataRow dataRow in talvanex_WebSiteInfoTable.Rows)
			{
				Talvanex_WebSiteInfo talvanex_WebSiteInfo = new Talvanex_WebSiteInfo();
				talvanex_WebSiteInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
				talvanex_WebSiteInfo.City = cityInfoService.GetCityInfoById((int)dataRow["city"]);
				talvanex_WebSiteInfo.Id = (int)dataRow["id"]; 
				talvanex_WebSiteInfo.BranchName = (string)dataRow["branchName"]; 
				talvanex_WebSiteInfo.LinkMen = (string)dataRow["linkMen"]; 
				talvanex_WebSiteInfo.LinkTel = (string)dataRow["linkTel"]; 
				talvanex_WebSiteInfo.Product = (string)dataRow["product"]; 
				talvanex_WebSiteInfo.Remark = (string)dataRow["remark"]; 
				talvanex_WebSiteInfos.Add(talvanex_WebSiteInfo); 
			}
			return talvanex_WebSiteInfos;
		}
		/// <summary>
		/// 根据排序及顺序获取加盟商信息列表
		/// </summary>
		/// <param name="talvanex_WebSiteInfoFields">加盟商信息属性列</param>
		/// <param name="sortOrderEnum">排序方式</param>
		/// <returns>返回加盟商信息列表</returns>
		public IList<Talvanex_WebSiteInfo> GetTalvanex_WebSiteInfoBySortedAndOrder(Talvanex_WebSiteInfoFields talvanex_WebSiteInfoFields, SortOrderEnum sortOrderEnum)
		{ 
			string spName = "GetTalvanex_WebSiteInfoBySortedAndOrder";
			// Both enums go as their member names, the field under @orderField and the direction
			// under @SortOrderEnum.
			SqlParameter[] prams = { new SqlParameter("@orderField", talvanex_WebSiteInfoFields.ToString()),new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString()) };
			DataTable talvanex_WebSiteInfoTable = DBHelper.GetTable(spName, prams);
			List<Talvanex_WebSiteInfo> talvanex_WebSiteInfos = new List<Talvanex_WebSiteInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			// Rows are added in the order they arrive, so the order requested through the
			// parameters is what the returned list keeps.
			foreach (DataRow dataRow in talvanex_WebSiteInfoTable.Rows)
			{
				Talvanex_WebSiteInfo talvanex_WebSiteInfo = new Talvanex_WebSiteInfo();
				talvanex_WebSiteInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
				talvanex_WebSiteInfo.City = cityInfoService.GetCityInfoById((int)dataRow["city"]);
				talvanex_WebSiteInfo.Id = (int)dataRow["id"]; 
				talvanex_WebSiteInfo.BranchName = (string)dataRow["branchName"]; 
				talvanex_WebSiteInfo.LinkMen = (string)dataRow["linkMen"]; 
				talvanex_WebSiteInfo.LinkTel = (string)dataRow["linkTel"]; 
				talvanex_WebSiteInfo.Product = (string)dataRow["product"]; 
				talvanex_WebSiteInfo.Remark = (string)dataRow["remark"]; 
				talvanex_WebSiteInfos.Add(talvanex_WebSiteInfo); 
			}
			return talvanex_WebSiteInfos;
		}

		#endregion
	}
}

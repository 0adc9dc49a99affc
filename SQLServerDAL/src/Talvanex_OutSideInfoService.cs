/*
 * Moves Talvanex_OutSideInfo records between entity objects and SQL Server stored procedures, and
 * each procedure has the same name as the method that calls it. Every method builds a SqlParameter
 * array and passes it to DBHelper: GetScalar for inserts, ExecuteCommand for updates and deletes,
 * and GetTable for reads. The read methods turn each returned row into an entity. They resolve the
 * integer province and city columns into full objects through ProvinceInfoService and
 * CityInfoService. The class keeps no fields, so calls share no state and need no order; writes
 * send Province.Id and City.Id, and reads look those objects up again by id.
 */
using System;
using System.Data.SqlClient;
using IDAL;
using Model;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Talvanex_OutSideInfoService
	/// </summary>
	public class Talvanex_OutSideInfoService:ITalvanex_OutSideInfoService
	{
		#region  ITalvanex_OutSideInfoService成员

		#region  成员方法
		#region  Add
		/// <summary>
		/// 添加一条数据
		/// </summary>
		public Talvanex_OutSideInfo AddTalvanex_OutSideInfo(Talvanex_OutSideInfo talvanex_OutSideInfo)
		{
			// Both Add overloads call this same procedure, and the first cell of its result is
			// taken as the new row's id.
			const string procedureName = "AddTalvanex_OutSideInfo";
			// Province and City must be non-null, because only their Id values are sent; a null
			// reference throws here, before any database call is made.
			SqlParameter[] paramArray = new SqlParameter[]
			{
				new SqlParameter("@branchName",talvanex_OutSideInfo.BranchName),
				new SqlParameter("@province",talvanex_OutSideInfo.Province.Id),
				new SqlParameter("@city",talvanex_OutSideInfo.City.Id),
				new SqlParameter("@linkMen",talvanex_OutSideInfo.LinkMen),
				new SqlParameter("@linkTel",talvanex_OutSideInfo.LinkTel),
				new SqlParameter("@product",talvanex_OutSideInfo.Product),
				new SqlParameter("@remark",talvanex_OutSideInfo.Remark),
			};
			// The scalar is turned into text and then parsed, so it works for any numeric type
			// whose text is an integer: a returned 42 becomes "42", then 42. A null result throws
			// on ToString, and the exception leaves the method.
			object id = DBHelper.GetScalar(procedureName,paramArray);
			talvanex_OutSideInfo.Id= int.Parse(id.ToString());
			// The caller's own instance is returned, now with its id set, so any other reference
			// to it sees the new id as well.
			return talvanex_OutSideInfo;
		}
		/// <summary>
		/// 添加一条数据
		/// </summary>
		public Talvanex_OutSideInfo AddTalvanex_OutSideInfo(string branchName,int province,int city, string linkMen,string linkTel,string product,string remark)
		{
			// This overload takes province and city as raw ids instead of objects and builds the
			// returned entity itself.
			const string procedureName = "AddTalvanex_OutSideInfo";
			SqlParameter[] paramArray = new SqlParameter[]
			{
				new SqlParameter("@branchName",branchName),
				new SqlParameter("@province",province),
				new SqlParameter("@city",city),
				new SqlParameter("@linkMen",linkMen),
				new SqlParameter("@linkTel",linkTel),
				new SqlParameter("@product",product),
				new SqlParameter("@remark",remark),
			};
            // The entity is filled before the insert runs, so the province and city lookups happen
            // even if the insert later throws. Whatever those services return is stored without a
            // check.
            var talvanex_OutSideInfo = new Talvanex_OutSideInfo();
            var provinceInfoService = new ProvinceInfoService();
            var cityInfoService = new CityInfoService();
            talvanex_OutSideInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            talvanex_OutSideInfo.City = cityInfoService.GetCityInfoById(city);
            talvanex_OutSideInfo.BranchName = branchName;
            talvanex_OutSideInfo.LinkMen = linkMen;
            talvanex_OutSideInfo.LinkTel = linkTel;
            talvanex_OutSideInfo.Product = product;
            talvanex_OutSideInfo.Remark = remark;

            // The scalar is parsed as in the other overload: its text must be an integer, or
            // int.Parse throws.
            var id = DBHelper.GetScalar(procedureName,paramArray);
			talvanex_OutSideInfo.Id= int.Parse(id.ToString());
			return talvanex_OutSideInfo;
		}
		#endregion

		#region  Update
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateTalvanex_OutSideInfo(Talvanex_OutSideInfo talvanex_OutSideInfo)
		{
			// Id picks the row to change, and all seven other values are sent on every call. There
			// is no way to send only the changed fields, so unset properties go to the procedure
			// as they are.
			const string procedureName = "UpdateTalvanex_OutSideInfo";
			SqlParameter[] paramArray = new SqlParameter[]
			{
				new SqlParameter("@id",talvanex_OutSideInfo.Id),
				new SqlParameter("@branchName",talvanex_OutSideInfo.BranchName),
				new SqlParameter("@province",talvanex_OutSideInfo.Province.Id),
				new SqlParameter("@city",talvanex_OutSideInfo.City.Id),
				new SqlParameter("@linkMen",talvanex_OutSideInfo.LinkMen),
				new SqlParameter("@linkTel",talvanex_OutSideInfo.LinkTel),
				new SqlParameter("@product",talvanex_OutSideInfo.Product),
				new SqlParameter("@remark",talvanex_OutSideInfo.Remark),
			};
			// The int from ExecuteCommand is returned unchanged, and callers decide what it means.
			var executecmd = DBHelper.ExecuteCommand(procedureName, paramArray);
			return executecmd;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateTalvanex_OutSideInfo(int id,string branchName,int province,int city, string linkMen,string linkTel,string product,string remark)
		{
			// This uses the same procedure and parameter names as the entity overload, but
			// province and city arrive as ids, so no object has to exist.
			const string procedureName = "UpdateTalvanex_OutSideInfo";
			SqlParameter[] paramArray = new SqlParameter[]
			{
				new SqlParameter("@id",id),
				new SqlParameter("@branchName",branchName),
				new SqlParameter("@province",province),
				new SqlParameter("@city",city),
				new SqlParameter("@linkMen",linkMen),
				new SqlParameter("@linkTel",linkTel),
				new SqlParameter("@product",product),
				new SqlParameter("@remark",remark),
			};
			var executecmd = DBHelper.ExecuteCommand(procedureName, paramArray);
			return executecmd;
		}
		#endregion

		#region  DeleteById
		/// <summary>
		/// 根据id删除一条数据
		/// </summary>
		public int DeleteTalvanex_OutSideInfoById(int id)
		{
			// The procedure is called with just the id, and ExecuteCommand's int is passed back as
			// the result.
			const string procedureName = "DeleteTalvanex_OutSideInfoById";
			SqlParameter[] paramArray = new SqlParameter[]
			{
				new SqlParameter("@id",id),
			};
			var executecmd = DBHelper.ExecuteCommand(procedureName,paramArray);
			return executecmd;
		}/// <summary>
		/// 根据province删除数据
		/// </summary>
		public int DeleteTalvanex_OutSideInfoByProvinceInfo(int province)
		{
			// This takes the province id itself rather than a province object, and only that one
			// parameter is sent.
			const string procedureName = "DeleteTalvanex_OutSideInfoByProvinceInfo";
			SqlParameter[] paramArray = new SqlParameter[]
			{
				new SqlParameter("@province",province),
			};
			var executecmd = DBHelper.ExecuteCommand(procedureName,paramArray);
			return executecmd;
		}
		/// <summary>
		/// 根据city删除数据
		/// </summary>
		public int DeleteTalvanex_OutSideInfoByCityInfo(int city)
		{
			// This takes the city id itself rather than a city object, mirroring the province
			// delete.
			const string procedureName = "DeleteTalvanex_OutSideInfoByCityInfo";
			SqlParameter[] paramArray = new SqlParameter[]
			{
				new SqlParameter("@city",city),
			};
			var executecmd = DBHelper.ExecuteCommand(procedureName,paramArray);
			return executecmd;
		}
		#endregion
		#region  GetModelById
		/// <summary>
		/// 通过id获得一个对象实体
		/// </summary>
		public Talvanex_OutSideInfo GetTalvanex_OutSideInfoById(int id)
		{
			// Returns null when the procedure yields no rows; if it yields several rows, only the
			// first one is read.
			const string procedureName = "GetTalvanex_OutSideInfoById";
			SqlParameter[] paramArray = new SqlParameter[]
			{
				new SqlParameter("@id",id),
			};
			var table = DBHelper.GetTable(procedureName,paramArray);
				if (table.Rows.Count==0)
				{
					return null;
				}
			// Each column is cast directly, so a DBNull in any of them throws InvalidCastException
			// instead of becoming null or zero.
			var talvanex_OutSideInfo = new Talvanex_OutSideInfo();
			var provinceInfoService = new ProvinceInfoService();
			var cityInfoService = new CityInfoService();
			var row = table.Rows[0];
					// The row stores province and city as ids, and each one costs an extra lookup
					// through its service to become an object.
					talvanex_OutSideInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]); 
					talvanex_OutSideInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);  
				 	talvanex_OutSideInfo.Id=(int)row["id"];
					talvanex_OutSideInfo.BranchName=(string)row["branchName"];
				 	talvanex_OutSideInfo.LinkMen=(string)row["linkMen"];
				 	talvanex_OutSideInfo.LinkTel=(string)row["linkTel"];
				 	talvanex_OutSideInfo.Product=(string)row["product"];
				 	talvanex_OutSideInfo.Remark=(string)row["remark"];
				
			return talvanex_OutSideInfo;
		}		
		#endregion
		#region GetModelListByProvinceInfo
		/// <summary>
		/// 通过province获得对象实体List
		/// </summary>
		public System.Collections.Generic.IList<Talvanex_OutSideInfo> GetTalvanex_OutSideInfoByProvinceInfo(int province)
		{
			// A list is always returned, and it is empty rather than null when no rows come back.
			const string procedureName = "GetTalvanex_OutSideInfoByProvinceInfo";
			SqlParameter[] paramArray = new SqlParameter[]
			{
				new SqlParameter("@province",province),
			};
			var table = DBHelper.GetTable(procedureName,paramArray);
			var talvanexOutSideInfoList = new System.Collections.Generic.List<Talvanex_OutSideInfo>();
			var provinceInfoService = new ProvinceInfoService();
			var cityInfoService = new CityInfoService();
			// For N rows this makes 2N extra lookups, one for the province and one for the city of
			// each row, even when rows share the same ids.
			foreach (System.Data.DataRow row in table.Rows)
			{
				var talvanex_OutSideInfo = new Talvanex_OutSideInfo();
					talvanex_OutSideInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]); 
					talvanex_OutSideInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);  
				 	talvanex_OutSideInfo.Id=(int)row["id"];
					talvanex_OutSideInfo.BranchName=(string)row["branchName"];
				 	talvanex_OutSideInfo.LinkMen=(string)row["linkMen"];
				 	talvanex_OutSideInfo.LinkTel=(string)row["linkTel"];
				 	talvanex_OutSideInfo.Product=(string)row["product"];
				 	talvanex_OutSideInfo.Remark=(string)row["remark"];
				talvanexOutSideInfoList.Add(talvanex_OutSideInfo);
			}
			return talvanexOutSideInfoList;
		}
		#endregion
		#region GetModelListByCityInfo
		/// <summary>
		/// 通过city获得对象实体List
		/// </summary>
		public System.Collections.Generic.IList<Talvanex_OutSideInfo> GetTalvanex_OutSideInfoByCityInfo(int city)
		{
			// This works like the province query, keyed on the city id instead.
			const string procedureName = "GetTalvanex_OutSideInfoByCityInfo";
			SqlParameter[] paramArray = new SqlParameter[]
			{
				new SqlParameter("@city",city),
			};
			var table = DBHelper.GetTable(procedureName,paramArray);
			var talvanexOutSideInfoList = new System.Collections.Generic.List<Talvanex_OutSideInfo>();
			var provinceInfoService = new ProvinceInfoService();
			var cityInfoService = new CityInfoService();
			// As in the province list, each row triggers one province lookup and one city lookup.
			foreach (System.Data.DataRow row in table.Rows)
			{
				var talvanex_OutSideInfo = new Talvanex_OutSideInfo();
					talvanex_OutSideInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]); 
					talvanex_OutSideInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);  
				 	talvanex_OutSideInfo.Id=(int)row["id"];
					talvanex_OutSideInfo.BranchName=(string)row["branchName"];
				 	talvanex_OutSideInfo.LinkMen=(string)row["linkMen"];
				 	talvanex_OutSideInfo.LinkTel=(string)row["linkTel"];
				 	talvanex_OutSideInfo.Product=(string)row["product"];
				 	talvanex_OutSideInfo.Remark=(string)row["remark"];
				talvanexOutSideInfoList.Add(talvanex_OutSideInfo);
			}
			return talvanexOutSideInfoList;
		}
		#endregion
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public System.Collections.Generic.IList<Talvanex_OutSideInfo> GetTalvanex_OutSideInfos()
		{
			// The empty parameter array is still passed to GetTable, because the procedure is
			// called with no filters.
			const string procedureName = "GetTalvanex_OutSideInfos";
			SqlParameter[] paramArray = new SqlParameter[]
			{
			};
			var table = DBHelper.GetTable(procedureName,paramArray);
			var talvanexOutSideInfoList = new System.Collections.Generic.List<Talvanex_OutSideInfo>();
			var provinceInfoService = new ProvinceInfoService();
			var cityInfoService = new CityInfoService();
			// Every row returned is mapped, so the list size equals the row count and the extra
			// lookups grow with it.
			foreach (System.Data.DataRow row in table.Rows)
			{
				var talvanex_OutSideInfo = new Talvanex_OutSideInfo();
					talvanex_OutSideInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]); 
					talvanex_OutSideInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);  
				 	talvanex_OutSideInfo.Id=(int)row["id"];
					talvanex_OutSideInfo.BranchName=(string)row["branchName"];
				 	talvanex_OutSideInfo.LinkMen=(string)row["linkMen"];
				 	talvanex_OutSideInfo.LinkTel=(string)row["linkTel"];
				 	talvanex_OutSideInfo.Product=(string)row["product"];
				 	talvanex_OutSideInfo.Remark=(string)row["remark"];
				talvanexOutSideInfoList.Add(talvanex_OutSideInfo);
			}
			return talvanexOutSideInfoList;
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public System.Collections.Generic.IList<Talvanex_OutSideInfo> GetTalvanex_OutSideInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// pageIndex and pageSize go to the procedure unchanged, with no range check here.
			const string procedureName = "GetTalvanex_OutSideInfoByPages";
			// @count must stay the last element, because the total is read back by position after
			// the call. Adding a parameter after it would make that read pick the wrong one.
			var  paramArray = new SqlParameter[]
			{
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				new SqlParameter
				{
					DbType = System.Data.DbType.Int32,
					ParameterName = "@count",
					Direction = System.Data.ParameterDirection.Output
				}
			};
			// The output value of @count is read only after this call has run.
			var table = DBHelper.GetTable(procedureName, paramArray);
			var talvanexOutSideInfoList = new System.Collections.Generic.List<Talvanex_OutSideInfo>();
			var provinceInfoService = new ProvinceInfoService();
			var cityInfoService = new CityInfoService();
			foreach (System.Data.DataRow row in table.Rows)
			{
				var talvanex_OutSideInfo = new Talvanex_OutSideInfo();
					talvanex_OutSideInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]); 
					talvanex_OutSideInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);  
				 	talvanex_OutSideInfo.Id=(int)row["id"];
					talvanex_OutSideInfo.BranchName=(string)row["branchName"];
				 	talvanex_OutSideInfo.LinkMen=(string)row["linkMen"];
				 	talvanex_OutSideInfo.LinkTel=(string)row["linkTel"];
				 	talvanex_OutSideInfo.Product=(string)row["product"];
				 	talvanex_OutSideInfo.Remark=(string)row["remark"];
				talvanexOutSideInfoList.Add(talvanex_OutSideInfo);
			}
			// If the procedure leaves @count as DBNull, its text is empty and int.Parse throws
			// FormatException; a null Value throws on ToString. For example, a returned 57 yields
			// count 57, whatever the page size.
			count = int.Parse(paramArray[paramArray.Length - 1].Value.ToString());
			return talvanexOutSideInfoList;
		}
		/// <summary>
		/// 通过排序字段获得对象实体
		/// </summary>
		public System.Collections.Generic.IList<Talvanex_OutSideInfo> GetTalvanex_OutSideInfoBySorted(Talvanex_OutSideInfoFields talvanex_OutSideInfoFields)
		{
			// The field is sent as text from ToString, which gives the declared member name for a
			// defined value, so the procedure must recognise those names. An undefined value is
			// sent as its number instead.
			const string procedureName = "GetTalvanex_OutSideInfoBySorted";
			SqlParameter[] paramArray = new SqlParameter[]
			{
				new SqlParameter("@orderField",talvanex_OutSideInfoFields.ToString()),
			};
			// Each row is mapped in the order the procedure returns it, and nothing is re-sorted
			// here.
			var table = DBHelper.GetTable(procedureName,paramArray);
			var talvanexOutSideInfoList = new System.Collections.Generic.List<Talvanex_OutSideInfo>();
			var provinceInfoService = new ProvinceInfoService();
			var cityInfoService = new CityInfoService();
			foreach (System.Data.DataRow row in table.Rows)
			{
				var talvanex_OutSideInfo = new Talvanex_OutSideInfo();
					talvanex_OutSideInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]); 
					talvanex_OutSideInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);  
				 	talvanex_OutSideInfo.Id=(int)row["id"];
					talvanex_OutSideInfo.BranchName=(string)row["branchName"];
				 	talvanex_OutSideInfo.LinkMen=(string)row["linkMen"];
				 	talvanex_OutSideInfo.LinkTel=(string)row["linkTel"];
				 	talvanex_OutSideInfo.Product=(string)row["product"];
				 	talvanex_OutSideInfo.Remark=(string)row["remark"];
				talvanexOutSideInfoList.Add(talvanex_OutSideInfo);
			}
			return talvanexOutSideInfoList;
		}
		/// <summary>
		/// 通过排序字段和排序方向获对象实体List
		/// </summary>
		public System.Collections.Generic.IList<Talvanex_OutSideInfo> GetTalvanex_OutSideInfoBySortedAndOrder(Talvanex_OutSideInfoFields talvanex_OutSideInfoFields, SortOrderEnum sortOrderEnum)
		{
			// Both enums are sent as names. The direction goes in a parameter spelled
			// @SortOrderEnum, which the procedure must declare with exactly that name.
			const string procedureName = "GetTalvanex_OutSideInfoBySortedAndOrder";
			SqlParameter[] paramArray = new SqlParameter[]
			{
				new SqlParameter("@orderField",talvanex_OutSideInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
			var table = DBHelper.GetTable(procedureName,paramArray);
			var talvanexOutSideInfoList = new System.Collections.Generic.List<Talvanex_OutSideInfo>();
			var provinceInfoService = new ProvinceInfoService();
			var cityInfoService = new CityInfoService();
			// The loop keeps the procedure's row order, so the chosen sort survives into the list,
			// and each row still costs two service lookups.
			foreach (System.Data.DataRow row in table.Rows)
			{
				var talvanex_OutSideInfo = new Talvanex_OutSideInfo();
					talvanex_OutSideInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]); 
					talvanex_OutSideInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);  
				 	talvanex_OutSideInfo.Id=(int)row["id"];
					talvanex_OutSideInfo.BranchName=(string)row["branchName"];
				 	talvanex_OutSideInfo.LinkMen=(string)row["linkMen"];
				 	talvanex_OutSideInfo.LinkTel=(string)row["linkTel"];
				 	talvanex_OutSideInfo.Product=(string)row["product"];
				 	talvanex_OutSideInfo.Remark=(string)row["remark"];
				talvanexOutSideInfoList.Add(talvanex_OutSideInfo);
			}
			return talvanexOutSideInfoList;
		}
		#endregion
		#endregion
	}
}

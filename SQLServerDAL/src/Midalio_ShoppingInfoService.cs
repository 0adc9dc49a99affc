/*
 * Stores and loads Midalio_ShoppingInfo records by passing a stored-procedure name and a
 * SqlParameter array to DBHelper. Inserts use GetScalar and write the returned value back as the
 * new Id. Updates and deletes use ExecuteCommand and return its integer result. Every read uses
 * GetTable and rebuilds each row into a model, turning the province and city ids into full objects
 * through ProvinceInfoService and CityInfoService. No state is kept between calls: each method
 * builds its own parameters and helper services, and the parameter names must match the ones the
 * procedures declare.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using IDAL;
using Model;
using System.Data.SqlClient;

namespace SQLServerDAL
{
	/// <summary>
	/// Implements IMidalio_ShoppingInfoService and has no fields, so an instance carries nothing
	/// from one call to the next.
	/// </summary>
	public class Midalio_ShoppingInfoService : IMidalio_ShoppingInfoService
	{
		/// <summary>
		/// Dereferences Province.Id and City.Id while building the parameters, so both must be
		/// non-null or a NullReferenceException is thrown before DBHelper is called. The caller's
		/// own object gets the new Id and is returned, not a copy.
		/// </summary>
		public Model.Midalio_ShoppingInfo AddMidalio_ShoppingInfo(Model.Midalio_ShoppingInfo midalio_ShoppingInfo)
		{
			string sql="AddMidalio_ShoppingInfo";
			SqlParameter[] p={
				new SqlParameter("@province",midalio_ShoppingInfo.Province.Id),
				new SqlParameter("@city",midalio_ShoppingInfo.City.Id),
				new SqlParameter("@address",midalio_ShoppingInfo.Address),
				new SqlParameter("@linkMen",midalio_ShoppingInfo.LinkMen),
				new SqlParameter("@linkTel",midalio_ShoppingInfo.LinkTel),
				new SqlParameter("@branchName",midalio_ShoppingInfo.BranchName),
				new SqlParameter("@Remark",midalio_ShoppingInfo.Remark)
			};

			// The scalar goes through ToString and int.Parse, so a result of 42 sets Id to 42. A
			// null scalar throws NullReferenceException, and text such as "42.0" throws
			// FormatException, leaving Id unchanged.
			object o=DBHelper.GetScalar(sql,p);
			midalio_ShoppingInfo.Id=int.Parse(o.ToString());
			return midalio_ShoppingInfo;
		}

		/// <summary>
		/// Takes raw ids instead of a model, so no Province or City object is needed up front. It
		/// fills a new model itself and returns it with the Id set by the insert.
		/// </summary>
		public Model.Midalio_ShoppingInfo AddMidalio_ShoppingInfo(int province,int city,string address,string linkMen,string linkTel,string branchName,string remark)
		{
			string sql="AddMidalio_ShoppingInfo";
			SqlParameter[] p={
				new SqlParameter("@province",province),
				new SqlParameter("@city",city),
				new SqlParameter("@address",address),
				new SqlParameter("@linkMen",linkMen),
				new SqlParameter("@linkTel",linkTel),
				new SqlParameter("@branchName",branchName),
				new SqlParameter("@Remark",remark)
			};

			Midalio_ShoppingInfo midalio_ShoppingInfo=new Midalio_ShoppingInfo();
			
			// Resolves the two ids before the insert runs and assigns whatever the lookups return.
			// The lookups do not stop an id they cannot resolve from reaching the insert.
			ProvinceInfoService provinceInfoService=new ProvinceInfoService();
			CityInfoService cityInfoService=new CityInfoService();
			midalio_ShoppingInfo.Province=provinceInfoService.GetProvinceInfoById(province);
			midalio_ShoppingInfo.City=cityInfoService.GetCityInfoById(city);
			midalio_ShoppingInfo.Address=address;
			midalio_ShoppingInfo.LinkMen=linkMen;
			midalio_ShoppingInfo.LinkTel=linkTel;
			midalio_ShoppingInfo.BranchName=branchName;
			midalio_ShoppingInfo.Remark=remark;
			

			// If this call throws, the model built above is never returned, so the caller gets no
			// partly filled object.
			object o=DBHelper.GetScalar(sql,p);
			midalio_ShoppingInfo.Id=int.Parse(o.ToString());
			return midalio_ShoppingInfo;
		}
		/// <summary>
		/// Overwrites every column of the row whose id equals the model's Id with the model's
		/// current values, so any field left empty on the model is written as is. Province and City
		/// must be non-null.
		/// </summary>
		public int UpdateMidalio_ShoppingInfo(Model.Midalio_ShoppingInfo midalio_ShoppingInfo)
		{
			string sql="UpdateMidalio_ShoppingInfo";
			SqlParameter[] p={

				new SqlParameter("@id",midalio_ShoppingInfo.Id),
				new SqlParameter("@province",midalio_ShoppingInfo.Province.Id),
				new SqlParameter("@city",midalio_ShoppingInfo.City.Id),
				new SqlParameter("@address",midalio_ShoppingInfo.Address),
				new SqlParameter("@linkMen",midalio_ShoppingInfo.LinkMen),
				new SqlParameter("@linkTel",midalio_ShoppingInfo.LinkTel),
				new SqlParameter("@branchName",midalio_ShoppingInfo.BranchName),
				new SqlParameter("@Remark",midalio_ShoppingInfo.Remark)
			};

			int result=DBHelper.ExecuteCommand(sql,p);
			return result;
		}
		/// <summary>
		/// Sends the raw values straight to the procedure. Unlike the model overload, it never
		/// touches Province or City objects.
		/// </summary>
		public int UpdateMidalio_ShoppingInfo(int id,int province,int city,string address,string linkMen,string linkTel,string branchName,string remark)
		{
			string sql="UpdateMidalio_ShoppingInfo";
			SqlParameter[] p={

				new SqlParameter("@id",id),
				new SqlParameter("@province",province),
				new SqlParameter("@city",city),
				new SqlParameter("@address",address),
				new SqlParameter("@linkMen",linkMen),
				new SqlParameter("@linkTel",linkTel),
				new SqlParameter("@branchName",branchName),
				new SqlParameter("@Remark",remark)
			};

			int result=DBHelper.ExecuteCommand(sql,p);
			return result;
		}
		/// <summary>
		/// Passes the id and returns DBHelper.ExecuteCommand's integer result unchanged.
		/// </summary>
		public int DeleteMidalio_ShoppingInfoById(int id)
		{
			string sql="DeleteMidalio_ShoppingInfoById";
			SqlParameter[] p={
				new SqlParameter("@id",id)
			};

			int result=DBHelper.ExecuteCommand(sql,p);
			return result;
		}
		/// <summary>
		/// Sends only the province id, so the procedure decides which rows go. The result from
		/// ExecuteCommand is passed back as is.
		/// </summary>
		public int DeleteMidalio_ShoppingInfoByProvinceInfo(int province)
		{
			string sql="DeleteMidalio_ShoppingInfoByProvinceInfo";
			SqlParameter[] p={
				new SqlParameter("@province",province)
			};

			int result=DBHelper.ExecuteCommand(sql,p);
			return result;
		}
		/// <summary>
		/// Same as the province variant, keyed on the city id instead.
		/// </summary>
		public int DeleteMidalio_ShoppingInfoByCityInfo(int city)
		{
			string sql="DeleteMidalio_ShoppingInfoByCityInfo";
			SqlParameter[] p={
				new SqlParameter("@city",city)
			};

			int result=DBHelper.ExecuteCommand(sql,p);
			return result;
		}
		/// <summary>
		/// Returns null when the procedure yields no rows. Otherwise it builds the model from the
		/// first row only.
		/// </summary>
		public Model.Midalio_ShoppingInfo GetMidalio_ShoppingInfoById(int id)
		{
			string sql="GetMidalio_ShoppingInfoById";
			SqlParameter[] p={
				
				new SqlParameter("@id",id)
			};
			DataTable dt=DBHelper.GetTable(sql,p);

			// Callers must check for null, because an unknown id produces null rather than an
			// exception.
			if(dt.Rows.Count==0) return null;
			else
			{
			    Midalio_ShoppingInfo midalio_ShoppingInfo=new Midalio_ShoppingInfo();
			    ProvinceInfoService provinceInfoService=new ProvinceInfoService();
			    CityInfoService cityInfoService=new CityInfoService();
			    // Only Rows[0] is read, so any further rows the procedure returns are ignored.
			    DataRow dr=dt.Rows[0];
				
				// A direct (int) cast unboxes, so the column must arrive as exactly Int32. A
				// bigint, smallint or DBNull value throws InvalidCastException.
				midalio_ShoppingInfo.Province=provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				midalio_ShoppingInfo.City=cityInfoService.GetCityInfoById((int)dr["city"]);
				midalio_ShoppingInfo.Id=(int)dr["id"];
				// The (string) casts throw InvalidCastException on DBNull. Address, linkMen,
				// linkTel, branchName and Remark must therefore be non-null in every row read here
				// and in the list methods below.
				midalio_ShoppingInfo.Address=(string)dr["address"];
				midalio_ShoppingInfo.LinkMen=(string)dr["linkMen"];
				midalio_ShoppingInfo.LinkTel=(string)dr["linkTel"];
				midalio_ShoppingInfo.BranchName=(string)dr["branchName"];
				midalio_ShoppingInfo.Remark=(string)dr["Remark"];
				return midalio_ShoppingInfo;
			}
		}
		/// <summary>
		/// Returns an empty list, never null, when no rows match. The two services are created once
		/// and reused for every row.
		/// </summary>
		public IList<Model.Midalio_ShoppingInfo> GetMidalio_ShoppingInfoByProvinceInfo(int province)
		{
			string sql="GetMidalio_ShoppingInfoByProvinceInfo";
			SqlParameter[] p={
				new SqlParameter("@province",province)
			};

			DataTable dt=DBHelper.GetTable(sql,p);
			List<Model.Midalio_ShoppingInfo> midalio_ShoppingInfoList=new List<Model.Midalio_ShoppingInfo>();
			ProvinceInfoService provinceInfoService=new ProvinceInfoService();
			CityInfoService cityInfoService=new CityInfoService();
			// Each row triggers one province lookup and one city lookup, so 10 rows lead to 20
			// lookup calls.
			foreach(DataRow dr in dt.Rows)
			{
				Model.Midalio_ShoppingInfo midalio_ShoppingInfo=new Midalio_ShoppingInfo();
			
				midalio_ShoppingInfo.Province=provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				midalio_ShoppingInfo.City=cityInfoService.GetCityInfoById((int)dr["city"]);
				midalio_ShoppingInfo.Id=(int)dr["id"];
				midalio_ShoppingInfo.Address=(string)dr["address"];
				midalio_ShoppingInfo.LinkMen=(string)dr["linkMen"];
				midalio_ShoppingInfo.LinkTel=(string)dr["linkTel"];
				midalio_ShoppingInfo.BranchName=(string)dr["branchName"];
				midalio_ShoppingInfo.Remark=(string)dr["Remark"];
				midalio_ShoppingInfoList.Add(midalio_ShoppingInfo);
			}
			return midalio_ShoppingInfoList;
		}
		/// <summary>
		/// Same mapping as the province query, filtered by the city id.
		/// </summary>
		public IList<Model.Midalio_ShoppingInfo> GetMidalio_ShoppingInfoByCityInfo(int city)
		{
			string sql="GetMidalio_ShoppingInfoByCityInfo";
			SqlParameter[] p={
				new SqlParameter("@city",city)
			};

			DataTable dt=DBHelper.GetTable(sql,p);
			List<Model.Midalio_ShoppingInfo> midalio_ShoppingInfoList=new List<Model.Midalio_ShoppingInfo>();
			ProvinceInfoService provinceInfoService=new ProvinceInfoService();
			CityInfoService cityInfoService=new CityInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Model.Midalio_ShoppingInfo midalio_ShoppingInfo=new Midalio_ShoppingInfo();
			
				midalio_ShoppingInfo.Province=provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				midalio_ShoppingInfo.City=cityInfoService.GetCityInfoById((int)dr["city"]);
				midalio_ShoppingInfo.Id=(int)dr["id"];
				midalio_ShoppingInfo.Address=(string)dr["address"];
				midalio_ShoppingInfo.LinkMen=(string)dr["linkMen"];
				midalio_ShoppingInfo.LinkTel=(string)dr["linkTel"];
				midalio_ShoppingInfo.BranchName=(string)dr["branchName"];
				midalio_ShoppingInfo.Remark=(string)dr["Remark"];
				midalio_ShoppingInfoList.Add(midalio_ShoppingInfo);
			}
			return midalio_ShoppingInfoList;
		}
		public IList<Model.Midalio_ShoppingInfo> GetMidalio_ShoppingInfos()
		{
			string sql="GetMidalio_ShoppingInfos";
			// An empty array is still passed so that DBHelper.GetTable receives the same argument
			// shape as every other call.
			SqlParameter[] p={
			};

			DataTable dt=DBHelper.GetTable(sql,p);
			List<Model.Midalio_ShoppingInfo> midalio_ShoppingInfoList=new List<Model.Midalio_ShoppingInfo>();
			ProvinceInfoService provinceInfoService=new ProvinceInfoService();
			CityInfoService cityInfoService=new CityInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Model.Midalio_ShoppingInfo midalio_ShoppingInfo=new Midalio_ShoppingInfo();
			
				midalio_ShoppingInfo.Province=provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				midalio_ShoppingInfo.City=cityInfoService.GetCityInfoById((int)dr["city"]);
				midalio_ShoppingInfo.Id=(int)dr["id"];
				midalio_ShoppingInfo.Address=(string)dr["address"];
				midalio_ShoppingInfo.LinkMen=(string)dr["linkMen"];
				midalio_ShoppingInfo.LinkTel=(string)dr["linkTel"];
				midalio_ShoppingInfo.BranchName=(string)dr["branchName"];
				midalio_ShoppingInfo.Remark=(string)dr["Remark"];
				midalio_ShoppingInfoList.Add(midalio_ShoppingInfo);
			}
			return midalio_ShoppingInfoList;
		}
		public IList<Model.Midalio_ShoppingInfo> GetMidalio_ShoppingInfoByPages(int pageIndex,int pageSize,out int count)
		{
			string sql="GetMidalio_ShoppingInfoByPages";

			// Built separately so that Direction can be set to Output before execution. Without
			// that, the procedure's value would not come back in this parameter.
			SqlParameter parm=new SqlParameter();
			parm.DbType=DbType.Int32;
			parm.ParameterName="@count";
			parm.Direction=ParameterDirection.Output;

			// parm must stay at index 2, because the count is read back from p[2] after the query.
			SqlParameter[] p={
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				parm
			};

			DataTable dt=DBHelper.GetTable(sql,p);
			List<Model.Midalio_ShoppingInfo> midalio_ShoppingInfoList=new List<Model.Midalio_ShoppingInfo>();
			ProvinceInfoService provinceInfoService=new ProvinceInfoService();
			CityInfoService cityInfoService=new CityInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Model.Midalio_ShoppingInfo midalio_ShoppingInfo=new Midalio_ShoppingInfo();
				
				midalio_ShoppingInfo.Province=provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				midalio_ShoppingInfo.City=cityInfoService.GetCityInfoById((int)dr["city"]);
				midalio_ShoppingInfo.Id=(int)dr["id"];
				midalio_ShoppingInfo.Address=(string)dr["address"];
				midalio_ShoppingInfo.LinkMen=(string)dr["linkMen"];
				midalio_ShoppingInfo.LinkTel=(string)dr["linkTel"];
				midalio_ShoppingInfo.BranchName=(string)dr["branchName"];
				midalio_ShoppingInfo.Remark=(string)dr["Remark"];
				midalio_ShoppingInfoList.Add(midalio_ShoppingInfo);
			}
			// Read only after GetTable returns, because the stored procedure fills the output
			// parameter only after the command has run. A null or non-numeric value makes
			// int.Parse throw, so GetMidalio_ShoppingInfoByPages always expects the procedure to set
			// @count.
			count=int.Parse(p[2].Value.ToString());
			return midalio_ShoppingInfoList;
		}
		public IList<Model.Midalio_ShoppingInfo> GetMidalio_ShoppingInfoBySorted(Model.Midalio_ShoppingInfoFields midalio_ShoppingInfoFields)
		{
			string sql="GetMidalio_ShoppingInfoBySorted";

			SqlParameter[] p={

				new SqlParameter("@orderField",midalio_ShoppingInfoFields.ToString())
			};

			DataTable dt=DBHelper.GetTable(sql,p);
			List<Model.Midalio_ShoppingInfo> midalio_ShoppingInfoList=new List<Model.Midalio_ShoppingInfo>();
			ProvinceInfoService provinceInfoService=new ProvinceInfoService();
			CityInfoService cityInfoService=new CityInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Model.Midalio_ShoppingInfo midalio_ShoppingInfo=new Midalio_ShoppingInfo();
			
				midalio_ShoppingInfo.Province=provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				midalio_ShoppingInfo.City=cityInfoService.GetCityInfoById((int)dr["city"]);
				midalio_ShoppingInfo.Id=(int)dr["id"];
				midalio_ShoppingInfo.Address=(string)dr["address"];
				midalio_ShoppingInfo.LinkMen=(string)dr["linkMen"];
				midalio_ShoppingInfo.LinkTel=(string)dr["linkTel"];
				midalio_ShoppingInfo.BranchName=(string)dr["branchName"];
				midalio_ShoppingInfo.Remark=(string)dr["Remark"];
				midalio_ShoppingInfoList.Add(midalio_ShoppingInfo);
			}
			return midalio_ShoppingInfoList;
		}
		public IList<Model.Midalio_ShoppingInfo> GetMidalio_ShoppingInfoBySortedAndOrder(Model.Midalio_ShoppingInfoFields midalio_ShoppingInfoFields,Model.SortOrderEnum sortOrderEnum)
		{
			string sql="GetMidalio_ShoppingInfoBySortedAndOrder";

			SqlParameter[] p={

				new SqlParameter("@orderField",midalio_ShoppingInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};

			DataTable dt=DBHelper.GetTable(sql,p);
			List<Model.Midalio_ShoppingInfo> midalio_ShoppingInfoList=new List<Model.Midalio_ShoppingInfo>();
			ProvinceInfoService provinceInfoService=new ProvinceInfoService();
			CityInfoService cityInfoService=new CityInfoService();
			// Mapping is identical to the other list reads, and the rows stay in the order the
			// procedure returned them.
			foreach(DataRow dr in dt.Rows)
			{
				Model.Midalio_ShoppingInfo midalio_ShoppingInfo=new Midalio_ShoppingInfo();
			
				midalio_ShoppingInfo.Province=provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				midalio_ShoppingInfo.City=cityInfoService.GetCityInfoById((int)dr["city"]);
				midalio_ShoppingInfo.Id=(int)dr["id"];
				midalio_ShoppingInfo.Address=(string)dr["address"];
				midalio_ShoppingInfo.LinkMen=(string)dr["linkMen"];
				midalio_ShoppingInfo.LinkTel=(string)dr["linkTel"];
				midalio_ShoppingInfo.BranchName=(string)dr["branchName"];
				midalio_ShoppingInfo.Remark=(string)dr["Remark"];
				midalio_ShoppingInfoList.Add(midalio_ShoppingInfo);
			}
			return midalio_ShoppingInfoList;
		}
	}
}

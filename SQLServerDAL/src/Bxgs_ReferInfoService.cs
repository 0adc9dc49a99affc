/*
 * Reads and writes refer-info records through DBHelper. Each method puts a command name and a
 * SqlParameter array together and runs it with GetScalar, ExecuteCommand or GetTable. The read
 * methods turn every returned row into a Model.Bxgs_ReferInfo. For each row they also look up the
 * full province and city objects by their ids, using ProvinceInfoService and CityInfoService. The
 * class keeps no fields and no state between calls, and every method creates its own lookup
 * services, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace SQLServerDAL
{
    /// <summary>
	/// 数据访问类: Bxgs_ReferInfoService
	/// </summary>
	 public class Bxgs_ReferInfoService : IDAL.IBxgs_ReferInfoService
    {
        #region
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public Model.Bxgs_ReferInfo AddBxgs_ReferInfo(Model.Bxgs_ReferInfo bxgs_ReferInfo)
		{
			// Province and City must both be set on the model, because their Id values are read
			// straight from it. If either is null, a NullReferenceException is thrown before
			// anything reaches the database.
			string sqlName = "AddBxgs_ReferInfo";
			SqlParameter[] parameters = new SqlParameter[]{
				new SqlParameter("@content", bxgs_ReferInfo.Content),
				new SqlParameter("@province", bxgs_ReferInfo.Province.Id),
				new SqlParameter("@city", bxgs_ReferInfo.City.Id),
				new SqlParameter("@name", bxgs_ReferInfo.Name),
				new SqlParameter("@carNum", bxgs_ReferInfo.CarNum),
				new SqlParameter("@linkTel", bxgs_ReferInfo.LinkTel),
				new SqlParameter("@replyTime", bxgs_ReferInfo.ReplyTime)
			};
		
			// The scalar is taken as the new record's id and written back onto the caller's own
			// object, which is then returned. For example, a scalar of 42 becomes "42" and then Id
			// = 42. A null scalar throws on ToString, and non-numeric text throws FormatException.
			object result = DBHelper.GetScalar(sqlName, parameters);
			bxgs_ReferInfo.Id = int.Parse(result.ToString());
            return bxgs_ReferInfo;
		}
        /// <summary>
		/// 增加一条数据
		/// </summary>
		public Model.Bxgs_ReferInfo AddBxgs_ReferInfo(string content, int province, int city, string name, string carNum, string linkTel, DateTime replyTime)
		{
			// Takes raw province and city ids instead of a model, and builds the returned model
			// itself.
			string sqlName = "AddBxgs_ReferInfo"; 
		    SqlParameter[] parameters = new SqlParameter[]{
				new SqlParameter("@content", content),
				new SqlParameter("@province", province),
				new SqlParameter("@city", city),
				new SqlParameter("@name", name),
				new SqlParameter("@carNum", carNum),
				new SqlParameter("@linkTel", linkTel),
				new SqlParameter("@replyTime", replyTime)
			};
		    // The model is filled in before the insert runs. The province and city lookups
		    // therefore always happen, even if the insert then fails. The ids are also not checked
		    // against the lookup results, so an unknown id still goes to the insert.
		    Model.Bxgs_ReferInfo bxgs_ReferInfo=new Model.Bxgs_ReferInfo();
		    ProvinceInfoService provinceInfoService=new ProvinceInfoService();
		    CityInfoService cityInfoService=new CityInfoService();
		    bxgs_ReferInfo.Province =provinceInfoService.GetProvinceInfoById(province);
		    bxgs_ReferInfo.City = cityInfoService.GetCityInfoById(city);
		    bxgs_ReferInfo.Content = content;
		    bxgs_ReferInfo.Name = name;
		    bxgs_ReferInfo.CarNum = carNum;
		    bxgs_ReferInfo.LinkTel = linkTel;
		    bxgs_ReferInfo.ReplyTime = replyTime;
			// The id is parsed the same way as in the model overload. Only after this succeeds
			// does the returned object carry a real Id.
			object result = DBHelper.GetScalar(sqlName, parameters);
            bxgs_ReferInfo.Id = int.Parse(result.ToString());
		    return bxgs_ReferInfo;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateBxgs_ReferInfo(Model.Bxgs_ReferInfo bxgs_ReferInfo)
		{
			// The Id picks which record the command changes. Province and City must be non-null
			// for the same reason as in the model-based add.
			string sqlName = "UpdateBxgs_ReferInfo";
			SqlParameter[] parameters = new SqlParameter[]{
				new SqlParameter("@id", bxgs_ReferInfo.Id),
				new SqlParameter("@content", bxgs_ReferInfo.Content),
				new SqlParameter("@province", bxgs_ReferInfo.Province.Id),
				new SqlParameter("@city", bxgs_ReferInfo.City.Id),
				new SqlParameter("@name", bxgs_ReferInfo.Name),
				new SqlParameter("@carNum", bxgs_ReferInfo.CarNum),
				new SqlParameter("@linkTel", bxgs_ReferInfo.LinkTel),
				new SqlParameter("@replyTime", bxgs_ReferInfo.ReplyTime)
			};
			// The value from ExecuteCommand is passed back to the caller unchanged.
			int result = DBHelper.ExecuteCommand(sqlName, parameters);
			return result;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateBxgs_ReferInfo(int id, string content, int province, int city, string name, string carNum, string linkTel, DateTime replyTime)
		{
			// This overload builds no model and does no province or city lookups. It only sends
			// the raw values.
			string sqlName = "UpdateBxgs_ReferInfo";
			SqlParameter[] parameters = new SqlParameter[]{
				new SqlParameter("@id", id),
					new SqlParameter("@content", content),
					new SqlParameter("@province", province),
					new SqlParameter("@city", city),
					new SqlParameter("@name", name),
					new SqlParameter("@carNum", carNum),
					new SqlParameter("@linkTel", linkTel),
					new SqlParameter("@replyTime", replyTime)
			};
			int result = DBHelper.ExecuteCommand(sqlName, parameters);
			return result;
		}
		/// <summary>
		/// 删除一条数据
		/// </summary> 
		public int DeleteBxgs_ReferInfoById(int id)
		{
			// Only the record id is sent, so whatever the command removes is selected by that id
			// alone.
			string sqlName = "DeleteBxgs_ReferInfoById";
			SqlParameter[] parameters = new SqlParameter[]{
			new SqlParameter("@id", id)};
			int result = DBHelper.ExecuteCommand(sqlName, parameters);
			return result;
		}
		/// <summary>
		/// 删除一条数据  参考数据外键:FK_Bxgs_ReferInfo_ProvinceInfo
		/// </summary> 
		public int DeleteBxgs_ReferInfoByProvinceInfo(int province)
		{
			// Filters by a province id, not by a record id. The single @province parameter is the
			// only input the command gets.
			string sqlName = "DeleteBxgs_ReferInfoByProvinceInfo";
			SqlParameter[] parameters = new SqlParameter[]{
			new SqlParameter("@province", province)};
			int result = DBHelper.ExecuteCommand(sqlName, parameters);
			return result;
		}
		/// <summary>
		/// 删除一条数据  参考数据外键:FK_Bxgs_ReferInfo_CityInfo
		/// </summary> 
		public int DeleteBxgs_ReferInfoByCityInfo(int city)
		{
			// Filters by a city id, not by a record id. It mirrors the province-based delete, with
			// @city as the only parameter.
			string sqlName = "DeleteBxgs_ReferInfoByCityInfo";
			SqlParameter[] parameters = new SqlParameter[]{
			new SqlParameter("@city", city)};
			int result = DBHelper.ExecuteCommand(sqlName, parameters);
			return result;
		}
		/// <summary>
		/// 根据主键Id获得业务咨询信息
		/// </summary>
		public Model.Bxgs_ReferInfo GetBxgs_ReferInfoById(int id)
		{
			string sqlName = "GetBxgs_ReferInfoById";
			SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("@id", id)
			};
			DataTable dataTable = DBHelper.GetTable(sqlName, parameters);
			// When no row is found the result is null, not an empty object, so callers must check
			// for null. If several rows come back, only the first one is used.
			if (dataTable.Rows.Count == 0)
			{
				return null;
			}
			
		    Model.Bxgs_ReferInfo bxgs_ReferInfo = new Model.Bxgs_ReferInfo();
		    ProvinceInfoService provinceInfoService = new ProvinceInfoService();
		    CityInfoService cityInfoService=new CityInfoService();
			DataRow dataRow = dataTable.Rows[0];
			// The direct casts need every column to hold a value of exactly that type. A DBNull in
			// any of these columns throws InvalidCastException rather than leaving the property
			// empty.
			bxgs_ReferInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
			bxgs_ReferInfo.City =cityInfoService.GetCityInfoById((int)dataRow["city"]);
			bxgs_ReferInfo.Id = (int)dataRow["id"];
			bxgs_ReferInfo.Content = (string)dataRow["content"];
			bxgs_ReferInfo.Name = (string)dataRow["name"];
			bxgs_ReferInfo.CarNum = (string)dataRow["carNum"];
			bxgs_ReferInfo.LinkTel = (string)dataRow["linkTel"];
			bxgs_ReferInfo.ReplyTime = (DateTime)dataRow["replyTime"];
			return bxgs_ReferInfo;
		}
		/// <summary>
		/// 根据省级地区获得业务咨询信息
		/// 参考数据外键:FK_Bxgs_ReferInfo_ProvinceInfo
		/// </summary>
		public IList<Model.Bxgs_ReferInfo> GetBxgs_ReferInfoByProvinceInfo(int province)
		{
			string sqlName = "GetBxgs_ReferInfoByProvinceInfo";
			SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("@province", province)
			};
			DataTable dataTable = DBHelper.GetTable(sqlName, parameters);
			// With no matching rows the loop never runs, and an empty list is returned, never
			// null.
			List<Model.Bxgs_ReferInfo> listBxgs_ReferInfo = new List<Model.Bxgs_ReferInfo>();
		    ProvinceInfoService provinceInfoService = new ProvinceInfoService();
		    CityInfoService cityInfoService=new CityInfoService();
			// Each row costs two more lookups, one for the province and one for the city. So 10
			// rows lead to 20 extra calls on top of the main query.
			foreach (DataRow dataRow in dataTable.Rows)
			{					
				Model.Bxgs_ReferInfo bxgs_ReferInfo = new Model.Bxgs_ReferInfo();
				// The mapping here is the same as in GetBxgs_ReferInfoById, including the same
				// exceptions on DBNull columns.
				bxgs_ReferInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
				bxgs_ReferInfo.City =cityInfoService.GetCityInfoById((int)dataRow["city"]);
				bxgs_ReferInfo.Id = (int)dataRow["id"];
				bxgs_ReferInfo.Content = (string)dataRow["content"];
				bxgs_ReferInfo.Name = (string)dataRow["name"];
				bxgs_ReferInfo.CarNum = (string)dataRow["carNum"];
				bxgs_ReferInfo.LinkTel = (string)dataRow["linkTel"];
				bxgs_ReferInfo.ReplyTime = (DateTime)dataRow["replyTime"];
				listBxgs_ReferInfo.Add(bxgs_ReferInfo);
			}
			return listBxgs_ReferInfo;
		}
		/// <summary>
		/// 根据市级地区获得业务咨询信息
		/// 参考数据外键:FK_Bxgs_ReferInfo_CityInfo
		/// </summary>
		public IList<Model.Bxgs_ReferInfo> GetBxgs_ReferInfoByCityInfo(int city)
		{
			// Works like the province-filtered read, but sends @city as the filter value.
			string sqlName = "GetBxgs_ReferInfoByCityInfo";
			SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("@city", city)
			};
			DataTable dataTable = DBHelper.GetTable(sqlName, parameters);
			List<Model.Bxgs_ReferInfo> listBxgs_ReferInfo = new List<Model.Bxgs_ReferInfo>();
		    ProvinceInfoService provinceInfoService = new ProvinceInfoService();
		    CityInfoService cityInfoService=new CityInfoService();
			foreach (DataRow dataRow in dataTable.Rows)
			{					
				Model.Bxgs_ReferInfo bxgs_ReferInfo = new Model.Bxgs_ReferInfo();
				bxgs_ReferInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
				bxgs_ReferInfo.City =cityInfoService.GetCityInfoById((int)dataRow["city"]);
				bxgs_ReferInfo.Id = (int)dataRow["id"];
				bxgs_ReferInfo.Content = (string)dataRow["content"];
				bxgs_ReferInfo.Name = (string)dataRow["name"];
				bxgs_ReferInfo.CarNum = (string)dataRow["carNum"];
				bxgs_ReferInfo.LinkTel = (string)dataRow["linkTel"];
				bxgs_ReferInfo.ReplyTime = (DateTime)dataRow["replyTime"];
				listBxgs_ReferInfo.Add(bxgs_ReferInfo);
			}
			return listBxgs_ReferInfo;
		}
		/// <summary>
		/// 获得全部的业务咨询信息
		/// </summary>
		public IList<Model.Bxgs_ReferInfo> GetBxgs_ReferInfos()
		{
			string sqlName = "GetBxgs_ReferInfos";
			// An empty parameter array is sent, because the command takes no input.
			SqlParameter[] parameters = new SqlParameter[]{};
			DataTable dataTable = DBHelper.GetTable(sqlName, parameters);
			List<Model.Bxgs_ReferInfo> listBxgs_ReferInfo = new List<Model.Bxgs_ReferInfo>();
		    ProvinceInfoService provinceInfoService = new ProvinceInfoService();
		    CityInfoService cityInfoService=new CityInfoService();
			foreach (DataRow dataRow in dataTable.Rows)
			{					
				Model.Bxgs_ReferInfo bxgs_ReferInfo = new Model.Bxgs_ReferInfo();
				bxgs_ReferInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
				bxgs_ReferInfo.City =cityInfoService.GetCityInfoById((int)dataRow["city"]);
				bxgs_ReferInfo.Id = (int)dataRow["id"];
				bxgs_ReferInfo.Content = (string)dataRow["content"];
				bxgs_ReferInfo.Name = (string)dataRow["name"];
				bxgs_ReferInfo.CarNum = (string)dataRow["carNum"];
				bxgs_ReferInfo.LinkTel = (string)dataRow["linkTel"];
				bxgs_ReferInfo.ReplyTime = (DateTime)dataRow["replyTime"];
				listBxgs_ReferInfo.Add(bxgs_ReferInfo);
			}
			return listBxgs_ReferInfo;
		}

        /// <summary>
        /// 获得分页的数据
        /// </summary> 
        public IList<Model.Bxgs_ReferInfo> GetBxgs_ReferInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sqlName = "GetBxgs_ReferInfoByPages";
            // @count is declared as an Int32 output parameter, so the command can return a total
            // alongside the page of rows.
            SqlParameter[] parameters = new SqlParameter[]{
			    new SqlParameter("@pageIndex", pageIndex),
			    new SqlParameter("@pageSize", pageSize),
			    new SqlParameter(){DbType=DbType.Int32,ParameterName="@count",Direction =ParameterDirection.Output}
		    };
            // Page rows come back as the table, while the total comes back only through the output
            // parameter.
            DataTable dataTable = DBHelper.GetTable(sqlName, parameters);
            List<Model.Bxgs_ReferInfo> listBxgs_ReferInfo = new List<Model.Bxgs_ReferInfo>();
              ProvinceInfoService provinceInfoService = new ProvinceInfoService();
		    CityInfoService cityInfoService=new CityInfoService();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                Model.Bxgs_ReferInfo bxgs_ReferInfo = new Model.Bxgs_ReferInfo();
		        bxgs_ReferInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
		        bxgs_ReferInfo.City =cityInfoService.GetCityInfoById((int)dataRow["city"]);
                bxgs_ReferInfo.Id = (int)dataRow["id"];
                bxgs_ReferInfo.Content = (string)dataRow["content"];
                bxgs_ReferInfo.Name = (string)dataRow["name"];
                bxgs_ReferInfo.CarNum = (string)dataRow["carNum"];
                bxgs_ReferInfo.LinkTel = (string)dataRow["linkTel"];
                bxgs_ReferInfo.ReplyTime = (DateTime)dataRow["replyTime"];
                listBxgs_ReferInfo.Add(bxgs_ReferInfo);
            }
            // The output value is read only after GetTable has returned, and it is parsed through
            // its text form. For example, an output of 57 sets count to 57, even when the list
            // holds only one page of rows. A null Value throws here.
            count = int.Parse(parameters[2].Value.ToString());
            return listBxgs_ReferInfo;
        }
        /// <summary>
        /// 获得排序的数据
        /// </summary> 
        public IList<Model.Bxgs_ReferInfo> GetBxgs_ReferInfoBySorted(Model.Bxgs_ReferInfoFields bxgs_ReferInfoFields)
        {
            string sqlName = "GetBxgs_ReferInfoBySorted";
			// The enum member's name, not its number, is sent as @orderField. Renaming a member of
			// Bxgs_ReferInfoFields therefore changes the text the command receives.
			SqlParameter[] parameters = new SqlParameter[]{
			    new SqlParameter("@orderField", bxgs_ReferInfoFields.ToString())
			    };
			// The returned list keeps the row order from the table. No sorting is done here.
			DataTable dataTable = DBHelper.GetTable(sqlName, parameters);
			List<Model.Bxgs_ReferInfo> listBxgs_ReferInfo = new List<Model.Bxgs_ReferInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
		    CityInfoService cityInfoService=new CityInfoService();
			foreach (DataRow dataRow in dataTable.Rows)
			{					
				Model.Bxgs_ReferInfo bxgs_ReferInfo = new Model.Bxgs_ReferInfo();
				bxgs_ReferInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
				bxgs_ReferInfo.City =cityInfoService.GetCityInfoById((int)dataRow["city"]);
				bxgs_ReferInfo.Id = (int)dataRow["id"];
				bxgs_ReferInfo.Content = (string)dataRow["content"];
				bxgs_ReferInfo.Name = (string)dataRow["name"];
				bxgs_ReferInfo.CarNum = (string)dataRow["carNum"];
				bxgs_ReferInfo.LinkTel = (string)dataRow["linkTel"];
				bxgs_ReferInfo.ReplyTime = (DateTime)dataRow["replyTime"];
				listBxgs_ReferInfo.Add(bxgs_ReferInfo);
			}
			return listBxgs_ReferInfo;
        }

        /// <summary>
        /// 获得反序的数据
        /// </summary> 
        public IList<Model.Bxgs_ReferInfo> GetBxgs_ReferInfoBySortedAndOrder(Model.Bxgs_ReferInfoFields bxgs_ReferInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string sqlName = "GetBxgs_ReferInfoBySortedAndOrder";
			// The sort field and the sort direction are both sent as enum member names, so
			// renaming a member of either enum changes the command's input.
			SqlParameter[] parameters = new SqlParameter[]{
			    new SqlParameter("@orderField", bxgs_ReferInfoFields.ToString()),
			    new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
			// Rows are mapped in the order they arrive, so any ordering comes from the command
			// alone.
			DataTable dataTable = DBHelper.GetTable(sqlName, parameters);
			List<Model.Bxgs_ReferInfo> listBxgs_ReferInfo = new List<Model.Bxgs_ReferInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
		    CityInfoService cityInfoService=new CityInfoService();
			foreach (DataRow dataRow in dataTable.Rows)
			{					
				Model.Bxgs_ReferInfo bxgs_ReferInfo = new Model.Bxgs_ReferInfo();
				bxgs_ReferInfo.Province = provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
				bxgs_ReferInfo.City =cityInfoService.GetCityInfoById((int)dataRow["city"]);
				bxgs_ReferInfo.Id = (int)dataRow["id"];
				bxgs_ReferInfo.Content = (string)dataRow["content"];
				bxgs_ReferInfo.Name = (string)dataRow["name"];
				bxgs_ReferInfo.CarNum = (string)dataRow["carNum"];
				bxgs_ReferInfo.LinkTel = (string)dataRow["linkTel"];
				bxgs_ReferInfo.ReplyTime = (DateTime)dataRow["replyTime"];
				listBxgs_ReferInfo.Add(bxgs_ReferInfo);
			}
			return listBxgs_ReferInfo;
        }
        #endregion
    }
}

/*
 * Maps Bxgs_BxAmend records to and from SQL Server through named stored procedures, and every call
 * goes through DBHelper. Inserts use GetScalar to get the new id, updates and deletes return the
 * integer from ExecuteCommand, and reads use GetTable. Each read method turns every returned row
 * into a Bxgs_BxAmend by casting columns by name. It also resolves the stored province and city
 * ids into full objects through new ProvinceInfoService and CityInfoService instances. The class
 * has no fields, so calls share no state and may come in any order, but parameter and column names
 * must match the procedures exactly.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using IDAL;
using Model;

namespace SQLServerDAL
{
	
	/// <summary>
	/// Each pair of overloads, one taking the model and one taking loose values, sends the same
	/// parameter list to the same procedure, so a parameter added to one must be added to its twin
	/// as well.
	/// </summary>
	public class Bxgs_BxAmendService:IBxgs_BxAmendService
	{
		
		/// <summary>
		/// Sends the model's values with Province and City reduced to their Id, so both must be
		/// non-null or building the array throws before the database is reached. The same instance
		/// is returned, with its Id overwritten by the key from the insert.
		/// </summary>
		public Bxgs_BxAmend AddBxgs_BxAmend(Bxgs_BxAmend bxgs_BxAmend)
		{
			string procedureName = "AddBxgs_BxAmend";

			SqlParameter[] prams = {																	
										new SqlParameter("@province",bxgs_BxAmend.Province.Id),
										new SqlParameter("@city",bxgs_BxAmend.City.Id),
										new SqlParameter("@name",bxgs_BxAmend.Name),
										new SqlParameter("@linkTel",bxgs_BxAmend.LinkTel),
										new SqlParameter("@carNum",bxgs_BxAmend.CarNum),
										new SqlParameter("@content",bxgs_BxAmend.Content),
										new SqlParameter("@replyTime",bxgs_BxAmend.ReplyTime),									
									};
			object obj = DBHelper.GetScalar(procedureName, prams);
			// The first scalar is converted through its text, so any numeric type the procedure
			// returns will parse: a decimal 42 prints as "42" and becomes 42. If the scalar is
			// null, the ToString call throws.
			bxgs_BxAmend.Id = int.Parse(obj.ToString());
			return bxgs_BxAmend;
		}

		/// <summary>
		/// Builds the returned model from the raw values and looks up Province and City by id
		/// before the insert runs, so those two lookups happen even if the insert then throws.
		/// </summary>
		public Model.Bxgs_BxAmend AddBxgs_BxAmend(int province, int city, string name, string linkTel, string carNum, string content, DateTime replyTime)
		{
			string procedureName = "AddBxgs_BxAmend";

			SqlParameter[] prams = {																	
										new SqlParameter("@province",province),
										new SqlParameter("@city",city),
										new SqlParameter("@name",name),
										new SqlParameter("@linkTel",linkTel),
										new SqlParameter("@carNum",carNum),
										new SqlParameter("@content",content),
										new SqlParameter("@replyTime",replyTime),									
									};
			Bxgs_BxAmend bxgs_BxAmend = new Model.Bxgs_BxAmend();
			ProvinceInfoService pis = new ProvinceInfoService();
			CityInfoService cis = new CityInfoService();
			bxgs_BxAmend.Province = pis.GetProvinceInfoById(province);
			bxgs_BxAmend.City = cis.GetCityInfoById(city);
			bxgs_BxAmend.Name = name;
			bxgs_BxAmend.LinkTel = linkTel;
			bxgs_BxAmend.CarNum = carNum;
			bxgs_BxAmend.Content = content;
			bxgs_BxAmend.ReplyTime = replyTime;
			object obj = DBHelper.GetScalar(procedureName, prams);
			bxgs_BxAmend.Id = int.Parse(obj.ToString());
			return bxgs_BxAmend;
		}
		

		/// <summary>
		/// Writes every column of the row whose key is bxgs_BxAmend.Id. Province and City must be
		/// non-null because only their Id is read.
		/// </summary>
		public int UpdateBxgs_BxAmend(Bxgs_BxAmend bxgs_BxAmend)
		{
			string procedureName = "UpdateBxgs_BxAmend";

			SqlParameter[] prams = {																									
										new SqlParameter("@id",bxgs_BxAmend.Id),
										new SqlParameter("@province",bxgs_BxAmend.Province.Id),
										new SqlParameter("@city",bxgs_BxAmend.City.Id),
										new SqlParameter("@name",bxgs_BxAmend.Name),
										new SqlParameter("@linkTel",bxgs_BxAmend.LinkTel),
										new SqlParameter("@carNum",bxgs_BxAmend.CarNum),
										new SqlParameter("@content",bxgs_BxAmend.Content),
										new SqlParameter("@replyTime",bxgs_BxAmend.ReplyTime),									
									};			
			// Returns the integer from ExecuteCommand unchanged, and this method does no check of
			// its own that a row with that id existed.
			int result = DBHelper.ExecuteCommand(procedureName, prams);
			return result;
		}

		/// <summary>
		/// This twin of the update above passes the ids straight through and does no lookup of
		/// province or city objects.
		/// </summary>
		public int UpdateBxgs_BxAmend(int id, int province, int city, string name, string linkTel, string carNum, string content, DateTime replyTime)
		{
			string procedureName = "UpdateBxgs_BxAmend";

			SqlParameter[] prams = {																									
										new SqlParameter("@id",id),
										new SqlParameter("@province",province),
										new SqlParameter("@city",city),
										new SqlParameter("@name",name),
										new SqlParameter("@linkTel",linkTel),
										new SqlParameter("@carNum",carNum),
										new SqlParameter("@content",content),
										new SqlParameter("@replyTime",replyTime),									
									};			
			int result = DBHelper.ExecuteCommand(procedureName, prams);
			return result;
		}		

		/// <summary>
		/// Deletes one row by key in a single procedure call and hands back whatever integer
		/// ExecuteCommand reports.
		/// </summary>
		public int DeleteBxgs_BxAmendById(int id)
		{
			string procedureName = "DeleteBxgs_BxAmendById";

			SqlParameter[] prams = {										
										new SqlParameter("@id",id),																				
									};
			int result = DBHelper.ExecuteCommand(procedureName, prams);
			return result;			
		}

		/// <summary>
		/// Deletes every row the procedure matches on the province id, and the count or status
		/// comes straight from ExecuteCommand.
		/// </summary>
		public int DeleteBxgs_BxAmendByProvinceInfo(int province)
		{
			string procedureName = "DeleteBxgs_BxAmendByProvinceInfo";

			SqlParameter[] prams = {												
										new SqlParameter("@province",province),										
									};
			int result = DBHelper.ExecuteCommand(procedureName, prams);
			return result;					
		}

		/// <summary>
		/// Works the same as the province delete, but matches on the city id instead.
		/// </summary>
		public int DeleteBxgs_BxAmendByCityInfo(int city)
		{
			string procedureName = "DeleteBxgs_BxAmendByCityInfo";

			SqlParameter[] prams = {												
										new SqlParameter("@city",city),										
									};
			int result = DBHelper.ExecuteCommand(procedureName, prams);
			return result;					
		}

		/// <summary>
		/// Returns null when the procedure yields no rows. When it yields several, only the first
		/// row is read and the rest are ignored.
		/// </summary>
		public Bxgs_BxAmend GetBxgs_BxAmendById(int id)
		{
			string procedureName = "GetBxgs_BxAmendById";

			SqlParameter[] prams = {										
										new SqlParameter("@id",id),																				
									};
			DataTable dt = DBHelper.GetTable(procedureName, prams);
			if(dt.Rows.Count==0)
			{
				return null;
			}
			Bxgs_BxAmend bxgs_BxAmend = new Model.Bxgs_BxAmend();
			ProvinceInfoService pis = new ProvinceInfoService();
			CityInfoService cis = new CityInfoService();
			DataRow row = dt.Rows[0];
			// Costs two more service calls for this record, because the stored province and city
			// ids are turned into full objects rather than kept as ids.
			bxgs_BxAmend.Province = pis.GetProvinceInfoById((int)row["province"]);
			bxgs_BxAmend.City = cis.GetCityInfoById((int)row["city"]);
			bxgs_BxAmend.Id = (int)row["id"];
			// The direct casts need non-NULL columns: a database NULL arrives as DBNull.Value, and
			// the string or DateTime cast then throws InvalidCastException.
			bxgs_BxAmend.Name = (string)row["name"];
			bxgs_BxAmend.LinkTel = (string)row["linkTel"];
			bxgs_BxAmend.CarNum = (string)row["carNum"];
			bxgs_BxAmend.Content = (string)row["content"];
			bxgs_BxAmend.ReplyTime = (DateTime)row["replyTime"];
			return bxgs_BxAmend;
		}

		/// <summary>
		/// Returns an empty list rather than null when no row matches, because the list is created
		/// before the loop runs.
		/// </summary>
		public IList<Bxgs_BxAmend> GetBxgs_BxAmendByProvinceInfo(int province)
		{
			string procedureName = "GetBxgs_BxAmendByProvinceInfo";

			SqlParameter[] prams = {												
										new SqlParameter("@province",province),										
									};
			DataTable dt = DBHelper.GetTable(procedureName, prams);
			List<Bxgs_BxAmend> bxgs_BxAmends = new List<Bxgs_BxAmend>();
			// The two services are created once per call and reused for every row, yet each row
			// still makes two lookups, so 20 rows mean 40 extra calls.
			ProvinceInfoService pis = new ProvinceInfoService();
			CityInfoService cis = new CityInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Bxgs_BxAmend bxgs_BxAmend = new Model.Bxgs_BxAmend();
				bxgs_BxAmend.Province = pis.GetProvinceInfoById((int)row["province"]);
				bxgs_BxAmend.City = cis.GetCityInfoById((int)row["city"]);
				bxgs_BxAmend.Id = (int)row["id"];
				bxgs_BxAmend.Name = (string)row["name"];
				bxgs_BxAmend.LinkTel = (string)row["linkTel"];
				bxgs_BxAmend.CarNum = (string)row["carNum"];
				bxgs_BxAmend.Content = (string)row["content"];
				bxgs_BxAmend.ReplyTime = (DateTime)row["replyTime"];
				bxgs_BxAmends.Add(bxgs_BxAmend);
			}
			return bxgs_BxAmends;					
		}
		
		/// <summary>
		/// Uses the same row mapping as the province query, but the procedure filters on the city
		/// id instead.
		/// </summary>
		public IList<Bxgs_BxAmend> GetBxgs_BxAmendByCityInfo(int city)
		{
			string procedureName = "GetBxgs_BxAmendByCityInfo";

			SqlParameter[] prams = {												
										new SqlParameter("@city",city),										
									};
			DataTable dt = DBHelper.GetTable(procedureName, prams);
			List<Bxgs_BxAmend> bxgs_BxAmends = new List<Bxgs_BxAmend>();
			ProvinceInfoService pis = new ProvinceInfoService();
			CityInfoService cis = new CityInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Bxgs_BxAmend bxgs_BxAmend = new Model.Bxgs_BxAmend();
				bxgs_BxAmend.Province = pis.GetProvinceInfoById((int)row["province"]);
				bxgs_BxAmend.City = cis.GetCityInfoById((int)row["city"]);
				bxgs_BxAmend.Id = (int)row["id"];
				bxgs_BxAmend.Name = (string)row["name"];
				bxgs_BxAmend.LinkTel = (string)row["linkTel"];
				bxgs_BxAmend.CarNum = (string)row["carNum"];
				bxgs_BxAmend.Content = (string)row["content"];
				bxgs_BxAmend.ReplyTime = (DateTime)row["replyTime"];
				bxgs_BxAmends.Add(bxgs_BxAmend);
			}
			return bxgs_BxAmends;					
		}
		
		/// <summary>
		/// Reads every row the procedure returns. The empty parameter array still goes through
		/// GetTable, so the procedure must take no parameters.
		/// </summary>
		public IList<Bxgs_BxAmend> GetBxgs_BxAmends()
		{
			string procedureName = "GetBxgs_BxAmends";
			SqlParameter[] prams = {};
			DataTable dt = DBHelper.GetTable(procedureName, prams);
			List<Bxgs_BxAmend> bxgs_BxAmends = new List<Bxgs_BxAmend>();
			ProvinceInfoService pis = new ProvinceInfoService();
			CityInfoService cis = new CityInfoService();
			foreach(DataRow row in dt.Rows )
			{
				Bxgs_BxAmend bxgs_BxAmend = new Model.Bxgs_BxAmend();
				bxgs_BxAmend.Province = pis.GetProvinceInfoById((int)row["province"]);
				bxgs_BxAmend.City = cis.GetCityInfoById((int)row["city"]);
				bxgs_BxAmend.Id = (int)row["id"];
				bxgs_BxAmend.Name = (string)row["name"];
				bxgs_BxAmend.LinkTel = (string)row["linkTel"];
				bxgs_BxAmend.CarNum = (string)row["carNum"];
				bxgs_BxAmend.Content = (string)row["content"];
				bxgs_BxAmend.ReplyTime = (DateTime)row["replyTime"];
				bxgs_BxAmends.Add(bxgs_BxAmend);
			}
			return bxgs_BxAmends;					
		}		

		/// <summary>
		/// Returns one page of rows. The total count comes back separately through an output
		/// parameter, not from the size of the list.
		/// </summary>
		public IList<Bxgs_BxAmend> GetBxgs_BxAmendByPages(int pageIndex, int pageSize, out int count)
		{
			string procedureName = "GetBxgs_BxAmendByPages";
			// This parameter carries no input value and is declared as Int32, so the procedure
			// must assign @count for the caller to get a number.
			SqlParameter outputPrameter = new SqlParameter();
			outputPrameter.DbType = DbType.Int32;
			outputPrameter.ParameterName = "@count";
			outputPrameter.Direction = ParameterDirection.Output;
			SqlParameter[] prams = { new SqlParameter("@pageIndex", pageIndex),
									   new SqlParameter("@pageSize", pageSize),
									   outputPrameter
										};

			DataTable dt = DBHelper.GetTable(procedureName, prams);
			List<Bxgs_BxAmend> bxgs_BxAmends = new List<Bxgs_BxAmend>();
			ProvinceInfoService pis = new ProvinceInfoService();
			CityInfoService cis = new CityInfoService();
			foreach(DataRow row in dt.Rows )
			{
				Bxgs_BxAmend bxgs_BxAmend = new Model.Bxgs_BxAmend();
				bxgs_BxAmend.Province = pis.GetProvinceInfoById((int)row["province"]);
				bxgs_BxAmend.City = cis.GetCityInfoById((int)row["city"]);
				bxgs_BxAmend.Id = (int)row["id"];
				bxgs_BxAmend.Name = (string)row["name"];
				bxgs_BxAmend.LinkTel = (string)row["linkTel"];
				bxgs_BxAmend.CarNum = (string)row["carNum"];
				bxgs_BxAmend.Content = (string)row["content"];
				bxgs_BxAmend.ReplyTime = (DateTime)row["replyTime"];
				bxgs_BxAmends.Add(bxgs_BxAmend);
			}
			// prams[2] is outputPrameter, so this index must change if the array is reordered. Its
			// value is read only after GetTable has run the procedure, and an unset value makes
			// this line throw.
			count = int.Parse(prams[2].Value.ToString());
			return bxgs_BxAmends;
		}

		public IList<Bxgs_BxAmend> GetBxgs_BxAmendBySorted(Bxgs_BxAmendFields bxgs_BxAmendFields)
		{
			string procedureName = "GetBxgs_BxAmendBySorted";

			SqlParameter[]prams = {												
										new SqlParameter("@orderField",bxgs_BxAmendFields.ToString())											
									 };

			DataTable dt = DBHelper.GetTable(procedureName, prams);
			List<Bxgs_BxAmend> bxgs_BxAmends = new List<Bxgs_BxAmend>();
			ProvinceInfoService pis = new ProvinceInfoService();
			CityInfoService cis = new CityInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Bxgs_BxAmend bxgs_BxAmend = new Model.Bxgs_BxAmend();
				bxgs_BxAmend.Province = pis.GetProvinceInfoById((int)row["province"]);
				bxgs_BxAmend.City = cis.GetCityInfoById((int)row["city"]);
				bxgs_BxAmend.Id = (int)row["id"];
				bxgs_BxAmend.Name = (string)row["name"];
				bxgs_BxAmend.LinkTel = (string)row["linkTel"];
				bxgs_BxAmend.CarNum = (string)row["carNum"];
				bxgs_BxAmend.Content = (string)row["content"];
				bxgs_BxAmend.ReplyTime = (DateTime)row["replyTime"];
				bxgs_BxAmends.Add(bxgs_BxAmend);
			}
			return bxgs_BxAmends;
		}

		/// <summary>
		/// Works like the sorted query but also sends the SortOrderEnum member name. Renaming a
		/// member of either enum therefore changes the text the procedure receives.
		/// </summary>
		public IList<Bxgs_BxAmend> GetBxgs_BxAmendBySortedAndOrder(Bxgs_BxAmendFields bxgs_BxAmendFields, SortOrderEnum sortOrderEnum)
		{
			string procedureName = "GetBxgs_BxAmendBySortedAndOrder";

			SqlParameter[]prams = {												
										new SqlParameter("@orderField",bxgs_BxAmendFields.ToString()),
									    new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())											
									 };

			DataTable dt = DBHelper.GetTable(procedureName, prams);
			List<Bxgs_BxAmend> bxgs_BxAmends = new List<Bxgs_BxAmend>();
			ProvinceInfoService pis = new ProvinceInfoService();
			CityInfoService cis = new CityInfoService();
			foreach(DataRow row in dt.Rows)
			{
				Bxgs_BxAmend bxgs_BxAmend = new Model.Bxgs_BxAmend();
				bxgs_BxAmend.Province = pis.GetProvinceInfoById((int)row["province"]);
				bxgs_BxAmend.City = cis.GetCityInfoById((int)row["city"]);
				bxgs_BxAmend.Id = (int)row["id"];
				bxgs_BxAmend.Name = (string)row["name"];
				bxgs_BxAmend.LinkTel = (string)row["linkTel"];
				bxgs_BxAmend.CarNum = (string)row["carNum"];
				bxgs_BxAmend.Content = (string)row["content"];
				bxgs_BxAmend.ReplyTime = (DateTime)row["replyTime"];
				bxgs_BxAmends.Add(bxgs_BxAmend);
			}
			return bxgs_BxAmends;
		}
	}
}

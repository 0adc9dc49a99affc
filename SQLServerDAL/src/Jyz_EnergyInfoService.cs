/*
 * Stores and reads Jyz_EnergyInfo records, with their title, content and appearTime, through
 * stored procedures called via DBHelper. Inserts take the new id from GetScalar, while updates and
 * the delete return the integer from ExecuteCommand. Reads map each DataTable row to a model by
 * casting named columns. No related records are looked up, so each row maps without further calls.
 * The class has no fields, so its methods share no state.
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
	/// Each overload pair must send an identical parameter list to the same procedure, so a change
	/// to the columns has to be made in both methods.
	/// </summary>
	public class Jyz_EnergyInfoService:IJyz_EnergyInfoService
	{
		
		/// <summary>
		/// Returns the caller's own instance with its Id replaced by the key the procedure returns,
		/// instead of building a new copy.
		/// </summary>
		public Jyz_EnergyInfo AddJyz_EnergyInfo(Jyz_EnergyInfo jyz_EnergyInfo)
		{
			string procedureName = "AddJyz_EnergyInfo";

			SqlParameter[] prams = {																	
										new SqlParameter("@title",jyz_EnergyInfo.Title),
										new SqlParameter("@content",jyz_EnergyInfo.Content),
										new SqlParameter("@appearTime",jyz_EnergyInfo.AppearTime),									
									};
			// The scalar is parsed through its text, so a numeric 7 becomes "7" and then 7. A null
			// scalar throws at ToString.
			object obj = DBHelper.GetScalar(procedureName, prams);
			jyz_EnergyInfo.Id = int.Parse(obj.ToString());
			return jyz_EnergyInfo;
		}

		/// <summary>
		/// Copies the three values into a new model before the insert runs and only then fills in
		/// Id from the result.
		/// </summary>
		public Model.Jyz_EnergyInfo AddJyz_EnergyInfo(string title, string content, DateTime appearTime)
		{
			string procedureName = "AddJyz_EnergyInfo";

			SqlParameter[] prams = {																	
										new SqlParameter("@title",title),
										new SqlParameter("@content",content),
										new SqlParameter("@appearTime",appearTime),									
									};
			Jyz_EnergyInfo jyz_EnergyInfo = new Model.Jyz_EnergyInfo();
			jyz_EnergyInfo.Title = title;
			jyz_EnergyInfo.Content = content;
			jyz_EnergyInfo.AppearTime = appearTime;
			object obj = DBHelper.GetScalar(procedureName, prams);
			jyz_EnergyInfo.Id = int.Parse(obj.ToString());
			return jyz_EnergyInfo;
		}
		

		/// <summary>
		/// Overwrites title, content and appearTime on the row keyed by Id and returns the integer
		/// from ExecuteCommand as is.
		/// </summary>
		public int UpdateJyz_EnergyInfo(Jyz_EnergyInfo jyz_EnergyInfo)
		{
			string procedureName = "UpdateJyz_EnergyInfo";

			SqlParameter[] prams = {																									
										new SqlParameter("@id",jyz_EnergyInfo.Id),
										new SqlParameter("@title",jyz_EnergyInfo.Title),
										new SqlParameter("@content",jyz_EnergyInfo.Content),
										new SqlParameter("@appearTime",jyz_EnergyInfo.AppearTime),									
									};			
			int result = DBHelper.ExecuteCommand(procedureName, prams);
			return result;
		}

		/// <summary>
		/// This twin of the update above takes the key and the values as separate arguments.
		/// </summary>
		public int UpdateJyz_EnergyInfo(int id, string title, string content, DateTime appearTime)
		{
			string procedureName = "UpdateJyz_EnergyInfo";

			SqlParameter[] prams = {																									
										new SqlParameter("@id",id),
										new SqlParameter("@title",title),
										new SqlParameter("@content",content),
										new SqlParameter("@appearTime",appearTime),									
									};			
			int result = DBHelper.ExecuteCommand(procedureName, prams);
			return result;
		}		

		/// <summary>
		/// Passes back the integer from ExecuteCommand, and this method does no check of its own
		/// that the row existed.
		/// </summary>
		public int DeleteJyz_EnergyInfoById(int id)
		{
			string procedureName = "DeleteJyz_EnergyInfoById";

			SqlParameter[] prams = {										
										new SqlParameter("@id",id),																				
									};
			int result = DBHelper.ExecuteCommand(procedureName, prams);
			return result;			
		}

		/// <summary>
		/// Returns null when no row comes back. If several come back, only the first is used.
		/// </summary>
		public Jyz_EnergyInfo GetJyz_EnergyInfoById(int id)
		{
			string procedureName = "GetJyz_EnergyInfoById";

			SqlParameter[] prams = {										
										new SqlParameter("@id",id),																				
									};
			DataTable dt = DBHelper.GetTable(procedureName, prams);
			if(dt.Rows.Count==0)
			{
				return null;
			}
			Jyz_EnergyInfo jyz_EnergyInfo = new Model.Jyz_EnergyInfo();
			DataRow row = dt.Rows[0];
			// Each cast needs a non-NULL column, because DBNull.Value fails both the string and
			// the DateTime casts.
			jyz_EnergyInfo.Id = (int)row["id"];
			jyz_EnergyInfo.Title = (string)row["title"];
			jyz_EnergyInfo.Content = (string)row["content"];
			jyz_EnergyInfo.AppearTime = (DateTime)row["appearTime"];
			return jyz_EnergyInfo;
		}

		/// <summary>
		/// Returns an empty list rather than null when the procedure yields no rows.
		/// </summary>
		public IList<Jyz_EnergyInfo> GetJyz_EnergyInfos()
		{
			string procedureName = "GetJyz_EnergyInfos";
			SqlParameter[] prams = {};
			DataTable dt = DBHelper.GetTable(procedureName, prams);
			List<Jyz_EnergyInfo> jyz_EnergyInfos = new List<Jyz_EnergyInfo>();
			foreach(DataRow row in dt.Rows )
			{
				Jyz_EnergyInfo jyz_EnergyInfo = new Model.Jyz_EnergyInfo();
				jyz_EnergyInfo.Id = (int)row["id"];
				jyz_EnergyInfo.Title = (string)row["title"];
				jyz_EnergyInfo.Content = (string)row["content"];
				jyz_EnergyInfo.AppearTime = (DateTime)row["appearTime"];
				jyz_EnergyInfos.Add(jyz_EnergyInfo);
			}
			return jyz_EnergyInfos;					
		}		

		public IList<Jyz_EnergyInfo> GetJyz_EnergyInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string procedureName = "GetJyz_EnergyInfoByPages";
			SqlParameter outputPrameter = new SqlParameter();
			outputPrameter.DbType = DbType.Int32;
			outputPrameter.ParameterName = "@count";
			outputPrameter.Direction = ParameterDirection.Output;
			SqlParameter[] prams = { new SqlParameter("@pageIndex", pageIndex),
									   new SqlParameter("@pageSize", pageSize),
									   outputPrameter
										};

			DataTable dt = DBHelper.GetTable(procedureName, prams);
			List<Jyz_EnergyInfo> jyz_EnergyInfos = new List<Jyz_EnergyInfo>();
			foreach(DataRow row in dt.Rows )
			{
				Jyz_EnergyInfo jyz_EnergyInfo = new Model.Jyz_EnergyInfo();
				jyz_EnergyInfo.Id = (int)row["id"];
				jyz_EnergyInfo.Title = (string)row["title"];
				jyz_EnergyInfo.Content = (string)row["content"];
				jyz_EnergyInfo.AppearTime = (DateTime)row["appearTime"];
				jyz_EnergyInfos.Add(jyz_EnergyInfo);
			}
			// Index 2 must stay the output parameter. Its value is read after GetTable has run,
			// and an unset value makes this line throw.
			count = int.Parse(prams[2].Value.ToString());
			return jyz_EnergyInfos;
		}

		public IList<Jyz_EnergyInfo> GetJyz_EnergyInfoBySorted(Jyz_EnergyInfoFields jyz_EnergyInfoFields)
		{
			string procedureName = "GetJyz_EnergyInfoBySorted";

			SqlParameter[]prams = {												
										new SqlParameter("@orderField",jyz_EnergyInfoFields.ToString())											
									 };

			DataTable dt = DBHelper.GetTable(procedureName, prams);
			List<Jyz_EnergyInfo> jyz_EnergyInfos = new List<Jyz_EnergyInfo>();
			foreach(DataRow row in dt.Rows)
			{
				Jyz_EnergyInfo jyz_EnergyInfo = new Model.Jyz_EnergyInfo();
				jyz_EnergyInfo.Id = (int)row["id"];
				jyz_EnergyInfo.Title = (string)row["title"];
				jyz_EnergyInfo.Content = (string)row["content"];
				jyz_EnergyInfo.AppearTime = (DateTime)row["appearTime"];
				jyz_EnergyInfos.Add(jyz_EnergyInfo);
			}
			return jyz_EnergyInfos;
		}

		/// <summary>
		/// Also passes the SortOrderEnum member name, so renaming a member of either enum changes
		/// the text the procedure receives.
		/// </summary>
		public IList<Jyz_EnergyInfo> GetJyz_EnergyInfoBySortedAndOrder(Jyz_EnergyInfoFields jyz_EnergyInfoFields, SortOrderEnum sortOrderEnum)
		{
			string procedureName = "GetJyz_EnergyInfoBySortedAndOrder";

			SqlParameter[]prams = {												
										new SqlParameter("@orderField",jyz_EnergyInfoFields.ToString()),
									    new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())											
									 };

			DataTable dt = DBHelper.GetTable(procedureName, prams);
			List<Jyz_EnergyInfo> jyz_EnergyInfos = new List<Jyz_EnergyInfo>();
			foreach(DataRow row in dt.Rows)
			{
				Jyz_EnergyInfo jyz_EnergyInfo = new Model.Jyz_EnergyInfo();
				jyz_EnergyInfo.Id = (int)row["id"];
				jyz_EnergyInfo.Title = (string)row["title"];
				jyz_EnergyInfo.Content = (string)row["content"];
				jyz_EnergyInfo.AppearTime = (DateTime)row["appearTime"];
				jyz_EnergyInfos.Add(jyz_EnergyInfo);
			}
			return jyz_EnergyInfos;
		}
	}
}

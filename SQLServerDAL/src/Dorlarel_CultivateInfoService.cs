/*
 * Maps cultivate-info records between Model.Dorlarel_CultivateInfo objects and SQL Server by
 * passing named procedures and SqlParameter arrays to DBHelper. Inserts, updates and deletes go
 * through ExecuteCommand, and reads go through GetTable. Writes send only the linked user's id as
 * @dorlarel. Every read turns the dorlarel column back into a full user object by calling
 * Dorlarel_UserInfoService.GetDorlarel_UserInfoById once per row. The class keeps no state between
 * calls, and the same eleven-column row-to-object mapping is repeated in all six read methods, so
 * a column change must be made in each of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace SQLServerDAL
{
	
	/// <summary>
	/// Implements IDAL.IDorlarel_CultivateInfoService, so callers working through that interface
	/// reach these methods. The overloads taking loose values let a caller write a record without
	/// first loading the user object.
	/// </summary>
	public class Dorlarel_CultivateInfoService:IDAL.IDorlarel_CultivateInfoService
	{
		#region  方法
		/// <summary>
		/// Sends the object's fields as the insert procedure's parameters and hands back the very
		/// instance it was given. Nothing is read back from the database, so Id keeps whatever
		/// value the caller set, and the integer from ExecuteCommand is discarded.
		/// </summary>
		public Model.Dorlarel_CultivateInfo AddDorlarel_CultivateInfo(Model.Dorlarel_CultivateInfo dorlarel_CultivateInfo)
		{
			string tsql="AddDorlarel_CultivateInfo";
			// The Dorlarel property must be set, because its Id is read while this array is built;
			// a null user throws NullReferenceException before any command runs.
			SqlParameter[] parameters={
				new SqlParameter("@id", dorlarel_CultivateInfo.Id),
				new SqlParameter("@name", dorlarel_CultivateInfo.Name),
				new SqlParameter("@sex", dorlarel_CultivateInfo.Sex),
				new SqlParameter("@linkTel", dorlarel_CultivateInfo.LinkTel),
				new SqlParameter("@linkMobile", dorlarel_CultivateInfo.LinkMobile),
				new SqlParameter("@school", dorlarel_CultivateInfo.School),
				new SqlParameter("@companyName", dorlarel_CultivateInfo.CompanyName),
				new SqlParameter("@cultivateContent", dorlarel_CultivateInfo.CultivateContent),
				new SqlParameter("@dorlarel", dorlarel_CultivateInfo.Dorlarel.Id),
				new SqlParameter("@isCross", dorlarel_CultivateInfo.IsCross),
				new SqlParameter("@cultivateTime", dorlarel_CultivateInfo.CultivateTime)};

			DBHelper.ExecuteCommand(tsql, parameters);
			return dorlarel_CultivateInfo;
		}

		/// <summary>
		/// Overload taking loose values. Here dorlarel is a user id rather than a loaded object, so no
		/// null user can occur on the parameter side.
		/// </summary>
		public Model.Dorlarel_CultivateInfo AddDorlarel_CultivateInfo(int id, string name, bool sex, string linkTel, string linkMobile, string school, string companyName, string cultivateContent, int dorlarel, bool isCross, DateTime cultivateTime)
		{
			string tsql = "AddDorlarel_CultivateInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id),
					new SqlParameter("@name", name),
					new SqlParameter("@sex", sex),
					new SqlParameter("@linkTel", linkTel),
					new SqlParameter("@linkMobile", linkMobile),
					new SqlParameter("@school", school),
					new SqlParameter("@companyName", companyName),
					new SqlParameter("@cultivateContent", cultivateContent),
					new SqlParameter("@dorlarel", dorlarel),
					new SqlParameter("@isCross", isCross),
					new SqlParameter("@cultivateTime", cultivateTime)};
			
			// Unlike the first overload, this builds a fresh model object for the return value.
			// The user is loaded through a new Dorlarel_UserInfoService before the insert runs, so
			// that lookup sees the database as it was before this row was added.
			Model.Dorlarel_CultivateInfo dorlarel_CultivateInfo = new Model.Dorlarel_CultivateInfo();
			SQLServerDAL.Dorlarel_UserInfoService dorlarel_UserInfoService = new Dorlarel_UserInfoService();
			dorlarel_CultivateInfo.Dorlarel = dorlarel_UserInfoService.GetDorlarel_UserInfoById(dorlarel);
			dorlarel_CultivateInfo.Id=id;
			dorlarel_CultivateInfo.Name=name;
			dorlarel_CultivateInfo.Sex=sex;
			dorlarel_CultivateInfo.LinkTel=linkTel;
			dorlarel_CultivateInfo.LinkMobile=linkMobile;
			dorlarel_CultivateInfo.School=school;
			dorlarel_CultivateInfo.CompanyName=companyName;
			dorlarel_CultivateInfo.CultivateContent=cultivateContent;
			dorlarel_CultivateInfo.IsCross=isCross;
			dorlarel_CultivateInfo.CultivateTime=cultivateTime;
			// The insert's integer result is ignored, and the returned object reflects the
			// arguments rather than anything read back from the stored row.
			DBHelper.ExecuteCommand(tsql, parameters);
			return dorlarel_CultivateInfo;
		}
		
		/// <summary>
		/// Uses the same eleven parameters as the insert and returns whatever integer
		/// DBHelper.ExecuteCommand reports, unchanged. As with the object insert, a null Dorlarel
		/// property throws while the array is built, before the update runs.
		/// </summary>
		public int UpdateDorlarel_CultivateInfo(Model.Dorlarel_CultivateInfo dorlarel_CultivateInfo)
		{
			string tsql="UpdateDorlarel_CultivateInfo";
			SqlParameter[] parameters={
									  new SqlParameter("@id", dorlarel_CultivateInfo.Id),
									  new SqlParameter("@name", dorlarel_CultivateInfo.Name),
									  new SqlParameter("@sex", dorlarel_CultivateInfo.Sex),
									  new SqlParameter("@linkTel", dorlarel_CultivateInfo.LinkTel),
									  new SqlParameter("@linkMobile", dorlarel_CultivateInfo.LinkMobile),
									  new SqlParameter("@school", dorlarel_CultivateInfo.School),
									  new SqlParameter("@companyName", dorlarel_CultivateInfo.CompanyName),
									  new SqlParameter("@cultivateContent", dorlarel_CultivateInfo.CultivateContent),
									  new SqlParameter("@dorlarel", dorlarel_CultivateInfo.Dorlarel.Id),
									  new SqlParameter("@isCross", dorlarel_CultivateInfo.IsCross),
									  new SqlParameter("@cultivateTime", dorlarel_CultivateInfo.CultivateTime)};

			int result = DBHelper.ExecuteCommand(tsql, parameters);
			return result;
		}

		/// <summary>
		/// Takes the user id directly, so it needs no loaded user and builds no model object;
		/// ExecuteCommand's integer is passed straight back to the caller.
		/// </summary>
		public int UpdateDorlarel_CultivateInfo(int id, string name, bool sex, string linkTel, string linkMobile, string school, string companyName, string cultivateContent, int dorlarel, bool isCross, DateTime cultivateTime)
		{
			string tsql = "UpdateDorlarel_CultivateInfo";
			SqlParameter[] parameters = {
                                      new SqlParameter("@id", id),
                                      new SqlParameter("@name", name),
                                      new SqlParameter("@sex", sex),
                                      new SqlParameter("@linkTel", linkTel),
                                      new SqlParameter("@linkMobile", linkMobile),
                                      new SqlParameter("@school", school),
                                      new SqlParameter("@companyName", companyName),
                                      new SqlParameter("@cultivateContent", cultivateContent),
                                      new SqlParameter("@dorlarel", dorlarel),
                                      new SqlParameter("@isCross", isCross),
                                      new SqlParameter("@cultivateTime", cultivateTime)};

			int result = DBHelper.ExecuteCommand(tsql, parameters);
			return result;
		}
		
		public int DeleteDorlarel_CultivateInfoById(int id)
		{	
			string tsql="DeleteDorlarel_CultivateInfoById";
			SqlParameter[] parameters={
									  new SqlParameter("@id", id)};

			int result = DBHelper.ExecuteCommand(tsql, parameters);
			return result;
		}

		public int DeleteDorlarel_CultivateInfoByDorlarel_UserInfo(int dorlarel)
		{
			string tsql="DeleteDorlarel_CultivateInfoByDorlarel_UserInfo";
			SqlParameter[] parameters={
									  new SqlParameter("@dorlarel", dorlarel)};

			int result = DBHelper.ExecuteCommand(tsql, parameters);
			return result;
		}


		public Model.Dorlarel_CultivateInfo GetDorlarel_CultivateInfoById(int id)
		{
			string tsql = "GetDorlarel_CultivateInfoById";
			SqlParameter[] parameters = {
                                      new SqlParameter("@id", id)};

			DataTable table = DBHelper.GetTable(tsql, parameters);
			Model.Dorlarel_CultivateInfo dorlarel_CultivateInfo;
			// An empty result yields null rather than an exception, so callers must check for
			// null. If several rows come back, only the first is mapped.
			if (table.Rows.Count == 0)
			{
				return null;
			}
			dorlarel_CultivateInfo = new Model.Dorlarel_CultivateInfo();
			SQLServerDAL.Dorlarel_UserInfoService Dorlarel_UserInfoService = new Dorlarel_UserInfoService();
			DataRow row = table.Rows[0];
			// The user is resolved with a separate lookup keyed by the row's dorlarel column. The
			// direct casts here and below require each column to hold a non-null value of the cast
			// type, since a DBNull value makes the cast throw InvalidCastException.
			dorlarel_CultivateInfo.Dorlarel = Dorlarel_UserInfoService.GetDorlarel_UserInfoById((int)row["dorlarel"]);
			dorlarel_CultivateInfo.Id = (int)row["id"];
			dorlarel_CultivateInfo.Name = (string)row["name"];
			dorlarel_CultivateInfo.Sex = (bool)row["sex"];
			dorlarel_CultivateInfo.LinkTel = (string)row["linkTel"];
			dorlarel_CultivateInfo.LinkMobile = (string)row["linkMobile"];
			dorlarel_CultivateInfo.School = (string)row["school"];
			dorlarel_CultivateInfo.CompanyName = (string)row["companyName"];
			dorlarel_CultivateInfo.CultivateContent = (string)row["cultivateContent"];
			dorlarel_CultivateInfo.IsCross = (bool)row["isCross"];
			dorlarel_CultivateInfo.CultivateTime = (DateTime)row["cultivateTime"];
			return dorlarel_CultivateInfo;
		}
		
		/// <summary>
		/// Maps every returned row, so a user with no records gets an empty list, never null. One
		/// user service instance is created up front and reused for all rows.
		/// </summary>
		public IList<Model.Dorlarel_CultivateInfo> GetDorlarel_CultivateInfoByDorlarel_UserInfo(int dorlarel)
		{
			string tsql = "GetDorlarel_CultivateInfoByDorlarel_UserInfo";
			SqlParameter[] parameters =
				{
                    new SqlParameter("@dorlarel", dorlarel)
                };

			DataTable table = DBHelper.GetTable(tsql, parameters);

			IList<Model.Dorlarel_CultivateInfo> dorlarel_CultivateInfos = new List<Model.Dorlarel_CultivateInfo>();
			SQLServerDAL.Dorlarel_UserInfoService Dorlarel_UserInfoService = new Dorlarel_UserInfoService();
			foreach (DataRow row in table.Rows)
			{
				Model.Dorlarel_CultivateInfo dorlarel_CultivateInfo = new Model.Dorlarel_CultivateInfo();
				// Each row costs one user lookup. For example, a result of 20 rows means one list
				// query followed by 20 calls to GetDorlarel_UserInfoById, even when all rows share
				// the same user.
				dorlarel_CultivateInfo.Dorlarel = Dorlarel_UserInfoService.GetDorlarel_UserInfoById((int)row["dorlarel"]);
				dorlarel_CultivateInfo.Id = (int)row["id"];
				dorlarel_CultivateInfo.Name = (string)row["name"];
				dorlarel_CultivateInfo.Sex = (bool)row["sex"];
				dorlarel_CultivateInfo.LinkTel = (string)row["linkTel"];
				dorlarel_CultivateInfo.LinkMobile = (string)row["linkMobile"];
				dorlarel_CultivateInfo.School = (string)row["school"];
				dorlarel_CultivateInfo.CompanyName = (string)row["companyName"];
				dorlarel_CultivateInfo.CultivateContent = (string)row["cultivateContent"];
				dorlarel_CultivateInfo.IsCross = (bool)row["isCross"];
				dorlarel_CultivateInfo.CultivateTime = (DateTime)row["cultivateTime"];
				dorlarel_CultivateInfos.Add(dorlarel_CultivateInfo);
			}
			return dorlarel_CultivateInfos;
		}

		/// <summary>
		/// Returns every record the procedure yields with no filter, mapped the same way as the
		/// other list reads, and an empty table gives an empty list.
		/// </summary>
		public IList<Model.Dorlarel_CultivateInfo> GetDorlarel_CultivateInfos()
		{	
			string tsql="GetDorlarel_CultivateInfos";
			SqlParameter[] parameters={};

			DataTable table = DBHelper.GetTable(tsql, parameters);

			IList<Model.Dorlarel_CultivateInfo> dorlarel_CultivateInfos = new List<Model.Dorlarel_CultivateInfo>();
			SQLServerDAL.Dorlarel_UserInfoService Dorlarel_UserInfoService = new Dorlarel_UserInfoService();
			foreach(DataRow row in table.Rows)
			{
				Model.Dorlarel_CultivateInfo dorlarel_CultivateInfo = new Model.Dorlarel_CultivateInfo();
				dorlarel_CultivateInfo.Dorlarel = Dorlarel_UserInfoService.GetDorlarel_UserInfoById((int)row["dorlarel"]);
				dorlarel_CultivateInfo.Id = (int)row["id"];
				dorlarel_CultivateInfo.Name = (string)row["name"];
				dorlarel_CultivateInfo.Sex = (bool)row["sex"];
				dorlarel_CultivateInfo.LinkTel = (string)row["linkTel"];
				dorlarel_CultivateInfo.LinkMobile = (string)row["linkMobile"];
				dorlarel_CultivateInfo.School = (string)row["school"];
				dorlarel_CultivateInfo.CompanyName = (string)row["companyName"];
				dorlarel_CultivateInfo.CultivateContent = (string)row["cultivateContent"];
				dorlarel_CultivateInfo.IsCross = (bool)row["isCross"];
				dorlarel_CultivateInfo.CultivateTime = (DateTime)row["cultivateTime"];
				dorlarel_CultivateInfos.Add(dorlarel_CultivateInfo);
			}
			return dorlarel_CultivateInfos;
		}
		
		/// <summary>
		/// pageIndex and pageSize are passed to the procedure as they are, with no range checks
		/// here, so their meaning and any bounds are set by the procedure.
		/// </summary>
		public IList<Model.Dorlarel_CultivateInfo> GetDorlarel_CultivateInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string tsql="GetDorlarel_CultivateInfoByPages";
			// @count is built by hand so that its Direction can be set to Output; the value the
			// procedure assigns to it is reported back through the out argument count.
			SqlParameter countSP = new SqlParameter();
			countSP.DbType = DbType.Int32;
			countSP.ParameterName = "@count";
			countSP.Direction = ParameterDirection.Output;
			SqlParameter[] parameters={
									  new SqlParameter("@pageIndex", pageIndex), 
									  new SqlParameter("@pageSize", pageSize), 
									  countSP}; 

			DataTable table = DBHelper.GetTable(tsql, parameters);

			IList<Model.Dorlarel_CultivateInfo> dorlarel_CultivateInfos = new List<Model.Dorlarel_CultivateInfo>();
			SQLServerDAL.Dorlarel_UserInfoService Dorlarel_UserInfoService = new Dorlarel_UserInfoService();
			foreach(DataRow row in table.Rows)
			{
				Model.Dorlarel_CultivateInfo dorlarel_CultivateInfo = new Model.Dorlarel_CultivateInfo();
				dorlarel_CultivateInfo.Dorlarel = Dorlarel_UserInfoService.GetDorlarel_UserInfoById((int)row["dorlarel"]);
				dorlarel_CultivateInfo.Id = (int)row["id"];
				dorlarel_CultivateInfo.Name = (string)row["name"];
				dorlarel_CultivateInfo.Sex = (bool)row["sex"];
				dorlarel_CultivateInfo.LinkTel = (string)row["linkTel"];
				dorlarel_CultivateInfo.LinkMobile = (string)row["linkMobile"];
				dorlarel_CultivateInfo.School = (string)row["school"];
				dorlarel_CultivateInfo.CompanyName = (string)row["companyName"];
				dorlarel_CultivateInfo.CultivateContent = (string)row["cultivateContent"];
				dorlarel_CultivateInfo.IsCross = (bool)row["isCross"];
				dorlarel_CultivateInfo.CultivateTime = (DateTime)row["cultivateTime"];
				dorlarel_CultivateInfos.Add(dorlarel_CultivateInfo);
			}
			// Read only after GetTable returns, because output parameter values are filled once
			// the command completes. Index 2 is countSP's place in the array, so reordering the
			// array would read a different parameter. The value goes through ToString and
			// int.Parse rather than a direct cast.
			count = int.Parse(parameters[2].Value.ToString());
			return dorlarel_CultivateInfos;
		}

		/// <summary>
		/// The enum value is sent as text. ToString gives the member name, so renaming a member
		/// changes the string the procedure receives, and a value with no named member is sent as
		/// its digits.
		/// </summary>
		public IList<Model.Dorlarel_CultivateInfo> GetDorlarel_CultivateInfoBySorted(Model.Dorlarel_CultivateInfoFields dorlarel_CultivateInfoFields)
		{
			string tsql="GetDorlarel_CultivateInfoBySorted";
			SqlParameter[] parameters={
									  new SqlParameter("@orderField", dorlarel_CultivateInfoFields.ToString())}; 

			DataTable table = DBHelper.GetTable(tsql, parameters);

			IList<Model.Dorlarel_CultivateInfo> dorlarel_CultivateInfos = new List<Model.Dorlarel_CultivateInfo>();
			SQLServerDAL.Dorlarel_UserInfoService Dorlarel_UserInfoService = new Dorlarel_UserInfoService();
			foreach(DataRow row in table.Rows)
			{
				Model.Dorlarel_CultivateInfo dorlarel_CultivateInfo = new Model.Dorlarel_CultivateInfo();
				dorlarel_CultivateInfo.Dorlarel = Dorlarel_UserInfoService.GetDorlarel_UserInfoById((int)row["dorlarel"]);
				dorlarel_CultivateInfo.Id = (int)row["id"];
				dorlarel_CultivateInfo.Name = (string)row["name"];
				dorlarel_CultivateInfo.Sex = (bool)row["sex"];
				dorlarel_CultivateInfo.LinkTel = (string)row["linkTel"];
				dorlarel_CultivateInfo.LinkMobile = (string)row["linkMobile"];
				dorlarel_CultivateInfo.School = (string)row["school"];
				dorlarel_CultivateInfo.CompanyName = (string)row["companyName"];
				dorlarel_CultivateInfo.CultivateContent = (string)row["cultivateContent"];
				dorlarel_CultivateInfo.IsCross = (bool)row["isCross"];
				dorlarel_CultivateInfo.CultivateTime = (DateTime)row["cultivateTime"];
				dorlarel_CultivateInfos.Add(dorlarel_CultivateInfo);
			}
			return dorlarel_CultivateInfos;
		}

		public IList<Model.Dorlarel_CultivateInfo> GetDorlarel_CultivateInfoBySortedAndOrder(Model.Dorlarel_CultivateInfoFields dorlarel_CultivateInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			string tsql="GetDorlarel_CultivateInfoBySortedAndOrder";
			SqlParameter[] parameters={
									  new SqlParameter("@orderField", dorlarel_CultivateInfoFields.ToString()),
									  new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())}; 

			DataTable table = DBHelper.GetTable(tsql, parameters);

			IList<Model.Dorlarel_CultivateInfo> dorlarel_CultivateInfos = new List<Model.Dorlarel_CultivateInfo>();
			SQLServerDAL.Dorlarel_UserInfoService Dorlarel_UserInfoService = new Dorlarel_UserInfoService();
			foreach(DataRow row in table.Rows)
			{
				Model.Dorlarel_CultivateInfo dorlarel_CultivateInfo = new Model.Dorlarel_CultivateInfo();
				dorlarel_CultivateInfo.Dorlarel = Dorlarel_UserInfoService.GetDorlarel_UserInfoById((int)row["dorlarel"]);
				dorlarel_CultivateInfo.Id = (int)row["id"];
				dorlarel_CultivateInfo.Name = (string)row["name"];
				dorlarel_CultivateInfo.Sex = (bool)row["sex"];
				dorlarel_CultivateInfo.LinkTel = (string)row["linkTel"];
				dorlarel_CultivateInfo.LinkMobile = (string)row["linkMobile"];
				dorlarel_CultivateInfo.School = (string)row["school"];
				dorlarel_CultivateInfo.CompanyName = (string)row["companyName"];
				dorlarel_CultivateInfo.CultivateContent = (string)row["cultivateContent"];
				dorlarel_CultivateInfo.IsCross = (bool)row["isCross"];
				dorlarel_CultivateInfo.CultivateTime = (DateTime)row["cultivateTime"];
				dorlarel_CultivateInfos.Add(dorlarel_CultivateInfo);
			}
			return dorlarel_CultivateInfos;
		}

		#endregion  成员方法
	}
}

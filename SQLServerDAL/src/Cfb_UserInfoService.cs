/*
 * Reads and writes Cfb_UserInfo records in SQL Server through named stored procedures called via
 * DBHelper, one procedure per operation. Each method builds a SqlParameter array whose names must
 * match the parameters the procedure declares. Inserts use DBHelper.GetScalar, updates and deletes
 * use DBHelper.ExecuteCommand, and reads use DBHelper.GetTable. Every read copies the id,
 * subfieldBank, bankNum, adminName and payPassword columns of each row into a new Cfb_UserInfo. It
 * fills MoAdmin with a separate Mo_AdminInfoService lookup on the row's moAdmin value. The class
 * holds no fields, so nothing is shared between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic; 
using Model;

namespace SQLServerDAL{
	/// <summary>
	///数据访问类:Cfb_UserInfoService
	///</summary>
	public class Cfb_UserInfoService:IDAL.ICfb_UserInfoService
	{
		public Cfb_UserInfo AddCfb_UserInfo(Cfb_UserInfo cfb_UserInfo){
			const string sp = "AddCfb_UserInfo";
			SqlParameter[] parameters = new SqlParameter[5];
					parameters[0] = new SqlParameter("@moAdmin", cfb_UserInfo.MoAdmin.Id);
					parameters[1] = new SqlParameter("@subfieldBank", cfb_UserInfo.SubfieldBank);
					parameters[2] = new SqlParameter("@bankNum", cfb_UserInfo.BankNum);
					parameters[3] = new SqlParameter("@adminName", cfb_UserInfo.AdminName);
					parameters[4] = new SqlParameter("@payPassword", cfb_UserInfo.PayPassword);
			object scalar = DBHelper.GetScalar(sp,parameters);
			// The scalar goes through its string form, so any value whose text is an integer, such
			// as 42, becomes Id 42. A null scalar throws NullReferenceException and non-integer
			// text throws FormatException, and in both cases Id is left as it was.
			cfb_UserInfo.Id =int.Parse(scalar.ToString());
			return cfb_UserInfo;
		}

        /// <summary>
        /// 增加一条Cfb_UserInfo数据
        /// </summary>
		public Cfb_UserInfo AddCfb_UserInfo(int moAdmin , string subfieldBank , string bankNum , string adminName , string payPassword){
			// Takes the admin key as a bare int instead of a loaded model, and builds the returned
			// Cfb_UserInfo itself from the arguments.
			const string sp = "AddCfb_UserInfo";
			SqlParameter[] parameters = new SqlParameter[5];
					parameters[0] = new SqlParameter("@moAdmin", moAdmin);
					parameters[1] = new SqlParameter("@subfieldBank", subfieldBank);
					parameters[2] = new SqlParameter("@bankNum", bankNum);
					parameters[3] = new SqlParameter("@adminName", adminName);
					parameters[4] = new SqlParameter("@payPassword", payPassword);
            Cfb_UserInfo cfb_UserInfo = new Cfb_UserInfo();
					// The admin lookup runs before the insert, so this overload costs one extra
					// query, and the returned model carries whatever GetMo_AdminInfoById produced
					// for that key.
					cfb_UserInfo.MoAdmin =new  Mo_AdminInfoService().GetMo_AdminInfoById(moAdmin);
					cfb_UserInfo.SubfieldBank =subfieldBank;
					cfb_UserInfo.BankNum =bankNum;
					cfb_UserInfo.AdminName =adminName;
					cfb_UserInfo.PayPassword =payPassword;
			object scalar = DBHelper.GetScalar(sp,parameters);
			// Same conversion as the other overload: the integer text of the scalar becomes the
			// new Id, and null or non-numeric results throw here after the insert call has already
			// run.
			cfb_UserInfo.Id =int.Parse(scalar.ToString());
			return cfb_UserInfo;
		}
		
		/// <summary>
		/// 更新指定id的Cfb_UserInfo数据
		/// </summary>
		public int UpdateCfb_UserInfo(Cfb_UserInfo cfb_UserInfo)
		{
			// Id picks the row, and all five other columns are sent from the model's current
			// values, so every one of them is rewritten, not only the changed ones. MoAdmin must
			// be non-null here as well.
			const string sp = "UpdateCfb_UserInfo";
			SqlParameter[] parameters = new SqlParameter[6];
					parameters[0] = new SqlParameter("@id" , cfb_UserInfo.Id );
					parameters[1] = new SqlParameter("@moAdmin", cfb_UserInfo.MoAdmin.Id);
					parameters[2] = new SqlParameter("@subfieldBank", cfb_UserInfo.SubfieldBank);
					parameters[3] = new SqlParameter("@bankNum", cfb_UserInfo.BankNum);
					parameters[4] = new SqlParameter("@adminName", cfb_UserInfo.AdminName);
					parameters[5] = new SqlParameter("@payPassword", cfb_UserInfo.PayPassword);
            // Returns the int from DBHelper.ExecuteCommand unchanged.
            return DBHelper.ExecuteCommand(sp,parameters);
		}
		
		/// <summary>
		/// 更新指定id的Cfb_UserInfo数据
		/// </summary>
		public int UpdateCfb_UserInfo(int id , int moAdmin , string subfieldBank , string bankNum , string adminName , string payPassword)
		{
			// Takes the admin key directly, so no Mo_AdminInfoService lookup is needed; the
			// parameters match the model overload name for name.
			const string sp = "UpdateCfb_UserInfo";
			SqlParameter[] parameters = new SqlParameter[6];
					parameters[0] = new SqlParameter("@id" , id );
					parameters[1] = new SqlParameter("@moAdmin", moAdmin);
					parameters[2] = new SqlParameter("@subfieldBank", subfieldBank);
					parameters[3] = new SqlParameter("@bankNum", bankNum);
					parameters[4] = new SqlParameter("@adminName", adminName);
					parameters[5] = new SqlParameter("@payPassword", payPassword);
            return DBHelper.ExecuteCommand(sp,parameters);
		}
		/// <summary>
		/// 删除指定id的Cfb_UserInfo
		/// </summary>
		public int DeleteCfb_UserInfoById(int id)
		{
			const string sp = "DeleteCfb_UserInfoById";
			SqlParameter[] parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@id", id);
            return DBHelper.ExecuteCommand(sp,parameters);
		}
		
		/// <summary>
		/// 删除指定moAdmin的Cfb_UserInfo
		/// </summary>
		public int DeleteCfb_UserInfoByMo_AdminInfo(int moAdmin)
		{
			// Filters on the admin key rather than the row id, so one call can target several
			// Cfb_UserInfo rows tied to the same admin.
			const string sp = "DeleteCfb_UserInfoByMo_AdminInfo";
			SqlParameter[] parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@moAdmin", moAdmin);
            return DBHelper.ExecuteCommand(sp,parameters);
		}
		
		/// <summary>
		/// 根据id获取Cfb_UserInfo数据
		/// </summary>
		public Cfb_UserInfo GetCfb_UserInfoById(int id){
			const string sp = "GetCfb_UserInfoById";
			SqlParameter[] parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@id", id);
            DataTable table = DBHelper.GetTable(sp,parameters);
            // Zero rows gives null, so callers must check for it. If the procedure returns more
            // than one row, only the first is read.
            if(table.Rows.Count == 0)
                return null;
			Cfb_UserInfo cfb_UserInfo =new Cfb_UserInfo();
			DataRow  row = table.Rows[0];
			// The admin lookup runs before the other columns are copied. The direct casts that
			// follow throw InvalidCastException on a DBNull column, so every column must be
			// non-null in the result set.
			cfb_UserInfo.MoAdmin =new  Mo_AdminInfoService().GetMo_AdminInfoById((int)row["moAdmin"]);
						cfb_UserInfo.Id = (int)row["id"];
						cfb_UserInfo.SubfieldBank =(string)row["subfieldBank"];
						cfb_UserInfo.BankNum =(string)row["bankNum"];
						cfb_UserInfo.AdminName =(string)row["adminName"];
						cfb_UserInfo.PayPassword =(string)row["payPassword"];
            return cfb_UserInfo;
		}
		
		/// <summary>
		///根据moAdmin获取Cfb_UserInfo数据
		/// </summary>
		public IList<Cfb_UserInfo> GetCfb_UserInfoByMo_AdminInfo(int moAdmin){
			const string sp = "GetCfb_UserInfoByMo_AdminInfo";
			SqlParameter[] parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@moAdmin", moAdmin);
			// The list is created before the query, so an empty result gives an empty list, never
			// null.
			IList<Cfb_UserInfo> cfb_UserInfoList =new  List<Cfb_UserInfo>();
            DataTable table = DBHelper.GetTable(sp,parameters);
			foreach(DataRow  row in table.Rows){
				Cfb_UserInfo cfb_UserInfo =new Cfb_UserInfo();

						// One GetMo_AdminInfoById call per row: a 20-row result costs 21 database
						// calls in all, counting the main query.
						cfb_UserInfo.MoAdmin =new  Mo_AdminInfoService().GetMo_AdminInfoById((int)row["moAdmin"]);
						cfb_UserInfo.Id = (int)row["id"];
						cfb_UserInfo.SubfieldBank =(string)row["subfieldBank"];
						cfb_UserInfo.BankNum =(string)row["bankNum"];
						cfb_UserInfo.AdminName =(string)row["adminName"];
						cfb_UserInfo.PayPassword =(string)row["payPassword"];
				cfb_UserInfoList.Add(cfb_UserInfo);
			}
			return cfb_UserInfoList;
		}
		
		/// <summary>
		/// 获取所有Cfb_UserInfo数据
		/// </summary>
		public IList<Cfb_UserInfo> GetCfb_UserInfos(){
			const string sp = "GetCfb_UserInfos";
			// A zero-length array, because the procedure takes no arguments.
			SqlParameter[] parameters = new SqlParameter[0];
			IList<Cfb_UserInfo> cfb_UserInfoList =new  List<Cfb_UserInfo>();
            DataTable table = DBHelper.GetTable(sp,parameters);
			foreach(DataRow  row in table.Rows){
				Cfb_UserInfo cfb_UserInfo =new Cfb_UserInfo();

						cfb_UserInfo.MoAdmin =new  Mo_AdminInfoService().GetMo_AdminInfoById((int)row["moAdmin"]);
						cfb_UserInfo.Id = (int)row["id"];
						cfb_UserInfo.SubfieldBank =(string)row["subfieldBank"];
						cfb_UserInfo.BankNum =(string)row["bankNum"];
						cfb_UserInfo.AdminName =(string)row["adminName"];
						cfb_UserInfo.PayPassword =(string)row["payPassword"];
				cfb_UserInfoList.Add(cfb_UserInfo);
			}
			return cfb_UserInfoList;
		}
		
	/// <summary>
		/// 分页获取Cfb_UserInfo数据
		/// </summary>
		public IList<Cfb_UserInfo> GetCfb_UserInfoByPages(int pageIndex, int pageSize, out int count)
        {
			const string sp = "GetCfb_UserInfoByPages";
            // @count is an Output parameter with DbType Int32 and no input value. It is passed in
            // the same array, so the procedure can write the total row count into it alongside the
            // page rows.
            SqlParameter countParam= new SqlParameter();
            countParam.DbType= System.Data.DbType.Int32;
			countParam.ParameterName = "@count";
			countParam.Direction = System.Data.ParameterDirection.Output;
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = new SqlParameter("@pageIndex", pageIndex);
            parameters[1] = new SqlParameter("@pageSize",  pageSize);
            parameters[2] = countParam;
			IList<Cfb_UserInfo> cfb_UserInfoList =new  List<Cfb_UserInfo>();
            DataTable table = DBHelper.GetTable(sp,parameters);
			foreach(DataRow  row in table.Rows){
				Cfb_UserInfo cfb_UserInfo =new Cfb_UserInfo();

						cfb_UserInfo.MoAdmin =new  Mo_AdminInfoService().GetMo_AdminInfoById((int)row["moAdmin"]);
						cfb_UserInfo.Id = (int)row["id"];
						cfb_UserInfo.SubfieldBank =(string)row["subfieldBank"];
						cfb_UserInfo.BankNum =(string)row["bankNum"];
						cfb_UserInfo.AdminName =(string)row["adminName"];
						cfb_UserInfo.PayPassword =(string)row["payPassword"];
				cfb_UserInfoList.Add(cfb_UserInfo);
			}
            // parameters[2] is the same object as countParam, so its Value holds what the
            // procedure wrote. A DBNull value turns into an empty string, and int.Parse then
            // throws FormatException.
            count = int.Parse(parameters[2].Value.ToString());
			return cfb_UserInfoList;
		}
		
		/// <summary>
		/// 获取指定字段排序的所有Cfb_UserInfo数据
		/// </summary>
		public IList<Cfb_UserInfo> GetCfb_UserInfoBySorted(Cfb_UserInfoFields cfb_UserInfoFields){
			const string sp = "GetCfb_UserInfoBySorted";
			SqlParameter[] parameters = new SqlParameter[1];
					// The enum member's name is sent as text, so the procedure receives the field
					// name, not its numeric value; the ordering itself is done in SQL.
					parameters[0] = new SqlParameter("@orderField", cfb_UserInfoFields.ToString());
			IList<Cfb_UserInfo> cfb_UserInfoList =new  List<Cfb_UserInfo>();
            DataTable table = DBHelper.GetTable(sp,parameters);
			foreach(DataRow  row in table.Rows){
				Cfb_UserInfo cfb_UserInfo =new Cfb_UserInfo();

						cfb_UserInfo.MoAdmin =new  Mo_AdminInfoService().GetMo_AdminInfoById((int)row["moAdmin"]);
						cfb_UserInfo.Id = (int)row["id"];
						cfb_UserInfo.SubfieldBank =(string)row["subfieldBank"];
						cfb_UserInfo.BankNum =(string)row["bankNum"];
						cfb_UserInfo.AdminName =(string)row["adminName"];
						cfb_UserInfo.PayPassword =(string)row["payPassword"];
				cfb_UserInfoList.Add(cfb_UserInfo);
			}
			return cfb_UserInfoList;
		}
		
		/// <summary>
		/// 按照指定字段和排序方式获取所有Cfb_UserInfo数据
		/// </summary>
		public IList<Cfb_UserInfo> GetCfb_UserInfoBySortedAndOrder(Cfb_UserInfoFields cfb_UserInfoFields,SortOrderEnum sortOrderEnum){
			const string sp = "GetCfb_UserInfoBySortedAndOrder";
			SqlParameter[] parameters = new SqlParameter[2];
					parameters[0] = new SqlParameter("@orderField", cfb_UserInfoFields.ToString());
					// The sort direction also goes over as the enum member's name, under the
					// parameter name @SortOrderEnum, which the procedure must declare exactly.
					parameters[1] = new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString());
			IList<Cfb_UserInfo> cfb_UserInfoList =new  List<Cfb_UserInfo>();
            DataTable table = DBHelper.GetTable(sp,parameters);
			foreach(DataRow  row in table.Rows){
				Cfb_UserInfo cfb_UserInfo =new Cfb_UserInfo();

						cfb_UserInfo.MoAdmin =new  Mo_AdminInfoService().GetMo_AdminInfoById((int)row["moAdmin"]);
						cfb_UserInfo.Id = (int)row["id"];
						cfb_UserInfo.SubfieldBank =(string)row["subfieldBank"];
						cfb_UserInfo.BankNum =(string)row["bankNum"];
						cfb_UserInfo.AdminName =(string)row["adminName"];
						cfb_UserInfo.PayPassword =(string)row["payPassword"];
				cfb_UserInfoList.Add(cfb_UserInfo);
			}
			return cfb_UserInfoList;
		}
	}
}

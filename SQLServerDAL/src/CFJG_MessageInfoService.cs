/*
 * Maps Cfjg_MessageInfo objects to and from named commands run through DBHelper. Adds, updates and
 * deletes build a SqlParameter array and return either the parsed scalar as the new Id or the int
 * that ExecuteCommand reports. Every read turns DataTable rows into messages the same way: the
 * cfjg column is first resolved to a user object through CfjgUserInfoService, then id, title,
 * content and messageTime are copied with direct casts. The paged read also returns a total
 * through an output parameter, which is read only after the rows are fetched. The class holds no
 * fields, so no call depends on an earlier one.
 */
using System;
using System.Collections.Generic;
using IDAL;
using Model;
using System.Data.SqlClient;
using System.Data;

namespace SQLServerDAL
{
    /// <summary>
    /// Data access for messages of Cfjg users. It mirrors the Zalvetro service but uses the cfjg column
    /// and parameter. Each row loads its sender through a new CfjgUserInfoService, giving one extra
    /// lookup per row.
    /// </summary>
    public class Cfjg_MessageInfoService : ICfjg_MessageInfoService
    {
        	#region ICfjg_MessageInfoService Members
        
        /// <summary>
        /// Sends Title, Content, MessageTime and Cfjg.Id, so Cfjg must be set or reading its Id
        /// throws NullReferenceException before any database call. The instance passed in gets the
        /// new Id and is returned.
        /// </summary>
        public Cfjg_MessageInfo AddCfjg_MessageInfo(Cfjg_MessageInfo cfjg_MessageInfo)
        {
        	string sql="AddCfjg_MessageInfo";
        	SqlParameter[] parameters = {
        													new SqlParameter("@title", cfjg_MessageInfo.Title),
															new SqlParameter("@content", cfjg_MessageInfo.Content),
															new SqlParameter("@messageTime", cfjg_MessageInfo.MessageTime),
															new SqlParameter("@cfjg", cfjg_MessageInfo.Cfjg.Id)
        													};
        	object result = DBHelper.GetScalar(sql, parameters);
        	// The scalar is turned into text and then parsed, so a boxed 42 of an integer type, or
        	// a whole decimal 42, gives "42" and then Id 42. A null scalar throws
        	// NullReferenceException and text such as "42.5" throws FormatException, and in both
        	// cases Id is left unchanged.
        	cfjg_MessageInfo.Id = int.Parse(result.ToString());
        	return cfjg_MessageInfo;
        }
        
        /// <summary>
        /// Unlike the overload above, this one builds the message itself from the arguments and
        /// fills Cfjg through a separate user lookup.
        /// </summary>
        public Cfjg_MessageInfo AddCfjg_MessageInfo(string title, string content, System.DateTime messageTime, int cfjg)
        {
        	string sql="AddCfjg_MessageInfo";
        	SqlParameter[] parameters = {
        													new SqlParameter("@title", title),
															new SqlParameter("@content", content),
															new SqlParameter("@messageTime", messageTime),
															new SqlParameter("@cfjg", cfjg)
        													};
        	Cfjg_MessageInfo cfjg_MessageInfo=new Cfjg_MessageInfo();
        	CfjgUserInfoService cfjg_cfjgSrv=new CfjgUserInfoService();
        	// The user lookup runs before the insert is sent, so it costs a round trip even if the
        	// insert then fails. Nothing here checks that a user with this id exists.
        	cfjg_MessageInfo.Cfjg=cfjg_cfjgSrv.GetCfjgUserInfoById(cfjg);
        	cfjg_MessageInfo.Title=title;
        	cfjg_MessageInfo.Content=content;
        	cfjg_MessageInfo.MessageTime=messageTime;
        	object result = DBHelper.GetScalar(sql, parameters);
        	cfjg_MessageInfo.Id = int.Parse(result.ToString());
        	return cfjg_MessageInfo;
        }
        
        /// <summary>
        /// Reads Cfjg.Id, so a message without a Cfjg throws before the command runs. The int from
        /// ExecuteCommand is returned unchanged.
        /// </summary>
        public int UpdateCfjg_MessageInfo(Cfjg_MessageInfo cfjg_MessageInfo)
        {
        	string sql="UpdateCfjg_MessageInfo";
        	SqlParameter[] parameters = {
        													new SqlParameter("@id",cfjg_MessageInfo.Id),
															new SqlParameter("@title", cfjg_MessageInfo.Title),
															new SqlParameter("@content", cfjg_MessageInfo.Content),
															new SqlParameter("@messageTime", cfjg_MessageInfo.MessageTime),
															new SqlParameter("@cfjg", cfjg_MessageInfo.Cfjg.Id)
        													};
        	int result = DBHelper.ExecuteCommand(sql, parameters);
        	return result;
        }

        /// <summary>
        /// Sends the same five named parameters as the object overload, so both reach the same
        /// command and differ only in where the values come from.
        /// </summary>
        public int UpdateCfjg_MessageInfo(int id, string title, string content, System.DateTime messageTime, int cfjg)
        {
        	string sql="UpdateCfjg_MessageInfo";
        	SqlParameter[] parameters = {
        													new SqlParameter("@id",id),
															new SqlParameter("@title", title),
															new SqlParameter("@content", content),
															new SqlParameter("@messageTime", messageTime),
															new SqlParameter("@cfjg", cfjg)
        													};
        	int result = DBHelper.ExecuteCommand(sql, parameters);
        	return result;
        }
        
        public int DeleteCfjg_MessageInfoById(int id)
        {
        	string sql="DeleteCfjg_MessageInfoById";
        	SqlParameter[] parameters = {
        													new SqlParameter("@id",id)
        													};
        	int result = DBHelper.ExecuteCommand(sql, parameters);
        	return result;
        }
        
        /// <summary>
        /// Deletes by the cfjg user id rather than by message id, and passes back whatever int
        /// ExecuteCommand gives.
        /// </summary>
        public int DeleteCfjg_MessageInfoByCfjgUserInfo(int cfjg)
        {
        	string sql="DeleteCfjg_MessageInfoByCfjgUserInfo";
        	SqlParameter[] parameters = {
        													new SqlParameter("@cfjg", cfjg)
        													};
        	int result = DBHelper.ExecuteCommand(sql, parameters);
        	return result;
        }

        public Cfjg_MessageInfo GetCfjg_MessageInfoById(int id)
        {
        	string sql="GetCfjg_MessageInfoById";
        	SqlParameter[] parameters = {
        													new SqlParameter("@id",id)
        													};
        	DataTable result = DBHelper.GetTable(sql, parameters);
        	// An id with no row gives null rather than an exception, so callers must check for
        	// null.
        	if(result.Rows.Count==0){
        		return null;
        	}
			else{
				Cfjg_MessageInfo cfjg_MessageInfo=new Cfjg_MessageInfo();
				CfjgUserInfoService cfjg_cfjgSrv=new CfjgUserInfoService();
				// Only the first row is read, and any further rows returned are ignored.
				DataRow row=result.Rows[0];
				// Direct casts expect each column to be present, non-DBNull and of the exact type.
				// A DBNull in cfjg, id, title, content or messageTime throws InvalidCastException,
				// either here or on the lines below.
				cfjg_MessageInfo.Cfjg=cfjg_cfjgSrv.GetCfjgUserInfoById((int)row["cfjg"]);
				cfjg_MessageInfo.Id=(int)row["id"];
				cfjg_MessageInfo.Title=(string)row["title"];
				cfjg_MessageInfo.Content=(string)row["content"];
				cfjg_MessageInfo.MessageTime=(DateTime)row["messageTime"];
				return cfjg_MessageInfo;
			}
        }

        public IList<Cfjg_MessageInfo> GetCfjg_MessageInfoByCfjgUserInfo(int cfjg)
        {
        	string sql="GetCfjg_MessageInfoByCfjgUserInfo";
        	SqlParameter[] parameters = {
        													new SqlParameter("@cfjg", cfjg)
        													};
        	DataTable result = DBHelper.GetTable(sql, parameters);
        	List<Cfjg_MessageInfo> cfjg_MessageInfoList = new List<Cfjg_MessageInfo>();
        	// One user service serves all rows of this call, with no caching. Three rows from one
        	// sender mean three calls to GetCfjgUserInfoById with the same id.
        	CfjgUserInfoService cfjg_cfjgSrv=new CfjgUserInfoService();
			foreach (DataRow row in result.Rows)
			{
				Cfjg_MessageInfo cfjg_MessageInfo=new Cfjg_MessageInfo();
				cfjg_MessageInfo.Cfjg=cfjg_cfjgSrv.GetCfjgUserInfoById((int)row["cfjg"]);
				cfjg_MessageInfo.Id=(int)row["id"];
				cfjg_MessageInfo.Title=(string)row["title"];
				cfjg_MessageInfo.Content=(string)row["content"];
				cfjg_MessageInfo.MessageTime=(DateTime)row["messageTime"];
				cfjg_MessageInfoList.Add(cfjg_MessageInfo);
			}
			// An empty table yields an empty list, not null.
			return cfjg_MessageInfoList;
        }
        
        public IList<Cfjg_MessageInfo> GetCfjg_MessageInfos()
        {
        	string sql="GetCfjg_MessageInfos";
        	SqlParameter[] parameters = {};
        	DataTable result = DBHelper.GetTable(sql, parameters);
        	List<Cfjg_MessageInfo> cfjg_MessageInfoList = new List<Cfjg_MessageInfo>();
        	CfjgUserInfoService cfjg_cfjgSrv=new CfjgUserInfoService();
			foreach (DataRow row in result.Rows)
			{
				Cfjg_MessageInfo cfjg_MessageInfo=new Cfjg_MessageInfo();
				cfjg_MessageInfo.Cfjg=cfjg_cfjgSrv.GetCfjgUserInfoById((int)row["cfjg"]);
				cfjg_MessageInfo.Id=(int)row["id"];
				cfjg_MessageInfo.Title=(string)row["title"];
				cfjg_MessageInfo.Content=(string)row["content"];
				cfjg_MessageInfo.MessageTime=(DateTime)row["messageTime"];
				cfjg_MessageInfoList.Add(cfjg_MessageInfo);
			}
			return cfjg_MessageInfoList;
        }

        public IList<Cfjg_MessageInfo> GetCfjg_MessageInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sql="GetCfjg_MessageInfoByPages";
            // The total arrives in an Output parameter, which is filled only once the command has
            // finished, so it is read after GetTable returns.
            SqlParameter outParameter=new SqlParameter();
			outParameter.DbType=DbType.Int32;
			outParameter.ParameterName="@count";
			outParameter.Direction=ParameterDirection.Output;
        	SqlParameter[] parameters = {
        													new SqlParameter("@pageIndex", pageIndex),
															new SqlParameter("@pageSize", pageSize),
															outParameter
        													};
        	DataTable result = DBHelper.GetTable(sql, parameters);
        	List<Cfjg_MessageInfo> cfjg_MessageInfoList = new List<Cfjg_MessageInfo>();
        	CfjgUserInfoService cfjg_cfjgSrv=new CfjgUserInfoService();
			foreach (DataRow row in result.Rows)
			{
				Cfjg_MessageInfo cfjg_MessageInfo=new Cfjg_MessageInfo();
				cfjg_MessageInfo.Cfjg=cfjg_cfjgSrv.GetCfjgUserInfoById((int)row["cfjg"]);
				cfjg_MessageInfo.Id=(int)row["id"];
				cfjg_MessageInfo.Title=(string)row["title"];
				cfjg_MessageInfo.Content=(string)row["content"];
				cfjg_MessageInfo.MessageTime=(DateTime)row["messageTime"];
				cfjg_MessageInfoList.Add(cfjg_MessageInfo);
			}
            // parameters[2] is outParameter only because of its position in the array, so
            // reordering the array breaks this read. A DBNull value becomes empty text, and
            // int.Parse then throws FormatException.
            count=int.Parse(parameters[2].Value.ToString());
            return cfjg_MessageInfoList;
        }

        /// <summary>
        /// The enum is sent by its member name, so a member named Title goes as "Title". A value
        /// with no defined member goes as its number, such as "7".
        /// </summary>
        public IList<Cfjg_MessageInfo> GetCfjg_MessageInfoBySorted(Cfjg_MessageInfoFields cfjg_MessageInfoFields)
        {
	        string sql="GetCfjg_MessageInfoBySorted";
        	SqlParameter[] parameters = {
        													new SqlParameter("@orderField",cfjg_MessageInfoFields.ToString())
        													};
        	DataTable result = DBHelper.GetTable(sql, parameters);
        	List<Cfjg_MessageInfo> cfjg_MessageInfoList = new List<Cfjg_MessageInfo>();
        	CfjgUserInfoService cfjg_cfjgSrv=new CfjgUserInfoService();
			foreach (DataRow row in result.Rows)
			{
				Cfjg_MessageInfo cfjg_MessageInfo=new Cfjg_MessageInfo();
				cfjg_MessageInfo.Cfjg=cfjg_cfjgSrv.GetCfjgUserInfoById((int)row["cfjg"]);
				cfjg_MessageInfo.Id=(int)row["id"];
				cfjg_MessageInfo.Title=(string)row["title"];
				cfjg_MessageInfo.Content=(string)row["content"];
				cfjg_MessageInfo.MessageTime=(DateTime)row["messageTime"];
				cfjg_MessageInfoList.Add(cfjg_MessageInfo);
			}
			return cfjg_MessageInfoList;
        }

        public IList<Cfjg_MessageInfo> GetCfjg_MessageInfoBySortedAndOrder(Cfjg_MessageInfoFields cfjg_MessageInfoFields, SortOrderEnum sortOrderEnum)
        {
	        // Both the field and the direction are sent as enum name strings, in @orderField and
	        // @SortOrderEnum.
	        string sql="GetCfjg_MessageInfoBySortedAndOrder";
        	SqlParameter[] parameters = {
        													new SqlParameter("@orderField",cfjg_MessageInfoFields.ToString()),
															new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
        													};
        	DataTable result = DBHelper.GetTable(sql, parameters);
        	List<Cfjg_MessageInfo> cfjg_MessageInfoList = new List<Cfjg_MessageInfo>();
        	CfjgUserInfoService cfjg_cfjgSrv=new CfjgUserInfoService();
			foreach (DataRow row in result.Rows)
			{
				Cfjg_MessageInfo cfjg_MessageInfo=new Cfjg_MessageInfo();
				cfjg_MessageInfo.Cfjg=cfjg_cfjgSrv.GetCfjgUserInfoById((int)row["cfjg"]);
				cfjg_MessageInfo.Id=(int)row["id"];
				cfjg_MessageInfo.Title=(string)row["title"];
				cfjg_MessageInfo.Content=(string)row["content"];
				cfjg_MessageInfo.MessageTime=(DateTime)row["messageTime"];
				cfjg_MessageInfoList.Add(cfjg_MessageInfo);
			}
			// The list keeps rows in the order the command returned them.
			return cfjg_MessageInfoList;
        }
        
        #endregion
    }
}

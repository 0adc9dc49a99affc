/*
 * Turns Zalvetro_MessageInfo objects into parameter arrays for named commands run by DBHelper, and
 * turns the DataTable rows that come back into message objects. Writes return either a message
 * whose Id is parsed from the scalar result or the int that ExecuteCommand reports. Reads share
 * one mapping: the zalvetro column is resolved to a user object first, then id, title, content and
 * messageTime are copied with direct casts. The paged read also returns a total through an output
 * parameter, read only after the rows are fetched. The class holds no fields, so each call stands
 * on its own.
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
    /// Data access for messages of Zalvetro users. Every query method builds a fresh
    /// ZalvetroUserInfoService and loads the sender for each row, so a list of n rows makes n extra
    /// user lookups.
    /// </summary>
    public class Zalvetro_MessageInfoService : IZalvetro_MessageInfoService
    {
        	#region IZalvetro_MessageInfoService Members
        
        /// <summary>
        /// Reads Zalvetro.Id, so the message must have a Zalvetro set. The Id of the instance
        /// passed in is overwritten, and that same instance is returned.
        /// </summary>
        public Zalvetro_MessageInfo AddZalvetro_MessageInfo(Zalvetro_MessageInfo zalvetro_MessageInfo)
        {
        	string sql="AddZalvetro_MessageInfo";
        	SqlParameter[] parameters = {
        													new SqlParameter("@title", zalvetro_MessageInfo.Title),
															new SqlParameter("@content", zalvetro_MessageInfo.Content),
															new SqlParameter("@messageTime", zalvetro_MessageInfo.MessageTime),
															new SqlParameter("@zalvetro", zalvetro_MessageInfo.Zalvetro.Id)
        													};
        	object result = DBHelper.GetScalar(sql, parameters);
        	// Parsing goes through ToString, so the scalar must be non-null and its text a plain
        	// integer. An integer 17 or a whole decimal 17 both give Id 17, while a null result
        	// throws NullReferenceException and leaves Id as it was.
        	zalvetro_MessageInfo.Id = int.Parse(result.ToString());
        	return zalvetro_MessageInfo;
        }
        
        /// <summary>
        /// The returned message is built from the arguments, so its fields are the values sent, not
        /// values read back from the database.
        /// </summary>
        public Zalvetro_MessageInfo AddZalvetro_MessageInfo(string title, string content, System.DateTime messageTime, int zalvetro)
        {
        	string sql="AddZalvetro_MessageInfo";
        	SqlParameter[] parameters = {
        													new SqlParameter("@title", title),
															new SqlParameter("@content", content),
															new SqlParameter("@messageTime", messageTime),
															new SqlParameter("@zalvetro", zalvetro)
        													};
        	Zalvetro_MessageInfo zalvetro_MessageInfo=new Zalvetro_MessageInfo();
        	ZalvetroUserInfoService zalvetro_zalvetroSrv=new ZalvetroUserInfoService();
        	// The sender is looked up before the insert is sent, so a failed insert still costs
        	// that lookup. An id with no matching user is not checked here.
        	zalvetro_MessageInfo.Zalvetro=zalvetro_zalvetroSrv.GetZalvetroUserInfoById(zalvetro);
        	zalvetro_MessageInfo.Title=title;
        	zalvetro_MessageInfo.Content=content;
        	zalvetro_MessageInfo.MessageTime=messageTime;
        	object result = DBHelper.GetScalar(sql, parameters);
        	zalvetro_MessageInfo.Id = int.Parse(result.ToString());
        	return zalvetro_MessageInfo;
        }
        
        /// <summary>
        /// A null Zalvetro throws when its Id is read, before any command runs. The result of
        /// ExecuteCommand is returned unchanged.
        /// </summary>
        public int UpdateZalvetro_MessageInfo(Zalvetro_MessageInfo zalvetro_MessageInfo)
        {
        	string sql="UpdateZalvetro_MessageInfo";
        	SqlParameter[] parameters = {
        													new SqlParameter("@id",zalvetro_MessageInfo.Id),
															new SqlParameter("@title", zalvetro_MessageInfo.Title),
															new SqlParameter("@content", zalvetro_MessageInfo.Content),
															new SqlParameter("@messageTime", zalvetro_MessageInfo.MessageTime),
															new SqlParameter("@zalvetro", zalvetro_MessageInfo.Zalvetro.Id)
        													};
        	int result = DBHelper.ExecuteCommand(sql, parameters);
        	return result;
        }

        /// <summary>
        /// Takes the sender as a plain id, so no user lookup happens and nothing checks that the id
        /// exists before the update is sent.
        /// </summary>
        public int UpdateZalvetro_MessageInfo(int id, string title, string content, System.DateTime messageTime, int zalvetro)
        {
        	string sql="UpdateZalvetro_MessageInfo";
        	SqlParameter[] parameters = {
        													new SqlParameter("@id",id),
															new SqlParameter("@title", title),
															new SqlParameter("@content", content),
															new SqlParameter("@messageTime", messageTime),
															new SqlParameter("@zalvetro", zalvetro)
        													};
        	int result = DBHelper.ExecuteCommand(sql, parameters);
        	return result;
        }
        
        /// <summary>
        /// Deletes by message id and passes back the int from ExecuteCommand as is.
        /// </summary>
        public int DeleteZalvetro_MessageInfoById(int id)
        {
        	string sql="DeleteZalvetro_MessageInfoById";
        	SqlParameter[] parameters = {
        													new SqlParameter("@id",id)
        													};
        	int result = DBHelper.ExecuteCommand(sql, parameters);
        	return result;
        }
        
        public int DeleteZalvetro_MessageInfoByZalvetroUserInfo(int zalvetro)
        {
        	string sql="DeleteZalvetro_MessageInfoByZalvetroUserInfo";
        	SqlParameter[] parameters = {
        													new SqlParameter("@zalvetro", zalvetro)
        													};
        	// Removes every message of one Zalvetro user. The return value is the number of messages
        	// deleted, which can be zero.
        	int result = DBHelper.ExecuteCommand(sql, parameters);
        	return result;
        }

        public Zalvetro_MessageInfo GetZalvetro_MessageInfoById(int id)
        {
        	string sql="GetZalvetro_MessageInfoById";
        	SqlParameter[] parameters = {
        													new SqlParameter("@id",id)
        													};
        	DataTable result = DBHelper.GetTable(sql, parameters);
        	// Zero rows means no such message and yields null, which callers have to handle.
        	if(result.Rows.Count==0){
        		return null;
        	}
			else{
				Zalvetro_MessageInfo zalvetro_MessageInfo=new Zalvetro_MessageInfo();
				ZalvetroUserInfoService zalvetro_zalvetroSrv=new ZalvetroUserInfoService();
				// Only Rows[0] is used, even if the command returns more rows.
				DataRow row=result.Rows[0];
				// Each cast needs the column present, non-DBNull and of the exact type. The int
				// cast here, or the string and DateTime casts below, throw InvalidCastException on
				// DBNull or on another type such as a long id.
				zalvetro_MessageInfo.Zalvetro=zalvetro_zalvetroSrv.GetZalvetroUserInfoById((int)row["zalvetro"]);
				zalvetro_MessageInfo.Id=(int)row["id"];
				zalvetro_MessageInfo.Title=(string)row["title"];
				zalvetro_MessageInfo.Content=(string)row["content"];
				zalvetro_MessageInfo.MessageTime=(DateTime)row["messageTime"];
				return zalvetro_MessageInfo;
			}
        }

        public IList<Zalvetro_MessageInfo> GetZalvetro_MessageInfoByZalvetroUserInfo(int zalvetro)
        {
        	string sql="GetZalvetro_MessageInfoByZalvetroUserInfo";
        	SqlParameter[] parameters = {
        													new SqlParameter("@zalvetro", zalvetro)
        													};
        	DataTable result = DBHelper.GetTable(sql, parameters);
        	List<Zalvetro_MessageInfo> zalvetro_MessageInfoList = new List<Zalvetro_MessageInfo>();
        	// A single user service serves every row of this call, but each row fetches its sender
        	// again. Five rows from one sender mean five calls with that id.
        	ZalvetroUserInfoService zalvetro_zalvetroSrv=new ZalvetroUserInfoService();
			foreach (DataRow row in result.Rows)
			{
				Zalvetro_MessageInfo zalvetro_MessageInfo=new Zalvetro_MessageInfo();
				zalvetro_MessageInfo.Zalvetro=zalvetro_zalvetroSrv.GetZalvetroUserInfoById((int)row["zalvetro"]);
				zalvetro_MessageInfo.Id=(int)row["id"];
				zalvetro_MessageInfo.Title=(string)row["title"];
				zalvetro_MessageInfo.Content=(string)row["content"];
				zalvetro_MessageInfo.MessageTime=(DateTime)row["messageTime"];
				zalvetro_MessageInfoList.Add(zalvetro_MessageInfo);
			}
			// An empty table gives an empty list, not null.
			return zalvetro_MessageInfoList;
        }
        
        public IList<Zalvetro_MessageInfo> GetZalvetro_MessageInfos()
        {
        	string sql="GetZalvetro_MessageInfos";
        	SqlParameter[] parameters = {};
        	DataTable result = DBHelper.GetTable(sql, parameters);
        	List<Zalvetro_MessageInfo> zalvetro_MessageInfoList = new List<Zalvetro_MessageInfo>();
        	// Reads every message with no filter, so the number of user lookups grows with the
        	// whole table.
        	ZalvetroUserInfoService zalvetro_zalvetroSrv=new ZalvetroUserInfoService();
			foreach (DataRow row in result.Rows)
			{
				Zalvetro_MessageInfo zalvetro_MessageInfo=new Zalvetro_MessageInfo();
				zalvetro_MessageInfo.Zalvetro=zalvetro_zalvetroSrv.GetZalvetroUserInfoById((int)row["zalvetro"]);
				zalvetro_MessageInfo.Id=(int)row["id"];
				zalvetro_MessageInfo.Title=(string)row["title"];
				zalvetro_MessageInfo.Content=(string)row["content"];
				zalvetro_MessageInfo.MessageTime=(DateTime)row["messageTime"];
				zalvetro_MessageInfoList.Add(zalvetro_MessageInfo);
			}
			return zalvetro_MessageInfoList;
        }

        public IList<Zalvetro_MessageInfo> GetZalvetro_MessageInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sql="GetZalvetro_MessageInfoByPages";
            SqlParameter outParameter=new SqlParameter();
			outParameter.DbType=DbType.Int32;
			outParameter.ParameterName="@count";
			// The Output direction with DbType Int32 lets the command hand back a total alongside
			// the page of rows. Its Value is set only once the command has run.
			outParameter.Direction=ParameterDirection.Output;
        	SqlParameter[] parameters = {
        													new SqlParameter("@pageIndex", pageIndex),
															new SqlParameter("@pageSize", pageSize),
															outParameter
        													};
        	DataTable result = DBHelper.GetTable(sql, parameters);
        	List<Zalvetro_MessageInfo> zalvetro_MessageInfoList = new List<Zalvetro_MessageInfo>();
        	ZalvetroUserInfoService zalvetro_zalvetroSrv=new ZalvetroUserInfoService();
			foreach (DataRow row in result.Rows)
			{
				Zalvetro_MessageInfo zalvetro_MessageInfo=new Zalvetro_MessageInfo();
				zalvetro_MessageInfo.Zalvetro=zalvetro_zalvetroSrv.GetZalvetroUserInfoById((int)row["zalvetro"]);
				zalvetro_MessageInfo.Id=(int)row["id"];
				zalvetro_MessageInfo.Title=(string)row["title"];
				zalvetro_MessageInfo.Content=(string)row["content"];
				zalvetro_MessageInfo.MessageTime=(DateTime)row["messageTime"];
				zalvetro_MessageInfoList.Add(zalvetro_MessageInfo);
			}
            // parameters[2] is the same object as outParameter, found by its place in the array.
            // If the command leaves it DBNull, ToString gives empty text, int.Parse throws
            // FormatException, and count is never assigned.
            count=int.Parse(parameters[2].Value.ToString());
            return zalvetro_MessageInfoList;
        }

        /// <summary>
        /// The enum is sent by name: a member called MessageTime goes as "MessageTime", and an
        /// undefined value goes as its digits.
        /// </summary>
        public IList<Zalvetro_MessageInfo> GetZalvetro_MessageInfoBySorted(Zalvetro_MessageInfoFields zalvetro_MessageInfoFields)
        {
	        string sql="GetZalvetro_MessageInfoBySorted";
        	SqlParameter[] parameters = {
        													new SqlParameter("@orderField",zalvetro_MessageInfoFields.ToString())
        													};
        	DataTable result = DBHelper.GetTable(sql, parameters);
        	List<Zalvetro_MessageInfo> zalvetro_MessageInfoList = new List<Zalvetro_MessageInfo>();
        	ZalvetroUserInfoService zalvetro_zalvetroSrv=new ZalvetroUserInfoService();
			foreach (DataRow row in result.Rows)
			{
				Zalvetro_MessageInfo zalvetro_MessageInfo=new Zalvetro_MessageInfo();
				zalvetro_MessageInfo.Zalvetro=zalvetro_zalvetroSrv.GetZalvetroUserInfoById((int)row["zalvetro"]);
				zalvetro_MessageInfo.Id=(int)row["id"];
				zalvetro_MessageInfo.Title=(string)row["title"];
				zalvetro_MessageInfo.Content=(string)row["content"];
				zalvetro_MessageInfo.MessageTime=(DateTime)row["messageTime"];
				zalvetro_MessageInfoList.Add(zalvetro_MessageInfo);
			}
			return zalvetro_MessageInfoList;
        }

        public IList<Zalvetro_MessageInfo> GetZalvetro_MessageInfoBySortedAndOrder(Zalvetro_MessageInfoFields zalvetro_MessageInfoFields, SortOrderEnum sortOrderEnum)
        {
	        string sql="GetZalvetro_MessageInfoBySortedAndOrder";
        	SqlParameter[] parameters = {
        													new SqlParameter("@orderField",zalvetro_MessageInfoFields.ToString()),
															new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
        													};
        	DataTable result = DBHelper.GetTable(sql, parameters);
        	List<Zalvetro_MessageInfo> zalvetro_MessageInfoList = new List<Zalvetro_MessageInfo>();
        	ZalvetroUserInfoService zalvetro_zalvetroSrv=new ZalvetroUserInfoService();
			foreach (DataRow row in result.Rows)
			{
				Zalvetro_MessageInfo zalvetro_MessageInfo=new Zalvetro_MessageInfo();
				zalvetro_MessageInfo.Zalvetro=zalvetro_zalvetroSrv.GetZalvetroUserInfoById((int)row["zalvetro"]);
				zalvetro_MessageInfo.Id=(int)row["id"];
				zalvetro_MessageInfo.Title=(string)row["title"];
				zalvetro_MessageInfo.Content=(string)row["content"];
				zalvetro_MessageInfo.MessageTime=(DateTime)row["messageTime"];
				zalvetro_MessageInfoList.Add(zalvetro_MessageInfo);
			}
			// The list keeps the row order the command returns, so any sorting comes from the
			// command itself.
			return zalvetro_MessageInfoList;
        }
        
        #endregion
    }
}

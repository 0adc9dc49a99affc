/*
 * Maps message rows to and from Beltefen_MessageInfo objects by running named commands through
 * DBHelper. Writes send the scalar fields plus the linked user's id as @beltefen, and the add
 * methods read the new id back from a scalar result. Every reader turns each DataTable row into an
 * object and resolves its beltefen column to a full user with one BeltefenUserInfoService call per
 * row, so reading n rows makes n extra lookups. The paged reader also returns a total through an
 * output parameter that it reads after the query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Model;

namespace SQLServerDAL
{
	/// <summary>
	/// Data access for dated messages, with each message linked to a BeltefenUserInfo. The
	/// row-to-object mapping repeats in every reader, so a column change has to be made in all of
	/// them.
	/// </summary>
	public class Beltefen_MessageInfoService : IDAL.IBeltefen_MessageInfoService
	{
		
		/// <summary>
		/// The procedure returns the new id as a scalar, and that id is stored on the passed
		/// object. Beltefen must not be null, because its Id is read.
		/// </summary>
		public Beltefen_MessageInfo AddBeltefen_MessageInfo(Beltefen_MessageInfo beltefen_MessageInfo)
		{
			string strSql = "AddBeltefen_MessageInfo";
			SqlParameter[] parms = { 
											new SqlParameter("@title",beltefen_MessageInfo.Title),
											new SqlParameter("@content",beltefen_MessageInfo.Content),
											new SqlParameter("@messageTime",beltefen_MessageInfo.MessageTime),
											new SqlParameter("@beltefen",beltefen_MessageInfo.Beltefen.Id),
									  };
			object obj = DBHelper.GetScalar(strSql, parms);
			beltefen_MessageInfo.Id = int.Parse(obj.ToString());
			return beltefen_MessageInfo;
		}
		/// <summary>
		/// Takes only the user id, unlike the object overload. It fetches the user and fills the
		/// object before the insert runs, so the lookup happens even if the insert then fails. The
		/// id is parsed the same way as in the other overload: a scalar result of 17 becomes the
		/// string "17" and then Id 17.
		/// </summary>
		public Beltefen_MessageInfo AddBeltefen_MessageInfo(string title,string content,DateTime messageTime,int beltefen)
		{
			string strSql = "AddBeltefen_MessageInfo";
			SqlParameter[] parms = { 
											new SqlParameter("@title",title),
											new SqlParameter("@content",content),
											new SqlParameter("@messageTime",messageTime),
											new SqlParameter("@beltefen",beltefen),
									  };
				Beltefen_MessageInfo beltefen_MessageInfo = new Beltefen_MessageInfo();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
				beltefen_MessageInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById(beltefen);
				beltefen_MessageInfo.Title = title;
				beltefen_MessageInfo.Content = content;
				beltefen_MessageInfo.MessageTime = messageTime;
			object obj = DBHelper.GetScalar(strSql, parms);
			beltefen_MessageInfo.Id = int.Parse(obj.ToString());
			return beltefen_MessageInfo;
		}
		
		/// <summary>
		/// Passes every field, so the caller must supply all of them and not only the changed ones.
		/// Beltefen must not be null, because its Id is read. Returns whatever count ExecuteCommand
		/// reports.
		/// </summary>
		public int UpdateBeltefen_MessageInfo(Beltefen_MessageInfo beltefen_MessageInfo)
		{
			string strSql = "UpdateBeltefen_MessageInfo";
			SqlParameter[] parms = { 
											new SqlParameter("@id",beltefen_MessageInfo.Id),
											new SqlParameter("@title",beltefen_MessageInfo.Title),
											new SqlParameter("@content",beltefen_MessageInfo.Content),
											new SqlParameter("@messageTime",beltefen_MessageInfo.MessageTime),
											new SqlParameter("@beltefen",beltefen_MessageInfo.Beltefen.Id),
									  };
			int rows = DBHelper.ExecuteCommand(strSql, parms);
			return rows;
		}
		/// <summary>
		/// Uses the same command as the object overload but takes the user id directly, so no user
		/// lookup is made and nothing but the count comes back.
		/// </summary>
		public int UpdateBeltefen_MessageInfo(int id,string title,string content,DateTime messageTime,int beltefen)
		{
			string strSql = "UpdateBeltefen_MessageInfo";
			SqlParameter[] parms = { 
											new SqlParameter("@id",id),
											new SqlParameter("@title",title),
											new SqlParameter("@content",content),
											new SqlParameter("@messageTime",messageTime),
											new SqlParameter("@beltefen",beltefen),
									  };
			int rows = DBHelper.ExecuteCommand(strSql, parms);
			return rows;
		}
		
		/// <summary>
		/// Removes by message id and returns the count from ExecuteCommand.
		/// </summary>
		public int DeleteBeltefen_MessageInfoById(int id)
		{
			string strSql = "DeleteBeltefen_MessageInfoById";
			SqlParameter[] parms = { 
											new SqlParameter("@id",id)};
			int rows = DBHelper.ExecuteCommand(strSql, parms);
			return rows;
		}

		/// <summary>
		/// Targets messages by their linked user id rather than by message id, so the returned
		/// count can cover many rows.
		/// </summary>
		public int DeleteBeltefen_MessageInfoByBeltefenUserInfo(int beltefen)
		{
			string strSql = "DeleteBeltefen_MessageInfoByBeltefenUserInfo";
			SqlParameter[] parms = { 
											new SqlParameter("@beltefen",beltefen)};
			int rows = DBHelper.ExecuteCommand(strSql, parms);
			return rows;
		}
		
		
		/// <summary>
		/// An empty result gives null rather than throwing. If the query returns several rows, only
		/// the first is mapped.
		/// </summary>
		public Beltefen_MessageInfo GetBeltefen_MessageInfoById(int id)
		{
			string strSql = "GetBeltefen_MessageInfoById";
			SqlParameter[] parms = { 
											new SqlParameter("@id",id)};
			DataTable dt = DBHelper.GetTable(strSql, parms);
			if (dt.Rows.Count == 0)
			{
				return null;
			}
			Beltefen_MessageInfo beltefen_MessageInfo = new Beltefen_MessageInfo();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			DataRow row = dt.Rows[0];
			// The beltefen column must be a non-null int, and messageTime a non-null datetime.
			// Otherwise the direct casts throw.
			beltefen_MessageInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
			beltefen_MessageInfo.Id = (int)row["id"];
			beltefen_MessageInfo.Title = (string)row["title"];
			beltefen_MessageInfo.Content = (string)row["content"];
			beltefen_MessageInfo.MessageTime = (DateTime)row["messageTime"];
			return beltefen_MessageInfo;
		}
				
		/// <summary>
		/// Returns an empty list, not null, when no rows come back. One BeltefenUserInfoService
		/// instance is reused for every row.
		/// </summary>
		public IList<Beltefen_MessageInfo> GetBeltefen_MessageInfoByBeltefenUserInfo(int beltefen)
		{
			string strSql = "GetBeltefen_MessageInfoByBeltefenUserInfo";
			SqlParameter[] parms = { 
											new SqlParameter("@beltefen",beltefen)};
			DataTable dt = DBHelper.GetTable(strSql, parms);
			List<Beltefen_MessageInfo> list = new List<Beltefen_MessageInfo>();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			foreach (DataRow row in dt.Rows)
			{
					Beltefen_MessageInfo beltefen_MessageInfo = new Beltefen_MessageInfo();
					beltefen_MessageInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
					beltefen_MessageInfo.Id = (int)row["id"];
					beltefen_MessageInfo.Title = (string)row["title"];
					beltefen_MessageInfo.Content = (string)row["content"];
					beltefen_MessageInfo.MessageTime = (DateTime)row["messageTime"];
				list.Add(beltefen_MessageInfo);
			}
			return list;
		}
		
		
				
		
		/// <summary>
		/// Sends an empty parameter array rather than null, so the command runs with no arguments.
		/// </summary>
		public IList<Beltefen_MessageInfo>GetBeltefen_MessageInfos()
		{
			string strSql = "GetBeltefen_MessageInfos";
			SqlParameter[] parms = {};
			DataTable dt = DBHelper.GetTable(strSql,parms);
			List<Beltefen_MessageInfo> list = new List<Beltefen_MessageInfo>();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			foreach (DataRow row in dt.Rows)
			{
					Beltefen_MessageInfo beltefen_MessageInfo = new Beltefen_MessageInfo();
					beltefen_MessageInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
					beltefen_MessageInfo.Id = (int)row["id"];
					beltefen_MessageInfo.Title = (string)row["title"];
					beltefen_MessageInfo.Content = (string)row["content"];
					beltefen_MessageInfo.MessageTime = (DateTime)row["messageTime"];
				list.Add(beltefen_MessageInfo);
			}

			return list;
		}

		/// <summary>
		/// 根据分页获取数据列表
		/// </summary>
		public IList<Beltefen_MessageInfo> GetBeltefen_MessageInfoByPages(int pageIndex, int pageSize,out int count) 
		{
			string strSql = "GetBeltefen_MessageInfoByPages";
			// The third entry is an Int32 output parameter created without a value. Its position
			// matters, because the total is read back as parms[2] once the query has run.
			SqlParameter[] parms = { 
											new SqlParameter("@pageIndex",pageIndex),
											new SqlParameter("@pageSize",pageSize),
											new SqlParameter()
											{
												DbType = DbType.Int32,
												ParameterName = "@count",
												Direction = ParameterDirection.Output
											}
									  };
			DataTable dt = DBHelper.GetTable(strSql, parms);
			List<Beltefen_MessageInfo> list = new List<Beltefen_MessageInfo>();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			foreach (DataRow row in dt.Rows)
			{
					Beltefen_MessageInfo beltefen_MessageInfo = new Beltefen_MessageInfo();
					beltefen_MessageInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
					beltefen_MessageInfo.Id = (int)row["id"];
					beltefen_MessageInfo.Title = (string)row["title"];
					beltefen_MessageInfo.Content = (string)row["content"];
					beltefen_MessageInfo.MessageTime = (DateTime)row["messageTime"];
				list.Add(beltefen_MessageInfo);
			}

			// The output value is parsed from its string form: an Int32 of 245 becomes "245" and
			// then 245. A null or DBNull value makes the parse throw, so the command has to set
			// @count.
			count = int.Parse(parms[2].Value.ToString());
			return list;
		}
		
		/// <summary>
		/// The enum is sent as its member name via ToString, so renaming a
		/// Beltefen_MessageInfoFields member changes the text the command receives. A value with no
		/// defined member would be sent as its digits.
		/// </summary>
		public IList<Beltefen_MessageInfo>GetBeltefen_MessageInfoBySorted(Beltefen_MessageInfoFields beltefen_MessageInfoFields)
		{
			string strSql = "GetBeltefen_MessageInfoBySorted";
			SqlParameter[] parms = { 
											new SqlParameter("@orderField", beltefen_MessageInfoFields.ToString()),
										};
			DataTable dt = DBHelper.GetTable(strSql, parms);
			List<Beltefen_MessageInfo> list = new List<Beltefen_MessageInfo>();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			foreach (DataRow row in dt.Rows)
			{
					Beltefen_MessageInfo beltefen_MessageInfo = new Beltefen_MessageInfo();
					beltefen_MessageInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
					beltefen_MessageInfo.Id = (int)row["id"];
					beltefen_MessageInfo.Title = (string)row["title"];
					beltefen_MessageInfo.Content = (string)row["content"];
					beltefen_MessageInfo.MessageTime = (DateTime)row["messageTime"];
				list.Add(beltefen_MessageInfo);
			}

			return list;

		}
		
		/// <summary>
		/// Both enums are sent as their member names, so the command has to accept those exact
		/// strings for the field and the direction.
		/// </summary>
		public IList<Beltefen_MessageInfo>GetBeltefen_MessageInfoBySortedAndOrder(Beltefen_MessageInfoFields beltefen_MessageInfoFields, SortOrderEnum sortOrderEnum)
		{
			string strSql = "GetBeltefen_MessageInfoBySortedAndOrder";
			SqlParameter[] parms = { 
									  new SqlParameter("@orderField", beltefen_MessageInfoFields.ToString()),
									  new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()),
									};
			DataTable dt = DBHelper.GetTable(strSql, parms);
			List<Beltefen_MessageInfo> list = new List<Beltefen_MessageInfo>();
			BeltefenUserInfoService beltefenUserInfoService = new BeltefenUserInfoService();
			foreach (DataRow row in dt.Rows)
			{
					Beltefen_MessageInfo beltefen_MessageInfo = new Beltefen_MessageInfo();
					beltefen_MessageInfo.Beltefen = beltefenUserInfoService.GetBeltefenUserInfoById((int)row["beltefen"]);
					beltefen_MessageInfo.Id = (int)row["id"];
					beltefen_MessageInfo.Title = (string)row["title"];
					beltefen_MessageInfo.Content = (string)row["content"];
					beltefen_MessageInfo.MessageTime = (DateTime)row["messageTime"];
				list.Add(beltefen_MessageInfo);
			}

			return list;
		}
	}
}

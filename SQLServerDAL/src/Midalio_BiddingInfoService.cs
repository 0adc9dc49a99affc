/*
 * Maps bidding-info records between Model.Midalio_BiddingInfo objects and named database commands
 * run through DBHelper. Each method builds an array of SqlParameter objects whose names (@id,
 * @title, @content, @replyTime and others) must match the command's parameters, and makes one
 * DBHelper call: GetScalar for inserts, ExecuteCommand for updates and deletes, GetTable for
 * reads. Read results are copied column by column from the id, title, content and replyTime
 * columns into new model objects. The class holds no fields, so no state is shared and calls can
 * come in any order.
 */
using System;
using System.Data;

using System.Collections.Generic;

using System.Data.SqlClient;

namespace SQLServerDAL
{
	/// <summary>
	/// Midalio_BiddingInfo service implement
	/// </summary>
	public class Midalio_BiddingInfoService : IDAL.IMidalio_BiddingInfoService

	{
		/// <summary>
		/// Add new Midalio_BiddingInfo.
		/// </summary>
		public Model.Midalio_BiddingInfo AddMidalio_BiddingInfo(Model.Midalio_BiddingInfo midalio_BiddingInfo)
		{
			// The command name is passed as text to DBHelper, together with the parameters, so it
			// must match the name the database knows.
			string SqlText = "AddMidalio_BiddingInfo";
			
			SqlParameter[] Parms = new SqlParameter[]
			{
				new SqlParameter("@title", midalio_BiddingInfo.Title),
			new SqlParameter("@content", midalio_BiddingInfo.Content),
			new SqlParameter("@replyTime", midalio_BiddingInfo.ReplyTime),
				};

			// The scalar is taken as the new record's id, so the command must return it as its
			// first value.
			object obj = DBHelper.GetScalar(SqlText, Parms);
			
			// Parsing goes through ToString, so a scalar of any numeric type works, but a null
			// result throws before the id is set, and a non-numeric one throws FormatException.
			midalio_BiddingInfo.Id = int.Parse(obj.ToString());
			
			return midalio_BiddingInfo;
		}
		/// <summary>
		/// Add new Midalio_BiddingInfo.
		/// </summary>
		public Model.Midalio_BiddingInfo AddMidalio_BiddingInfo(string title, string content, string replyTime)
		{
			string SqlText = "AddMidalio_BiddingInfo";
			
			SqlParameter[] Parms = new SqlParameter[]
			{
				new SqlParameter("@title", title),
			new SqlParameter("@content", content),
			new SqlParameter("@replyTime", replyTime),
				};

			#region Construct Model

			// Unlike the other overload, the model is built here from the arguments, so the
			// returned object holds exactly what was sent plus the new id.
			Model.Midalio_BiddingInfo midalio_BiddingInfo=new Model.Midalio_BiddingInfo();
			midalio_BiddingInfo.Title = title;
            midalio_BiddingInfo.Content = content;
            midalio_BiddingInfo.ReplyTime = replyTime;
            
			#endregion

			object obj = DBHelper.GetScalar(SqlText, Parms);
			
			midalio_BiddingInfo.Id = int.Parse(obj.ToString());
			
			return midalio_BiddingInfo;
		}
		
		/// <summary>
		/// Update Midalio_BiddingInfo.
		/// </summary>
		public int UpdateMidalio_BiddingInfo(Model.Midalio_BiddingInfo midalio_BiddingInfo)
		{
			// Id selects the record; the other three fields overwrite its stored values.
			string SqlText = "UpdateMidalio_BiddingInfo";
			
			SqlParameter[] Parms = new SqlParameter[]
			{
				new SqlParameter("@id", midalio_BiddingInfo.Id),
			new SqlParameter("@title", midalio_BiddingInfo.Title),
			new SqlParameter("@content", midalio_BiddingInfo.Content),
			new SqlParameter("@replyTime", midalio_BiddingInfo.ReplyTime),
				};

			// The integer from DBHelper is returned as it comes; callers that treat it as an
			// affected-row count rely on DBHelper returning that.
			int returnValue = DBHelper.ExecuteCommand(SqlText, Parms);

            return returnValue;
		}
		
		/// <summary>
		/// Update Midalio_BiddingInfo's infomaton by it's id
		/// </summary>
		public int UpdateMidalio_BiddingInfo(int id, string title, string content, string replyTime)
		{
			string SqlText = "UpdateMidalio_BiddingInfo";
			
			SqlParameter[] Parms = new SqlParameter[]
			{
				new SqlParameter("@id", id),
			new SqlParameter("@title", title),
			new SqlParameter("@content", content),
			new SqlParameter("@replyTime", replyTime),
				};

			int returnValue = DBHelper.ExecuteCommand(SqlText, Parms);

            return returnValue;
		}

		/// <summary>
		/// Delete Midalio_BiddingInfo by id.
		/// </summary>
		public int DeleteMidalio_BiddingInfoById(int id)
		{
			// Deleting only needs the id; the result is returned unchanged as in the updates.
			string SqlText = "DeleteMidalio_BiddingInfoById";

			SqlParameter[] Parms = new SqlParameter[]
			{
				new SqlParameter("@id", id),
				};

			int returnValue = DBHelper.ExecuteCommand(SqlText, Parms);

            return returnValue;
		}



		/// <summary>
		/// Get Midalio_BiddingInfo by id.
		/// </summary>
		public Model.Midalio_BiddingInfo GetMidalio_BiddingInfoById(int id)
		{
			string SqlText = "GetMidalio_BiddingInfoById";

			SqlParameter[] Parms = new SqlParameter[]
			{
				new SqlParameter("@id", id),
				};
			
			DataTable dt = DBHelper.GetTable(SqlText, Parms);
			
			// An id with no matching row gives null rather than an exception, so callers must
			// check for it.
			if (dt.Rows.Count ==0) return null;

			Model.Midalio_BiddingInfo midalio_BiddingInfo = new Model.Midalio_BiddingInfo();
			
			// Only the first row is read; any further rows with the same id are ignored.
			DataRow dr = dt.Rows[0];
            midalio_BiddingInfo.Id = (int)dr["id"];
            // Direct casts mean a database NULL (DBNull) in any of these columns throws
            // InvalidCastException instead of giving a null property.
            midalio_BiddingInfo.Title = (string)dr["title"];
            midalio_BiddingInfo.Content = (string)dr["content"];
            midalio_BiddingInfo.ReplyTime = (string)dr["replyTime"];
            
			return midalio_BiddingInfo;


		}
			
		/// <summary>
		/// Get all Midalio_BiddingInfo list.
		/// </summary>
		public IList<Model.Midalio_BiddingInfo> GetMidalio_BiddingInfos()
		{
			string SqlText = "GetMidalio_BiddingInfos";

            
			// An empty array is still passed, since DBHelper.GetTable takes a parameter list even
			// when the command needs none.
			SqlParameter[] Parms = new SqlParameter[]
			{
				};
			
			DataTable dt = DBHelper.GetTable(SqlText, Parms);

			// An empty table gives an empty list, never null.
			List<Model.Midalio_BiddingInfo> midalio_BiddingInfo = new List<Model.Midalio_BiddingInfo>();
			
			foreach (DataRow dr in dt.Rows)
			{
				
				Model.Midalio_BiddingInfo midalio_BiddingInfoTemp = new Model.Midalio_BiddingInfo();
				midalio_BiddingInfoTemp.Id = (int)dr["id"];
             	midalio_BiddingInfoTemp.Title = (string)dr["title"];
             	midalio_BiddingInfoTemp.Content = (string)dr["content"];
             	midalio_BiddingInfoTemp.ReplyTime = (string)dr["replyTime"];
             			
				midalio_BiddingInfo.Add(midalio_BiddingInfoTemp);
			}
			
			return midalio_BiddingInfo;
		}

		/// <summary>
		/// Get Midalio_BiddingInfo list by paging.
		/// </summary>
		public IList<Model.Midalio_BiddingInfo> GetMidalio_BiddingInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string SqlText = "GetMidalio_BiddingInfoByPages";
			
			// @count is an output parameter with no input value; the database fills it with the
			// total record count so callers can work out the number of pages.
			SqlParameter outPara = new SqlParameter();			
			outPara.DbType = DbType.Int32;
			outPara.ParameterName = "@count";
			outPara.Direction = ParameterDirection.Output;
			
			// The order matters: outPara is at index 2, and the count is read back by that index
			// below.
			SqlParameter[] Parms = new SqlParameter[]
			{
				new SqlParameter("@pageIndex", pageIndex),
			new SqlParameter("@pageSize", pageSize),
				outPara
				};
			
			DataTable dt = DBHelper.GetTable(SqlText, Parms);

			List<Model.Midalio_BiddingInfo> midalio_BiddingInfo = new List<Model.Midalio_BiddingInfo>();
			
			foreach (DataRow dr in dt.Rows)
			{
				
				Model.Midalio_BiddingInfo midalio_BiddingInfoTemp = new Model.Midalio_BiddingInfo();
				midalio_BiddingInfoTemp.Id = (int)dr["id"];
             	midalio_BiddingInfoTemp.Title = (string)dr["title"];
             	midalio_BiddingInfoTemp.Content = (string)dr["content"];
             	midalio_BiddingInfoTemp.ReplyTime = (string)dr["replyTime"];
             			
				midalio_BiddingInfo.Add(midalio_BiddingInfoTemp);
			}
			
			// The output value is read only after GetTable has run the command. For example, with
			// pageSize 10 and 35 stored records, count comes back as 35 while the list holds at
			// most 10 rows.
			count = int.Parse(Parms[2].Value.ToString());
			
			return midalio_BiddingInfo;
		}

		/// <summary>
		/// Get Midalio_BiddingInfo list sorted by field.
		/// </summary>
		public IList<Model.Midalio_BiddingInfo> GetMidalio_BiddingInfoBySorted(Model.Midalio_BiddingInfoFields midalio_BiddingInfoFields)
		{
			string SqlText = "GetMidalio_BiddingInfoBySorted";
			
			// The enum's member name, not its number, is sent as @orderField, so the database must
			// accept those names as column names.
			SqlParameter[] Parms = new SqlParameter[]
			{
				new SqlParameter("@orderField", midalio_BiddingInfoFields.ToString()),
				};
			
			DataTable dt = DBHelper.GetTable(SqlText, Parms);
			
			List<Model.Midalio_BiddingInfo> midalio_BiddingInfo = new List<Model.Midalio_BiddingInfo>();
			
			foreach (DataRow dr in dt.Rows)
			{
				
				Model.Midalio_BiddingInfo midalio_BiddingInfoTemp = new Model.Midalio_BiddingInfo();
				midalio_BiddingInfoTemp.Id = (int)dr["id"];
             	midalio_BiddingInfoTemp.Title = (string)dr["title"];
             	midalio_BiddingInfoTemp.Content = (string)dr["content"];
             	midalio_BiddingInfoTemp.ReplyTime = (string)dr["replyTime"];
             			
				midalio_BiddingInfo.Add(midalio_BiddingInfoTemp);
			}
			
			return midalio_BiddingInfo;
		}

		/// <summary>
		/// Get Midalio_BiddingInfo list by desc or asc.
		/// </summary>
		public IList<Model.Midalio_BiddingInfo> GetMidalio_BiddingInfoBySortedAndOrder(Model.Midalio_BiddingInfoFields midalio_BiddingInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			string SqlText = "GetMidalio_BiddingInfoBySortedAndOrder";
			
			// Both enums are sent by name; the command must recognise the names of both the
			// SortOrderEnum and the field enum.
			SqlParameter[] Parms = new SqlParameter[]
			{
				new SqlParameter("@orderField", midalio_BiddingInfoFields.ToString()),
			new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()),
				};
			
			DataTable dt = DBHelper.GetTable(SqlText, Parms);
			
			List<Model.Midalio_BiddingInfo> midalio_BiddingInfo = new List<Model.Midalio_BiddingInfo>();
			
			// Rows are added in the order the database returns them, so the sort set by the
			// command is kept in the list.
			foreach (DataRow dr in dt.Rows)
			{
				
				Model.Midalio_BiddingInfo midalio_BiddingInfoTemp = new Model.Midalio_BiddingInfo();
				midalio_BiddingInfoTemp.Id = (int)dr["id"];
             	midalio_BiddingInfoTemp.Title = (string)dr["title"];
             	midalio_BiddingInfoTemp.Content = (string)dr["content"];
             	midalio_BiddingInfoTemp.ReplyTime = (string)dr["replyTime"];
             			
				midalio_BiddingInfo.Add(midalio_BiddingInfoTemp);
			}
			
			return midalio_BiddingInfo;
		}

	}
}

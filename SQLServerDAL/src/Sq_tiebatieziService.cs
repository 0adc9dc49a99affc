/*
 * Maps post records of type Sq_tiebatiezi to and from the database, with every query handed to
 * DBHelper as a fixed procedure name plus SqlParameters. Inserts and updates send the three
 * related records only as integer ids (tiebazhuti, tieba, cheyou). Reads rebuild full objects:
 * each returned row is turned into a Sq_tiebatiezi whose three related properties are fetched
 * again through Sq_tiebazhutiService, Sq_tiebaService and SydaniaUserInfoService. The class keeps
 * no state between calls, and no method must be called before another.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;

namespace SQLServerDAL
{
	/// <summary>
	/// Implements ISq_tiebatiezi Service with one method per database procedure. Each method builds
	/// its own parameter array and helper services and returns what it built.
	/// </summary>
	public class Sq_tiebatieziService:ISq_tiebatieziService
	{
		/// <summary>
		/// Inserts the given object and returns that same instance with Id set from the scalar the
		/// procedure returns. Tiebazhuti, Tieba and Cheyou must be non-null, because their Id
		/// properties are read while the parameters are built.
		/// </summary>
		public Sq_tiebatiezi AddSq_tiebatiezi(Sq_tiebatiezi sq_tiebatiezi)
		{
			string sql="AddSq_tiebatiezi";
			SqlParameter[] parms={
									new SqlParameter("@tbtzcontent",sq_tiebatiezi.Tbtzcontent),
									new SqlParameter("@tiebazhuti",sq_tiebatiezi.Tiebazhuti.Id),
									new SqlParameter("@tieba",sq_tiebatiezi.Tieba.Id),
									new SqlParameter("@cheyou",sq_tiebatiezi.Cheyou.Id),
									 new SqlParameter("@tiezidata",sq_tiebatiezi.Tiezidata)
								};
			// The scalar's text must parse as an int, or int.Parse throws and Id is never set.
			object result=DBHelper.GetScalar(sql,parms);
			sq_tiebatiezi.Id=int.Parse(result.ToString());
			return sq_tiebatiezi;
		}

                                /// <summary>
                                /// Same insert as the object overload, but it builds the returned
                                /// object itself from the raw ids.
                                /// </summary>
                                public Sq_tiebatiezi AddSq_tiebatiezi(String tbtzcontent, int tiebazhuti, int tieba, int cheyou, DateTime tiezidata)
		{
			string sql="AddSq_tiebatiezi";
			SqlParameter[] parms={
									new SqlParameter("@tbtzcontent",tbtzcontent),
									new SqlParameter("@tiebazhuti",tiebazhuti),
									new SqlParameter("@tieba",tieba),
									new SqlParameter("@cheyou",cheyou),
									 new SqlParameter("@tiezidata",tiezidata)
								};
            Sq_tiebatiezi sq_tiebatiezi = new Sq_tiebatiezi();
                     // The three related records are loaded before the insert runs. So the
                     // returned object holds their state as it was at that moment, and it costs
                     // three lookups beyond the insert itself. Content and date are copied
                     // straight from the arguments rather than read back from the database.
                     Sq_tiebazhutiService sq_tiebazhutiService = new Sq_tiebazhutiService(); Sq_tiebaService sq_tiebaService = new Sq_tiebaService(); SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService(); sq_tiebatiezi.Tiebazhuti=sq_tiebazhutiService.GetSq_tiebazhutiById(tiebazhuti); sq_tiebatiezi.Tieba=sq_tiebaService.GetSq_tiebaById(tieba); sq_tiebatiezi.Cheyou=sydaniaUserInfoService.GetSydaniaUserInfoById(cheyou); sq_tiebatiezi.Tbtzcontent = tbtzcontent; sq_tiebatiezi.Tiezidata = tiezidata; object result=DBHelper.GetScalar(sql,parms);
			sq_tiebatiezi.Id=int.Parse(result.ToString());
			return sq_tiebatiezi;
		}

		/// <summary>
		/// Sends every column, including Id, to the update procedure and returns
		/// DBHelper.ExecuteCommand's integer unchanged. The related objects must be non-null for
		/// the same reason as in the insert.
		/// </summary>
		public int UpdateSq_tiebatiezi(Sq_tiebatiezi sq_tiebatiezi)
		{
			string sql="UpdateSq_tiebatiezi";
			SqlParameter[] parms={
									 new SqlParameter("@id",sq_tiebatiezi.Id),
									new SqlParameter("@tbtzcontent",sq_tiebatiezi.Tbtzcontent),
									new SqlParameter("@tiebazhuti",sq_tiebatiezi.Tiebazhuti.Id),
									new SqlParameter("@tieba",sq_tiebatiezi.Tieba.Id),
									new SqlParameter("@cheyou",sq_tiebatiezi.Cheyou.Id),
									 new SqlParameter("@tiezidata",sq_tiebatiezi.Tiezidata)
								};
			int result=DBHelper.ExecuteCommand(sql,parms);
			return result;

		}

		/// <summary>
		/// Same update as the object overload, with the related records passed as plain ids, so no
		/// lookups happen here.
		/// </summary>
		public int UpdateSq_tiebatiezi(int id,string tbtzcontent, int tiebazhuti, int tieba, int cheyou, DateTime tiezidata)
		{
			string sql="UpdateSq_tiebatiezi";
			SqlParameter[] parms={
									 new SqlParameter("@id",id),
									new SqlParameter("@tbtzcontent",tbtzcontent),
									new SqlParameter("@tiebazhuti",tiebazhuti),
									new SqlParameter("@tieba",tieba),
									new SqlParameter("@cheyou",cheyou),
									 new SqlParameter("@tiezidata",tiezidata)
								};
			int result=DBHelper.ExecuteCommand(sql,parms);
			return result;

		}

		/// <summary>
		/// Deletes by primary key and returns ExecuteCommand's integer as is.
		/// </summary>
		public int DeleteSq_tiebatieziById(int id)
		{
			string sql="DeleteSq_tiebatieziById";
			SqlParameter[] parms={
									new SqlParameter("@id",id)
								};
			int result=DBHelper.ExecuteCommand(sql,parms);
			return result;
		}

		/// <summary>
		/// Deletes by the tiebazhuti foreign key. It may affect many rows, and the returned integer
		/// is passed through without checks.
		/// </summary>
		public int DeleteSq_tiebatieziBySq_tiebazhuti(int tiebazhuti)
		{
			string sql="DeleteSq_tiebatieziBySq_tiebazhuti";
			SqlParameter[] parms={
									new SqlParameter("@tiebazhuti",tiebazhuti)
								};
			int result=DBHelper.ExecuteCommand(sql,parms);
			return result;
		}

		/// <summary>
		/// Deletes every row matching the tieba id; same contract as the other deletes.
		/// </summary>
		public int DeleteSq_tiebatieziBySq_tieba(int tieba)
		{
			string sql="DeleteSq_tiebatieziBySq_tieba";
			SqlParameter[] parms={
									new SqlParameter("@tieba",tieba)
								};
			int result=DBHelper.ExecuteCommand(sql,parms);
			return result;
		}

		/// <summary>
		/// Deletes by the cheyou id, which the read methods resolve through SydaniaUserInfoService.
		/// </summary>
		public int DeleteSq_tiebatieziBySydaniaUserInfo(int cheyou)
		{
			string sql="DeleteSq_tiebatieziBySydaniaUserInfo";
			SqlParameter[] parms={
									new SqlParameter("@cheyou",cheyou)
								};
			int result=DBHelper.ExecuteCommand(sql,parms);
			return result;
		}

		/// <summary>
		/// Returns null when no row matches. Otherwise it maps only the first row, even if more
		/// come back.
		/// </summary>
		public Sq_tiebatiezi GetSq_tiebatieziById(int id)
		{
			string sql="GetSq_tiebatieziById";
			SqlParameter[] parms={
									new SqlParameter("@id",id)
								};
			DataTable dt = DBHelper.GetTable(sql,parms);
			if(dt.Rows.Count == 0)
			{
				return null;
			}
			Sq_tiebatiezi sq_tiebatiezi = new Sq_tiebatiezi();
                    // Mapping this one row triggers three more service calls, one for each related
                    // id. Each column is cast directly to int, so a DBNull in tiebazhuti, tieba or
                    // cheyou throws InvalidCastException instead of yielding null.
                    Sq_tiebazhutiService sq_tiebazhutiService = new Sq_tiebazhutiService(); Sq_tiebaService sq_tiebaService = new Sq_tiebaService(); SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService(); DataRow dr=dt.Rows[0]; sq_tiebatiezi.Tiebazhuti = sq_tiebazhutiService.GetSq_tiebazhutiById((int) dr["tiebazhuti"]); sq_tiebatiezi.Tieba = sq_tiebaService.GetSq_tiebaById((int) dr["tieba"]); sq_tiebatiezi.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int) dr["cheyou"]);
			sq_tiebatiezi.Id = (int)dr["id"];
			// The string and DateTime casts likewise require non-null columns.
			sq_tiebatiezi.Tbtzcontent = (string)dr["tbtzcontent"];
			sq_tiebatiezi.Tiezidata = (DateTime)dr["tiezidata"];
			return sq_tiebatiezi;
		}

		/// <summary>
		/// Returns every post for one tiebazhuti id. An empty result gives an empty list, never
		/// null.
		/// </summary>
		public IList<Sq_tiebatiezi> GetSq_tiebatieziBySq_tiebazhuti(int tiebazhuti)
		{
			string sql="GetSq_tiebatieziBySq_tiebazhuti";
			SqlParameter[] parms={
									new SqlParameter("@tiebazhuti",tiebazhuti)
								};
			DataTable dt = DBHelper.GetTable(sql,parms);
			List<Sq_tiebatiezi> sq_tiebatieziList = new List<Sq_tiebatiezi>();
			 // The three services are created once, outside the loop, and shared by all rows. Even
			 // so, each row still makes three lookups: 10 rows mean 1 + 30 database calls.
			 Sq_tiebazhutiService sq_tiebazhutiService = new Sq_tiebazhutiService(); Sq_tiebaService sq_tiebaService = new Sq_tiebaService(); SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService(); foreach(DataRow dr in dt.Rows)
			{
				Sq_tiebatiezi sq_tiebatiezi = new Sq_tiebatiezi();
                      // The related objects are filled before the scalar columns. The order does
                      // not matter, since each assignment reads its own column of the same row.
                      sq_tiebatiezi.Tiebazhuti = sq_tiebazhutiService.GetSq_tiebazhutiById((int) dr["tiebazhuti"]); sq_tiebatiezi.Tieba = sq_tiebaService.GetSq_tiebaById((int) dr["tieba"]); sq_tiebatiezi.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int) dr["cheyou"]);
				sq_tiebatiezi.Id = (int)dr["id"];
				sq_tiebatiezi.Tbtzcontent = (string)dr["tbtzcontent"];
				sq_tiebatiezi.Tiezidata = (DateTime)dr["tiezidata"];
	            sq_tiebatieziList.Add(sq_tiebatiezi);
			}
			return sq_tiebatieziList;
		}

		/// <summary>
		/// Same row-to-object mapping as the other list reads, filtered by tieba id.
		/// </summary>
		public IList<Sq_tiebatiezi> GetSq_tiebatieziBySq_tieba(int tieba)
		{
			string sql="GetSq_tiebatieziBySq_tieba";
			SqlParameter[] parms={
									new SqlParameter("@tieba",tieba)
								};
			DataTable dt = DBHelper.GetTable(sql,parms);
			List<Sq_tiebatiezi> sq_tiebatieziList = new List<Sq_tiebatiezi>();
			 Sq_tiebazhutiService sq_tiebazhutiService = new Sq_tiebazhutiService(); Sq_tiebaService sq_tiebaService = new Sq_tiebaService(); SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService(); foreach(DataRow dr in dt.Rows)
			{
				Sq_tiebatiezi sq_tiebatiezi = new Sq_tiebatiezi();
                      // Three lookups per row, as in the tiebazhuti query.
                      sq_tiebatiezi.Tiebazhuti = sq_tiebazhutiService.GetSq_tiebazhutiById((int) dr["tiebazhuti"]); sq_tiebatiezi.Tieba = sq_tiebaService.GetSq_tiebaById((int) dr["tieba"]); sq_tiebatiezi.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int) dr["cheyou"]);
				sq_tiebatiezi.Id = (int)dr["id"];
				sq_tiebatiezi.Tbtzcontent = (string)dr["tbtzcontent"];
				sq_tiebatiezi.Tiezidata = (DateTime)dr["tiezidata"];
	            sq_tiebatieziList.Add(sq_tiebatiezi);
			}
			return sq_tiebatieziList;
		}

		/// <summary>
		/// Lists the posts whose cheyou column equals the given user id.
		/// </summary>
		public IList<Sq_tiebatiezi> GetSq_tiebatieziBySydaniaUserInfo(int cheyou)
		{
			string sql="GetSq_tiebatieziBySydaniaUserInfo";
			SqlParameter[] parms={
									new SqlParameter("@cheyou",cheyou)
								};
			DataTable dt = DBHelper.GetTable(sql,parms);
			List<Sq_tiebatiezi> sq_tiebatieziList = new List<Sq_tiebatiezi>();
			 Sq_tiebazhutiService sq_tiebazhutiService = new Sq_tiebazhutiService(); Sq_tiebaService sq_tiebaService = new Sq_tiebaService(); SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService(); foreach(DataRow dr in dt.Rows)
			{
				Sq_tiebatiezi sq_tiebatiezi = new Sq_tiebatiezi();
                      // The per-row mapping matches the other list reads, so a null column in any
                      // of the five fields throws here too.
                      sq_tiebatiezi.Tiebazhuti = sq_tiebazhutiService.GetSq_tiebazhutiById((int) dr["tiebazhuti"]); sq_tiebatiezi.Tieba = sq_tiebaService.GetSq_tiebaById((int) dr["tieba"]); sq_tiebatiezi.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int) dr["cheyou"]);
				sq_tiebatiezi.Id = (int)dr["id"];
				sq_tiebatiezi.Tbtzcontent = (string)dr["tbtzcontent"];
				sq_tiebatiezi.Tiezidata = (DateTime)dr["tiezidata"];
	            sq_tiebatieziList.Add(sq_tiebatiezi);
			}
			return sq_tiebatieziList;
		}

                /// <summary>
                /// Reads all rows. The parameter array is empty but is still passed, so GetTable
                /// receives an array rather than null.
                /// </summary>
                public IList<Sq_tiebatiezi> GetSq_tiebatiezis()
		{
			string sql="GetSq_tiebatiezis";
			SqlParameter[] parms={
									};
			DataTable dt = DBHelper.GetTable(sql,parms);
			List<Sq_tiebatiezi> sq_tiebatieziList = new List<Sq_tiebatiezi>();
			 // With a large table, the cost grows by three lookups per row.
			 Sq_tiebazhutiService sq_tiebazhutiService = new Sq_tiebazhutiService(); Sq_tiebaService sq_tiebaService = new Sq_tiebaService(); SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService(); foreach(DataRow dr in dt.Rows)
			{
				Sq_tiebatiezi sq_tiebatiezi = new Sq_tiebatiezi();
                      sq_tiebatiezi.Tiebazhuti = sq_tiebazhutiService.GetSq_tiebazhutiById((int) dr["tiebazhuti"]); sq_tiebatiezi.Tieba = sq_tiebaService.GetSq_tiebaById((int) dr["tieba"]); sq_tiebatiezi.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int) dr["cheyou"]);
				sq_tiebatiezi.Id = (int)dr["id"];
				sq_tiebatiezi.Tbtzcontent = (string)dr["tbtzcontent"];
				sq_tiebatiezi.Tiezidata = (DateTime)dr["tiezidata"];
	            sq_tiebatieziList.Add(sq_tiebatiezi);
			}
			return sq_tiebatieziList;
		}

		/// <summary>
		/// Returns one page of posts and reports the total row count through the out parameter.
		/// </summary>
		public IList<Sq_tiebatiezi> GetSq_tiebatieziByPages(int pageIndex, int pageSize, out int count)
		{
			string sql="GetSq_tiebatieziByPages";
			// @count is declared as an Int32 output parameter, so the procedure writes the total
			// back into it. It is built separately so that its Value can be read after execution.
			SqlParameter counter=new SqlParameter();
			counter.DbType=DbType.Int32;
			counter.ParameterName="@count";
			counter.Direction=ParameterDirection.Output;
			SqlParameter[] parms={
					   new SqlParameter("@pageIndex",pageIndex),
									new SqlParameter("@pageSize",pageSize),
									counter
								};
			DataTable dt = DBHelper.GetTable(sql,parms);
			List<Sq_tiebatiezi> sq_tiebatieziList = new List<Sq_tiebatiezi>();
			 Sq_tiebazhutiService sq_tiebazhutiService = new Sq_tiebazhutiService(); Sq_tiebaService sq_tiebaService = new Sq_tiebaService(); SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService(); foreach(DataRow dr in dt.Rows)
			{
				Sq_tiebatiezi sq_tiebatiezi = new Sq_tiebatiezi();
                      sq_tiebatiezi.Tiebazhuti = sq_tiebazhutiService.GetSq_tiebazhutiById((int) dr["tiebazhuti"]); sq_tiebatiezi.Tieba = sq_tiebaService.GetSq_tiebaById((int) dr["tieba"]); sq_tiebatiezi.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int) dr["cheyou"]);
				sq_tiebatiezi.Id = (int)dr["id"];
				sq_tiebatiezi.Tbtzcontent = (string)dr["tbtzcontent"];
				sq_tiebatiezi.Tiezidata = (DateTime)dr["tiezidata"];
				sq_tiebatieziList.Add(sq_tiebatiezi);
			}
			// Read only after GetTable has run, since an output parameter gets its value from the
			// executed command. If the procedure leaves @count unset, Value.ToString() does not
			// yield a number and int.Parse throws.
			count=int.Parse(parms[2].Value.ToString());
			return sq_tiebatieziList;
		}

        public IList<Sq_tiebatiezi> GetSq_tiebatieziBySorted(Sq_tiebatieziFields sq_tiebatieziFields)
		{
			string sql="GetSq_tiebatieziBySorted";
			SqlParameter[] parms={
									new SqlParameter("@orderField",sq_tiebatieziFields.ToString())
								};
			DataTable dt = DBHelper.GetTable(sql,parms);
			List<Sq_tiebatiezi> sq_tiebatieziList = new List<Sq_tiebatiezi>();
			 // Rows are added in the order the procedure returns them, so the sort set by the
			 // procedure is kept in the list.
			 Sq_tiebazhutiService sq_tiebazhutiService = new Sq_tiebazhutiService(); Sq_tiebaService sq_tiebaService = new Sq_tiebaService(); SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService(); foreach(DataRow dr in dt.Rows)
			{
				Sq_tiebatiezi sq_tiebatiezi = new Sq_tiebatiezi();
                      sq_tiebatiezi.Tiebazhuti = sq_tiebazhutiService.GetSq_tiebazhutiById((int) dr["tiebazhuti"]); sq_tiebatiezi.Tieba = sq_tiebaService.GetSq_tiebaById((int) dr["tieba"]); sq_tiebatiezi.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int) dr["cheyou"]);
				sq_tiebatiezi.Id = (int)dr["id"];
				sq_tiebatiezi.Tbtzcontent = (string)dr["tbtzcontent"];
				sq_tiebatiezi.Tiezidata = (DateTime)dr["tiezidata"];
	            sq_tiebatieziList.Add(sq_tiebatiezi);
			}
			return sq_tiebatieziList;
		}

		/// <summary>
		/// Sends both the field name and the sort direction as enum member names in text, for
		/// example "Id" together with the name of a SortOrderEnum member.
		/// </summary>
		public IList<Sq_tiebatiezi> GetSq_tiebatieziBySortedAndOrder(Sq_tiebatieziFields sq_tiebatieziFields, SortOrderEnum sortOrderEnum)
		{
			string sql="GetSq_tiebatieziBySortedAndOrder";
			SqlParameter[] parms={
									new SqlParameter("@orderField",sq_tiebatieziFields.ToString()),
									new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
								};
			DataTable dt = DBHelper.GetTable(sql,parms);
			List<Sq_tiebatiezi> sq_tiebatieziList = new List<Sq_tiebatiezi>();
			 // Mapping is identical to the other list reads: three lookups per row and one shared
			 // set of services per call.
			 Sq_tiebazhutiService sq_tiebazhutiService = new Sq_tiebazhutiService(); Sq_tiebaService sq_tiebaService = new Sq_tiebaService(); SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService(); foreach(DataRow dr in dt.Rows)
			{
				Sq_tiebatiezi sq_tiebatiezi = new Sq_tiebatiezi();
                      sq_tiebatiezi.Tiebazhuti = sq_tiebazhutiService.GetSq_tiebazhutiById((int) dr["tiebazhuti"]); sq_tiebatiezi.Tieba = sq_tiebaService.GetSq_tiebaById((int) dr["tieba"]); sq_tiebatiezi.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById((int) dr["cheyou"]);
				sq_tiebatiezi.Id = (int)dr["id"];
				sq_tiebatiezi.Tbtzcontent = (string)dr["tbtzcontent"];
				sq_tiebatiezi.Tiezidata = (DateTime)dr["tiezidata"];
	            sq_tiebatieziList.Add(sq_tiebatiezi);
			}
			// Returns the list as built, possibly empty, never null.
			return sq_tiebatieziList;
		}


	}
}

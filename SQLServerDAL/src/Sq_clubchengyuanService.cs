/*
 * Maps club-membership rows, each pairing a club id with a "cheyou" user id, to and from the
 * database through DBHelper. Each method passes DBHelper a command name rather than SQL text,
 * along with its own SqlParameter array. Writes send ids only. Reads turn each DataRow into a
 * Model.Sq_clubchengyuan and then load the linked club and user through Sq_clubService and
 * SydaniaUserInfoService. No state is kept between calls: every method builds its own parameters
 * and helper services.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using IDAL;
namespace SQLServerDAL
{
	public class Sq_clubchengyuanService:ISq_clubchengyuanService
	{
		/// <summary>
		/// Inserts from an object whose Club and Cheyou are already set; only their Id values are
		/// sent, so a null Club or Cheyou throws NullReferenceException before DBHelper runs. The
		/// new key comes back as the scalar result and is written onto the same instance that is
		/// returned.
		/// </summary>
		public Model.Sq_clubchengyuan AddSq_clubchengyuan (Model.Sq_clubchengyuan sq_clubchengyuan)
		{
			const string sql = "AddSq_clubchengyuan";
			SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@club",sq_clubchengyuan.Club.Id),
					new SqlParameter("@cheyou",sq_clubchengyuan.Cheyou.Id)};
			object result = DBHelper.GetScalar (sql, parms);
			// The scalar must be the new row's id in a form whose text parses as an int; a null
			// result makes ToString throw.
			sq_clubchengyuan.Id = int.Parse (result.ToString ());
			return sq_clubchengyuan;
		}
		/// <summary>
		/// Same insert from raw ids. The club and user are fetched before the insert, so the
		/// returned model carries full linked objects rather than bare ids. Those lookups see
		/// stored data only and do not depend on the new row.
		/// </summary>
		public Model.Sq_clubchengyuan AddSq_clubchengyuan (int club,int cheyou)
		{
			const string sql = "AddSq_clubchengyuan";
			SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@club",club),
					new SqlParameter("@cheyou",cheyou)};
			Model.Sq_clubchengyuan sq_clubchengyuan=new Model.Sq_clubchengyuan ();
			Sq_clubService sq_clubService=new Sq_clubService ();
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService ();
			sq_clubchengyuan.Club=sq_clubService.GetSq_clubById (club);
			sq_clubchengyuan.Cheyou=sydaniaUserInfoService.GetSydaniaUserInfoById (cheyou);
			object result = DBHelper.GetScalar (sql, parms);
			sq_clubchengyuan.Id = int.Parse (result.ToString ());
			return sq_clubchengyuan;
		}
		/// <summary>
		/// Updates the row matched by Id and returns the count reported by DBHelper.ExecuteCommand.
		/// Club and Cheyou must be non-null because their Id properties are read.
		/// </summary>
		public int UpdateSq_clubchengyuan (Model.Sq_clubchengyuan sq_clubchengyuan)
		{
			const string sql = "UpdateSq_clubchengyuan";
			SqlParameter[] parms = new SqlParameter[]{
				new SqlParameter("@id",sq_clubchengyuan.Id),
					new SqlParameter("@club",sq_clubchengyuan.Club.Id),
					new SqlParameter("@cheyou",sq_clubchengyuan.Cheyou.Id)

			};
			int result = DBHelper.ExecuteCommand (sql, parms);
			return result;

		}
		/// <summary>
		/// Same update driven by raw ids, so no linked objects need to be loaded first.
		/// </summary>
		public int UpdateSq_clubchengyuan (int id, int club, int cheyou)
		{

			const string sql = "UpdateSq_clubchengyuan";
			SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@id",id),
				new SqlParameter("@club",club),
					new SqlParameter("@cheyou",cheyou)
			};

			int result = DBHelper.ExecuteCommand (sql, parms);
			return result;
		}

		/// <summary>
		/// Deletes a single membership by its own key.
		/// </summary>
		public int DeleteSq_clubchengyuanById (int id)
		{
			const string sql = "DeleteSq_clubchengyuanById";
			SqlParameter[] parms = new SqlParameter[]{
				new SqlParameter("@id",id)
			};
			int result = DBHelper.ExecuteCommand (sql, parms);
			return result;
		}
		/// <summary>
		/// Deletes by club id, so every membership whose club column matches goes in one call.
		/// </summary>
		public int DeleteSq_clubchengyuanBySq_club (int club)
		{
			const string sql = "DeleteSq_clubchengyuanBySq_club";
			SqlParameter[] parms = new SqlParameter[]{
				new SqlParameter("@club",club)
			};
			int result = DBHelper.ExecuteCommand (sql, parms);
			return result;
		}
		/// <summary>
		/// Deletes by user id, covering each club that user belongs to.
		/// </summary>
		public int DeleteSq_clubchengyuanBySydaniaUserInfo (int cheyou)
		{
			const string sql = "DeleteSq_clubchengyuanBySydaniaUserInfo";
			SqlParameter[] parms = new SqlParameter[]{
				new SqlParameter("@cheyou",cheyou)
			};
			int result = DBHelper.ExecuteCommand (sql, parms);
			return result;
		}
		/// <summary>
		/// Only the first returned row is read, and an empty table yields null rather than an
		/// exception. The (int) casts unbox the id, club and cheyou columns directly, so a DBNull
		/// or non-int column type throws InvalidCastException.
		/// </summary>
		public Model.Sq_clubchengyuan GetSq_clubchengyuanById (int id)
		{
			const string sql = "GetSq_clubchengyuanById";
			SqlParameter[] parms = new SqlParameter[]{
				new SqlParameter("@id",id)
			};
			DataTable dt = DBHelper.GetTable (sql, parms);
			if (dt.Rows.Count == 0) {
				return null;
			} else {
				Model.Sq_clubchengyuan sq_clubchengyuan = new Model.Sq_clubchengyuan ();
				Sq_clubService sq_clubService = new Sq_clubService ();
				SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService ();

				DataRow dr = dt.Rows [0];
				sq_clubchengyuan.Club = sq_clubService.GetSq_clubById ((int)dr ["club"]);
				sq_clubchengyuan.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById ((int)dr ["cheyou"]);
				sq_clubchengyuan.Id = (int)dr ["id"];
				return sq_clubchengyuan;
			}
		}
		/// <summary>
		/// The two helper services are created once, outside the loop, and reused for every row. An
		/// empty result gives an empty list, never null. Each row still costs two extra lookups:
		/// for example, 10 memberships lead to 20 further queries.
		/// </summary>
		public IList<Model.Sq_clubchengyuan> GetSq_clubchengyuanBySq_club (int club)
		{
			const string sql = "GetSq_clubchengyuanBySq_club";
			SqlParameter[] parms = new SqlParameter[]{
				new SqlParameter("@club",club)
			};
			DataTable dt = DBHelper.GetTable (sql, parms);
			IList<Model.Sq_clubchengyuan> sq_clubchengyuans = new List<Model.Sq_clubchengyuan> ();
			Sq_clubService sq_clubService = new Sq_clubService ();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService ();

			foreach (DataRow dr in dt.Rows) {
				Model.Sq_clubchengyuan sq_clubchengyuan = new Model.Sq_clubchengyuan ();
				sq_clubchengyuan.Club = sq_clubService.GetSq_clubById ((int)dr ["club"]);
				sq_clubchengyuan.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById ((int)dr ["cheyou"]);
				sq_clubchengyuan.Id = (int)dr ["id"];
				sq_clubchengyuans.Add (sq_clubchengyuan);

			}
			return sq_clubchengyuans;
		}
		public IList<Model.Sq_clubchengyuan> GetSq_clubchengyuanBySydaniaUserInfo (int cheyou)
		{
			const string sql = "GetSq_clubchengyuanBySydaniaUserInfo";
			SqlParameter[] parms = new SqlParameter[]{
				new SqlParameter("@cheyou",cheyou)
			};
			DataTable dt = DBHelper.GetTable (sql, parms);
			IList<Model.Sq_clubchengyuan> sq_clubchengyuans = new List<Model.Sq_clubchengyuan> ();
			Sq_clubService sq_clubService = new Sq_clubService ();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService ();

			foreach (DataRow dr in dt.Rows) {
				Model.Sq_clubchengyuan sq_clubchengyuan = new Model.Sq_clubchengyuan ();
				sq_clubchengyuan.Club = sq_clubService.GetSq_clubById ((int)dr ["club"]);
				sq_clubchengyuan.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById ((int)dr ["cheyou"]);
				sq_clubchengyuan.Id = (int)dr ["id"];
				sq_clubchengyuans.Add (sq_clubchengyuan);

			}
			return sq_clubchengyuans;
		}
		/// <summary>
		/// Passes an empty parameter array because the command takes no inputs; rows are mapped the
		/// same way as in the other list readers.
		/// </summary>
		public IList<Model.Sq_clubchengyuan> GetSq_clubchengyuans ()
		{
			const string sql = "GetSq_clubchengyuans";
			SqlParameter[] parms = new SqlParameter[]{

			};
			DataTable dt = DBHelper.GetTable (sql, parms);
			IList<Model.Sq_clubchengyuan> sq_clubchengyuans = new List<Model.Sq_clubchengyuan> ();
			Sq_clubService sq_clubService = new Sq_clubService ();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService ();

			foreach (DataRow dr in dt.Rows) {
				Model.Sq_clubchengyuan sq_clubchengyuan = new Model.Sq_clubchengyuan ();
				sq_clubchengyuan.Club = sq_clubService.GetSq_clubById ((int)dr ["club"]);
				sq_clubchengyuan.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById ((int)dr ["cheyou"]);
				sq_clubchengyuan.Id = (int)dr ["id"];
				sq_clubchengyuans.Add (sq_clubchengyuan);

			}
			return sq_clubchengyuans;
		}
		public IList<Model.Sq_clubchengyuan> GetSq_clubchengyuanByPages (int pageIndex, int pageSize, out int count)
		{
			const string sql = "GetSq_clubchengyuanByPages";
			SqlParameter outParm = new SqlParameter ();
			outParm.DbType = DbType.Int32;
			outParm.ParameterName = "@count";
			outParm.Direction = ParameterDirection.Output;
			SqlParameter[] parms = new SqlParameter[]{
				new SqlParameter ("@pageIndex", pageIndex),
				new SqlParameter ("@pageSize", pageSize), outParm
			};
			DataTable dt = DBHelper.GetTable (sql, parms);
			IList<Model.Sq_clubchengyuan> sq_clubchengyuans = new List<Model.Sq_clubchengyuan> ();
			Sq_clubService sq_clubService = new Sq_clubService ();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService ();

			foreach (DataRow dr in dt.Rows) {
				Model.Sq_clubchengyuan sq_clubchengyuan = new Model.Sq_clubchengyuan ();
				sq_clubchengyuan.Club = sq_clubService.GetSq_clubById ((int)dr ["club"]);
				sq_clubchengyuan.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById ((int)dr ["cheyou"]);
				sq_clubchengyuan.Id = (int)dr ["id"];
				sq_clubchengyuans.Add (sq_clubchengyuan);

			}
			// The output value is read through parms[2], so outParm must stay third in the array,
			// and it is read only after GetTable has run. If the command leaves it unset, Value is
			// null and ToString throws.
			count = Int32.Parse (parms [2].Value.ToString ());
			return sq_clubchengyuans;
		}
		/// <summary>
		/// The enum is sent by its member name, so the command must recognise each
		/// Sq_clubchengyuanFields name; ordering happens in the database and the loop keeps row
		/// order.
		/// </summary>
		public IList<Model.Sq_clubchengyuan> GetSq_clubchengyuanBySorted (Model.Sq_clubchengyuanFields
		sq_clubchengyuanFields)
		{
			const string sql = "GetSq_clubchengyuanBySorted";
			SqlParameter[] parms = new SqlParameter[]{
				new SqlParameter ("@orderField", sq_clubchengyuanFields.ToString ())
			};
			DataTable dt = DBHelper.GetTable (sql, parms);
			IList<Model.Sq_clubchengyuan> sq_clubchengyuans = new List<Model.Sq_clubchengyuan> ();
			Sq_clubService sq_clubService = new Sq_clubService ();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService ();

			foreach (DataRow dr in dt.Rows) {
				Model.Sq_clubchengyuan sq_clubchengyuan = new Model.Sq_clubchengyuan ();
				sq_clubchengyuan.Club = sq_clubService.GetSq_clubById ((int)dr ["club"]);
				sq_clubchengyuan.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById ((int)dr ["cheyou"]);
				sq_clubchengyuan.Id = (int)dr ["id"];
				sq_clubchengyuans.Add (sq_clubchengyuan);

			}
			return sq_clubchengyuans;
		}
		public IList<Model.Sq_clubchengyuan> GetSq_clubchengyuanBySortedAndOrder (Model.Sq_clubchengyuanFields
		sq_clubchengyuanFields, Model.SortOrderEnum sortOrderEnum)
		{
			const string sql = "GetSq_clubchengyuanBySortedAndOrder";
			SqlParameter[] parms = new SqlParameter[]{
				new SqlParameter ("@orderField", sq_clubchengyuanFields.ToString ()),
				new SqlParameter ("@SortOrderEnum", sortOrderEnum.ToString ())
			};
			DataTable dt = DBHelper.GetTable (sql, parms);
			IList<Model.Sq_clubchengyuan> sq_clubchengyuans = new List<Model.Sq_clubchengyuan> ();
			Sq_clubService sq_clubService = new Sq_clubService ();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService ();

			foreach (DataRow dr in dt.Rows) {
				Model.Sq_clubchengyuan sq_clubchengyuan = new Model.Sq_clubchengyuan ();
				sq_clubchengyuan.Club = sq_clubService.GetSq_clubById ((int)dr ["club"]);
				sq_clubchengyuan.Cheyou = sydaniaUserInfoService.GetSydaniaUserInfoById ((int)dr ["cheyou"]);
				sq_clubchengyuan.Id = (int)dr ["id"];
				sq_clubchengyuans.Add (sq_clubchengyuan);

			}
			return sq_clubchengyuans;
		}


	}
}

/*
 * Stores and reads points records, each holding an integer amount and the id of a SydaniaUserInfo
 * member in the cheyou column. Each method passes a fixed command name and parameters to DBHelper:
 * GetScalar for inserts, which yields the new id, ExecuteCommand for updates and deletes, and
 * GetTable for reads. Read methods turn each row into a Model.Sq_jifen and load its member through
 * a fresh SydaniaUserInfoService, one lookup per row. No state is kept between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;

namespace SQLServerDAL
{
	/// <summary>
	/// 数据层访问:Sq_jifen
	/// </summary>
	public class Sq_jifenService : IDAL.ISq_jifenService
	{

		/// <summary>
		/// 新增一条数据
		/// </summary>
		/// <param name="sq_jifen">要增加的数据</param>
		/// <returns> 增加的数据</returns>
		public Model.Sq_jifen AddSq_jifen(Model.Sq_jifen sq_jifen)
		{
		    string commandText = "AddSq_jifen";
			// Cheyou must be non-null, because only its Id is stored in @cheyou; a null Cheyou
			// throws before the database is called.
			SqlParameter[] parameters =	{
											new SqlParameter("@jifen", sq_jifen.Jifen),
											new SqlParameter("@cheyou", sq_jifen.Cheyou.Id)
										};
			object num = DBHelper.GetScalar(commandText, parameters);
			// ToString then int.Parse accepts a boxed int or a whole decimal such as 7 as the id
			// 7; a null or non-numeric scalar throws here.
			sq_jifen.Id = int.Parse(num.ToString());
			return sq_jifen;
		}
		
		/// <summary>
		/// 新增一条数据
		/// </summary>
		/// <param name="jifen">jifen</param>
		/// <param name="cheyou">cheyou</param>
		/// <returns> 增加的数据</returns>
		public Model.Sq_jifen AddSq_jifen(int jifen, int cheyou)
		{
			string commandText = "AddSq_jifen";
			SqlParameter[] parameters =	{
											new SqlParameter("@jifen", jifen),
											new SqlParameter("@cheyou", cheyou)};
			// Cheyou is loaded from the member id before the insert runs, so a missing member
			// gives whatever GetSydaniaUserInfoById returns for it while the row is still written.
			Model.Sq_jifen sq_jifen=new Model.Sq_jifen();
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService ();
			sq_jifen.Cheyou=sydaniaUserInfoService.GetSydaniaUserInfoById(cheyou);
			sq_jifen.Jifen = jifen;
			// The insert comes after the member lookup, so an exception in that lookup means no
			// row is written.
			object num = DBHelper.GetScalar(commandText, parameters);
			sq_jifen.Id = int.Parse(num.ToString());
			return sq_jifen;
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		/// <param name="sq_jifen">要更新的数据</param>
		/// <returns>受影响的行数</returns>
		public int UpdateSq_jifen(Model.Sq_jifen sq_jifen)
		{
		    string commandText = "UpdateSq_jifen";
			// Cheyou must be loaded here too, and the row with this Id gets this object's amount
			// and member id.
			SqlParameter[] parameters =	{
											new SqlParameter("@id", sq_jifen.Id),
											new SqlParameter("@jifen", sq_jifen.Jifen),
											new SqlParameter("@cheyou", sq_jifen.Cheyou.Id)
										};
			return DBHelper.ExecuteCommand(commandText, parameters);
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		/// <param name="id">id</param>
		/// <param name="jifen">jifen</param>
		/// <param name="cheyou">cheyou</param>
		/// <returns>受影响的行数</returns>
		public int UpdateSq_jifen(int id, int jifen, int cheyou)
		{
			string commandText = "UpdateSq_jifen";
			// The ids are sent as given with no member lookup, so no model is built and only the
			// command's result comes back.
			SqlParameter[] parameters =	{
											new SqlParameter("@id", id),
											new SqlParameter("@jifen", jifen),
											new SqlParameter("@cheyou", cheyou)						};
			return DBHelper.ExecuteCommand(commandText, parameters);
		}	
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int DeleteSq_jifenById(int id)
		{
		    string commandText = "DeleteSq_jifenById";
			SqlParameter[] parameters =	{
											new SqlParameter("@id", id)
										};
			return DBHelper.ExecuteCommand(commandText, parameters);
		}
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int DeleteSq_jifenBySydaniaUserInfo(int cheyou)
		{
			// Rows are matched by the member id in the cheyou column, not by their own id.
			string commandText = "DeleteSq_jifenBySydaniaUserInfo";
			SqlParameter[] parameters =	{
											new SqlParameter("@cheyou", cheyou)
										};
			return DBHelper.ExecuteCommand(commandText, parameters);
		}		
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Sq_jifen GetSq_jifenById(int id)
		{
		    string commandText = "GetSq_jifenById";
			SqlParameter[] parameters =	{
											new SqlParameter("@id", id)
										};
			DataTable dt = DBHelper.GetTable(commandText, parameters);
			// An unknown id gives null, and only the first row is read if several match.
			if (dt.Rows.Count == 0) return null;
			Model.Sq_jifen sq_jifen = new Model.Sq_jifen();
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService ();
			DataRow row = dt.Rows[0];
				// The member is loaded before the other fields. Unboxing casts need the id and
				// jifen columns to come back as Int32 exactly, so a NULL or a bigint value throws
				// InvalidCastException.
				sq_jifen.Cheyou=sydaniaUserInfoService.GetSydaniaUserInfoById((int) row["cheyou"]);
				sq_jifen.Id=(int) row["id"];
				sq_jifen.Jifen=(int) row["jifen"];
			return sq_jifen;
		}		
	
		/// <summary>
		/// 得到 IList类型的数据列表
		/// </summary>
		public IList<Model.Sq_jifen> GetSq_jifenBySydaniaUserInfo(int cheyou)
		{
		    string commandText = "GetSq_jifenBySydaniaUserInfo";
			SqlParameter[] parameters =	{
											new SqlParameter("@cheyou", cheyou)
										};
			DataTable dt = DBHelper.GetTable(commandText, parameters);
			List<Model.Sq_jifen> sq_jifenList = new List<Model.Sq_jifen>();
			// A single service serves the loop, but every row triggers its own member lookup, so
			// 50 points rows mean 50 extra reads.
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService ();
			foreach (DataRow row in dt.Rows)
			{
				Model.Sq_jifen sq_jifen = new Model.Sq_jifen();
				sq_jifen.Cheyou=sydaniaUserInfoService.GetSydaniaUserInfoById((int) row["cheyou"]);
				sq_jifen.Id=(int) row["id"];
				sq_jifen.Jifen=(int) row["jifen"];
				sq_jifenList.Add(sq_jifen);
			}
			return sq_jifenList;
		 }
		
		/// <summary>
		/// 得到 IList类型的数据列表
		/// </summary>
		public IList<Model.Sq_jifen> GetSq_jifens()
		{
		    string commandText = "GetSq_jifens";
			// The array is empty because this command is called with no parameters.
			SqlParameter[] parameters =	{
												
										};
			DataTable dt = DBHelper.GetTable(commandText, parameters);
			List<Model.Sq_jifen> sq_jifenList = new List<Model.Sq_jifen>();
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService ();
			foreach (DataRow row in dt.Rows)
			{
				Model.Sq_jifen sq_jifen = new Model.Sq_jifen();
				sq_jifen.Cheyou=sydaniaUserInfoService.GetSydaniaUserInfoById((int) row["cheyou"]);
				sq_jifen.Id=(int) row["id"];
				sq_jifen.Jifen=(int) row["jifen"];
				sq_jifenList.Add(sq_jifen);
			}
			return sq_jifenList;
		 }

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public IList<Model.Sq_jifen> GetSq_jifenByPages(int pageIndex, int pageSize, out int count)
		{
			string commandText = "GetSq_jifenByPages";
			SqlParameter countParam = new SqlParameter()
				{
				DbType = System.Data.DbType.Int32,
				ParameterName = "@count",
				Direction = ParameterDirection.Output
			};
			// countParam sits third because it is read back as parameters[2] once GetTable has
			// run.
			SqlParameter[] parameters ={
										   new SqlParameter("@pageIndex",pageIndex),
										   new SqlParameter("@pageSize",pageSize),
										   countParam
									   };
			DataTable dt = DBHelper.GetTable(commandText, parameters);
			List<Model.Sq_jifen> sq_jifenList = new List<Model.Sq_jifen>();
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService ();
			foreach (DataRow row in dt.Rows)
			{
				Model.Sq_jifen sq_jifen = new Model.Sq_jifen();
				sq_jifen.Cheyou=sydaniaUserInfoService.GetSydaniaUserInfoById((int) row["cheyou"]);
				sq_jifen.Id=(int) row["id"];
				sq_jifen.Jifen=(int) row["jifen"];
				sq_jifenList.Add(sq_jifen);
			}
			// The output total is available only after the query runs; int.Parse of its text sets
			// count apart from the rows returned.
			count = int.Parse(parameters[2].Value.ToString());
			return sq_jifenList;
		}
		
		/// <summary>
		/// 得到 IList类型的数据列表
		/// </summary>
		public IList<Model.Sq_jifen> GetSq_jifenBySorted(Model.Sq_jifenFields sq_jifenFields)
		{
		    string commandText = "GetSq_jifenBySorted";
			// The field enum goes to the command as its member name, or as digits for a value with
			// no member, and the command must accept that text.
			SqlParameter[] parameters = {
											new SqlParameter("@orderField",sq_jifenFields.ToString()),
			
										};
			DataTable dt = DBHelper.GetTable(commandText, parameters);
			List<Model.Sq_jifen> sq_jifenList = new List<Model.Sq_jifen>();
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService ();
			foreach (DataRow row in dt.Rows)
			{
				Model.Sq_jifen sq_jifen = new Model.Sq_jifen();
				sq_jifen.Cheyou=sydaniaUserInfoService.GetSydaniaUserInfoById((int) row["cheyou"]);
				sq_jifen.Id=(int) row["id"];
				sq_jifen.Jifen=(int) row["jifen"];
				sq_jifenList.Add(sq_jifen);
			}
			return sq_jifenList;
		 }

		/// <summary>
		/// 得到 IList类型的数据列表
		/// </summary>
		public IList<Model.Sq_jifen> GetSq_jifenBySortedAndOrder(Model.Sq_jifenFields sq_jifenFields,Model.SortOrderEnum sortOrderEnum)
		{
		    string commandText = "GetSq_jifenBySortedAndOrder";
			// The sort direction is sent as its enum name as well, so renaming a member changes
			// the text the command receives.
			SqlParameter[] parameters = {
											new SqlParameter("@orderField",sq_jifenFields.ToString()),
											new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			
										};
			DataTable dt = DBHelper.GetTable(commandText, parameters);
			List<Model.Sq_jifen> sq_jifenList = new List<Model.Sq_jifen>();
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService ();
			foreach (DataRow row in dt.Rows)
			{
				Model.Sq_jifen sq_jifen = new Model.Sq_jifen();
				sq_jifen.Cheyou=sydaniaUserInfoService.GetSydaniaUserInfoById((int) row["cheyou"]);
				sq_jifen.Id=(int) row["id"];
				sq_jifen.Jifen=(int) row["jifen"];
				sq_jifenList.Add(sq_jifen);
			}
			return sq_jifenList;
		 }		
		
		
	}
}

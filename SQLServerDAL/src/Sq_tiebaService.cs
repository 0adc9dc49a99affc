/*
 * Reads and writes Sq_tieba records by passing a named command and SqlParameter arrays to
 * DBHelper. Writes send the user as the integer Cheyou.Id. Reads build each entity from the
 * columns id, tiebaname, tiebaclick, cheyou and tiebadata, and turn the cheyou id back into a full
 * user object through SydaniaUserInfoService. Add methods set the new Id on the entity from the
 * scalar DBHelper returns. Update and delete methods return DBHelper's count without checking it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;
using System.Collections.Generic;

namespace SQLServerDAL
{
	/// <summary>
	/// SQLServer下的Sq_tieba实体类的数据层操作类
	/// </summary>
	public class Sq_tiebaService:ISq_tiebaService
	{
		#region 成员方法

		/// <summary>
		/// 添加一个实体
		/// </summary>
		/// <param name="sq_tieba">Sq_tieba实体对象</param>
		/// <returns></returns>
		public Sq_tieba AddSq_tieba(Sq_tieba sq_tieba)
		{
			// Cheyou must be non-null here, because its Id is read for @cheyou; the passed-in
			// entity is changed in place and returned, not copied.
			const string spName="AddSq_tieba";
			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@tiebaname",sq_tieba.Tiebaname),
				new SqlParameter("@tiebaclick",sq_tieba.Tiebaclick),
				new SqlParameter("@cheyou",sq_tieba.Cheyou.Id),
				new SqlParameter("@tiebadata",sq_tieba.Tiebadata)
			};
			object obj=DBHelper.GetScalar(spName,spParameters);
			// The scalar is parsed from its text form: a null result throws NullReferenceException
			// and a non-integer one throws FormatException, so the command must hand back the new
			// id as a number.
			sq_tieba.Id=int.Parse(obj.ToString());
			return sq_tieba;
		}

		/// <summary>
		/// 添加Sq_tieba实体的重载方法
		/// </summary>
		public Sq_tieba AddSq_tieba(string tiebaname,int tiebaclick,int cheyou,DateTime tiebadata)
		{
			// Sends the same parameter names as the entity overload but takes the raw user id, so
			// the caller needs no loaded user object.
			const string spName="AddSq_tieba";
			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@tiebaname",tiebaname),
				new SqlParameter("@tiebaclick",tiebaclick),
				new SqlParameter("@cheyou",cheyou),
				new SqlParameter("@tiebadata",tiebadata)
			};
			// The user entity is loaded before the insert runs, so if the insert fails the lookup
			// has already been done for nothing; if no user has this id, Cheyou is whatever
			// GetSydaniaUserInfoById returns for a missing row.
			Sq_tieba sq_tieba=new Sq_tieba();
			SydaniaUserInfoService cheyouService=new SydaniaUserInfoService();
			sq_tieba.Cheyou=cheyouService.GetSydaniaUserInfoById(cheyou);
			sq_tieba.Tiebaname=tiebaname;
			sq_tieba.Tiebaclick=tiebaclick;
			sq_tieba.Tiebadata=tiebadata;
			object obj=DBHelper.GetScalar(spName,spParameters);
			// Id is set last, so if the insert or the parse throws, no half-built entity is
			// returned.
			sq_tieba.Id=int.Parse(obj.ToString());
			return sq_tieba;
		}

		/// <summary>
		/// 更新一个实体
		/// </summary>
		/// <param name="sq_tieba">Sq_tieba实体对象</param>
		/// <returns></returns>
		public int UpdateSq_tieba(Sq_tieba sq_tieba)
		{
			// Every field is sent, so a caller changing one field must pass an entity with all the
			// others loaded, or they are overwritten with whatever the entity holds; Cheyou must
			// be non-null.
			const string spName="UpdateSq_tieba";
			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@id",sq_tieba.Id),
				new SqlParameter("@tiebaname",sq_tieba.Tiebaname),
				new SqlParameter("@tiebaclick",sq_tieba.Tiebaclick),
				new SqlParameter("@cheyou",sq_tieba.Cheyou.Id),
				new SqlParameter("@tiebadata",sq_tieba.Tiebadata)
			};
			int count=DBHelper.ExecuteCommand(spName,spParameters);
			return count;
		}

		/// <summary>
		/// 重载的更新一个实体的实例方法
		/// </summary>
		public int UpdateSq_tieba(int id,string tiebaname,int tiebaclick,int cheyou,DateTime tiebadata)
		{
			// Same command as the entity overload, but no user lookup is needed because the raw
			// cheyou id goes straight into the parameter.
			const string spName="UpdateSq_tieba";
			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@id",id),
				new SqlParameter("@tiebaname",tiebaname),
				new SqlParameter("@tiebaclick",tiebaclick),
				new SqlParameter("@cheyou",cheyou),
				new SqlParameter("@tiebadata",tiebadata)
			};
			int count=DBHelper.ExecuteCommand(spName,spParameters);
			return count;
		}

		/// <summary>
		/// 从数据库中删除一个实体。
		/// </summary>
		/// <param name="id">本实体的id</param>
		/// <returns>被影响的行数</returns>
		public int DeleteSq_tiebaById(int id)
		{
			const string spName="DeleteSq_tiebaById";
			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@id",id)};
			// The count is not checked here, so a caller that needs to know whether the id existed
			// must inspect it.
			int count=DBHelper.ExecuteCommand(spName,spParameters);
			return count;
		}
		
		
		/// <summary>
		/// 根据引用的cheyou外键的唯一编号 Id删除此数据表中的信息的方法
		/// </summary>
		/// <param name="cheyou">cheyou的Id</param>
		/// <returns>被影响的行数</returns>
		public int DeleteSq_tiebaBySydaniaUserInfo(int cheyou)
		{
			// Matches on the user foreign key, so one call can remove several rows; the returned
			// count reflects that.
			const string spName="DeleteSq_tiebaBySydaniaUserInfo";
			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@cheyou",cheyou)};
			int count=DBHelper.ExecuteCommand(spName,spParameters);
			return count;
		}

		/// <summary>
		/// 从数据库中获取一个实体
		/// </summary>
		/// <param name="id">本实体的id</param>
		/// <returns>实体对象</returns>
		public Sq_tieba GetSq_tiebaById(int id)
		{
			const string spName="GetSq_tiebaById";
			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@id",id)};
			// Zero rows gives null. If the command returns more than one row, only the first is
			// used.
			DataTable dt=DBHelper.GetTable(spName,spParameters);
			if(dt.Rows.Count==0)
				return null;
			else
			{
				Sq_tieba sq_tieba=new Sq_tieba();
				SydaniaUserInfoService cheyouService=new SydaniaUserInfoService();
				DataRow dr=dt.Rows[0];
				// Each board triggers a separate user lookup through SydaniaUserInfoService.
				sq_tieba.Cheyou=cheyouService.GetSydaniaUserInfoById((int)dr["cheyou"]);
				// Direct casts throw InvalidCastException if a column holds DBNull or a different
				// type, so these columns must be non-null and of the exact CLR type.
				sq_tieba.Id=(int)dr["id"];
				sq_tieba.Tiebaname=(string)dr["tiebaname"];
				sq_tieba.Tiebaclick=(int)dr["tiebaclick"];
				sq_tieba.Tiebadata=(DateTime)dr["tiebadata"];
				return sq_tieba;
			}
		}
		
		
		/// <summary>
		/// 根据引用的cheyou Id获取此数据表中的信息的方法
		/// </summary>
		/// <param name="cheyou">cheyou的Id</param>
		/// <returns></returns>
		public IList<Sq_tieba> GetSq_tiebaBySydaniaUserInfo(int cheyou)
		{
			const string spName="GetSq_tiebaBySydaniaUserInfo";
			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@cheyou",cheyou)};
			DataTable dt=DBHelper.GetTable(spName,spParameters);
			// When nothing matches, the result is an empty list, never null.
			List<Sq_tieba> sq_tiebas=new List<Sq_tieba>();
			// One service instance serves every row of the loop.
			SydaniaUserInfoService cheyouService=new SydaniaUserInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Sq_tieba sq_tieba=new Sq_tieba();
				// This row mapping is repeated in six read methods, so a column change must be
				// made in each copy.
				sq_tieba.Cheyou=cheyouService.GetSydaniaUserInfoById((int)dr["cheyou"]);
				sq_tieba.Id=(int)dr["id"];
				sq_tieba.Tiebaname=(string)dr["tiebaname"];
				sq_tieba.Tiebaclick=(int)dr["tiebaclick"];
				sq_tieba.Tiebadata=(DateTime)dr["tiebadata"];
				sq_tiebas.Add(sq_tieba);
			}
			return sq_tiebas;
		}

		/// <summary>
		/// 获取全部实体列表、
		/// </summary>
		/// <returns>实体列表</returns>
		public IList<Sq_tieba> GetSq_tiebas()
		{
			const string spName="GetSq_tiebas";
			// An empty array, because this command takes no inputs.
			SqlParameter[] spParameters=new SqlParameter[]{};
			DataTable dt=DBHelper.GetTable(spName,spParameters);
			List<Sq_tieba> sq_tiebas=new List<Sq_tieba>();
			SydaniaUserInfoService cheyouService=new SydaniaUserInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Sq_tieba sq_tieba=new Sq_tieba();
				sq_tieba.Cheyou=cheyouService.GetSydaniaUserInfoById((int)dr["cheyou"]);
				sq_tieba.Id=(int)dr["id"];
				sq_tieba.Tiebaname=(string)dr["tiebaname"];
				sq_tieba.Tiebaclick=(int)dr["tiebaclick"];
				sq_tieba.Tiebadata=(DateTime)dr["tiebadata"];
				sq_tiebas.Add(sq_tieba);
			}
			return sq_tiebas;
		}


		/// <summary>
		/// 获取多个实体的方法
		/// </summary>
		/// <param name="pageIndex">页面索引</param>
		/// <param name="pageSize">每页数量</param>
		/// <param name="count">获取的总行数</param>
		/// <returns>实体列表</returns>
		public IList<Sq_tieba> GetSq_tiebaByPages(int pageIndex,int pageSize,out int count)
		{
			const string spName="GetSq_tiebaByPages";
			// An output parameter with no value set; the command fills it with the total row
			// count, which per the doc comment is not the size of this page.
			SqlParameter countpara=new SqlParameter();
			countpara.DbType=DbType.Int32;
			countpara.ParameterName="@count";
			countpara.Direction=ParameterDirection.Output;


			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				countpara
			};
			// Only the rows of the requested page come back, so the list can be shorter than
			// pageSize on the last page.
			DataTable dt=DBHelper.GetTable(spName,spParameters);
			List<Sq_tieba> sq_tiebas=new List<Sq_tieba>();
			SydaniaUserInfoService cheyouService=new SydaniaUserInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Sq_tieba sq_tieba=new Sq_tieba();
				sq_tieba.Cheyou=cheyouService.GetSydaniaUserInfoById((int)dr["cheyou"]);
				sq_tieba.Id=(int)dr["id"];
				sq_tieba.Tiebaname=(string)dr["tiebaname"];
				sq_tieba.Tiebaclick=(int)dr["tiebaclick"];
				sq_tieba.Tiebadata=(DateTime)dr["tiebadata"];
				sq_tiebas.Add(sq_tieba);
			}
			// The count is read by position, so countpara must stay at index 2. It is read after
			// GetTable returns, and a null or non-numeric value makes the parse throw.
			count=int.Parse(spParameters[2].Value.ToString());
			return sq_tiebas;
		}

		/// <summary>
		/// 获取多个实体的方法
		/// </summary>
		/// <returns>实体列表</returns>
		public IList<Sq_tieba> GetSq_tiebaBySorted(Sq_tiebaFields sq_tiebaFields)
		{
			const string spName="GetSq_tiebaBySorted";
			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@orderField",sq_tiebaFields.ToString())
			};
			DataTable dt=DBHelper.GetTable(spName,spParameters);
			List<Sq_tieba> sq_tiebas=new List<Sq_tieba>();
			SydaniaUserInfoService cheyouService=new SydaniaUserInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Sq_tieba sq_tieba=new Sq_tieba();
				sq_tieba.Cheyou=cheyouService.GetSydaniaUserInfoById((int)dr["cheyou"]);
				sq_tieba.Id=(int)dr["id"];
				sq_tieba.Tiebaname=(string)dr["tiebaname"];
				sq_tieba.Tiebaclick=(int)dr["tiebaclick"];
				sq_tieba.Tiebadata=(DateTime)dr["tiebadata"];
				sq_tiebas.Add(sq_tieba);
			}
			return sq_tiebas;
		}

		/// <summary>
		/// 获取多个实体的方法
		/// </summary>
		/// <returns>实体列表</returns>
		public IList<Sq_tieba> GetSq_tiebaBySortedAndOrder(Sq_tiebaFields sq_tiebaFields,SortOrderEnum sortOrderEnum)
		{
			const string spName="GetSq_tiebaBySortedAndOrder";
			SqlParameter[] spParameters=new SqlParameter[]{
				new SqlParameter("@orderField",sq_tiebaFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
			DataTable dt=DBHelper.GetTable(spName,spParameters);
			List<Sq_tieba> sq_tiebas=new List<Sq_tieba>();
			SydaniaUserInfoService cheyouService=new SydaniaUserInfoService();
			foreach (DataRow dr in dt.Rows)
			{
				Sq_tieba sq_tieba=new Sq_tieba();
				sq_tieba.Cheyou=cheyouService.GetSydaniaUserInfoById((int)dr["cheyou"]);
				sq_tieba.Id=(int)dr["id"];
				sq_tieba.Tiebaname=(string)dr["tiebaname"];
				sq_tieba.Tiebaclick=(int)dr["tiebaclick"];
				sq_tieba.Tiebadata=(DateTime)dr["tiebadata"];
				sq_tiebas.Add(sq_tieba);
			}
			return sq_tiebas;
		}
		#endregion
	}
}

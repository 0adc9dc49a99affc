/*
 * Maps Sydania_OrderCarUserInfo records to and from stored procedures through DBHelper. Each
 * method packs its arguments into a SqlParameter array and names a procedure. It then returns
 * DBHelper's count, parses a scalar into the new Id, or turns the rows of a DataTable into model
 * objects. All getters share one column-to-property mapping, and the int zalvetro and transact
 * columns become full objects through one ZalvetroUserInfoService call and one TransactInfoService
 * call per row. The class keeps no fields, so each call builds its own helpers and parameters, and
 * calls can come in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using IDAL;
using Model;
namespace SQLServerDAL
{
	/// <summary>
	/// Sydania_OrderCarUserInfo数据访问类:Sydania_OrderCarUserInfo
	/// </summary>
	public class Sydania_OrderCarUserInfoService:ISydania_OrderCarUserInfoService
	{
	
	
		#region  基本方法
		/// <summary>
		/// 增加一条数据
		/// </summary>
		/// <param name="sydania_OrderCarUserInfo">Sydania_OrderCarUserInfo</param>
		public Model.Sydania_OrderCarUserInfo AddSydania_OrderCarUserInfo(Model.Sydania_OrderCarUserInfo sydania_OrderCarUserInfo)
		{
			// This overload reads the two references only through their Id properties, so Zalvetro
			// and Transact must be set. A null one throws NullReferenceException while prams is
			// built, before any database call.
			string procedureName = "AddSydania_OrderCarUserInfo";
			SqlParameter[] prams={
				new SqlParameter("@name",sydania_OrderCarUserInfo.Name),
				new SqlParameter("@linkTel",sydania_OrderCarUserInfo.LinkTel),
				new SqlParameter("@address",sydania_OrderCarUserInfo.Address),
				new SqlParameter("@remark",sydania_OrderCarUserInfo.Remark),
				new SqlParameter("@zalvetro",sydania_OrderCarUserInfo.Zalvetro.Id),
				new SqlParameter("@transact",sydania_OrderCarUserInfo.Transact.Id),
				new SqlParameter("@registTime",sydania_OrderCarUserInfo.RegistTime)
			};
			// The new key is expected back as a single scalar and is parsed through its string
			// form. A null result throws NullReferenceException on ToString, and a DBNull gives an
			// empty string that int.Parse rejects with FormatException. For example, a scalar 42
			// becomes "42" and then Id 42.
			object o=DBHelper.GetScalar(procedureName,prams);
			sydania_OrderCarUserInfo.Id=int.Parse(o.ToString());
			// The same instance that was passed in is returned, now holding the new Id, so a
			// caller keeping the argument sees the change as well.
			return sydania_OrderCarUserInfo;
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		/// <param name="name">name</param>
		/// <param name="linkTel">linkTel</param>
		/// <param name="address">address</param>
		/// <param name="remark">remark</param>
		/// <param name="zalvetro">zalvetro</param>
		/// <param name="transact">transact</param>
		/// <param name="registTime">registTime</param>
		public Model.Sydania_OrderCarUserInfo AddSydania_OrderCarUserInfo(string name,string linkTel,string address,string remark,int zalvetro,int transact,DateTime registTime)
		{
			// This overload takes the foreign keys as plain ints, so no loaded objects are needed
			// to insert, but it builds a fresh model and loads both referenced objects into it.
			string procedureName = "AddSydania_OrderCarUserInfo";
			SqlParameter[] prams={
				new SqlParameter("@name",name),
				new SqlParameter("@linkTel",linkTel),
				new SqlParameter("@address",address),
				new SqlParameter("@remark",remark),
				new SqlParameter("@zalvetro",zalvetro),
				new SqlParameter("@transact",transact),
				new SqlParameter("@registTime",registTime)
			};
			Model.Sydania_OrderCarUserInfo model = new Model.Sydania_OrderCarUserInfo
			();
			// Both lookups run before the insert, so each call makes two service calls even if the
			// insert that follows then fails.
			ZalvetroUserInfoService zalvetroUserInfoService=new ZalvetroUserInfoService();
			TransactInfoService transactInfoService=new TransactInfoService();
			
			// A lookup that finds nothing leaves Zalvetro or Transact as whatever those services
			// return for a missing id.
			model.Zalvetro=zalvetroUserInfoService.GetZalvetroUserInfoById(zalvetro);
			model.Transact=transactInfoService.GetTransactInfoById(transact);
			
			// Only Id comes back from the database. The other fields of the returned model are the
			// caller's own argument values, not values read back from the stored row.
			model.Name=name;
			model.LinkTel=linkTel;
			model.Address=address;
			model.Remark=remark;
			model.RegistTime=registTime;
			
			object o=DBHelper.GetScalar(procedureName,prams);
			model.Id=int.Parse(o.ToString());
			return model;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		/// <param name="sydania_OrderCarUserInfo">Sydania_OrderCarUserInfo</param>
		public int UpdateSydania_OrderCarUserInfo(Model.Sydania_OrderCarUserInfo sydania_OrderCarUserInfo)
		{
			// Update sends every column, with id selecting the row, so whatever the model holds
			// for each field is written rather than skipped.
			string procedureName = "UpdateSydania_OrderCarUserInfo";
			SqlParameter[] prams={
				new SqlParameter("@id",sydania_OrderCarUserInfo.Id),
				new SqlParameter("@name",sydania_OrderCarUserInfo.Name),
				new SqlParameter("@linkTel",sydania_OrderCarUserInfo.LinkTel),
				new SqlParameter("@address",sydania_OrderCarUserInfo.Address),
				new SqlParameter("@remark",sydania_OrderCarUserInfo.Remark),
				new SqlParameter("@zalvetro",sydania_OrderCarUserInfo.Zalvetro.Id),
				new SqlParameter("@transact",sydania_OrderCarUserInfo.Transact.Id),
				new SqlParameter("@registTime",sydania_OrderCarUserInfo.RegistTime)
			};
			// The value from DBHelper.ExecuteCommand is returned unchanged with no check here, so
			// interpreting it, for example a 0 for an id that matched nothing, is left to the
			// caller.
			int rows=DBHelper.ExecuteCommand(procedureName,prams);
			return rows;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		/// <param name="id">id</param>
		/// <param name="name">name</param>
		/// <param name="linkTel">linkTel</param>
		/// <param name="address">address</param>
		/// <param name="remark">remark</param>
		/// <param name="zalvetro">zalvetro</param>
		/// <param name="transact">transact</param>
		/// <param name="registTime">registTime</param>
		public int UpdateSydania_OrderCarUserInfo(int id,string name,string linkTel,string address,string remark,int zalvetro,int transact,DateTime registTime)
		{
			// This uses the same procedure and parameter names as the model overload, so both
			// overloads depend on one procedure signature, and renaming a parameter means changing
			// it in both.
			string procedureName = "UpdateSydania_OrderCarUserInfo";
			SqlParameter[] prams={
				new SqlParameter("@id",id),
				new SqlParameter("@name",name),
				new SqlParameter("@linkTel",linkTel),
				new SqlParameter("@address",address),
				new SqlParameter("@remark",remark),
				new SqlParameter("@zalvetro",zalvetro),
				new SqlParameter("@transact",transact),
				new SqlParameter("@registTime",registTime)
			};
			int rows=DBHelper.ExecuteCommand(procedureName,prams);
			return rows;
		}
		/// <summary>
		/// 根据主键删除数据
		/// </summary>
		/// <param name="id">编号</param>
		public int DeleteSydania_OrderCarUserInfoById(int id)
		{
			// Deletes by primary key with no existence check first, so a missing id is not treated
			// as an error in this method.
			string procedureName = "DeleteSydania_OrderCarUserInfoById";
			SqlParameter[] prams ={
				new SqlParameter("@id",id)
			};
			int rows=DBHelper.ExecuteCommand(procedureName,prams);
			return rows;
		}
		/// <summary>
		/// Targets rows by the zalvetro key instead of this table's id. The int must therefore be
		/// the referenced object's Id, and one call may affect several rows.
		/// </summary>
		public int DeleteSydania_OrderCarUserInfoByZalvetroUserInfo(int zalvetro)
		{
			string procedureName = "DeleteSydania_OrderCarUserInfoByZalvetroUserInfo";
			SqlParameter[] prams ={
				new SqlParameter("@zalvetro",zalvetro)
			};
			int rows=DBHelper.ExecuteCommand(procedureName,prams);
			return rows;
		}
		/// <summary>
		/// Same as the zalvetro delete but keyed on the transact column. The returned value is
		/// whatever ExecuteCommand reports.
		/// </summary>
		public int DeleteSydania_OrderCarUserInfoByTransactInfo(int transact)
		{
			string procedureName = "DeleteSydania_OrderCarUserInfoByTransactInfo";
			SqlParameter[] prams ={
				new SqlParameter("@transact",transact)
			};
			int rows=DBHelper.ExecuteCommand(procedureName,prams);
			return rows;
		}


		/// <summary>
		/// 从CurrentSqlData中获得一条数据实体
		/// </summary>
		public Model.Sydania_OrderCarUserInfo GetSydania_OrderCarUserInfoById(int id)
		{
			// Only the first row of the table is read, so any further rows are ignored. An empty
			// table gives null rather than an exception.
			string procedureName = "GetSydania_OrderCarUserInfoById";
			SqlParameter[] prams={
			    new SqlParameter("@id",id)
			};
			DataTable dt=DBHelper.GetTable(procedureName,prams);
			if (dt.Rows.Count== 0)
			{
				return null;
			}
			else
			{
				// The two services are created only on the non-empty branch, so a missing id costs
				// no lookups.
				Model.Sydania_OrderCarUserInfo sydania_OrderCarUserInfo=new Model.Sydania_OrderCarUserInfo();
				ZalvetroUserInfoService zalvetroUserInfoService=new ZalvetroUserInfoService();
				TransactInfoService transactInfoService=new TransactInfoService();
				DataRow row=dt.Rows[0];
				// Each reference column is cast straight to int and handed to its service, so a
				// DBNull there throws InvalidCastException. The same holds for the string and
				// DateTime casts below.
				sydania_OrderCarUserInfo.Zalvetro=zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
				sydania_OrderCarUserInfo.Transact=transactInfoService.GetTransactInfoById((int)row["transact"]);
				sydania_OrderCarUserInfo.Id=(int)row["id"];
				sydania_OrderCarUserInfo.Name=(string)row["name"];
				sydania_OrderCarUserInfo.LinkTel=(string)row["linkTel"];
				sydania_OrderCarUserInfo.Address=(string)row["address"];
				sydania_OrderCarUserInfo.Remark=(string)row["remark"];
				sydania_OrderCarUserInfo.RegistTime=(DateTime)row["registTime"];
				return sydania_OrderCarUserInfo;
			}
		}
		 /// <summary>
		 /// The list getters share one pattern. The two services are created once per call and
		 /// reused for every row, and each row triggers one lookup in each, so 10 rows mean 20
		 /// extra calls. An empty table gives an empty list, never null.
		 /// </summary>
		 public IList<Model.Sydania_OrderCarUserInfo> GetSydania_OrderCarUserInfoByZalvetroUserInfo(int zalvetro)
		{
			string procedureName = "GetSydania_OrderCarUserInfoByZalvetroUserInfo";
			SqlParameter[] prams={
			    new SqlParameter("@zalvetro",zalvetro)
			};
			DataTable dt=DBHelper.GetTable(procedureName,prams);
			List<Model.Sydania_OrderCarUserInfo> models = new List<Model.Sydania_OrderCarUserInfo>();
			ZalvetroUserInfoService zalvetroUserInfoService=new ZalvetroUserInfoService();
			TransactInfoService transactInfoService=new TransactInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Model.Sydania_OrderCarUserInfo sydania_OrderCarUserInfo=new Model.Sydania_OrderCarUserInfo();
				sydania_OrderCarUserInfo.Zalvetro=zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
				sydania_OrderCarUserInfo.Transact=transactInfoService.GetTransactInfoById((int)row["transact"]);
				sydania_OrderCarUserInfo.Id=(int)row["id"];
				sydania_OrderCarUserInfo.Name=(string)row["name"];
				sydania_OrderCarUserInfo.LinkTel=(string)row["linkTel"];
				sydania_OrderCarUserInfo.Address=(string)row["address"];
				sydania_OrderCarUserInfo.Remark=(string)row["remark"];
				sydania_OrderCarUserInfo.RegistTime=(DateTime)row["registTime"];
				models.Add(sydania_OrderCarUserInfo);
			}
			return models;
		}
		 /// <summary>
		 /// Same mapping as the other list getters, filtered by the transact key instead. Any
		 /// change to the column mapping has to be repeated in every one of these copies.
		 /// </summary>
		 public IList<Model.Sydania_OrderCarUserInfo> GetSydania_OrderCarUserInfoByTransactInfo(int transact)
		{
			string procedureName = "GetSydania_OrderCarUserInfoByTransactInfo";
			SqlParameter[] prams={
			    new SqlParameter("@transact",transact)
			};
			DataTable dt=DBHelper.GetTable(procedureName,prams);
			List<Model.Sydania_OrderCarUserInfo> models = new List<Model.Sydania_OrderCarUserInfo>();
			ZalvetroUserInfoService zalvetroUserInfoService=new ZalvetroUserInfoService();
			TransactInfoService transactInfoService=new TransactInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Model.Sydania_OrderCarUserInfo sydania_OrderCarUserInfo=new Model.Sydania_OrderCarUserInfo();
				sydania_OrderCarUserInfo.Zalvetro=zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
				sydania_OrderCarUserInfo.Transact=transactInfoService.GetTransactInfoById((int)row["transact"]);
				sydania_OrderCarUserInfo.Id=(int)row["id"];
				sydania_OrderCarUserInfo.Name=(string)row["name"];
				sydania_OrderCarUserInfo.LinkTel=(string)row["linkTel"];
				sydania_OrderCarUserInfo.Address=(string)row["address"];
				sydania_OrderCarUserInfo.Remark=(string)row["remark"];
				sydania_OrderCarUserInfo.RegistTime=(DateTime)row["registTime"];
				models.Add(sydania_OrderCarUserInfo);
			}
			return models;
		}
		
		

		/// <summary>
		/// 从CurrentSqlData中获得数据列表
		/// </summary>
		public IList<Model.Sydania_OrderCarUserInfo> GetSydania_OrderCarUserInfos()
		{
			// An empty parameter array is still passed, so DBHelper.GetTable is called the same
			// way as in the filtered queries.
			string procedureName = "GetSydania_OrderCarUserInfos";
			SqlParameter[] prams={
			};
			DataTable dt=DBHelper.GetTable(procedureName,prams);
			List<Model.Sydania_OrderCarUserInfo> models = new List<Model.Sydania_OrderCarUserInfo>();
			ZalvetroUserInfoService zalvetroUserInfoService=new ZalvetroUserInfoService();
			TransactInfoService transactInfoService=new TransactInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Model.Sydania_OrderCarUserInfo sydania_OrderCarUserInfo=new Model.Sydania_OrderCarUserInfo();
				sydania_OrderCarUserInfo.Zalvetro=zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
				sydania_OrderCarUserInfo.Transact=transactInfoService.GetTransactInfoById((int)row["transact"]);
				sydania_OrderCarUserInfo.Id=(int)row["id"];
				sydania_OrderCarUserInfo.Name=(string)row["name"];
				sydania_OrderCarUserInfo.LinkTel=(string)row["linkTel"];
				sydania_OrderCarUserInfo.Address=(string)row["address"];
				sydania_OrderCarUserInfo.Remark=(string)row["remark"];
				sydania_OrderCarUserInfo.RegistTime=(DateTime)row["registTime"];
				models.Add(sydania_OrderCarUserInfo);	
			}
			return models;
		}

		/// <summary>
		/// 分页从CurrentSqlData中获取数据列表
		/// </summary>
		public IList<Model.Sydania_OrderCarUserInfo> GetSydania_OrderCarUserInfoByPages(int pageIndex,int pageSize, out int count )
		{
			string procedureName = "GetSydania_OrderCarUserInfoByPages";
			// The @count parameter is built on its own because it needs an Int32 type and Output
			// direction, and it carries no input value.
			SqlParameter param=new SqlParameter();
			param.DbType=System.Data.DbType.Int32;
			param.ParameterName="@count";
			param.Direction=System.Data.ParameterDirection.Output;
			// The output parameter must stay at index 2, because the total is read back later
			// through prams[2], not through the param variable.
			SqlParameter[] prams={new SqlParameter("@pageIndex",pageIndex),new SqlParameter("@pageSize",pageSize),param};
			DataTable dt=DBHelper.GetTable(procedureName,prams);
			List<Model.Sydania_OrderCarUserInfo> models = new List<Model.Sydania_OrderCarUserInfo>();
			ZalvetroUserInfoService zalvetroUserInfoService=new ZalvetroUserInfoService();
			TransactInfoService transactInfoService=new TransactInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Model.Sydania_OrderCarUserInfo sydania_OrderCarUserInfo=new Model.Sydania_OrderCarUserInfo();
				sydania_OrderCarUserInfo.Zalvetro=zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
				sydania_OrderCarUserInfo.Transact=transactInfoService.GetTransactInfoById((int)row["transact"]);
				sydania_OrderCarUserInfo.Id=(int)row["id"];
				sydania_OrderCarUserInfo.Name=(string)row["name"];
				sydania_OrderCarUserInfo.LinkTel=(string)row["linkTel"];
				sydania_OrderCarUserInfo.Address=(string)row["address"];
				sydania_OrderCarUserInfo.Remark=(string)row["remark"];
				sydania_OrderCarUserInfo.RegistTime=(DateTime)row["registTime"];
				models.Add(sydania_OrderCarUserInfo);
			}
			// The total is read only after GetTable has run, since ADO.NET fills output parameter
			// values when the command executes. It comes from the procedure, not from
			// models.Count, so it is not bound to the number of rows on this page.
			count=int.Parse(prams[2].Value.ToString());
			return models;
		}
		
		/// <summary>
		/// 从CurrentSqlData中排序获得数据列表
		/// </summary>
		public IList<Model.Sydania_OrderCarUserInfo> GetSydania_OrderCarUserInfoBySorted(Model.Sydania_OrderCarUserInfoFields sydania_OrderCarUserInfoFields)
		{
			// The sort field is sent as the enum member's name from ToString, so the procedure
			// receives the field as text, and renaming an enum member changes what is sent.
			string procedureName = "GetSydania_OrderCarUserInfoBySorted";
			SqlParameter[] prams={
				new SqlParameter("@orderField",sydania_OrderCarUserInfoFields.ToString())
			};
			DataTable dt=DBHelper.GetTable(procedureName,prams);
			List<Model.Sydania_OrderCarUserInfo> models = new List<Model.Sydania_OrderCarUserInfo>();
			ZalvetroUserInfoService zalvetroUserInfoService=new ZalvetroUserInfoService();
			TransactInfoService transactInfoService=new TransactInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Model.Sydania_OrderCarUserInfo sydania_OrderCarUserInfo=new Model.Sydania_OrderCarUserInfo();
				sydania_OrderCarUserInfo.Zalvetro=zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
				sydania_OrderCarUserInfo.Transact=transactInfoService.GetTransactInfoById((int)row["transact"]);
				sydania_OrderCarUserInfo.Id=(int)row["id"];
				sydania_OrderCarUserInfo.Name=(string)row["name"];
				sydania_OrderCarUserInfo.LinkTel=(string)row["linkTel"];
				sydania_OrderCarUserInfo.Address=(string)row["address"];
				sydania_OrderCarUserInfo.Remark=(string)row["remark"];
				sydania_OrderCarUserInfo.RegistTime=(DateTime)row["registTime"];
				models.Add(sydania_OrderCarUserInfo);	
			}
			return models;
		}
		/// <summary>
		/// 从CurrentSqlData中排序获得数据列表
		/// </summary>
		public IList<Model.Sydania_OrderCarUserInfo> GetSydania_OrderCarUserInfoBySortedAndOrder(Model.Sydania_OrderCarUserInfoFields sydania_OrderCarUserInfoFields,SortOrderEnum sortOrderEnum)
		{
			// The sort direction is sent the same way, as the SortOrderEnum member's name, under
			// the parameter @SortOrderEnum.
			string procedureName = "GetSydania_OrderCarUserInfoBySortedAndOrder";
			SqlParameter[] prams={
				new SqlParameter("@orderField",sydania_OrderCarUserInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
			// Apart from the two sort parameters, rows are read exactly as in the other list
			// getters, with two lookups per row and an empty list when nothing comes back.
			DataTable dt=DBHelper.GetTable(procedureName,prams);
			List<Model.Sydania_OrderCarUserInfo> models = new List<Model.Sydania_OrderCarUserInfo>();
			ZalvetroUserInfoService zalvetroUserInfoService=new ZalvetroUserInfoService();
			TransactInfoService transactInfoService=new TransactInfoService();
			foreach (DataRow row in dt.Rows)
			{
				Model.Sydania_OrderCarUserInfo sydania_OrderCarUserInfo=new Model.Sydania_OrderCarUserInfo();
				sydania_OrderCarUserInfo.Zalvetro=zalvetroUserInfoService.GetZalvetroUserInfoById((int)row["zalvetro"]);
				sydania_OrderCarUserInfo.Transact=transactInfoService.GetTransactInfoById((int)row["transact"]);
				sydania_OrderCarUserInfo.Id=(int)row["id"];
				sydania_OrderCarUserInfo.Name=(string)row["name"];
				sydania_OrderCarUserInfo.LinkTel=(string)row["linkTel"];
				sydania_OrderCarUserInfo.Address=(string)row["address"];
				sydania_OrderCarUserInfo.Remark=(string)row["remark"];
				sydania_OrderCarUserInfo.RegistTime=(DateTime)row["registTime"];
				models.Add(sydania_OrderCarUserInfo);	
			}
			return models;
		}
		#endregion  基本方法
	} 
	
}

/*
 * Maps between the order-car link records and the database through named routines, each call going
 * through DBHelper with SqlParameter arrays. Write methods send only the ids of the linked member,
 * car and transact objects, and read back either a new id from GetScalar or an affected-row count
 * from ExecuteCommand. Read methods fetch a DataTable with GetTable and turn each row into a
 * Model.Fs_SydaniaOrderCarInfo. For each row they then fill the Sydania, Fs_Car and Transact
 * objects by calling SydaniaUserInfoService, Fs_CarInfoService and TransactInfoService once
 * apiece. The class keeps no fields, so no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IDAL;
using System.Data.SqlClient;
using Model;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Fs_SydaniaOrderCarInfo
	/// </summary>
	public class Fs_SydaniaOrderCarInfoService:IFs_SydaniaOrderCarInfoService
	{   
        #region  BasicMethod

		#region  ExtensionMethod

        #region 添加
        /// <summary>
		/// 增加一条数据
		/// </summary>
		/// <param name="fs_SydaniaOrderCarInfo">所增加的数据对象</param>
        /// <returns>加入的数据对象</returns>
        public Model.Fs_SydaniaOrderCarInfo AddFs_SydaniaOrderCarInfo(Model.Fs_SydaniaOrderCarInfo fs_SydaniaOrderCarInfo)
		{
			// The command text is a routine name rather than inline SQL, so the parameter names
			// below must match the ones that routine declares.
			string strSql="AddFs_SydaniaOrderCarInfo";
			// Only the Id of each linked object is sent, so Sydania, Fs_Car and Transact must all
			// be non-null; a null one throws NullReferenceException here, before any database
			// call.
			SqlParameter[] parameters = {
					new SqlParameter("@sydania",fs_SydaniaOrderCarInfo.Sydania.Id),
					new SqlParameter("@fs_Car",fs_SydaniaOrderCarInfo.Fs_Car.Id),
					new SqlParameter("@isLook",fs_SydaniaOrderCarInfo.IsLook),
					new SqlParameter("@transact",fs_SydaniaOrderCarInfo.Transact.Id)};
		
			// The routine is expected to return the new row's id as a single scalar value.
			object objModel = DBHelper.GetScalar(strSql,parameters);
            // Parsing goes through ToString, so an int, decimal or string result all work, but a
            // DBNull result gives an empty string and int.Parse throws FormatException.
            fs_SydaniaOrderCarInfo.Id = int.Parse(objModel.ToString());
			// The caller's object is changed in place and then returned, so the argument and the
			// return value are the same instance with Id set.
			return fs_SydaniaOrderCarInfo;
        }

        /// <summary>
        /// 增加一条数据  
        /// </summary>
        /// <param name="sydania"></param>
        /// <param name="fs_Car"></param>
        /// <param name="isLook"></param>
        /// <param name="transact"></param>
        /// <returns></returns>
        public Model.Fs_SydaniaOrderCarInfo AddFs_SydaniaOrderCarInfo(int sydania,int fs_Car,bool isLook,int transact)
        {
            // Takes raw ids instead of a model object and builds the linked objects itself, so
            // callers that hold only keys can still get back a fully populated record.
            string strSql = "AddFs_SydaniaOrderCarInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@sydania",sydania),
					new SqlParameter("@fs_Car",fs_Car),
					new SqlParameter("@isLook",isLook),
					new SqlParameter("@transact",transact)};
            // The three lookups below read the linked rows before the insert runs, which costs
            // three extra round trips on top of the insert.
            Model.Fs_SydaniaOrderCarInfo fs_SydaniaOrderCarInfo = new Model.Fs_SydaniaOrderCarInfo();
            SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
            Fs_CarInfoService fs_CarInfoService=new Fs_CarInfoService();
            TransactInfoService transactInfoService=new TransactInfoService();
            // The ids are not checked against the lookup results; whatever each service returns
            // for an id is stored as is, and the insert still goes ahead.
            fs_SydaniaOrderCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById(sydania);
            fs_SydaniaOrderCarInfo.Fs_Car = fs_CarInfoService.GetFs_CarInfoById(fs_Car);
            fs_SydaniaOrderCarInfo.Transact = transactInfoService.GetTransactInfoById(transact);
            fs_SydaniaOrderCarInfo.IsLook = isLook;
            // The insert runs only after the linked objects are loaded, so an exception in any
            // lookup means no row is written.
            object objModel = DBHelper.GetScalar(strSql,parameters);
            // This is the same scalar-to-int conversion as the other overload, with the same
            // FormatException on an empty or non-numeric result.
            fs_SydaniaOrderCarInfo.Id = int.Parse(objModel.ToString());
            return fs_SydaniaOrderCarInfo;
        }
        #endregion

        #region 修改

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="fs_SydaniaOrderCarInfo">所更新的数据对象</param>
        /// <returns>返回受影响行数</returns>
        public int UpdateFs_SydaniaOrderCarInfo(Model.Fs_SydaniaOrderCarInfo fs_SydaniaOrderCarInfo)
        {
            // Uses the same routine as the id-based overload, with @id picking the row and the
            // other four values replacing its columns.
            string strSql = "UpdateFs_SydaniaOrderCarInfo";
            // As with the add path, all three linked objects must be non-null because only their
            // Id values are read.
            SqlParameter[] parameters = {
					new SqlParameter("@id", fs_SydaniaOrderCarInfo.Id),
					new SqlParameter("@sydania",fs_SydaniaOrderCarInfo.Sydania.Id),
					new SqlParameter("@fs_Car",fs_SydaniaOrderCarInfo.Fs_Car.Id),
					new SqlParameter("@isLook",fs_SydaniaOrderCarInfo.IsLook),
					new SqlParameter("@transact",fs_SydaniaOrderCarInfo.Transact.Id)};

            // rows is whatever ExecuteCommand reports; if no row matches @id, the count is
            // expected to be 0 rather than an exception.
            int rows = DBHelper.ExecuteCommand(strSql, parameters);
            return rows;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="sydania"></param>
        /// <param name="fs_Car"></param>
        /// <param name="isLook"></param>
        /// <param name="transact"></param>
        /// <returns>返回受影响行数</returns>
        public int UpdateFs_SydaniaOrderCarInfo(int id,int sydania,int fs_Car,bool isLook,int transact)
        {
            // Sends the same five parameters as the model-based overload, but none of the linked
            // objects are loaded, so this path makes only one database call.
            string strSql = "UpdateFs_SydaniaOrderCarInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id),
					new SqlParameter("@sydania",sydania),
					new SqlParameter("@fs_Car",fs_Car),
					new SqlParameter("@isLook",isLook),
					new SqlParameter("@transact",transact)};
            // Any caller that needs to know whether the id existed has to check the returned
            // count.
            int rows = DBHelper.ExecuteCommand(strSql, parameters);
            return rows;
        }
        #endregion

        #region 删除
        /// <summary>
		/// 删除一条数据
		/// </summary>
		public int DeleteFs_SydaniaOrderCarInfoById(int id)
		{
			// Removes at most the row with this id; rows in other tables that point to it are not
			// touched by this method.
			string strSql="DeleteFs_SydaniaOrderCarInfoById";		
			SqlParameter[] parameters = {
					new SqlParameter("@id", id)			};
		
			// Returns the affected-row count, so 0 means nothing matched the id.
			int rows=DBHelper.ExecuteCommand(strSql,parameters);
			return rows;
		}

        /// <summary>
        /// 删除会员相关的所有信息
        /// </summary>
        /// <param name="sydania"></param>
        /// <returns></returns>
        public int DeleteFs_SydaniaOrderCarInfoBySydaniaUserInfo(int sydania)
        {
            // Removes every link row for one member, not just one row; callers would use this
            // before deleting that member.
            string strSql = "DeleteFs_SydaniaOrderCarInfoBySydaniaUserInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@sydania", sydania)};
            // The count can be greater than 1 because every order-car row of that member is
            // removed together.
            int rows = DBHelper.ExecuteCommand(strSql, parameters);
            return rows;
        }
        #endregion  
		
		#region
		/// <summary>
		///  删除车型相关的所有信息
		/// </summary>
        /// <param name="fs_Car"></param>
        /// <returns></returns>
        public int DeleteFs_SydaniaOrderCarInfoByFs_CarInfo(int fs_Car)
        {
            // Removes every link row that points to the given car id, in the same way as the
            // member-based delete.
            string strSql = "DeleteFs_SydaniaOrderCarInfoByFs_CarInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@fs_Car",fs_Car)
					};

            // The returned count is the number of link rows removed for that car, which may be 0.
            int rows = DBHelper.ExecuteCommand(strSql, parameters);
            return rows;
        }
		#endregion		

		#region
		/// <summary>
		///  删除交易相关的所有信息
		/// </summary>
        /// <param name="transact"></param>
        /// <returns></returns>
        public int DeleteFs_SydaniaOrderCarInfoByTransactInfo(int transact)
        {
            // Removes every link row tied to one transact id.
            string strSql = "DeleteFs_SydaniaOrderCarInfoByTransactInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@transact",transact)
					};
            // A count of 0 means the transact had no link rows.
            int rows = DBHelper.ExecuteCommand(strSql, parameters);
            return rows;
        }
		#endregion	

		#endregion		

		#region 查询
		
		#region 获取相关对象
		/// <summary>
		/// 获取对象
		/// </summary>
		/// <param name="id">ID</param>
        /// <returns>返回查询的数据对象</returns>
		public Model.Fs_SydaniaOrderCarInfo GetFs_SydaniaOrderCarInfoById(int  id)
		{
			
			string strSql="GetFs_SydaniaOrderCarInfoById";
			SqlParameter[] parameters = {
					new SqlParameter("@id", id)			};
	
			// A query that finds no match gives an empty table, not null, and that case is handled
			// just below.
			DataTable table= DBHelper.GetTable(strSql,parameters);
			if (table.Rows.Count==0 )
			{
				// Callers must check for null, because a missing id is reported this way and no
				// exception is thrown.
				return null;
			}
			else
			{
				Model.Fs_SydaniaOrderCarInfo fs_SydaniaOrderCarInfo=new Model.Fs_SydaniaOrderCarInfo();                
                SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
                Fs_CarInfoService fs_CarInfoService=new Fs_CarInfoService();
                TransactInfoService transactInfoService=new TransactInfoService();
                // Only the first row is read; if the routine ever returns more than one row, the
                // rest are ignored.
                DataRow dataRow=table.Rows[0];
                // Each linked object costs one more query, so building one record takes four
                // database reads in all.
                fs_SydaniaOrderCarInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
                fs_SydaniaOrderCarInfo.Fs_Car=fs_CarInfoService.GetFs_CarInfoById((int)dataRow["fs_Car"]);
                fs_SydaniaOrderCarInfo.Transact=transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
				// The column casts are exact unboxing, so the columns "id", "sydania", "fs_Car" and
				// "transact" must be int and "isLook" must be bit; a DBNull or any other type
				// throws InvalidCastException.
				fs_SydaniaOrderCarInfo.Id=(int)table.Rows[0]["id"];
				// isLook is unboxed straight to bool, so the column must arrive as a non-null
				// boolean.
				fs_SydaniaOrderCarInfo.IsLook=(bool)table.Rows[0]["isLook"];
				return fs_SydaniaOrderCarInfo;
			}
			
		}
		
		/// <summary>
		/// 获取会员关联的集合
		/// </summary>
		/// <returns>Fs_SydaniaOrderCarInfo集合</returns>
		public IList<Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfoBySydaniaUserInfo(int sydania)
		{
			
			// Returns all link rows for one member; an unknown id gives an empty list, never null.
			string strSql="GetFs_SydaniaOrderCarInfoBySydaniaUserInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@sydania",sydania)};
	
			DataTable table= DBHelper.GetTable(strSql,parameters);
			List< Model.Fs_SydaniaOrderCarInfo> fs_SydaniaOrderCarInfoList = new List<Model.Fs_SydaniaOrderCarInfo>();
			// The three services are created once, outside the loop, and reused for every row
			// instead of being rebuilt on each pass.
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
			Fs_CarInfoService fs_CarInfoService=new Fs_CarInfoService();
			TransactInfoService transactInfoService=new TransactInfoService();
			// Each row triggers three lookups, so n rows cost 3n extra queries; for example, 10
			// rows mean 31 database calls including the first one.
			foreach (DataRow dataRow in table.Rows )
			{
				Model.Fs_SydaniaOrderCarInfo fs_SydaniaOrderCarInfo=new Model.Fs_SydaniaOrderCarInfo();
                    // The exact int and bool casts in this loop are the same ones as in
                    // GetFs_SydaniaOrderCarInfoById, so null or mistyped columns throw here too.
                    fs_SydaniaOrderCarInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
                    fs_SydaniaOrderCarInfo.Fs_Car=fs_CarInfoService.GetFs_CarInfoById((int)dataRow["fs_Car"]);
                    fs_SydaniaOrderCarInfo.Transact=transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
					fs_SydaniaOrderCarInfo.Id=(int)dataRow["id"];
				fs_SydaniaOrderCarInfo.IsLook=(bool)dataRow["isLook"];
				fs_SydaniaOrderCarInfoList.Add(fs_SydaniaOrderCarInfo);
			}
			// The list keeps the row order the routine returned.
			return fs_SydaniaOrderCarInfoList;
		}
		
		/// <summary>
		/// 获取车型关联的集合
		/// </summary>
		/// <returns>Fs_SydaniaOrderCarInfo集合</returns>
		public IList<Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfoByFs_CarInfo(int fs_Car)
		{
			
			// Same row-to-object mapping as the member query, but filtered on the car id.
			string strSql="GetFs_SydaniaOrderCarInfoByFs_CarInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@fs_Car",fs_Car)};
	
			DataTable table= DBHelper.GetTable(strSql,parameters);
			List< Model.Fs_SydaniaOrderCarInfo> fs_SydaniaOrderCarInfoList = new List<Model.Fs_SydaniaOrderCarInfo>();
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
			Fs_CarInfoService fs_CarInfoService=new Fs_CarInfoService();
			TransactInfoService transactInfoService=new TransactInfoService();
			// The cost is still three lookups per row, so a popular car with many links means many
			// round trips.
			foreach (DataRow dataRow in table.Rows )
			{
				Model.Fs_SydaniaOrderCarInfo fs_SydaniaOrderCarInfo=new Model.Fs_SydaniaOrderCarInfo();
                    fs_SydaniaOrderCarInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
                    fs_SydaniaOrderCarInfo.Fs_Car=fs_CarInfoService.GetFs_CarInfoById((int)dataRow["fs_Car"]);
                    fs_SydaniaOrderCarInfo.Transact=transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
					fs_SydaniaOrderCarInfo.Id=(int)dataRow["id"];
				fs_SydaniaOrderCarInfo.IsLook=(bool)dataRow["isLook"];
				fs_SydaniaOrderCarInfoList.Add(fs_SydaniaOrderCarInfo);
			}
			return fs_SydaniaOrderCarInfoList;
		}

		/// <summary>
		/// 获取交易关联的集合
		/// </summary>
		/// <returns>Fs_SydaniaOrderCarInfo集合</returns>
		public IList<Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfoByTransactInfo(int transact)
		{
			
			// Filters on the transact id; the parameter array is built the same way as for the
			// other single-key queries.
			string strSql="GetFs_SydaniaOrderCarInfoByTransactInfo";
			SqlParameter[] parameters = {
					new SqlParameter("@transact",transact)
					};
	
			DataTable table= DBHelper.GetTable(strSql,parameters);
			List< Model.Fs_SydaniaOrderCarInfo> fs_SydaniaOrderCarInfoList = new List<Model.Fs_SydaniaOrderCarInfo>();
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
			Fs_CarInfoService fs_CarInfoService=new Fs_CarInfoService();
			TransactInfoService transactInfoService=new TransactInfoService();
			// An empty table skips the loop, so the method returns an empty list.
			foreach (DataRow dataRow in table.Rows )
			{
				Model.Fs_SydaniaOrderCarInfo fs_SydaniaOrderCarInfo=new Model.Fs_SydaniaOrderCarInfo();
                    fs_SydaniaOrderCarInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
                    fs_SydaniaOrderCarInfo.Fs_Car=fs_CarInfoService.GetFs_CarInfoById((int)dataRow["fs_Car"]);
                    fs_SydaniaOrderCarInfo.Transact=transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
					fs_SydaniaOrderCarInfo.Id=(int)dataRow["id"];
				fs_SydaniaOrderCarInfo.IsLook=(bool)dataRow["isLook"];
				fs_SydaniaOrderCarInfoList.Add(fs_SydaniaOrderCarInfo);
			}
			return fs_SydaniaOrderCarInfoList;
		}	
		#endregion
		
		#region  获取单表数据集合
		/// <summary>
		/// 获取Fs_SydaniaOrderCarInfo集合
		/// </summary>
		/// <returns>Fs_SydaniaOrderCarInfo集合</returns>
		public IList<Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfos()
		{
			
			// Reads the whole table with no filter, so the cost grows with every row stored, each
			// of which adds three linked lookups.
			string strSql="GetFs_SydaniaOrderCarInfos";
			// An empty parameter array is passed because the routine takes no inputs, while
			// DBHelper.GetTable still expects an array.
			SqlParameter[] parameters = {
				};
	
			DataTable table= DBHelper.GetTable(strSql,parameters);
			List< Model.Fs_SydaniaOrderCarInfo> fs_SydaniaOrderCarInfoList = new List<Model.Fs_SydaniaOrderCarInfo>();
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
			Fs_CarInfoService fs_CarInfoService=new Fs_CarInfoService();
			TransactInfoService transactInfoService=new TransactInfoService();
			foreach (DataRow dataRow in table.Rows )
			{
				Model.Fs_SydaniaOrderCarInfo fs_SydaniaOrderCarInfo=new Model.Fs_SydaniaOrderCarInfo();
                    fs_SydaniaOrderCarInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
                    fs_SydaniaOrderCarInfo.Fs_Car=fs_CarInfoService.GetFs_CarInfoById((int)dataRow["fs_Car"]);
                    fs_SydaniaOrderCarInfo.Transact=transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
					fs_SydaniaOrderCarInfo.Id=(int)dataRow["id"];
				fs_SydaniaOrderCarInfo.IsLook=(bool)dataRow["isLook"];
				fs_SydaniaOrderCarInfoList.Add(fs_SydaniaOrderCarInfo);
			}
			return fs_SydaniaOrderCarInfoList;
		}
		#endregion  	
		
		#region  分页获取数据列表
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
        ///<param name="pageIndex"></param>
		/// <param name="pageSize"></param>
        ///<param name="count"></param>
        ///<returns></returns> 
		public IList< Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfoByPages(int pageIndex, int pageSize,out int count)
		{
            // The routine is expected to return one page of rows as the result set and the total
            // row count through the @count output parameter.
            string strSql="GetFs_SydaniaOrderCarInfoByPages";
			// The output parameter is the third element, and the code further down reads it back
			// by that position.
			SqlParameter[] parameters = {
					new SqlParameter("@pageIndex",pageIndex),
					new SqlParameter("@pageSize",pageSize),
					new SqlParameter() { DbType = DbType.Int32, ParameterName = "@count", Direction = ParameterDirection.Output }};

			// Output parameter values are only filled in once the command has run, which is why
			// @count is read after GetTable and not before.
			DataTable table= DBHelper.GetTable(strSql,parameters);
            List< Model.Fs_SydaniaOrderCarInfo> fs_SydaniaOrderCarInfoList = new List<Model.Fs_SydaniaOrderCarInfo>();
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
			Fs_CarInfoService fs_CarInfoService=new Fs_CarInfoService();
			TransactInfoService transactInfoService=new TransactInfoService();
			// Only the current page's rows are mapped, so the lookup cost is three queries for
			// each row on that page, not for each row in the table.
			foreach (DataRow dataRow in table.Rows )
			{
				Model.Fs_SydaniaOrderCarInfo fs_SydaniaOrderCarInfo = new Model.Fs_SydaniaOrderCarInfo();
				fs_SydaniaOrderCarInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
				fs_SydaniaOrderCarInfo.Fs_Car=fs_CarInfoService.GetFs_CarInfoById((int)dataRow["fs_Car"]);
				fs_SydaniaOrderCarInfo.Transact=transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
				fs_SydaniaOrderCarInfo.Id=(int)dataRow["id"];
				fs_SydaniaOrderCarInfo.IsLook=(bool)dataRow["isLook"];
                fs_SydaniaOrderCarInfoList.Add(fs_SydaniaOrderCarInfo);
			}
            // Reads @count by position 2, so reordering or adding parameters above means this
            // index must change too; a DBNull value becomes an empty string and int.Parse throws
            // FormatException.
            count = int.Parse(parameters[2].Value.ToString());
            // count is assigned before the return, as the out parameter requires; if int.Parse
            // throws, the list is lost along with it.
            return fs_SydaniaOrderCarInfoList;			
		}  
		#endregion

		#region 获取排序后的数据集合
		/// <summary>
        /// 获取排序后的数据集合
		/// </summary>
        /// <param name="fs_SydaniaOrderCarInfoFields"></param>
		/// <returns>Fs_SydaniaOrderCarInfo集合</returns>
        public IList<Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfoBySorted(Model.Fs_SydaniaOrderCarInfoFields fs_SydaniaOrderCarInfoFields)
		{
			
			// The enum member's name is sent as text, so the routine must recognise each member
			// name, and renaming an enum member changes what is sent.
			string strSql="GetFs_SydaniaOrderCarInfoBySorted";
			SqlParameter[] parameters = {
					new SqlParameter("@orderField", fs_SydaniaOrderCarInfoFields.ToString())
				};
	
			// The sort is done by the routine; this method keeps the returned row order and does
			// no sorting of its own.
			DataTable table= DBHelper.GetTable(strSql,parameters);
			List< Model.Fs_SydaniaOrderCarInfo> fs_SydaniaOrderCarInfoList = new List<Model.Fs_SydaniaOrderCarInfo>();
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
			Fs_CarInfoService fs_CarInfoService=new Fs_CarInfoService();
			TransactInfoService transactInfoService=new TransactInfoService();
			// Same per-row mapping and three-lookup cost as the unsorted list query.
			foreach (DataRow dataRow in table.Rows )
			{
				Model.Fs_SydaniaOrderCarInfo fs_SydaniaOrderCarInfo=new Model.Fs_SydaniaOrderCarInfo();
                    fs_SydaniaOrderCarInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
                    fs_SydaniaOrderCarInfo.Fs_Car=fs_CarInfoService.GetFs_CarInfoById((int)dataRow["fs_Car"]);
                    fs_SydaniaOrderCarInfo.Transact=transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
					fs_SydaniaOrderCarInfo.Id=(int)dataRow["id"];
				fs_SydaniaOrderCarInfo.IsLook=(bool)dataRow["isLook"];
				fs_SydaniaOrderCarInfoList.Add(fs_SydaniaOrderCarInfo);
			}
			return fs_SydaniaOrderCarInfoList;
		}

		/// <summary>
        /// 获取排序后的数据集合
		/// </summary>
        /// <param name="fs_SydaniaOrderCarInfoFields"></param>
        /// <param name="sortOrderEnum"></param>
		/// <returns>Fs_SydaniaOrderCarInfo集合</returns>
        public IList<Model.Fs_SydaniaOrderCarInfo> GetFs_SydaniaOrderCarInfoBySortedAndOrder(Model.Fs_SydaniaOrderCarInfoFields fs_SydaniaOrderCarInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			
			// Both the field and the direction travel as enum names in text form, so the routine
			// has to read them as strings.
			string strSql="GetFs_SydaniaOrderCarInfoBySortedAndOrder";
			// The direction parameter is named @SortOrderEnum, not after a column, and it must
			// match the routine's declaration exactly.
			SqlParameter[] parameters = {
					new SqlParameter("@orderField",fs_SydaniaOrderCarInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
	
			DataTable table= DBHelper.GetTable(strSql,parameters);
			List< Model.Fs_SydaniaOrderCarInfo> fs_SydaniaOrderCarInfoList = new List<Model.Fs_SydaniaOrderCarInfo>();
			SydaniaUserInfoService sydaniaUserInfoService=new SydaniaUserInfoService();
			Fs_CarInfoService fs_CarInfoService=new Fs_CarInfoService();
			TransactInfoService transactInfoService=new TransactInfoService();
			// Each row is turned into a model object with its linked member, car and transact
			// filled in, in the order the routine sorted them.
			foreach (DataRow dataRow in table.Rows )
			{
				Model.Fs_SydaniaOrderCarInfo fs_SydaniaOrderCarInfo=new Model.Fs_SydaniaOrderCarInfo();
                    fs_SydaniaOrderCarInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
                    fs_SydaniaOrderCarInfo.Fs_Car=fs_CarInfoService.GetFs_CarInfoById((int)dataRow["fs_Car"]);
                    fs_SydaniaOrderCarInfo.Transact=transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
					fs_SydaniaOrderCarInfo.Id=(int)dataRow["id"];
				fs_SydaniaOrderCarInfo.IsLook=(bool)dataRow["isLook"];
				fs_SydaniaOrderCarInfoList.Add(fs_SydaniaOrderCarInfo);
			}
			// An empty result still returns an empty list rather than null, the same as every
			// other list method in the class.
			return fs_SydaniaOrderCarInfoList;
		}

		#endregion        
		#endregion  
		
		#endregion
	}
}

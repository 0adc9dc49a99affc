/*
 * Maps product-order records between the Sys_ProductOrder model and the database. Each operation
 * goes to DBHelper as a named command with a parameter array whose names match the command's
 * inputs. Writes flatten the model's product and admin references to their Id values. Every read
 * rebuilds those references by calling Sys_Hot_ProductInfoService and Mo_AdminInfoService once per
 * returned row. The class holds no fields, so each method stands alone and calls need no
 * particular order, while the list methods repeat the same row-to-model mapping, so a column
 * change has to be made in each of them.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using Model;
using System.Data;
using IDAL;

namespace SQLServerDAL
{
    ///<summary>
    ///数据访问类:Sys_ProductOrderService
    ///</summary> 
    public class Sys_ProductOrderService:ISys_ProductOrderService
    {
        #region ISys_ProductOrderService成员

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Sys_ProductOrder AddSys_ProductOrder(Sys_ProductOrder sys_ProductOrder)
        {
			// Both insert overloads send the same command name with identical parameter names, so
			// a change to the command's inputs must be made in both.
			const string cmdText = @"AddSys_ProductOrder";

			// SysProduct and Mo_Admin must both be set, because their Id values are read while
			// this array is built; a null reference throws before anything reaches the database.
			SqlParameter[] cmdParms = {
				
				new SqlParameter("@sysProduct",sys_ProductOrder.SysProduct.Id),
				new SqlParameter("@linkMen",sys_ProductOrder.LinkMen),
				new SqlParameter("@linkTel",sys_ProductOrder.LinkTel),
				new SqlParameter("@province",sys_ProductOrder.Province),
				new SqlParameter("@city",sys_ProductOrder.City),
				new SqlParameter("@address",sys_ProductOrder.Address),
				new SqlParameter("@remark",sys_ProductOrder.Remark),
				new SqlParameter("@isTransact",sys_ProductOrder.IsTransact),
				new SqlParameter("@mo_Admin",sys_ProductOrder.Mo_Admin.Id),
				new SqlParameter("@listNum",sys_ProductOrder.ListNum),
				new SqlParameter("@count",sys_ProductOrder.Count)
											                        };
			object obj=DBHelper.GetScalar(cmdText, cmdParms);
			// The scalar is taken to be the new record's id and parsed from its string form, so a
			// null result throws at ToString and a result whose text is not an integer makes
			// int.Parse throw FormatException.
			sys_ProductOrder.Id = int.Parse(obj.ToString());
			// The id is written back into the instance that was passed in, so the caller's own
			// object is updated as well as returned.
			return sys_ProductOrder;
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Sys_ProductOrder AddSys_ProductOrder(int sysProduct,string linkMen,string linkTel,string province,string city,string address,string remark,bool isTransact,int mo_Admin,string listNum,int count)
        {
            // This overload takes the raw product and admin ids instead of a model, so the
            // parameters come straight from the arguments and the returned model is assembled
            // separately below.
            const string cmdText = @"AddSys_ProductOrder";
            SqlParameter[] cmdParms = {
				
				new SqlParameter("@sysProduct",sysProduct),
				new SqlParameter("@linkMen",linkMen),
				new SqlParameter("@linkTel",linkTel),
				new SqlParameter("@province",province),
				new SqlParameter("@city",city),
				new SqlParameter("@address",address),
				new SqlParameter("@remark",remark),
				new SqlParameter("@isTransact",isTransact),
				new SqlParameter("@mo_Admin",mo_Admin),
				new SqlParameter("@listNum",listNum),
				new SqlParameter("@count",count)
											 				                  };
            // The model is filled from the arguments plus two lookups by id that run before the
            // insert; whatever the services return for those ids, including nothing found, is
            // stored as is without a check.
            Sys_ProductOrder model = new Sys_ProductOrder();
            Sys_Hot_ProductInfoService service = new Sys_Hot_ProductInfoService();
            Mo_AdminInfoService service1 = new Mo_AdminInfoService();
            model.SysProduct = service.GetSys_Hot_ProductInfoById(sysProduct);
            model.Mo_Admin = service1.GetMo_AdminInfoById(mo_Admin);
            model.LinkMen = linkMen;
            model.LinkTel = linkTel;
            model.Province = province;
            model.City = city;
            model.Address = address;
            model.Remark = remark;
            model.IsTransact = isTransact;
            model.ListNum = listNum;
            model.Count = count;
            // The insert runs only after the model is filled, and the parsed scalar becomes
            // model.Id under the same int.Parse rules as the model-based overload.
            object obj =DBHelper.GetScalar(cmdText, cmdParms);
            model.Id = int.Parse(obj.ToString());
			return model;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateSys_ProductOrder(Sys_ProductOrder sys_ProductOrder)
        {
			const string cmdText = @"UpdateSys_ProductOrder";
                                                                
			// Same parameters as the insert plus @id, which picks the row to change; SysProduct
			// and Mo_Admin must be non-null here too because their Id values are read.
			SqlParameter[] cmdParms = {
				new SqlParameter("@id",sys_ProductOrder.Id),
				new SqlParameter("@sysProduct",sys_ProductOrder.SysProduct.Id),
				new SqlParameter("@linkMen",sys_ProductOrder.LinkMen),
				new SqlParameter("@linkTel",sys_ProductOrder.LinkTel),
				new SqlParameter("@province",sys_ProductOrder.Province),
				new SqlParameter("@city",sys_ProductOrder.City),
				new SqlParameter("@address",sys_ProductOrder.Address),
				new SqlParameter("@remark",sys_ProductOrder.Remark),
				new SqlParameter("@isTransact",sys_ProductOrder.IsTransact),
				new SqlParameter("@mo_Admin",sys_ProductOrder.Mo_Admin.Id),
				new SqlParameter("@listNum",sys_ProductOrder.ListNum),
				new SqlParameter("@count",sys_ProductOrder.Count)
											                        };
			// Returns the int from DBHelper.ExecuteCommand unchanged; the model itself is neither
			// modified nor reloaded.
			return DBHelper.ExecuteCommand(cmdText, cmdParms);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateSys_ProductOrder(int id,int sysProduct,string linkMen,string linkTel,string province,string city,string address,string remark,bool isTransact,int mo_Admin,string listNum,int count)
        {
            const string cmdText = @"UpdateSys_ProductOrder";
                                                         
            // No lookups are made in this overload, so the product and admin ids are sent exactly
            // as given.
            SqlParameter[] cmdParms = {
				new SqlParameter("@id",id),
				new SqlParameter("@sysProduct",sysProduct),
				new SqlParameter("@linkMen",linkMen),
				new SqlParameter("@linkTel",linkTel),
				new SqlParameter("@province",province),
				new SqlParameter("@city",city),
				new SqlParameter("@address",address),
				new SqlParameter("@remark",remark),
				new SqlParameter("@isTransact",isTransact),
				new SqlParameter("@mo_Admin",mo_Admin),
				new SqlParameter("@listNum",listNum),
				new SqlParameter("@count",count)
											                  };
            // Nothing is read back after the update; a caller that needs the stored state must
            // call GetSys_ProductOrderById.
            return DBHelper.ExecuteCommand(cmdText, cmdParms);
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeleteSys_ProductOrderById(int id)
        {
            const string cmdText = @"DeleteSys_ProductOrderById";

            SqlParameter[] cmdParms = {	new SqlParameter("@id",id)};
			
            // Returns the int from ExecuteCommand unchanged, with the row chosen by @id alone.
            return DBHelper.ExecuteCommand(cmdText, cmdParms);
        }

		
        /// <summary>
        /// 删除数据
        /// </summary>
        public int DeleteSys_ProductOrderBySys_Hot_ProductInfo(int sysProduct)
        {
			const string cmdText = @"DeleteSys_ProductOrderBySys_Hot_ProductInfo";

			// Deletes by product id rather than order id, so one call can reach every order tied
			// to that product.
			SqlParameter[] cmdParms = {	new SqlParameter("@sysProduct",sysProduct)};
			
			return DBHelper.ExecuteCommand(cmdText, cmdParms);
        }
		/// <summary>
        /// 删除数据
        /// </summary>
        public int DeleteSys_ProductOrderByMo_AdminInfo(int mo_Admin)
        {
			const string cmdText = @"DeleteSys_ProductOrderByMo_AdminInfo";

			// Same pattern keyed by the admin id, so one call can reach every order tied to that
			// admin.
			SqlParameter[] cmdParms = {	new SqlParameter("@mo_Admin",mo_Admin)};
			
			return DBHelper.ExecuteCommand(cmdText, cmdParms);
        }

        /// <summary>
        /// 根据编号得到一个对象实体
        /// </summary>
        public Sys_ProductOrder GetSys_ProductOrderById(int id)
        {
			const string cmdText = @"GetSys_ProductOrderById";

            SqlParameter[] cmdParms = {	new SqlParameter("@id",id)};
			
			DataTable dt = DBHelper.GetTable(cmdText, cmdParms);
			// An empty result yields null rather than an exception, so callers must check for
			// null; if several rows come back, only the first is mapped.
			if (dt.Rows.Count == 0)
			    return null;

            Sys_ProductOrder sys_ProductOrder = new Sys_ProductOrder();
            Sys_Hot_ProductInfoService service0 = new Sys_Hot_ProductInfoService();
            Mo_AdminInfoService service8 = new Mo_AdminInfoService();
            DataRow row = dt.Rows[0];
				
                // The two references are filled by lookups through the other services, each a
                // further database call; they run first, so if either throws, no other field is
                // set and nothing is returned.
                sys_ProductOrder.SysProduct = service0.GetSys_Hot_ProductInfoById((int)row["sysProduct"]);
				sys_ProductOrder.Mo_Admin = service8.GetMo_AdminInfoById((int)row["mo_Admin"]);
                sys_ProductOrder.Id = (int)row["id"];
                // These direct casts need each column to hold a non-null value of exactly that
                // type; a DBNull in, for example, remark makes the cast throw InvalidCastException
                // instead of yielding null.
                sys_ProductOrder.LinkMen = (string)row["linkMen"];
                sys_ProductOrder.LinkTel = (string)row["linkTel"];
                sys_ProductOrder.Province = (string)row["province"];
                sys_ProductOrder.City = (string)row["city"];
                sys_ProductOrder.Address = (string)row["address"];
                sys_ProductOrder.Remark = (string)row["remark"];
                sys_ProductOrder.IsTransact = (bool)row["isTransact"];
                sys_ProductOrder.ListNum = (string)row["listNum"];
                sys_ProductOrder.Count = (int)row["count"];
            return sys_ProductOrder;
        }

		
        /// <summary>
        /// 根据条件得到一个对象集合
        /// </summary>
        public IList<Sys_ProductOrder> GetSys_ProductOrderBySys_Hot_ProductInfo(int sysProduct)
        {
			const string cmdText = @"GetSys_ProductOrderBySys_Hot_ProductInfo";

			SqlParameter[] cmdParms = {	new SqlParameter("@sysProduct",sysProduct)};
			
			// An empty table gives an empty list, never null.
			DataTable dt = DBHelper.GetTable(cmdText, cmdParms);

            IList<Sys_ProductOrder> listSys_ProductOrder = new List<Sys_ProductOrder>();
            Sys_Hot_ProductInfoService service0 = new Sys_Hot_ProductInfoService();
            Mo_AdminInfoService service8 = new Mo_AdminInfoService();

            // Each row costs two more lookups, one per reference: a product with 20 orders leads
            // to 40 service calls on top of this query.
            foreach (DataRow row in dt.Rows)
            {
                Sys_ProductOrder sys_ProductOrder = new Sys_ProductOrder();
                sys_ProductOrder.SysProduct = service0.GetSys_Hot_ProductInfoById((int)row["sysProduct"]);
                sys_ProductOrder.Mo_Admin = service8.GetMo_AdminInfoById((int)row["mo_Admin"]);
                sys_ProductOrder.Id = (int)row["id"];
                sys_ProductOrder.LinkMen = (string)row["linkMen"];
                sys_ProductOrder.LinkTel = (string)row["linkTel"];
                sys_ProductOrder.Province = (string)row["province"];
                sys_ProductOrder.City = (string)row["city"];
                sys_ProductOrder.Address = (string)row["address"];
                sys_ProductOrder.Remark = (string)row["remark"];
                sys_ProductOrder.IsTransact = (bool)row["isTransact"];
                sys_ProductOrder.ListNum = (string)row["listNum"];
                sys_ProductOrder.Count = (int)row["count"];
                listSys_ProductOrder.Add(sys_ProductOrder);
            }
			return listSys_ProductOrder;
        }
		/// <summary>
        /// 根据条件得到一个对象集合
        /// </summary>
        public IList<Sys_ProductOrder> GetSys_ProductOrderByMo_AdminInfo(int mo_Admin)
        {
			const string cmdText = @"GetSys_ProductOrderByMo_AdminInfo";

			// Filters by admin id; the mapping below matches the other list methods, including the
			// per-row lookups and the casts that throw on DBNull.
			SqlParameter[] cmdParms = {	new SqlParameter("@mo_Admin",mo_Admin)};
			
			DataTable dt = DBHelper.GetTable(cmdText, cmdParms);

            IList<Sys_ProductOrder> listSys_ProductOrder = new List<Sys_ProductOrder>();
            Sys_Hot_ProductInfoService service0 = new Sys_Hot_ProductInfoService();
            Mo_AdminInfoService service8 = new Mo_AdminInfoService();

            foreach (DataRow row in dt.Rows)
            {
                Sys_ProductOrder sys_ProductOrder = new Sys_ProductOrder();
                sys_ProductOrder.SysProduct = service0.GetSys_Hot_ProductInfoById((int)row["sysProduct"]);
                sys_ProductOrder.Mo_Admin = service8.GetMo_AdminInfoById((int)row["mo_Admin"]);
                sys_ProductOrder.Id = (int)row["id"];
                sys_ProductOrder.LinkMen = (string)row["linkMen"];
                sys_ProductOrder.LinkTel = (string)row["linkTel"];
                sys_ProductOrder.Province = (string)row["province"];
                sys_ProductOrder.City = (string)row["city"];
                sys_ProductOrder.Address = (string)row["address"];
                sys_ProductOrder.Remark = (string)row["remark"];
                sys_ProductOrder.IsTransact = (bool)row["isTransact"];
                sys_ProductOrder.ListNum = (string)row["listNum"];
                sys_ProductOrder.Count = (int)row["count"];
                listSys_ProductOrder.Add(sys_ProductOrder);
            }
			return listSys_ProductOrder;
        }
		

        /// <summary>
        /// 得到一个对象实体集合
        /// </summary>
        public IList<Sys_ProductOrder> GetSys_ProductOrders()
        {
            const string cmdText = @"GetSys_ProductOrders";
            // The command takes no inputs, so an empty array is passed rather than null.
            SqlParameter[] cmdParms = {	};
			
			// Every order is loaded and mapped in full, with two service lookups per row, so the
			// cost grows with the size of the table.
			DataTable dt = DBHelper.GetTable(cmdText, cmdParms);
            IList<Sys_ProductOrder> listSys_ProductOrder = new List<Sys_ProductOrder>();
            Sys_Hot_ProductInfoService service0 = new Sys_Hot_ProductInfoService();
            Mo_AdminInfoService service8 = new Mo_AdminInfoService();

            foreach (DataRow row in dt.Rows)
            {
                Sys_ProductOrder sys_ProductOrder = new Sys_ProductOrder();
                sys_ProductOrder.SysProduct = service0.GetSys_Hot_ProductInfoById((int)row["sysProduct"]);
                sys_ProductOrder.Mo_Admin = service8.GetMo_AdminInfoById((int)row["mo_Admin"]);
                sys_ProductOrder.Id = (int)row["id"];
                sys_ProductOrder.LinkMen = (string)row["linkMen"];
                sys_ProductOrder.LinkTel = (string)row["linkTel"];
                sys_ProductOrder.Province = (string)row["province"];
                sys_ProductOrder.City = (string)row["city"];
                sys_ProductOrder.Address = (string)row["address"];
                sys_ProductOrder.Remark = (string)row["remark"];
                sys_ProductOrder.IsTransact = (bool)row["isTransact"];
                sys_ProductOrder.ListNum = (string)row["listNum"];
                sys_ProductOrder.Count = (int)row["count"];
                listSys_ProductOrder.Add(sys_ProductOrder);
            }
			return listSys_ProductOrder;
        }
		
		
        /// <summary>
        /// 分页,返回对象实体集合,同时返回总行数
        /// </summary>
        public IList<Sys_ProductOrder> GetSys_ProductOrderByPages(int pageIndex, int pageSize, out int count)
        {
						const string cmdText = @"GetSys_ProductOrderByPages";

            // The output parameter is built by hand because it needs an explicit type and
            // direction; it carries no input value.
            SqlParameter sqlParameter = new SqlParameter();
            sqlParameter.DbType = DbType.Int32;
            sqlParameter.ParameterName = "@count";
            sqlParameter.Direction = ParameterDirection.Output;

			// The output parameter must stay at index 2, since the total is read back below
			// through cmdParms[2]; moving it would make that read pick up a different parameter.
			SqlParameter[] cmdParms = {
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				sqlParameter
									  };

            // The output value is only filled once GetTable has run the command, so it cannot be
            // read before this call.
            DataTable dt = DBHelper.GetTable(cmdText, cmdParms);
            IList<Sys_ProductOrder> listSys_ProductOrder = new List<Sys_ProductOrder>();
            Sys_Hot_ProductInfoService service0 = new Sys_Hot_ProductInfoService();
            Mo_AdminInfoService service8 = new Mo_AdminInfoService();

            foreach (DataRow row in dt.Rows)
            {
                Sys_ProductOrder sys_ProductOrder = new Sys_ProductOrder();
                sys_ProductOrder.SysProduct = service0.GetSys_Hot_ProductInfoById((int)row["sysProduct"]);
                sys_ProductOrder.Mo_Admin = service8.GetMo_AdminInfoById((int)row["mo_Admin"]);
                sys_ProductOrder.Id = (int)row["id"];
                sys_ProductOrder.LinkMen = (string)row["linkMen"];
                sys_ProductOrder.LinkTel = (string)row["linkTel"];
                sys_ProductOrder.Province = (string)row["province"];
                sys_ProductOrder.City = (string)row["city"];
                sys_ProductOrder.Address = (string)row["address"];
                sys_ProductOrder.Remark = (string)row["remark"];
                sys_ProductOrder.IsTransact = (bool)row["isTransact"];
                sys_ProductOrder.ListNum = (string)row["listNum"];
                sys_ProductOrder.Count = (int)row["count"];
                listSys_ProductOrder.Add(sys_ProductOrder);
            }

			// count comes from the output parameter, not from listSys_ProductOrder.Count: if the
			// command sets @count to 57, count becomes 57 even when the page holds fewer rows, and
			// a value that does not parse throws FormatException, losing the mapped list.
			count=int.Parse(cmdParms[2].Value.ToString());
			return listSys_ProductOrder;
        }
		
		/// <summary>
        /// 根据条件排序得到一个对象集合
        /// </summary>
        public IList<Sys_ProductOrder> GetSys_ProductOrderBySorted(Sys_ProductOrderFields sys_ProductOrderFields)
        {
			const string cmdText = @"GetSys_ProductOrderBySorted";

			// Sends the enum member's name, not its numeric value, so renaming a member of
			// Sys_ProductOrderFields changes the text the command receives for ordering.
			SqlParameter[] cmdParms = {	new SqlParameter("@orderField", sys_ProductOrderFields.ToString()) };
			
			DataTable dt = DBHelper.GetTable(cmdText, cmdParms);

            IList<Sys_ProductOrder> listSys_ProductOrder = new List<Sys_ProductOrder>();
            Sys_Hot_ProductInfoService service0 = new Sys_Hot_ProductInfoService();
            Mo_AdminInfoService service8 = new Mo_AdminInfoService();

            foreach (DataRow row in dt.Rows)
            {
                Sys_ProductOrder sys_ProductOrder = new Sys_ProductOrder();
                sys_ProductOrder.SysProduct = service0.GetSys_Hot_ProductInfoById((int)row["sysProduct"]);
                sys_ProductOrder.Mo_Admin = service8.GetMo_AdminInfoById((int)row["mo_Admin"]);
                sys_ProductOrder.Id = (int)row["id"];
                sys_ProductOrder.LinkMen = (string)row["linkMen"];
                sys_ProductOrder.LinkTel = (string)row["linkTel"];
                sys_ProductOrder.Province = (string)row["province"];
                sys_ProductOrder.City = (string)row["city"];
                sys_ProductOrder.Address = (string)row["address"];
                sys_ProductOrder.Remark = (string)row["remark"];
                sys_ProductOrder.IsTransact = (bool)row["isTransact"];
                sys_ProductOrder.ListNum = (string)row["listNum"];
                sys_ProductOrder.Count = (int)row["count"];
                listSys_ProductOrder.Add(sys_ProductOrder);
            }
			return listSys_ProductOrder;
        }
		
		/// <summary>
        /// 根据条件排序,排列顺序,得到一个对象集合
        /// </summary>
        public IList<Sys_ProductOrder> GetSys_ProductOrderBySortedAndOrder(Sys_ProductOrderFields sys_ProductOrderFields, SortOrderEnum sortOrderEnum)
        {
			const string cmdText = @"GetSys_ProductOrderBySortedAndOrder";

			// Both enums are sent as member names, with the direction going under the name
			// @SortOrderEnum; renaming a member of either enum alters what the command receives.
			SqlParameter[] cmdParms = {	
				new SqlParameter("@orderField", sys_ProductOrderFields.ToString()),
				new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
				};
			
			DataTable dt = DBHelper.GetTable(cmdText, cmdParms);

            IList<Sys_ProductOrder> listSys_ProductOrder = new List<Sys_ProductOrder>();
            Sys_Hot_ProductInfoService service0 = new Sys_Hot_ProductInfoService();
            Mo_AdminInfoService service8 = new Mo_AdminInfoService();

            // Rows are added in the order the table returns them, so the ordering produced by the
            // command carries through to the list unchanged.
            foreach (DataRow row in dt.Rows)
            {
                Sys_ProductOrder sys_ProductOrder = new Sys_ProductOrder();
                sys_ProductOrder.SysProduct = service0.GetSys_Hot_ProductInfoById((int)row["sysProduct"]);
                sys_ProductOrder.Mo_Admin = service8.GetMo_AdminInfoById((int)row["mo_Admin"]);
                sys_ProductOrder.Id = (int)row["id"];
                sys_ProductOrder.LinkMen = (string)row["linkMen"];
                sys_ProductOrder.LinkTel = (string)row["linkTel"];
                sys_ProductOrder.Province = (string)row["province"];
                sys_ProductOrder.City = (string)row["city"];
                sys_ProductOrder.Address = (string)row["address"];
                sys_ProductOrder.Remark = (string)row["remark"];
                sys_ProductOrder.IsTransact = (bool)row["isTransact"];
                sys_ProductOrder.ListNum = (string)row["listNum"];
                sys_ProductOrder.Count = (int)row["count"];
                listSys_ProductOrder.Add(sys_ProductOrder);
            }
			return listSys_ProductOrder;
        }

        #endregion
    }
}

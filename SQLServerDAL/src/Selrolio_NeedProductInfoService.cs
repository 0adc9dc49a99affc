/*
 * Maps Selrolio_NeedProductInfo records between the database and model objects, implementing
 * IDAL.ISelrolio_NeedProductInfoService. Every method builds an array of SqlParameter objects and
 * hands a fixed command name and that array to DBHelper. It then turns the reply into a new id, a
 * row count or model objects. Writes send the linked Selrolio and Transact only as integer ids.
 * Reads rebuild those linked objects by calling SelrolioUserInfoService and TransactInfoService
 * with the ids stored in each row. The class holds no fields, so calls share no state and may come
 * in any order.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;//引入
using Model;//引入实体类的命名空间


namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:Selrolio_NeedProductInfoService
    /// </summary>
    public class Selrolio_NeedProductInfoService:IDAL.ISelrolio_NeedProductInfoService
    {
        //AddSelrolio_NeedProductInfo
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Model.Selrolio_NeedProductInfo AddSelrolio_NeedProductInfo(Model.Selrolio_NeedProductInfo selrolio_NeedProductInfo)
        {
            // The int overload below uses the same command name and the same four parameter names,
            // so a change to this command's parameters must be made in both places. SqlClient
            // treats a parameter whose Value is null as not supplied rather than as SQL NULL, so a
            // null NeedRemark or HowLong does not store NULL.
            string procedureName="AddSelrolio_NeedProductInfo";
            // Selrolio and Transact must be non-null, because only their Id values are sent; the rest
            // of those objects is never written.
            System.Data.SqlClient.SqlParameter [] parameters={
                new System.Data.SqlClient.SqlParameter("@selrolio",selrolio_NeedProductInfo.Selrolio.Id),
                new System.Data.SqlClient.SqlParameter("@needRemark",selrolio_NeedProductInfo.NeedRemark),
				new System.Data.SqlClient.SqlParameter("@howLong",selrolio_NeedProductInfo.HowLong),
				new System.Data.SqlClient.SqlParameter("@transact",selrolio_NeedProductInfo.Transact.Id)
			
									  };

            object o = DBHelper.GetScalar(procedureName,parameters); //返回一个object对象更改对象的一个属性。
            // GetScalar's result goes through its text form before parsing, so any whole number in
            // int range works; for example, a decimal 42 gives "42" and Id 42. A null result makes
            // o.ToString() throw NullReferenceException, and DBNull gives an empty string that
            // int.Parse rejects with FormatException.
            selrolio_NeedProductInfo.Id = int.Parse(o.ToString());      //得到新增记录的主键ID，并赋给返回对象的主键ID；
            // The caller's own object is returned rather than a copy, so the caller's reference
            // already carries the new Id after the call.
            return selrolio_NeedProductInfo;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Model.Selrolio_NeedProductInfo AddSelrolio_NeedProductInfo(int selrolio,string needRemark,string howLong,int transact)
        {
            // Same insert as the overload above, but built from plain values. It also returns a
            // fully populated model object, which costs two extra lookups.
            string procedureName="AddSelrolio_NeedProductInfo";
            System.Data.SqlClient.SqlParameter [] parameters={
				new System.Data.SqlClient.SqlParameter("@selrolio",selrolio),
				new System.Data.SqlClient.SqlParameter("@needRemark",needRemark),
				new System.Data.SqlClient.SqlParameter("@howLong",howLong),
				new System.Data.SqlClient.SqlParameter("@transact",transact)
			
									  };
            // The model is filled before the insert runs, and the linked Selrolio and Transact
            // objects are fetched by id through their own service classes. If either lookup
            // throws, the insert at the end is never reached.
            Model.Selrolio_NeedProductInfo selrolio_NeedProductInfo = new Model.Selrolio_NeedProductInfo();
            SelrolioUserInfoService zlgsuserifoser = new SelrolioUserInfoService();
            TransactInfoService transactifoser = new TransactInfoService();
            selrolio_NeedProductInfo.Selrolio = zlgsuserifoser.GetSelrolioUserInfoById(selrolio);
            selrolio_NeedProductInfo.Transact = transactifoser.GetTransactInfoById(transact);
            selrolio_NeedProductInfo.NeedRemark = needRemark;
            selrolio_NeedProductInfo.HowLong = howLong;
            // Same id parsing as the first overload. Only the Id comes from this call; NeedRemark
            // and HowLong echo the arguments, and the linked objects come from the lookups above.
            object o = DBHelper.GetScalar(procedureName, parameters); //返回一个object对象更改对象的一个属性。
            selrolio_NeedProductInfo.Id = int.Parse(o.ToString());      //得到新增记录的主键ID，并赋给返回对象的主键ID；
            return selrolio_NeedProductInfo;
        }

        //UpdateSelrolio_NeedProductInfo
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateSelrolio_NeedProductInfo(Model.Selrolio_NeedProductInfo selrolio_NeedProductInfo)
        {
             // All four value parameters are sent on every call together with @id. There is no
             // partial update, so each field on the object must already hold the value meant to be
             // stored, not just the changed ones.
             string procedureName="UpdateSelrolio_NeedProductInfo";
            // As with the add, Selrolio and Transact must be set; only their Id values reach the
            // procedure.
            System.Data.SqlClient.SqlParameter [] parameters={
                new System.Data.SqlClient.SqlParameter("@id",selrolio_NeedProductInfo.Id),
				new System.Data.SqlClient.SqlParameter("@selrolio",selrolio_NeedProductInfo.Selrolio.Id),
				new System.Data.SqlClient.SqlParameter("@needRemark",selrolio_NeedProductInfo.NeedRemark),
				new System.Data.SqlClient.SqlParameter("@howLong",selrolio_NeedProductInfo.HowLong),
				new System.Data.SqlClient.SqlParameter("@transact",selrolio_NeedProductInfo.Transact.Id)
			
									  };
            int result = DBHelper.ExecuteCommand(procedureName,parameters); //返回成功更新的记录数量
            return result;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateSelrolio_NeedProductInfo(int id,int selrolio,string needRemark,string howLong,int transact)
        {
            // Unlike the int add overload, this one does no lookups and builds no model object; it
            // only passes the values through and returns the count.
            string procedureName="UpdateSelrolio_NeedProductInfo";
            System.Data.SqlClient.SqlParameter [] parameters={
				new System.Data.SqlClient.SqlParameter("@id",id),
				new System.Data.SqlClient.SqlParameter("@selrolio",selrolio),
				new System.Data.SqlClient.SqlParameter("@needRemark",needRemark),
				new System.Data.SqlClient.SqlParameter("@howLong",howLong),
				new System.Data.SqlClient.SqlParameter("@transact",transact)
			
									  };
            int result = DBHelper.ExecuteCommand(procedureName,parameters); //返回成功更新的记录数量
            return result;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeleteSelrolio_NeedProductInfoById(int id)
        {
            // Keyed on the row's own id. Going by the count, a result of zero means nothing was
            // removed, for example when the id was already deleted.
            string procedureName="DeleteSelrolio_NeedProductInfoById";
            System.Data.SqlClient.SqlParameter [] parameters={
				new System.Data.SqlClient.SqlParameter("@id",id)
			
									  };
            int result= DBHelper.ExecuteCommand(procedureName,parameters); //返回成功删除的记录数量
            return result;    
        }

        //BySelrolioUserInfo
        /// <summary>
        /// 删除零零够关联数据
        /// </summary>
        public int DeleteSelrolio_NeedProductInfoBySelrolioUserInfo(int selrolio)
        {
            // Keyed on the link column rather than the row's own id, so one call can cover several
            // rows and its count can be above 1.
            string procedureName="DeleteSelrolio_NeedProductInfoBySelrolioUserInfo";
            System.Data.SqlClient.SqlParameter [] parameters={
				new System.Data.SqlClient.SqlParameter("@selrolio",selrolio)
			
									  };
            int result= DBHelper.ExecuteCommand(procedureName,parameters); //返回成功删除的记录数量
            return result;    
        }

        //ByTransactInfo
        /// <summary>
        /// 删除交易信息关联数据
        /// </summary>
        public int DeleteSelrolio_NeedProductInfoByTransactInfo(int transact)
        {
            // Same pattern as the delete by Selrolio, with the Transact id as the key.
            string procedureName="DeleteSelrolio_NeedProductInfoByTransactInfo";
            System.Data.SqlClient.SqlParameter [] parameters={
				new System.Data.SqlClient.SqlParameter("@transact",transact)
			
									  };
            int result= DBHelper.ExecuteCommand(procedureName,parameters); //返回成功删除的记录数量
            return result;    
        }

        //GetSelrolio_NeedProductInfoById
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Selrolio_NeedProductInfo GetSelrolio_NeedProductInfoById(int id)
        {
            string procedureName="GetSelrolio_NeedProductInfoById";
            System.Data.SqlClient.SqlParameter [] parameters={
				new System.Data.SqlClient.SqlParameter("@id",id)
			
									  };
            DataTable dt= DBHelper.GetTable(procedureName,parameters);
            // A missing row is reported as null rather than an exception, so callers must check
            // the result before using it.
            if(dt.Rows.Count==0)
            {
                return null;
            }
            else
            {
             
                Model.Selrolio_NeedProductInfo selrolio_NeedProductInfo = new Model.Selrolio_NeedProductInfo();
                SelrolioUserInfoService zlgsuserinfoser = new SelrolioUserInfoService();
                TransactInfoService transactifoser = new TransactInfoService();

                // Only the first row is read; any further rows the command returns are ignored.
                DataRow dr = dt.Rows[0];
                // Each link is rebuilt by a separate service call using the stored id. The
                // returned object therefore holds whatever those lookups give back, not data from
                // this row.
                selrolio_NeedProductInfo.Selrolio = zlgsuserinfoser.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_NeedProductInfo.Transact = transactifoser.GetTransactInfoById((int)dr["transact"]);
                selrolio_NeedProductInfo.Id = (int)dr["id"];
                // The direct casts expect non-null columns: a DBNull in needRemark or howLong, or
                // in any of the three int columns, makes the cast throw InvalidCastException. The
                // int casts also need columns of SQL int type, because unboxing a boxed long or
                // short as int throws too.
                selrolio_NeedProductInfo.NeedRemark = (string)dr["needRemark"];
                selrolio_NeedProductInfo.HowLong = (string)dr["howLong"];
           
                return selrolio_NeedProductInfo;
            }
        }

        //BySelrolioUserInfo
        /// <summary>
        /// 得到数据列表
        /// </summary>
        public IList<Model.Selrolio_NeedProductInfo> GetSelrolio_NeedProductInfoBySelrolioUserInfo(int selrolio)
        {
            string procedureName="GetSelrolio_NeedProductInfoBySelrolioUserInfo";
            System.Data.SqlClient.SqlParameter [] parameters={
				new System.Data.SqlClient.SqlParameter("@selrolio",selrolio)
			
									  };
            DataTable dt= DBHelper.GetTable(procedureName,parameters);

             // An empty table yields an empty list, never null.
             List<Model.Selrolio_NeedProductInfo> ls=new List<Model.Selrolio_NeedProductInfo>(); 

            // Both service objects are created once and reused for every row. Each row still costs
            // two lookups, so 50 rows mean 100 further calls.
            SelrolioUserInfoService zlgsuserinfoser = new SelrolioUserInfoService();
            TransactInfoService transactifoser = new TransactInfoService();

            foreach (DataRow dr in dt.Rows)
            {         
                Model.Selrolio_NeedProductInfo selrolio_NeedProductInfo = new Model.Selrolio_NeedProductInfo();
                // Same row mapping and the same cast rules as the single-row read above.
                selrolio_NeedProductInfo.Selrolio = zlgsuserinfoser.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_NeedProductInfo.Transact = transactifoser.GetTransactInfoById((int)dr["transact"]);
                selrolio_NeedProductInfo.Id = (int)dr["id"];
                selrolio_NeedProductInfo.NeedRemark = (string)dr["needRemark"];
                selrolio_NeedProductInfo.HowLong = (string)dr["howLong"];
                ls.Add(selrolio_NeedProductInfo);
            }
            return ls;
        }

        //ByTransactInfo
        /// <summary>
        /// 得到数据列表
        /// </summary>
        public IList<Model.Selrolio_NeedProductInfo> GetSelrolio_NeedProductInfoByTransactInfo(int transact)
        {
            // Same as the read by Selrolio; only the command name and its @transact key differ.
            string procedureName="GetSelrolio_NeedProductInfoByTransactInfo";
            System.Data.SqlClient.SqlParameter [] parameters={
				new System.Data.SqlClient.SqlParameter("@transact",transact)
			
									  };
            DataTable dt= DBHelper.GetTable(procedureName,parameters);

            List<Model.Selrolio_NeedProductInfo> ls = new List<Model.Selrolio_NeedProductInfo>();
            SelrolioUserInfoService zlgsuserinfoser = new SelrolioUserInfoService();
            TransactInfoService transactifoser = new TransactInfoService();

            // Each row again triggers one Selrolio lookup and one Transact lookup.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Selrolio_NeedProductInfo selrolio_NeedProductInfo = new Model.Selrolio_NeedProductInfo();
                selrolio_NeedProductInfo.Selrolio = zlgsuserinfoser.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_NeedProductInfo.Transact = transactifoser.GetTransactInfoById((int)dr["transact"]);
                selrolio_NeedProductInfo.Id = (int)dr["id"];
                selrolio_NeedProductInfo.NeedRemark = (string)dr["needRemark"];
                selrolio_NeedProductInfo.HowLong = (string)dr["howLong"];
                ls.Add(selrolio_NeedProductInfo);
            }
            return ls;
        }


        /// <summary>
        /// 得到全部数据列表
        /// </summary>
        public IList<Model.Selrolio_NeedProductInfo> GetSelrolio_NeedProductInfos()
        {
            string procedureName="GetSelrolio_NeedProductInfos";
            // An empty array is passed because this command takes no filter, so DBHelper still
            // receives a non-null parameter array.
            System.Data.SqlClient.SqlParameter [] parameters={
			
									  };
            DataTable dt= DBHelper.GetTable(procedureName,parameters);
            List<Model.Selrolio_NeedProductInfo> ls=new List<Model.Selrolio_NeedProductInfo>(); //创建一个泛型集合
        
            SelrolioUserInfoService zlgsuserinfoser = new SelrolioUserInfoService();
            TransactInfoService transactifoser = new TransactInfoService();

            // Rows are added in the order the table holds them; no sorting or filtering is done
            // here.
            foreach (DataRow dr in dt.Rows)
            {         
                Model.Selrolio_NeedProductInfo selrolio_NeedProductInfo = new Model.Selrolio_NeedProductInfo();

                selrolio_NeedProductInfo.Selrolio = zlgsuserinfoser.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_NeedProductInfo.Transact = transactifoser.GetTransactInfoById((int)dr["transact"]);
                selrolio_NeedProductInfo.Id = (int)dr["id"];
                selrolio_NeedProductInfo.NeedRemark = (string)dr["needRemark"];
                selrolio_NeedProductInfo.HowLong = (string)dr["howLong"];

                ls.Add(selrolio_NeedProductInfo);
            }
            return ls;
           
        }



        /// <summary>
        /// 分页方式得到数据列表
        /// </summary>
        public IList<Model.Selrolio_NeedProductInfo> GetSelrolio_NeedProductInfoByPages(int pageIndex,int pageSize,out int count)
        {
            string procedureName="GetSelrolio_NeedProductInfoByPages";
            // @count is built by hand because it is an output parameter. No input value is set,
            // and its Direction tells SqlClient to copy the command's value back into Value.
            System.Data.SqlClient.SqlParameter output =new System.Data.SqlClient.SqlParameter();
            output.DbType=System.Data.DbType.Int32;
            output.ParameterName="@count";
            output.Direction=System.Data.ParameterDirection.Output;
            // The output parameter must stay at index 2, because its value is read back through
            // parameters[2] after the rows are mapped.
            System.Data.SqlClient.SqlParameter [] parameters={
				new System.Data.SqlClient.SqlParameter("@pageIndex",pageIndex),
				new System.Data.SqlClient.SqlParameter("@pageSize",pageSize),
				output
			
									  };
            // pageIndex and pageSize are passed through unchanged; this method does no range
            // checks on them.
            DataTable dt= DBHelper.GetTable(procedureName,parameters);
            List<Model.Selrolio_NeedProductInfo> ls=new List<Model.Selrolio_NeedProductInfo>(); //创建一个泛型集合

            SelrolioUserInfoService zlgsuserinfoser = new SelrolioUserInfoService();
            TransactInfoService transactifoser = new TransactInfoService();

            foreach (DataRow dr in dt.Rows)
            {     
                Model.Selrolio_NeedProductInfo selrolio_NeedProductInfo = new Model.Selrolio_NeedProductInfo();

                selrolio_NeedProductInfo.Selrolio = zlgsuserinfoser.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_NeedProductInfo.Transact = transactifoser.GetTransactInfoById((int)dr["transact"]);
                selrolio_NeedProductInfo.Id = (int)dr["id"];
                selrolio_NeedProductInfo.NeedRemark = (string)dr["needRemark"];
                selrolio_NeedProductInfo.HowLong = (string)dr["howLong"];

                ls.Add(selrolio_NeedProductInfo);
            }
            // count is set only after all rows are mapped, from the output parameter's Value. If
            // that Value is null, ToString throws; if it is DBNull, the empty string makes
            // int.Parse throw FormatException. If anything throws earlier, the method ends without
            // returning a count.
            count=int.Parse(parameters[2].Value.ToString());
        
            return ls;
        }


        /// <summary>
        /// 得到排序后的数据列表
        /// </summary>
        public IList<Model.Selrolio_NeedProductInfo> GetSelrolio_NeedProductInfoBySorted(Model.Selrolio_NeedProductInfoFields selrolio_NeedProductInfoFields)
        {
            string procedureName="GetSelrolio_NeedProductInfoBySorted";
            // The sort column is sent as text from the enum's ToString. That gives the member
            // name, or the numeric value for a value with no named member, so the ordering itself
            // is left to the command.
            System.Data.SqlClient.SqlParameter [] parameters={
				new System.Data.SqlClient.SqlParameter("@orderField",selrolio_NeedProductInfoFields.ToString())			
									  };
            DataTable dt= DBHelper.GetTable(procedureName,parameters);
            List<Model.Selrolio_NeedProductInfo> ls=new List<Model.Selrolio_NeedProductInfo>(); //创建一个泛型集合

            SelrolioUserInfoService zlgsuserinfoser = new SelrolioUserInfoService();
            TransactInfoService transactifoser = new TransactInfoService();

            foreach (DataRow dr in dt.Rows)
            {     
                Model.Selrolio_NeedProductInfo selrolio_NeedProductInfo = new Model.Selrolio_NeedProductInfo();

                selrolio_NeedProductInfo.Selrolio = zlgsuserinfoser.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_NeedProductInfo.Transact = transactifoser.GetTransactInfoById((int)dr["transact"]);
                selrolio_NeedProductInfo.Id = (int)dr["id"];
                selrolio_NeedProductInfo.NeedRemark = (string)dr["needRemark"];
                selrolio_NeedProductInfo.HowLong = (string)dr["howLong"];

                ls.Add(selrolio_NeedProductInfo);
            }
        
            // The list keeps the table's row order, so the sort the command applied carries
            // through to the caller.
            return ls;
        }


        /// <summary>
        /// 得到排序且按自定义次序后的数据列表
        /// </summary>
        public IList<Model.Selrolio_NeedProductInfo> GetSelrolio_NeedProductInfoBySortedAndOrder(Model.Selrolio_NeedProductInfoFields selrolio_NeedProductInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
            // Same as the sorted read, plus a second text parameter from SortOrderEnum.ToString().
            // Renaming a member of either enum changes the text the command receives.
            string procedureName="GetSelrolio_NeedProductInfoBySortedAndOrder";
            System.Data.SqlClient.SqlParameter [] parameters={
                new System.Data.SqlClient.SqlParameter("@orderField",selrolio_NeedProductInfoFields.ToString()),
				new System.Data.SqlClient.SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())			
									  };
            DataTable dt= DBHelper.GetTable(procedureName,parameters);
            List<Model.Selrolio_NeedProductInfo> ls=new List<Model.Selrolio_NeedProductInfo>(); //创建一个泛型集合

            SelrolioUserInfoService zlgsuserinfoser = new SelrolioUserInfoService();
            TransactInfoService transactifoser = new TransactInfoService();

            // Rows keep the order the command returned, so both the chosen field and the chosen
            // direction carry through to the list.
            foreach (DataRow dr in dt.Rows)
            {     
                Model.Selrolio_NeedProductInfo selrolio_NeedProductInfo = new Model.Selrolio_NeedProductInfo();

                selrolio_NeedProductInfo.Selrolio = zlgsuserinfoser.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_NeedProductInfo.Transact = transactifoser.GetTransactInfoById((int)dr["transact"]);
                selrolio_NeedProductInfo.Id = (int)dr["id"];
                selrolio_NeedProductInfo.NeedRemark = (string)dr["needRemark"];
                selrolio_NeedProductInfo.HowLong = (string)dr["howLong"];
                ls.Add(selrolio_NeedProductInfo);
            }
        
            return ls;
        }



    }
}

/*
 * Reads and writes order used-car records in SQL Server through DBHelper. Each method passes a
 * bare command name (not SQL text) and its bound parameters to one of three calls: GetScalar for
 * inserts, which yields the new id, ExecuteCommand for updates and deletes, which yields an int
 * result, and GetTable for reads. Reads turn each DataRow into an OrderUsedCarInfo and resolve its
 * usedCar and transact columns into full objects through UsedCarInfoService and
 * TransactInfoService. No state is kept between calls; the helper services are created anew inside
 * each method that needs them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// Implements the IDAL contract for order used-car records. It declares no fields, so one
    /// instance can serve any number of calls and no call depends on an earlier one.
    /// </summary>
    public class OrderUsedCarInfoService : IDAL.IOrderUsedCarInfoService
    {

        /// <summary>
        /// 添加一条订单二手车数据(sqlserver)
        /// </summary>
        /// <param name="orderUsedCarInfo">需要添加的OrderUsedCarInfo实体</param>
        /// <returns>返回OrderUsedCarInfo的实体</returns>
        public OrderUsedCarInfo AddOrderUsedCarInfo(OrderUsedCarInfo orderUsedCarInfo)
        {
            // Command name passed to DBHelper; it must match the database object exactly, or the
            // call fails at run time rather than at compile time.
            string sql = "AddOrderUsedCarInfo";
            // UsedCar and Transact are dereferenced for their Id here, so both must be set on the
            // entity; a null one throws NullReferenceException before any database work happens.
            SqlParameter[] parameters =
            { 
			    new SqlParameter("@linkMen", orderUsedCarInfo.LinkMen),
                new SqlParameter("@linkType", orderUsedCarInfo.LinkType),
                new SqlParameter("@address", orderUsedCarInfo.Address),
                new SqlParameter("@remark", orderUsedCarInfo.Remark),
                new SqlParameter("@usedCar", orderUsedCarInfo.UsedCar.Id),
                new SqlParameter("@transact", orderUsedCarInfo.Transact.Id),
            };
            // The single scalar returned by the insert command is taken as the new row's id.
            object obj=DBHelper.GetScalar(sql,parameters);
            // The scalar is parsed through its text form, so an int or a whole decimal both work:
            // a scalar of 42 becomes "42" and then 42. A null result throws
            // NullReferenceException, and DBNull gives "" and a FormatException. The caller's own
            // object is updated and handed back, not a copy.
            orderUsedCarInfo.Id = int.Parse(obj.ToString());
            return orderUsedCarInfo;
        }

        /// <summary>
        /// 添加一条订单二手车数据(sqlserver)
        /// </summary>
        /// <param name="linkMen">linkMen值</param>
        /// <param name="linkType">linkType值</param>
        /// <param name="address">address值</param>
        /// <param name="remark">remark值</param>
        /// <param name="usedCar"> usedCar的ID</param>
        /// <param name="transact"> transact的ID</param>
        /// <returns>返回OrderUsedCarInfo的实体</returns>
        public OrderUsedCarInfo AddOrderUsedCarInfo(string linkMen, string linkType, string address, string remark, int usedCar, int transact)
        {
            // This overload takes raw ids instead of an entity and builds the returned entity
            // itself.
            string sql="AddOrderUsedCarInfo";
            // Parameter names and order mirror the entity overload, so both overloads drive the
            // same command with the same inputs.
            SqlParameter[] parameters = { new SqlParameter("@linkMen", linkMen), new SqlParameter("@linkType", linkType), new SqlParameter("@address", address), new SqlParameter("@remark", remark), new SqlParameter("@usedCar", usedCar), new SqlParameter("@transact", transact) };
            OrderUsedCarInfo orderUsedCarInfo = new OrderUsedCarInfo();
            // Fresh helper services are made per call; nothing is cached, so every lookup goes
            // back to the data source.
            UsedCarInfoService UsedCarInfoImpl =new UsedCarInfoService();
            TransactInfoService TransactInfoImpl = new TransactInfoService();
            
            // Both lookups run before the insert, so if either throws, no row is written. The
            // entity is filled from whatever they return, not from the ids alone.
            orderUsedCarInfo.UsedCar = UsedCarInfoImpl.GetUsedCarInfoById(usedCar);
            orderUsedCarInfo.Transact = TransactInfoImpl.GetTransactInfoById(transact);
            orderUsedCarInfo.LinkMen = linkMen;
            orderUsedCarInfo.LinkType = linkType;
            orderUsedCarInfo.Address = address;
            orderUsedCarInfo.Remark = remark;
            // The insert runs last, after the entity is fully populated apart from Id.
            object obj=DBHelper.GetScalar(sql,parameters);
            // Same parse as the entity overload: the scalar's text must be a plain integer, or
            // int.Parse throws and the id is never set.
            orderUsedCarInfo.Id = int.Parse(obj.ToString());
            return orderUsedCarInfo;
        }

        /// <summary>
        /// 更新一条OrderUsedCarInfo数据(sqlserver)
        /// </summary>
        /// <param name="orderUsedCarInfo">需要更新的OrderUsedCarInfo实体</param>
        /// <returns>返回是否更新成功0表示不成功，否则成功</returns>
        public int UpdateOrderUsedCarInfo(OrderUsedCarInfo orderUsedCarInfo)
        {
            // Update by entity: @id selects the row and the other fields replace its values.
            string sql = "UpdateOrderUsedCarInfo";
            // As with the insert, UsedCar and Transact must be non-null because their Id is read;
            // only the ids are sent, not the related objects.
            SqlParameter[] parameters =
            { 
				new SqlParameter("@id", orderUsedCarInfo.Id),
			    new SqlParameter("@linkMen", orderUsedCarInfo.LinkMen),
                new SqlParameter("@linkType", orderUsedCarInfo.LinkType),
                new SqlParameter("@address", orderUsedCarInfo.Address),
                new SqlParameter("@remark", orderUsedCarInfo.Remark),
                new SqlParameter("@usedCar", orderUsedCarInfo.UsedCar.Id),
                new SqlParameter("@transact", orderUsedCarInfo.Transact.Id),
            };
            // The command's int result is passed straight back; by the method's own contract 0
            // means nothing was updated, for example when no row has that id.
            int result = DBHelper.ExecuteCommand(sql, parameters);
            return result;
        }

        /// <summary>
        /// 更新一条OrderUsedCarInfo数据(sqlserver)
        /// </summary>
        /// <param name="linkMen">linkMen值</param>
        /// <param name="linkType">linkType值</param>
        /// <param name="address">address值</param>
        /// <param name="remark">remark值</param>
        /// <param name="usedCar"> usedCar的ID</param>
        /// <param name="transact"> transact的ID</param>
        /// <returns>返回是否更新成功0表示不成功，否则成功</returns>
        public int UpdateOrderUsedCarInfo(int id,string linkMen, string linkType, string address, string remark, int usedCar, int transact)
        {
            // Overload that takes plain values; unlike the add overload it does no lookups, since
            // it returns only the result count.
            string sql="UpdateOrderUsedCarInfo";
            // Parameter list matches the entity overload one for one, including @id first.
            SqlParameter[] parameters = { new SqlParameter("@id", id),new SqlParameter("@linkMen", linkMen), new SqlParameter("@linkType", linkType), new SqlParameter("@address", address), new SqlParameter("@remark", remark), new SqlParameter("@usedCar", usedCar), new SqlParameter("@transact", transact) };
            int result = DBHelper.ExecuteCommand(sql,parameters);
            return result;
        }

        /// <summary>
        /// 根据ID删除订单二手车数据(sqlserver)
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>返回是否删除成功0表示不成功，否则成功</returns>
        public int DeleteOrderUsedCarInfoById(int id)
        {
            // Delete by primary key; the result is returned unchanged, with 0 meaning no row
            // matched.
            string sql = "DeleteOrderUsedCarInfoById";
            SqlParameter[] parameters =
            { 
			    new SqlParameter("@id", id),
            };
            int result = DBHelper.ExecuteCommand(sql, parameters);
            return result;
        }

        /// <summary>
		/// 根据usedCar删除订单二手车数据(sqlserver) (常规表)
		/// </summary>
		/// <param name="usedCar">二手车信息</param>
		/// <returns>返回是否删除成功0表示不成功，否则成功</returns>
	    public int DeleteOrderUsedCarInfoByUsedCarInfo (int usedCar)
	    {
		    // Delete every record tied to one used-car id; the result is whatever count the
		    // command reports, so it may be more than 1.
		    string sql = "DeleteOrderUsedCarInfoByUsedCarInfo";
		    SqlParameter[] paramaters= { new SqlParameter("@usedCar",usedCar)};
            int result = DBHelper.ExecuteCommand(sql, paramaters);
		    return result;
	    }

        /// <summary>
		/// 根据transact删除订单二手车数据(sqlserver) (常规表)
		/// </summary>
		/// <param name="transact">交易订单表</param>
		/// <returns>返回是否删除成功0表示不成功，否则成功</returns>
	    public int DeleteOrderUsedCarInfoByTransactInfo (int transact)
	    {
		    // Delete every record tied to one transact id; as with the used-car delete, the result
		    // is not limited to 0 or 1.
		    string sql = "DeleteOrderUsedCarInfoByTransactInfo";
		    SqlParameter[] paramaters= { new SqlParameter("@transact",transact)};
            int result = DBHelper.ExecuteCommand(sql, paramaters);
		    return result;
	    }

        /// <summary>
        /// 根据ID获取一条OrderUsedCarInfo的数据(sqlserver)
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="return">返回OrderUsedCarInfo实体</param>
        public OrderUsedCarInfo GetOrderUsedCarInfoById (int id)
        {
            // Single-record read by id.
            string sql = "GetOrderUsedCarInfoById";
            SqlParameter[] parameters= { new SqlParameter("@id", id) };
            DataTable dt = DBHelper.GetTable(sql, parameters);
            // An empty result gives null rather than throwing, so callers must check for null
            // before using the entity.
            if(dt.Rows.Count==0)
                return null;
            OrderUsedCarInfo orderUsedCarInfo = new OrderUsedCarInfo();
            UsedCarInfoService UsedCarInfoImpl = new UsedCarInfoService();
            TransactInfoService TransactInfoImpl = new TransactInfoService();
            
		    // Only the first row is read; any further rows in the table are ignored.
		    DataRow row =dt.Rows[0];
		    // The (int) casts unbox and need the column to hold exactly an int. A DBNull or any
		    // other numeric type throws InvalidCastException.
		    orderUsedCarInfo.UsedCar = UsedCarInfoImpl.GetUsedCarInfoById((int)row["usedCar"]);
		    orderUsedCarInfo.Transact = TransactInfoImpl.GetTransactInfoById((int)row["transact"]);
            orderUsedCarInfo.Id = (int)row["id"];
            // The (string) casts throw InvalidCastException when a column is DBNull, so a record
            // with a null linkMen, linkType, address or remark cannot be read here.
            orderUsedCarInfo.LinkMen = (string)row["linkMen"];
            orderUsedCarInfo.LinkType = (string)row["linkType"];
            orderUsedCarInfo.Address = (string)row["address"];
            orderUsedCarInfo.Remark = (string)row["remark"];
		    return orderUsedCarInfo;
        }

        /// <summary>
		/// 根据usedCar获得数据列表(sqlserver) (常规表)
		/// </summary>
		/// <param name="usedCar">二手车信息</param>
        public IList<OrderUsedCarInfo> GetOrderUsedCarInfoByUsedCarInfo (int usedCar)
        {
            // List read filtered by used-car id.
            string sql = "GetOrderUsedCarInfoByUsedCarInfo";
            SqlParameter[] paramaters= { new SqlParameter("@usedCar",usedCar)};
            DataTable dt = DBHelper.GetTable(sql, paramaters);
		    // The list is created before the loop, so an empty table yields an empty list, never
		    // null.
		    List<OrderUsedCarInfo> orderUsedCarInfoList= new List<OrderUsedCarInfo>();
            UsedCarInfoService UsedCarInfoImpl =new UsedCarInfoService();
            TransactInfoService TransactInfoImpl =new TransactInfoService();
            
            // Each row is mapped the same way as in GetOrderUsedCarInfoById, with the same cast
            // rules for null or mistyped columns.
            foreach(DataRow row in dt.Rows)
            {
                OrderUsedCarInfo orderUsedCarInfo = new OrderUsedCarInfo();
			    // Every row triggers two more lookups, so 10 rows cost 1 table read plus 20 lookup
			    // calls.
			    orderUsedCarInfo.UsedCar = UsedCarInfoImpl.GetUsedCarInfoById((int)row["usedCar"]);
			    orderUsedCarInfo.Transact = TransactInfoImpl.GetTransactInfoById((int)row["transact"]);
                orderUsedCarInfo.Id = (int)row["id"];
                orderUsedCarInfo.LinkMen = (string)row["linkMen"];
                orderUsedCarInfo.LinkType = (string)row["linkType"];
                orderUsedCarInfo.Address = (string)row["address"];
                orderUsedCarInfo.Remark = (string)row["remark"];
                orderUsedCarInfoList.Add(orderUsedCarInfo);
            }                
            return orderUsedCarInfoList;
        }

        /// <summary>
		/// 根据transact获得数据列表(sqlserver) (常规表)
		/// </summary>
		/// <param name="transact">交易订单表</param>
        public IList<OrderUsedCarInfo> GetOrderUsedCarInfoByTransactInfo (int transact)
        {
            // List read filtered by transact id; mapping and costs match the used-car filter.
            string sql = "GetOrderUsedCarInfoByTransactInfo";
            SqlParameter[] paramaters= { new SqlParameter("@transact",transact)};
            DataTable dt = DBHelper.GetTable(sql, paramaters);
		    // Empty input still gives an empty list, not null.
		    List<OrderUsedCarInfo> orderUsedCarInfoList= new List<OrderUsedCarInfo>();
            UsedCarInfoService UsedCarInfoImpl =new UsedCarInfoService();
            TransactInfoService TransactInfoImpl =new TransactInfoService();
            
            foreach(DataRow row in dt.Rows)
            {
                OrderUsedCarInfo orderUsedCarInfo = new OrderUsedCarInfo();
			    // Related objects are fetched per row with no reuse: rows sharing a transact id
			    // each fetch it again.
			    orderUsedCarInfo.UsedCar = UsedCarInfoImpl.GetUsedCarInfoById((int)row["usedCar"]);
			    orderUsedCarInfo.Transact = TransactInfoImpl.GetTransactInfoById((int)row["transact"]);
                orderUsedCarInfo.Id = (int)row["id"];
                orderUsedCarInfo.LinkMen = (string)row["linkMen"];
                orderUsedCarInfo.LinkType = (string)row["linkType"];
                orderUsedCarInfo.Address = (string)row["address"];
                orderUsedCarInfo.Remark = (string)row["remark"];
                orderUsedCarInfoList.Add(orderUsedCarInfo);
            }                
            return orderUsedCarInfoList;
        }

        /// <summary>
        /// 获取所有订单二手车数据(sqlserver)
        /// </summary>
        /// <param name="return">返回一个OrderUsedCarInfo实体列表</param>
        public IList<OrderUsedCarInfo> GetOrderUsedCarInfos()
        {
            // Unfiltered read of all records.
            string sql="GetOrderUsedCarInfos";
            // An empty parameter array is passed rather than null, so DBHelper always receives an
            // array.
            SqlParameter[] parameters = { };
            DataTable dt = DBHelper.GetTable(sql, parameters);
            List<OrderUsedCarInfo> orderUsedCarInfoList = new List<OrderUsedCarInfo>();
            UsedCarInfoService UsedCarInfoImpl = new UsedCarInfoService();
            TransactInfoService TransactInfoImpl = new TransactInfoService();
            
            // Each row costs two extra lookups, so the cost of this method grows with the size of
            // the whole table.
            foreach (DataRow row in dt.Rows)
            {
                OrderUsedCarInfo orderUsedCarInfo = new OrderUsedCarInfo();
			    orderUsedCarInfo.UsedCar = UsedCarInfoImpl.GetUsedCarInfoById((int)row["usedCar"]);
			    orderUsedCarInfo.Transact = TransactInfoImpl.GetTransactInfoById((int)row["transact"]);
                orderUsedCarInfo.Id = (int)row["id"];
                orderUsedCarInfo.LinkMen = (string)row["linkMen"];
                orderUsedCarInfo.LinkType = (string)row["linkType"];
                orderUsedCarInfo.Address = (string)row["address"];
                orderUsedCarInfo.Remark = (string)row["remark"];
                orderUsedCarInfoList.Add(orderUsedCarInfo);
            }
            return orderUsedCarInfoList;
        }

        /// <summary>
        /// 分页获取OrderUsedCarInfo列表(sqlserver)
        /// </summary>
        /// <param name="pageIndex">索引</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="count">out参数，总共的个数</param>
        /// <returns>返回一个OrderUsedCarInfo分页的列表</returns>
        public IList<OrderUsedCarInfo> GetOrderUsedCarInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Paged read: returns one page of rows and reports a total through the out parameter.
            string sql = "GetOrderUsedCarInfoByPages";
            // @count is built by hand because it is an output parameter. No Value is set, so the
            // command must assign it.
            SqlParameter count1 = new SqlParameter();
            count1.DbType = DbType.Int32;
            count1.ParameterName = "@count";
            // With Output direction, the value the command sets is copied back into this
            // SqlParameter after execution.
            count1.Direction = ParameterDirection.Output;
            // count1 must stay at index 2, because the total is read later through parameters[2].
            // Reordering this array would read the wrong parameter.
            SqlParameter[] parameters =
            {
			    new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize", pageSize),
                count1
            };
            // The output value is available only after GetTable has run the command, so the count
            // is read after this call.
            DataTable dt = DBHelper.GetTable(sql, parameters);
            List<OrderUsedCarInfo> orderUsedCarInfoList = new List<OrderUsedCarInfo>();
            UsedCarInfoService UsedCarInfoImpl = new UsedCarInfoService();
            TransactInfoService TransactInfoImpl = new TransactInfoService();
            
            // Rows are mapped the same way as in the other list reads, with two lookups each.
            foreach (DataRow row in dt.Rows)
            {
                OrderUsedCarInfo orderUsedCarInfo = new OrderUsedCarInfo();
			    orderUsedCarInfo.UsedCar = UsedCarInfoImpl.GetUsedCarInfoById((int)row["usedCar"]);
			    orderUsedCarInfo.Transact = TransactInfoImpl.GetTransactInfoById((int)row["transact"]);
                orderUsedCarInfo.Id = (int)row["id"];
                orderUsedCarInfo.LinkMen = (string)row["linkMen"];
                orderUsedCarInfo.LinkType = (string)row["linkType"];
                orderUsedCarInfo.Address = (string)row["address"];
                orderUsedCarInfo.Remark = (string)row["remark"];
                orderUsedCarInfoList.Add(orderUsedCarInfo);
            }
            // The total goes through text as the id does: an output of 57 becomes "57" and then
            // 57. A null Value throws NullReferenceException, and DBNull gives "" and a
            // FormatException.
            count = int.Parse(parameters[2].Value.ToString());
            return orderUsedCarInfoList;
        }

        /// <summary>
        /// 根据索引列名获取所有订单二手车数据(sqlserver) 排序以索引列的升序排序
        /// </summary>
        /// <param name="orderUsedCarInfoFields">想要排序的列</param>
        /// <returns>返回一个OrderUsedCarInfo实体列表</returns>
        public IList<OrderUsedCarInfo> GetOrderUsedCarInfoBySorted(OrderUsedCarInfoFields orderUsedCarInfoFields)
        {
            // Sorted read by a chosen column; the ascending order is applied by the command, not
            // in this method.
            string sql = "GetOrderUsedCarInfoBySorted";
            // The enum is sent as its member name via ToString, so a member named Remark reaches
            // the command as the string "Remark". Renaming an enum member changes what is sent.
            SqlParameter[] parameters = { new SqlParameter("@orderField", orderUsedCarInfoFields.ToString()) };
            DataTable dt = DBHelper.GetTable(sql, parameters);
            // Rows are appended in the order the table returns them, so the sort order comes from
            // the command, not from List.
            List<OrderUsedCarInfo> orderUsedCarInfoList = new List<OrderUsedCarInfo>();
            UsedCarInfoService UsedCarInfoImpl = new UsedCarInfoService();
            TransactInfoService TransactInfoImpl = new TransactInfoService();
            
            // Same row mapping and null or cast rules as the other list reads.
            foreach (DataRow row in dt.Rows)
            {
                OrderUsedCarInfo orderUsedCarInfo = new OrderUsedCarInfo();
			    orderUsedCarInfo.UsedCar = UsedCarInfoImpl.GetUsedCarInfoById((int)row["usedCar"]);
			    orderUsedCarInfo.Transact = TransactInfoImpl.GetTransactInfoById((int)row["transact"]);
                orderUsedCarInfo.Id = (int)row["id"];
                orderUsedCarInfo.LinkMen = (string)row["linkMen"];
                orderUsedCarInfo.LinkType = (string)row["linkType"];
                orderUsedCarInfo.Address = (string)row["address"];
                orderUsedCarInfo.Remark = (string)row["remark"];
                orderUsedCarInfoList.Add(orderUsedCarInfo);
            }
            return orderUsedCarInfoList;
        }

        /// <summary>
        /// 根据索引列名和排序规则获取某条订单二手车数据(sqlserver)排序以1，0规则做排序1为升序，0为倒序
        /// </summary>
        /// <param name="orderUsedCarInfoFields">想要排序的列</param>
        /// <param name="sortOrderEnum">排序规则</param>
        /// <returns>返回一个OrderUsedCarInfo实体列表</returns>
        public IList<OrderUsedCarInfo> GetOrderUsedCarInfoBySortedAndOrder(OrderUsedCarInfoFields orderUsedCarInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Sorted read with an explicit direction.
            string sql = "GetOrderUsedCarInfoBySortedAndOrder";
            // Both enums go as names, not numbers. An undefined SortOrderEnum value falls back to
            // its digits in ToString, so a cast 1 with no matching member is sent as "1".
            SqlParameter[] parameters = { new SqlParameter("@orderField", orderUsedCarInfoFields.ToString()), new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) };
            DataTable dt = DBHelper.GetTable(sql, parameters);
            // The result is never null: an empty table yields an empty list.
            List<OrderUsedCarInfo> orderUsedCarInfoList = new List<OrderUsedCarInfo>();
            UsedCarInfoService UsedCarInfoImpl = new UsedCarInfoService();
            TransactInfoService TransactInfoImpl = new TransactInfoService();
            
            // Each row is turned into a new entity with its related objects looked up, as in every
            // other list read in this class.
            foreach (DataRow row in dt.Rows)
            {
                OrderUsedCarInfo orderUsedCarInfo = new OrderUsedCarInfo();
			    orderUsedCarInfo.UsedCar = UsedCarInfoImpl.GetUsedCarInfoById((int)row["usedCar"]);
			    orderUsedCarInfo.Transact = TransactInfoImpl.GetTransactInfoById((int)row["transact"]);
                orderUsedCarInfo.Id = (int)row["id"];
                orderUsedCarInfo.LinkMen = (string)row["linkMen"];
                orderUsedCarInfo.LinkType = (string)row["linkType"];
                orderUsedCarInfo.Address = (string)row["address"];
                orderUsedCarInfo.Remark = (string)row["remark"];
                orderUsedCarInfoList.Add(orderUsedCarInfo);
            }
            return orderUsedCarInfoList;
        }

    }
}

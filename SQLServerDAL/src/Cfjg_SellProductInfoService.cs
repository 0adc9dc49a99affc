/*
 * Maps sell-product records between the database and Model.Cfjg_SellProductInfo objects through
 * DBHelper, using one named database command per operation. Writes flatten a model's related
 * objects into their Id values as parameters. Reads go the other way: each row's cfjg, type,
 * bigType and smallType ids are turned back into full objects by calling four other services, and
 * then the plain columns are copied. Every method builds a fresh SqlParameter array and passes it,
 * with a command name, to DBHelper.GetScalar, ExecuteCommand or GetTable. The class has no fields,
 * so no state is kept between calls. The row-to-model mapping is repeated in each read method, so
 * a column change must be made in every copy.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// Implements ICfjg_SellProductInfoService for SQL Server. Each command name equals the method
    /// name and is a bare name rather than query text, so renaming a method does not rename the
    /// command it runs.
    /// </summary>
    public class Cfjg_SellProductInfoService : ICfjg_SellProductInfoService
    {
        /// <summary>
        /// Inserts the given model and returns the same instance with Id filled in from the scalar
        /// DBHelper returns. Cfjg, Type, BigType and SmallType must all be non-null, because their
        /// Id is read while the parameter array is built. A null one throws NullReferenceException
        /// before anything reaches the database.
        /// </summary>
        public Model.Cfjg_SellProductInfo AddCfjg_SellProductInfo(Model.Cfjg_SellProductInfo cfjg_SellProductInfo)
        {

            // The value is a command name, not SQL text. The insert overload below uses the same
            // name, so both overloads send an identical parameter set.
            string sql = "AddCfjg_SellProductInfo";

            // Parameter names must match the ones the named command declares. Related objects
            // contribute only their Id, so any other values set on them are not written.
            SqlParameter[] parameters = 
             {
			    new SqlParameter("@cfjg",cfjg_SellProductInfo.Cfjg.Id),
			    new SqlParameter("@productName",cfjg_SellProductInfo.ProductName),
			    new SqlParameter("@type",cfjg_SellProductInfo.Type.Id),
			    new SqlParameter("@bigType",cfjg_SellProductInfo.BigType.Id),
			    new SqlParameter("@smallType",cfjg_SellProductInfo.SmallType.Id),
			    new SqlParameter("@price",cfjg_SellProductInfo.Price),
			    new SqlParameter("@brand",cfjg_SellProductInfo.Brand),
			    new SqlParameter("@unit",cfjg_SellProductInfo.Unit),
			    new SqlParameter("@productModel",cfjg_SellProductInfo.ProductModel),
			    new SqlParameter("@producer",cfjg_SellProductInfo.Producer),
			    new SqlParameter("@introduce",cfjg_SellProductInfo.Introduce),
			    new SqlParameter("@remark",cfjg_SellProductInfo.Remark),
			    new SqlParameter("@img",cfjg_SellProductInfo.Img)
             };

            // GetScalar's single result is taken as the new row's id.
            object o = DBHelper.GetScalar(sql, parameters);
            // Converting through ToString lets any scalar type whose text is an integer work: an
            // int 42 or a decimal 42 both give "42" and parse to 42. A null scalar throws here,
            // and text like "42.0" throws FormatException. In either case the insert may already
            // have run.
            cfjg_SellProductInfo.Id = int.Parse(o.ToString());
            return cfjg_SellProductInfo;
        }
        /// <summary>
        /// Overload that takes raw ids and values instead of a model and returns a newly built
        /// model. Its Cfjg, Type, BigType and SmallType are fetched objects rather than bare ids.
        /// </summary>
        public Model.Cfjg_SellProductInfo AddCfjg_SellProductInfo(int cfjg, string productName, int type, int bigType, int smallType, decimal price, string brand, string unit, string productModel, string producer, string introduce, string remark, string img)
        {
            // Same command and the same thirteen parameters as the model overload, so a change to
            // the command's signature must be made in both.
            string sql = "AddCfjg_SellProductInfo";
            SqlParameter[] parameters = 
             {
			    new SqlParameter("@cfjg",cfjg),
			    new SqlParameter("@productName",productName),
			    new SqlParameter("@type",type),
			    new SqlParameter("@bigType",bigType),
			    new SqlParameter("@smallType",smallType),
			    new SqlParameter("@price",price),
			    new SqlParameter("@brand",brand),
			    new SqlParameter("@unit",unit),
			    new SqlParameter("@productModel",productModel),
			    new SqlParameter("@producer",producer),
			    new SqlParameter("@introduce",introduce),
			    new SqlParameter("@remark",remark),
			    new SqlParameter("@img",img)
             };

            // The model is filled before the insert runs, so each related-object lookup below
            // happens first. If a lookup throws, nothing is inserted.
            Model.Cfjg_SellProductInfo model = new Cfjg_SellProductInfo();
            CfjgUserInfoService cfjgUserInfoService = new CfjgUserInfoService();
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            // Each related object is loaded by id through its own service. What is stored is
            // whatever that service returns for the id, not the id itself.
            model.Cfjg = cfjgUserInfoService.GetCfjgUserInfoById(cfjg);
            model.Type = typeInfoService.GetTypeInfoById(type);
            model.BigType = bigTypeInfoService.GetBigTypeInfoById(bigType);
            model.SmallType = smallTypeInfoService.GetSmallTypeInfoById(smallType);
            model.ProductName = productName;
            model.Price = price;
            model.Brand = brand;
            model.Unit = unit;
            model.ProductModel = productModel;
            model.Producer = producer;
            model.Introduce = introduce;
            model.Remark = remark;
            model.Img = img;
            // The insert runs only after the model has been fully populated from the arguments.
            object o = DBHelper.GetScalar(sql, parameters);
            // Same parse rule as the model overload: the scalar's text must be a plain integer, or
            // this line throws after the insert.
            model.Id = int.Parse(o.ToString());
            return model;
        }
        /// <summary>
        /// Updates the row whose id is cfjg_SellProductInfo.Id, sending every column. Unset string
        /// properties go out as their current values, so this is a full overwrite, not a partial
        /// update. The four related objects must be non-null for their Id to be read.
        /// </summary>
        public int UpdateCfjg_SellProductInfo(Model.Cfjg_SellProductInfo cfjg_SellProductInfo)
        {
            string sql = "UpdateCfjg_SellProductInfo";
            SqlParameter[] parameters = 
             {
			    new SqlParameter("@id",cfjg_SellProductInfo.Id),
			    new SqlParameter("@cfjg",cfjg_SellProductInfo.Cfjg.Id),
			    new SqlParameter("@productName",cfjg_SellProductInfo.ProductName),
			    new SqlParameter("@type",cfjg_SellProductInfo.Type.Id),
			    new SqlParameter("@bigType",cfjg_SellProductInfo.BigType.Id),
			    new SqlParameter("@smallType",cfjg_SellProductInfo.SmallType.Id),
			    new SqlParameter("@price",cfjg_SellProductInfo.Price),
			    new SqlParameter("@brand",cfjg_SellProductInfo.Brand),
			    new SqlParameter("@unit",cfjg_SellProductInfo.Unit),
			    new SqlParameter("@productModel",cfjg_SellProductInfo.ProductModel),
			    new SqlParameter("@producer",cfjg_SellProductInfo.Producer),
			    new SqlParameter("@introduce",cfjg_SellProductInfo.Introduce),
			    new SqlParameter("@remark",cfjg_SellProductInfo.Remark),
			    new SqlParameter("@img",cfjg_SellProductInfo.Img)
             };
            // Whatever count DBHelper.ExecuteCommand reports is returned unchanged, so callers
            // interpret it by that helper's rules.
            int result = DBHelper.ExecuteCommand(sql, parameters);
            return result;
        }
        /// <summary>
        /// Raw-value twin of the model-based update. It sends the same fourteen parameters, in the
        /// same names, to the same command.
        /// </summary>
        public int UpdateCfjg_SellProductInfo(int id, int cfjg, string productName, int type, int bigType, int smallType, decimal price, string brand, string unit, string productModel, string producer, string introduce, string remark, string img)
        {
            string sql = "UpdateCfjg_SellProductInfo";
            SqlParameter[] parameters = 
             {
			    new SqlParameter("@id",id),
			    new SqlParameter("@cfjg",cfjg),
			    new SqlParameter("@productName",productName),
			    new SqlParameter("@type",type),
			    new SqlParameter("@bigType",bigType),
			    new SqlParameter("@smallType",smallType),
			    new SqlParameter("@price",price),
			    new SqlParameter("@brand",brand),
			    new SqlParameter("@unit",unit),
			    new SqlParameter("@productModel",productModel),
			    new SqlParameter("@producer",producer),
			    new SqlParameter("@introduce",introduce),
			    new SqlParameter("@remark",remark),
			    new SqlParameter("@img",img)
             };
            // Result is passed straight back from DBHelper.ExecuteCommand, as in the model
            // overload.
            int result = DBHelper.ExecuteCommand(sql, parameters);
            return result;
        }
        /// <summary>
        /// Deletes by primary key. Only the id is sent, and the result comes straight from
        /// ExecuteCommand.
        /// </summary>
        public int DeleteCfjg_SellProductInfoById(int id)
        {
            string sql = "DeleteCfjg_SellProductInfoById";
            SqlParameter[] parameters = 
             {
			    new SqlParameter("@id",id)
             };
            int result = DBHelper.ExecuteCommand(sql, parameters);
            return result;
        }
        /// <summary>
        /// Deletes by the cfjg foreign-key id rather than by product id, so one call can affect
        /// many products.
        /// </summary>
        public int DeleteCfjg_SellProductInfoByCfjgUserInfo(int cfjg)
        {
            string sql = "DeleteCfjg_SellProductInfoByCfjgUserInfo";
            SqlParameter[] parameters = 
			{
				new SqlParameter("@cfjg",cfjg)
			};
            int result = DBHelper.ExecuteCommand(sql, parameters);
            return result;
        }
        /// <summary>
        /// Same pattern, filtered by the type id.
        /// </summary>
        public int DeleteCfjg_SellProductInfoByTypeInfo(int type)
        {
            string sql = "DeleteCfjg_SellProductInfoByTypeInfo";
            SqlParameter[] parameters = 
			{
				new SqlParameter("@type",type)
			};
            int result = DBHelper.ExecuteCommand(sql, parameters);
            return result;
        }
        /// <summary>
        /// Same pattern, filtered by the bigType id.
        /// </summary>
        public int DeleteCfjg_SellProductInfoByBigTypeInfo(int bigType)
        {
            string sql = "DeleteCfjg_SellProductInfoByBigTypeInfo";
            SqlParameter[] parameters = 
			{
				new SqlParameter("@bigType",bigType)
			};
            int result = DBHelper.ExecuteCommand(sql, parameters);
            return result;
        }
        /// <summary>
        /// Same pattern, filtered by the smallType id.
        /// </summary>
        public int DeleteCfjg_SellProductInfoBySmallTypeInfo(int smallType)
        {
            string sql = "DeleteCfjg_SellProductInfoBySmallTypeInfo";
            SqlParameter[] parameters = 
			{
				new SqlParameter("@smallType",smallType)
			};
            int result = DBHelper.ExecuteCommand(sql, parameters);
            return result;
        }
        /// <summary>
        /// Loads one product by id. It returns null when the command yields no rows; otherwise it
        /// returns a fully built model.
        /// </summary>
        public Model.Cfjg_SellProductInfo GetCfjg_SellProductInfoById(int id)
        {
            string sql = "GetCfjg_SellProductInfoById";
            SqlParameter[] parameters = 
    		{
			    new SqlParameter("@id",id)
			};
            System.Data.DataTable dataTable = DBHelper.GetTable(sql, parameters);
            // An empty result is the only case that yields null. Callers must check for it before
            // using the model.
            if (dataTable.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Model.Cfjg_SellProductInfo model = new Cfjg_SellProductInfo();
                CfjgUserInfoService cfjgUserInfoService = new CfjgUserInfoService();
                TypeInfoService typeInfoService = new TypeInfoService();
                BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
                SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
                // Only the first row is read. Any further rows in the table are ignored.
                System.Data.DataRow dataRow = dataTable.Rows[0];
                // The row's foreign-key ids are unboxed with a direct (int) cast, so these columns
                // must hold int values. A DBNull or a different numeric type such as bigint throws
                // InvalidCastException.
                model.Cfjg = cfjgUserInfoService.GetCfjgUserInfoById((int)dataRow["cfjg"]);
                model.Type = typeInfoService.GetTypeInfoById((int)dataRow["type"]);
                model.BigType = bigTypeInfoService.GetBigTypeInfoById((int)dataRow["bigType"]);
                model.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)dataRow["smallType"]);
                model.Id = (int)dataRow["id"];
                // String and decimal columns are also cast directly, so a NULL in any of them,
                // including remark or img, throws instead of giving null.
                model.ProductName = (string)dataRow["productName"];
                model.Price = (decimal)dataRow["price"];
                model.Brand = (string)dataRow["brand"];
                model.Unit = (string)dataRow["unit"];
                model.ProductModel = (string)dataRow["productModel"];
                model.Producer = (string)dataRow["producer"];
                model.Introduce = (string)dataRow["introduce"];
                model.Remark = (string)dataRow["remark"];
                model.Img = (string)dataRow["img"];
                return model;
            }
        }
        /// <summary>
        /// Returns every product for the given cfjg id as a list. No matching rows gives an empty
        /// list, never null.
        /// </summary>
        public IList<Model.Cfjg_SellProductInfo> GetCfjg_SellProductInfoByCfjgUserInfo(int cfjg)
        {
            string sql = "GetCfjg_SellProductInfoByCfjgUserInfo";
            SqlParameter[] parameters = 
    		{
			    new SqlParameter("@cfjg",cfjg)
			};
            System.Data.DataTable dataTable = DBHelper.GetTable(sql, parameters);
            // The list is created before the loop, so zero rows still returns a usable empty list.
            List<Model.Cfjg_SellProductInfo> list = new List<Model.Cfjg_SellProductInfo>();
            // The four lookup services are created once and reused for every row. Each row still
            // makes four lookup calls, so 25 rows cost 100 lookups on top of the main query.
            CfjgUserInfoService cfjgUserInfoService = new CfjgUserInfoService();
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            // Each row goes through the same mapping and cast rules as
            // GetCfjg_SellProductInfoById.
            foreach (System.Data.DataRow dataRow in dataTable.Rows)
            {
                Model.Cfjg_SellProductInfo model = new Cfjg_SellProductInfo();
                model.Cfjg = cfjgUserInfoService.GetCfjgUserInfoById((int)dataRow["cfjg"]);
                model.Type = typeInfoService.GetTypeInfoById((int)dataRow["type"]);
                model.BigType = bigTypeInfoService.GetBigTypeInfoById((int)dataRow["bigType"]);
                model.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)dataRow["smallType"]);
                model.Id = (int)dataRow["id"];
                model.ProductName = (string)dataRow["productName"];
                model.Price = (decimal)dataRow["price"];
                model.Brand = (string)dataRow["brand"];
                model.Unit = (string)dataRow["unit"];
                model.ProductModel = (string)dataRow["productModel"];
                model.Producer = (string)dataRow["producer"];
                model.Introduce = (string)dataRow["introduce"];
                model.Remark = (string)dataRow["remark"];
                model.Img = (string)dataRow["img"];
                list.Add(model);
            }
            // Rows are added in the order the command returns them. No sorting is done here.
            return list;
        }
        /// <summary>
        /// Same list-building pattern as the cfjg query, filtered by type id.
        /// </summary>
        public IList<Model.Cfjg_SellProductInfo> GetCfjg_SellProductInfoByTypeInfo(int type)
        {
            string sql = "GetCfjg_SellProductInfoByTypeInfo";
            SqlParameter[] parameters = 
    		{
			    new SqlParameter("@type",type)
			};
            System.Data.DataTable dataTable = DBHelper.GetTable(sql, parameters);
            List<Model.Cfjg_SellProductInfo> list = new List<Model.Cfjg_SellProductInfo>();
            CfjgUserInfoService cfjgUserInfoService = new CfjgUserInfoService();
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            foreach (System.Data.DataRow dataRow in dataTable.Rows)
            {
                Model.Cfjg_SellProductInfo model = new Cfjg_SellProductInfo();
                model.Cfjg = cfjgUserInfoService.GetCfjgUserInfoById((int)dataRow["cfjg"]);
                model.Type = typeInfoService.GetTypeInfoById((int)dataRow["type"]);
                model.BigType = bigTypeInfoService.GetBigTypeInfoById((int)dataRow["bigType"]);
                model.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)dataRow["smallType"]);
                model.Id = (int)dataRow["id"];
                model.ProductName = (string)dataRow["productName"];
                model.Price = (decimal)dataRow["price"];
                model.Brand = (string)dataRow["brand"];
                model.Unit = (string)dataRow["unit"];
                model.ProductModel = (string)dataRow["productModel"];
                model.Producer = (string)dataRow["producer"];
                model.Introduce = (string)dataRow["introduce"];
                model.Remark = (string)dataRow["remark"];
                model.Img = (string)dataRow["img"];
                list.Add(model);
            }
            return list;
        }
        /// <summary>
        /// Same list-building pattern, filtered by bigType id.
        /// </summary>
        public IList<Model.Cfjg_SellProductInfo> GetCfjg_SellProductInfoByBigTypeInfo(int bigType)
        {
            string sql = "GetCfjg_SellProductInfoByBigTypeInfo";
            SqlParameter[] parameters = 
    		{
			    new SqlParameter("@bigType",bigType)
			};
            System.Data.DataTable dataTable = DBHelper.GetTable(sql, parameters);
            List<Model.Cfjg_SellProductInfo> list = new List<Model.Cfjg_SellProductInfo>();
            CfjgUserInfoService cfjgUserInfoService = new CfjgUserInfoService();
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            foreach (System.Data.DataRow dataRow in dataTable.Rows)
            {
                Model.Cfjg_SellProductInfo model = new Cfjg_SellProductInfo();
                model.Cfjg = cfjgUserInfoService.GetCfjgUserInfoById((int)dataRow["cfjg"]);
                model.Type = typeInfoService.GetTypeInfoById((int)dataRow["type"]);
                model.BigType = bigTypeInfoService.GetBigTypeInfoById((int)dataRow["bigType"]);
                model.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)dataRow["smallType"]);
                model.Id = (int)dataRow["id"];
                model.ProductName = (string)dataRow["productName"];
                model.Price = (decimal)dataRow["price"];
                model.Brand = (string)dataRow["brand"];
                model.Unit = (string)dataRow["unit"];
                model.ProductModel = (string)dataRow["productModel"];
                model.Producer = (string)dataRow["producer"];
                model.Introduce = (string)dataRow["introduce"];
                model.Remark = (string)dataRow["remark"];
                model.Img = (string)dataRow["img"];
                list.Add(model);
            }
            return list;
        }
        /// <summary>
        /// Same list-building pattern, filtered by smallType id.
        /// </summary>
        public IList<Model.Cfjg_SellProductInfo> GetCfjg_SellProductInfoBySmallTypeInfo(int smallType)
        {
            string sql = "GetCfjg_SellProductInfoBySmallTypeInfo";
            SqlParameter[] parameters = 
    		{
			    new SqlParameter("@smallType",smallType)
			};
            System.Data.DataTable dataTable = DBHelper.GetTable(sql, parameters);
            List<Model.Cfjg_SellProductInfo> list = new List<Model.Cfjg_SellProductInfo>();
            CfjgUserInfoService cfjgUserInfoService = new CfjgUserInfoService();
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            foreach (System.Data.DataRow dataRow in dataTable.Rows)
            {
                Model.Cfjg_SellProductInfo model = new Cfjg_SellProductInfo();
                model.Cfjg = cfjgUserInfoService.GetCfjgUserInfoById((int)dataRow["cfjg"]);
                model.Type = typeInfoService.GetTypeInfoById((int)dataRow["type"]);
                model.BigType = bigTypeInfoService.GetBigTypeInfoById((int)dataRow["bigType"]);
                model.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)dataRow["smallType"]);
                model.Id = (int)dataRow["id"];
                model.ProductName = (string)dataRow["productName"];
                model.Price = (decimal)dataRow["price"];
                model.Brand = (string)dataRow["brand"];
                model.Unit = (string)dataRow["unit"];
                model.ProductModel = (string)dataRow["productModel"];
                model.Producer = (string)dataRow["producer"];
                model.Introduce = (string)dataRow["introduce"];
                model.Remark = (string)dataRow["remark"];
                model.Img = (string)dataRow["img"];
                list.Add(model);
            }
            return list;
        }
        /// <summary>
        /// Returns every product row, mapped the same way as the filtered queries. The cost is four
        /// lookups per row over the whole table.
        /// </summary>
        public IList<Model.Cfjg_SellProductInfo> GetCfjg_SellProductInfos()
        {
            string sql = "GetCfjg_SellProductInfos";

            // The command takes no inputs, but an empty array is still passed so that
            // DBHelper.GetTable gets a non-null parameter set.
            SqlParameter[] parameters = { };
            System.Data.DataTable dataTable = DBHelper.GetTable(sql, parameters);
            List<Model.Cfjg_SellProductInfo> list = new List<Model.Cfjg_SellProductInfo>();
            CfjgUserInfoService cfjgUserInfoService = new CfjgUserInfoService();
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            foreach (System.Data.DataRow dataRow in dataTable.Rows)
            {
                Model.Cfjg_SellProductInfo model = new Cfjg_SellProductInfo();
                model.Cfjg = cfjgUserInfoService.GetCfjgUserInfoById((int)dataRow["cfjg"]);
                model.Type = typeInfoService.GetTypeInfoById((int)dataRow["type"]);
                model.BigType = bigTypeInfoService.GetBigTypeInfoById((int)dataRow["bigType"]);
                model.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)dataRow["smallType"]);
                model.Id = (int)dataRow["id"];
                model.ProductName = (string)dataRow["productName"];
                model.Price = (decimal)dataRow["price"];
                model.Brand = (string)dataRow["brand"];
                model.Unit = (string)dataRow["unit"];
                model.ProductModel = (string)dataRow["productModel"];
                model.Producer = (string)dataRow["producer"];
                model.Introduce = (string)dataRow["introduce"];
                model.Remark = (string)dataRow["remark"];
                model.Img = (string)dataRow["img"];
                list.Add(model);
            }
            return list;
        }
        /// <summary>
        /// Returns one page of products and reports a count through the out parameter. Which pages
        /// pageIndex and pageSize select, and what count measures, are decided by the named
        /// command.
        /// </summary>
        public IList<Model.Cfjg_SellProductInfo> GetCfjg_SellProductInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sql = "GetCfjg_SellProductInfoByPages";

            // The @count parameter is built separately because it needs an output direction and an
            // explicit Int32 type, which the value-based constructor used for the other parameters
            // does not set.
            SqlParameter param = new SqlParameter();
            param.DbType = System.Data.DbType.Int32;
            param.ParameterName = "@count";
            // Direction.Output means the command writes @count back into this parameter's Value
            // after running, instead of reading a value from it.
            param.Direction = System.Data.ParameterDirection.Output;

            // @count must stay at index 2, because the count is read back by that position after
            // the query.
            SqlParameter[] parameters = { new SqlParameter("@pageIndex", pageIndex), new SqlParameter("@pageSize", pageSize), param };
            System.Data.DataTable dataTable = DBHelper.GetTable(sql, parameters);
            List<Model.Cfjg_SellProductInfo> list = new List<Model.Cfjg_SellProductInfo>();
            CfjgUserInfoService cfjgUserInfoService = new CfjgUserInfoService();
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            foreach (System.Data.DataRow dataRow in dataTable.Rows)
            {
                Model.Cfjg_SellProductInfo model = new Cfjg_SellProductInfo();
                model.Cfjg = cfjgUserInfoService.GetCfjgUserInfoById((int)dataRow["cfjg"]);
                model.Type = typeInfoService.GetTypeInfoById((int)dataRow["type"]);
                model.BigType = bigTypeInfoService.GetBigTypeInfoById((int)dataRow["bigType"]);
                model.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)dataRow["smallType"]);
                model.Id = (int)dataRow["id"];
                model.ProductName = (string)dataRow["productName"];
                model.Price = (decimal)dataRow["price"];
                model.Brand = (string)dataRow["brand"];
                model.Unit = (string)dataRow["unit"];
                model.ProductModel = (string)dataRow["productModel"];
                model.Producer = (string)dataRow["producer"];
                model.Introduce = (string)dataRow["introduce"];
                model.Remark = (string)dataRow["remark"];
                model.Img = (string)dataRow["img"];
                list.Add(model);
            }
            // The out value can only be read after GetTable has run. If the command leaves @count
            // unset, Value is null and ToString throws; if Value is DBNull, ToString gives an
            // empty string and int.Parse throws FormatException.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }

        /// <summary>
        /// Returns all products ordered by one field. The enum value is sent as its member name, so
        /// the command receives that name as text.
        /// </summary>
        public IList<Model.Cfjg_SellProductInfo> GetCfjg_SellProductInfoBySorted(Model.Cfjg_SellProductInfoFields cfjg_SellProductInfoFields)
        {
            string sql = "GetCfjg_SellProductInfoBySorted";
            // Enum ToString yields the member name, for example a member named Price is sent as
            // "Price". Renaming a Cfjg_SellProductInfoFields member therefore changes the text the
            // command receives.
            SqlParameter[] parameters = { new SqlParameter("@orderField", cfjg_SellProductInfoFields.ToString()) };
            System.Data.DataTable dataTable = DBHelper.GetTable(sql, parameters);
            List<Model.Cfjg_SellProductInfo> list = new List<Model.Cfjg_SellProductInfo>();
            CfjgUserInfoService cfjgUserInfoService = new CfjgUserInfoService();
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            foreach (System.Data.DataRow dataRow in dataTable.Rows)
            {
                Model.Cfjg_SellProductInfo model = new Cfjg_SellProductInfo();
                model.Cfjg = cfjgUserInfoService.GetCfjgUserInfoById((int)dataRow["cfjg"]);
                model.Type = typeInfoService.GetTypeInfoById((int)dataRow["type"]);
                model.BigType = bigTypeInfoService.GetBigTypeInfoById((int)dataRow["bigType"]);
                model.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)dataRow["smallType"]);
                model.Id = (int)dataRow["id"];
                model.ProductName = (string)dataRow["productName"];
                model.Price = (decimal)dataRow["price"];
                model.Brand = (string)dataRow["brand"];
                model.Unit = (string)dataRow["unit"];
                model.ProductModel = (string)dataRow["productModel"];
                model.Producer = (string)dataRow["producer"];
                model.Introduce = (string)dataRow["introduce"];
                model.Remark = (string)dataRow["remark"];
                model.Img = (string)dataRow["img"];
                list.Add(model);
            }
            return list;
        }

        /// <summary>
        /// Like the sorted query, but with a direction. Both enums are sent by member name, so
        /// renaming a SortOrderEnum member changes the text the command receives.
        /// </summary>
        public IList<Model.Cfjg_SellProductInfo> GetCfjg_SellProductInfoBySortedAndOrder(Model.Cfjg_SellProductInfoFields cfjg_SellProductInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string sql = "GetCfjg_SellProductInfoBySortedAndOrder";
            // Both values are strings built from enum names. The parameter names, including the
            // differently cased @SortOrderEnum, must match the command exactly.
            SqlParameter[] parameters = { 
                new SqlParameter("@orderField", cfjg_SellProductInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            
            };
            System.Data.DataTable dataTable = DBHelper.GetTable(sql, parameters);
            List<Model.Cfjg_SellProductInfo> list = new List<Model.Cfjg_SellProductInfo>();
            CfjgUserInfoService cfjgUserInfoService = new CfjgUserInfoService();
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            foreach (System.Data.DataRow dataRow in dataTable.Rows)
            {
                Model.Cfjg_SellProductInfo model = new Cfjg_SellProductInfo();
                model.Cfjg = cfjgUserInfoService.GetCfjgUserInfoById((int)dataRow["cfjg"]);
                model.Type = typeInfoService.GetTypeInfoById((int)dataRow["type"]);
                model.BigType = bigTypeInfoService.GetBigTypeInfoById((int)dataRow["bigType"]);
                model.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)dataRow["smallType"]);
                model.Id = (int)dataRow["id"];
                model.ProductName = (string)dataRow["productName"];
                model.Price = (decimal)dataRow["price"];
                model.Brand = (string)dataRow["brand"];
                model.Unit = (string)dataRow["unit"];
                model.ProductModel = (string)dataRow["productModel"];
                model.Producer = (string)dataRow["producer"];
                model.Introduce = (string)dataRow["introduce"];
                model.Remark = (string)dataRow["remark"];
                model.Img = (string)dataRow["img"];
                list.Add(model);
            }
            return list;
        }
    }
}

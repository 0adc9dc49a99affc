/*
 * Maps products between the database and Model.ProductInfo objects, running named database
 * commands through DBHelper with SqlParameter arrays. Writes send the Id of each referenced type,
 * big type, small type and Pjyps record instead of the whole object. Reads turn DataTable rows
 * back into ProductInfo objects and fill those references through TypeInfoService,
 * BigTypeInfoService, SmallTypeInfoService and PjypsUserInfoService. The full readers fill every
 * field, the NotAll readers fill a smaller set, and the name search fills fewer still. The class
 * keeps no state between calls, so its methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;

namespace SQLServerDAL
{
    public class ProductInfoService:IProductInfoService
    {
        /// <summary>
        /// 添加产品信息
        /// </summary>
        /// <param name="productInfo">产品信息实体类</param>
        /// <returns></returns>
        public ProductInfo AddProductInfo(ProductInfo productInfo)
        {
            // A bare command name, not SQL text, that DBHelper runs. The parameter names in the
            // array below must match the ones the command declares.
            string sql = "AddProductInfo";
            // Reading Type.Id, BigType.Id, SmallType.Id and Pjyps.Id means all four references
            // must be set on the incoming object. If any one is null, a NullReferenceException is
            // thrown here, before the database is touched.
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@productName",productInfo.ProductName),
                new SqlParameter("@type",productInfo.Type.Id),
                new SqlParameter("@bigType",productInfo.BigType.Id),
                new SqlParameter("@smallType",productInfo.SmallType.Id),
                new SqlParameter("@price",productInfo.Price),
                new SqlParameter("@brand",productInfo.Brand),
                new SqlParameter("@unit",productInfo.Unit),
                new SqlParameter("@productModel",productInfo.ProductModel),
                new SqlParameter("@producer",productInfo.Producer),
                new SqlParameter("@Introduce",productInfo.Introduce),
                new SqlParameter("@remark",productInfo.Remark),
                new SqlParameter("@pjyps",productInfo.Pjyps.Id),
                new SqlParameter("@click",productInfo.Click)
            };

            // The command is expected to return the new row's key as its single scalar result.
            // Nothing else from it is read.
            object obj = DBHelper.GetScalar(sql, paras);
            // The scalar goes through text, so any numeric type whose text is a plain integer
            // works. A value of 42 becomes "42" and then Id 42. If the result is null, or its text
            // is not an integer, this line throws, after the insert command has already run.
            productInfo.Id = int.Parse(obj.ToString());

            // Returns the same instance the caller passed in, now holding its new Id. No copy is
            // made, so the caller's reference sees the change as well.
            return productInfo;
        }

        /// <summary>
        /// 添加产品信息
        /// </summary>
        /// <param name="productName">产品名称</param>
        /// <param name="type">产品类型</param>
        /// <param name="bigType">产品大类</param>
        /// <param name="smallType">产品小类</param>
        /// <param name="price">产品价格</param>
        /// <param name="brand">产品品牌</param>
        /// <param name="unit">产品单位</param>
        /// <param name="productModel">产品型号</param>
        /// <param name="producer">产品生产厂商</param>
        /// <param name="introduce">产品简介</param>
        /// <param name="remark">产品备注</param>
        /// <param name="pjyps">评价员工</param>
        /// <param name="click">评价点击量</param>
        /// <returns></returns>
        public ProductInfo AddProductInfo(string productName, int type, int bigType, int smallType, decimal price, string brand, string unit, string productModel, string producer, string introduce, string remark, int pjyps, int click)
        {
            // Same command and parameter set as the entity overload. Here the caller supplies the
            // raw foreign-key ints directly, so no object references need to exist beforehand.
            string sql = "AddProductInfo";
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@productName",productName),
                new SqlParameter("@type",type),
                new SqlParameter("@bigType",bigType),
                new SqlParameter("@smallType",smallType),
                new SqlParameter("@price",price),
                new SqlParameter("@brand",brand),
                new SqlParameter("@unit",unit),
                new SqlParameter("@productModel",productModel),
                new SqlParameter("@producer",producer),
                new SqlParameter("@Introduce",introduce),
                new SqlParameter("@remark",remark),
                new SqlParameter("@pjyps",pjyps),
                new SqlParameter("@click",click)
            };

            // Unlike the other overload, this one builds the returned ProductInfo itself so the
            // caller gets a fully populated object and not just an Id.
            Model.ProductInfo productInfo = new ProductInfo();

            // The four services are created only to fill in the reference properties from the
            // given ids. They run before the insert, so these lookups happen even if the insert
            // later fails.
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();

            // Each reference holds whatever the matching service returns for the id. Nothing here
            // checks that the id exists or that the result is non-null.
            productInfo.Type = typeInfoService.GetTypeInfoById(type);
            productInfo.BigType = bigTypeInfoService.GetBigTypeInfoById(bigType);
            productInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById(smallType);
            productInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById(pjyps);

            productInfo.ProductName = productName;
            productInfo.Price = price;
            productInfo.Brand = brand;
            productInfo.Unit = unit;
            productInfo.ProductModel = productModel;
            productInfo.Producer = producer;
            productInfo.Introduce = introduce;
            productInfo.Remark = remark;
            productInfo.Click = click;

            // The insert happens only after the object is fully built. If the scalar cannot be
            // parsed, the row may still have been written, but the method throws instead of
            // returning the object.
            object obj = DBHelper.GetScalar(sql, paras);
            // Same parsing rule as the other overload: the scalar's text must be an integer, or
            // int.Parse throws.
            productInfo.Id = int.Parse(obj.ToString());

            // The returned object takes Type, BigType, SmallType and Pjyps from the lookups, and
            // all other fields from the arguments.
            return productInfo;
        }

        /// <summary>
        /// 更新产品信息
        /// </summary>
        /// <param name="productInfo">产品信息实体类</param>
        /// <returns></returns>
        public int UpdateProductInfo(ProductInfo productInfo)
        {
            // The update command identifies the row by @id and rewrites every column from the
            // entity's current values. Any field left unset on the object is written as whatever
            // value it holds.
            string sql = "UpdateProductInfo";
            // Like the add overload, all four reference properties must be non-null so that their
            // Id can be read. Otherwise a NullReferenceException is thrown before any database
            // call.
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@id",productInfo.Id),
                new SqlParameter("@productName",productInfo.ProductName),
                new SqlParameter("@type",productInfo.Type.Id),
                new SqlParameter("@bigType",productInfo.BigType.Id),
                new SqlParameter("@smallType",productInfo.SmallType.Id),
                new SqlParameter("@price",productInfo.Price),
                new SqlParameter("@brand",productInfo.Brand),
                new SqlParameter("@unit",productInfo.Unit),
                new SqlParameter("@productModel",productInfo.ProductModel),
                new SqlParameter("@producer",productInfo.Producer),
                new SqlParameter("@Introduce",productInfo.Introduce),
                new SqlParameter("@remark",productInfo.Remark),
                new SqlParameter("@pjyps",productInfo.Pjyps.Id),
                new SqlParameter("@click",productInfo.Click)
            };

            //返回受影响的行数
            int rows = DBHelper.ExecuteCommand(sql, paras);

            // The value is exactly what DBHelper.ExecuteCommand reports for the command. This
            // method does not interpret it.
            return rows;
        }

        /// <summary>
        /// 更新产品信息
        /// </summary>
        /// <param name="id">产品信息编号</param>
        /// <param name="productName">产品名称</param>
        /// <param name="type">产品类型</param>
        /// <param name="bigType">产品大类</param>
        /// <param name="smallType">产品小类</param>
        /// <param name="price">产品价格</param>
        /// <param name="brand">产品品牌</param>
        /// <param name="unit">产品单位</param>
        /// <param name="productModel">产品型号</param>
        /// <param name="producer">产品生产厂商</param>
        /// <param name="introduce">产品简介</param>
        /// <param name="remark">产品备注</param>
        /// <param name="pjyps">评价员工</param>
        /// <param name="click">评价点击量</param>
        /// <returns></returns>
        public int UpdateProductInfo(int id, string productName, int type, int bigType, int smallType, decimal price, string brand, string unit, string productModel, string producer, string introduce, string remark, int pjyps, int click)
        {
            // Same command as the entity overload. Every column is taken from its own argument, so
            // callers must pass all fourteen values, even for the columns they do not mean to
            // change.
            string sql = "UpdateProductInfo";
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@id",id),
                new SqlParameter("@productName",productName),
                new SqlParameter("@type",type),
                new SqlParameter("@bigType",bigType),
                new SqlParameter("@smallType",smallType),
                new SqlParameter("@price",price),
                new SqlParameter("@brand",brand),
                new SqlParameter("@unit",unit),
                new SqlParameter("@productModel",productModel),
                new SqlParameter("@producer",producer),
                new SqlParameter("@Introduce",introduce),
                new SqlParameter("@remark",remark),
                new SqlParameter("@pjyps",pjyps),
                new SqlParameter("@click",click)
            };

            //返回受影响的行数
            int rows = DBHelper.ExecuteCommand(sql, paras);

            // Passes through ExecuteCommand's result unchanged. The caller decides what a given
            // count means.
            return rows;
        }

        /// <summary>
        /// 根据产品信息Id删除信息
        /// </summary>
        /// <param name="id">产品信息编号</param>
        /// <returns></returns>
        public int DeleteProductInfoById(int id)
        {
            // Deletes by primary key. A single @id parameter is the whole input.
            string sql = "DeleteProductInfoById";
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@id",id)
            };

            //返回受影响的行数
            int rows = DBHelper.ExecuteCommand(sql, paras);

            return rows;
        }

        /// <summary>
        /// 根据产品类型编号删除信息
        /// </summary>
        /// <param name="type">产品类型编号</param>
        /// <returns></returns>
        public int DeleteProductInfoByTypeInfo(int type)
        {
            // Deletes by the product type foreign key. How many rows are removed depends on how
            // many products share that type.
            string sql = "DeleteProductInfoByTypeInfo";
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@type",type)
            };

            //返回受影响的行数
            int rows = DBHelper.ExecuteCommand(sql, paras);

            return rows;
        }

        /// <summary>
        /// 根据产品大类编号删除信息
        /// </summary>
        /// <param name="bigType">产品大类编号</param>
        /// <returns></returns>
        public int DeleteProductInfoByBigTypeInfo(int bigType)
        {
            // Same pattern as the type-based delete, keyed on the big type id.
            string sql = "DeleteProductInfoByBigTypeInfo";
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@bigType",bigType)
            };

            //返回受影响的行数
            int rows = DBHelper.ExecuteCommand(sql, paras);

            return rows;
        }

        /// <summary>
        /// 根据产品小类编号删除信息
        /// </summary>
        /// <param name="smallType">产品小类编号</param>
        /// <returns></returns>
        public int DeleteProductInfoBySmallTypeInfo(int smallType)
        {
            // Same pattern again, keyed on the small type id.
            string sql = "DeleteProductInfoBySmallTypeInfo";
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@smallType",smallType)
            };

            //返回受影响的行数
            int rows = DBHelper.ExecuteCommand(sql, paras);

            return rows;
        }

        /// <summary>
        /// 根据评价员工考核用户编号删除信息
        /// </summary>
        /// <param name="pjyps">评价员工考核编号</param>
        /// <returns></returns>
        public int DeleteProductInfoByPjypsUserInfo(int pjyps)
        {
            // Removes products by their Pjyps reference. The parameter name @pjyps matches the one
            // used when adding and updating.
            string sql = "DeleteProductInfoByPjypsUserInfo";
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@pjyps",pjyps)
            };

            //返回受影响的行数
            int rows = DBHelper.ExecuteCommand(sql, paras);

            return rows;
        }

        /// <summary>
        /// 根据产品信息编号查询产品信息
        /// </summary>
        /// <param name="id">产品信息编号</param>
        /// <returns></returns>
        public ProductInfo GetProductInfoById(int id)
        {
            // Looks up a single product by id and returns either a fully populated object or null.
            string sql = "GetProductInfoById";
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@id",id)
            };

            // DBHelper.GetTable gives back the whole result set. Only the first row is used below,
            // and any extra rows are ignored.
            DataTable table = DBHelper.GetTable(sql, paras);
            // An empty result is reported as null rather than as an exception, so callers must
            // check for null before using the result.
            if (table.Rows.Count == 0)
            {
                return null;
            }
            Model.ProductInfo productInfo = new ProductInfo();

            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();

            // Each column is read with a direct cast, so the column types must match exactly: int
            // for ids and click, decimal for price, string for text. A database NULL in any of
            // these columns makes the cast throw InvalidCastException.
            DataRow row = table.Rows[0];
            // The stored foreign-key ints are turned into full objects through the other services.
            // That adds four lookups on top of the main query for this one product.
            productInfo.Type = typeInfoService.GetTypeInfoById((int)row["type"]);
            productInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)row["bigType"]);
            productInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)row["smallType"]);
            productInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

            // The scalar fields are copied straight from the row. The column names here must match
            // the ones the command returns.
            productInfo.Id = (int)row["id"];
            productInfo.ProductName = (string)row["productName"];
            productInfo.Price = (decimal)row["price"];
            productInfo.Brand = (string)row["brand"];
            productInfo.Unit = (string)row["unit"];
            productInfo.ProductModel = (string)row["productModel"];
            productInfo.Producer = (string)row["producer"];
            productInfo.Introduce = (string)row["Introduce"];
            productInfo.Remark = (string)row["remark"];
            productInfo.Click = (int)row["click"];

            // The result holds all fields plus all four resolved references, the same shape the
            // full list readers produce.
            return productInfo;
        }

        /// <summary>
        /// 根据产品类型编号查询产品信息
        /// </summary>
        /// <param name="type">产品类型编号</param>
        /// <returns></returns>
        public IList<ProductInfo> GetProductInfoByTypeInfo(int type)
        {
            // Returns every product of one type. An empty result gives an empty list, never null.
            string sql = "GetProductInfoByTypeInfo";
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@type",type)
            };

            // The rows are read in the order the command returns them. This method applies no
            // sorting of its own.
            DataTable table = DBHelper.GetTable(sql, paras);
            List<ProductInfo> productInfoList = new List<ProductInfo>();

            // The services are created once per call and reused for every row. With 25 rows, that
            // means 100 lookup calls after the single list query.
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();

            // Each row becomes a new ProductInfo. The mapping inside the loop is the same as in
            // GetProductInfoById, so a NULL in any cast column throws partway through and loses
            // the list built so far.
            foreach (DataRow row in table.Rows)
            {
                Model.ProductInfo productInfo = new Model.ProductInfo();

                // The same four reference lookups as the single-item read, repeated once for every
                // row.
                productInfo.Type = typeInfoService.GetTypeInfoById((int)row["type"]);
                productInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)row["bigType"]);
                productInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)row["smallType"]);
                productInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

                // The scalar fields, with the same column names and casts as the other full
                // readers.
                productInfo.Id = (int)row["id"];
                productInfo.ProductName = (string)row["productName"];
                productInfo.Price = (decimal)row["price"];
                productInfo.Brand = (string)row["brand"];
                productInfo.Unit = (string)row["unit"];
                productInfo.ProductModel = (string)row["productModel"];
                productInfo.Producer = (string)row["producer"];
                productInfo.Introduce = (string)row["Introduce"];
                productInfo.Remark = (string)row["remark"];
                productInfo.Click = (int)row["click"];

                productInfoList.Add(productInfo);
            }

            // The List is returned through the IList interface. Callers may add to it or change
            // it, since it is not shared with anything else.
            return productInfoList;
        }

        /// <summary>
        /// 根据产品大类编号查询产品信息
        /// </summary>
        /// <param name="bigType">产品大类编号</param>
        /// <returns></returns>
        public IList<ProductInfo> GetProductInfoByBigTypeInfo(int bigType)
        {
            // Same full-row mapping as the type reader, filtered instead by the big type id.
            string sql = "GetProductInfoByBigTypeInfo";
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@bigType",bigType)
            };

            // The rows returned for @bigType are all mapped. The big type lookup inside the loop
            // runs again for every row, even though the filter makes the value the same each time.
            DataTable table = DBHelper.GetTable(sql, paras);
            List<ProductInfo> productInfoList = new List<ProductInfo>();

            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();

            foreach (DataRow row in table.Rows)
            {
                Model.ProductInfo productInfo = new Model.ProductInfo();

                productInfo.Type = typeInfoService.GetTypeInfoById((int)row["type"]);
                productInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)row["bigType"]);
                productInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)row["smallType"]);
                productInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

                productInfo.Id = (int)row["id"];
                productInfo.ProductName = (string)row["productName"];
                productInfo.Price = (decimal)row["price"];
                productInfo.Brand = (string)row["brand"];
                productInfo.Unit = (string)row["unit"];
                productInfo.ProductModel = (string)row["productModel"];
                productInfo.Producer = (string)row["producer"];
                productInfo.Introduce = (string)row["Introduce"];
                productInfo.Remark = (string)row["remark"];
                productInfo.Click = (int)row["click"];

                productInfoList.Add(productInfo);
            }

            return productInfoList;
        }
        /// <summary>
        /// 根据产品小类编号查询产品信息
        /// </summary>
        /// <param name="smallType">产品小类编号</param>
        /// <returns></returns>
        public IList<ProductInfo> GetProductInfoBySmallTypeInfo(int smallType)
        {
            // Same full-row mapping, filtered by the small type id.
            string sql = "GetProductInfoBySmallTypeInfo";
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@smallType",smallType)
            };

            // An empty table gives an empty list, because the loop body never runs.
            DataTable table = DBHelper.GetTable(sql, paras);
            List<ProductInfo> productInfoList = new List<ProductInfo>();

            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();

            foreach (DataRow row in table.Rows)
            {
                Model.ProductInfo productInfo = new Model.ProductInfo();

                productInfo.Type = typeInfoService.GetTypeInfoById((int)row["type"]);
                productInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)row["bigType"]);
                productInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)row["smallType"]);
                productInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

                productInfo.Id = (int)row["id"];
                productInfo.ProductName = (string)row["productName"];
                productInfo.Price = (decimal)row["price"];
                productInfo.Brand = (string)row["brand"];
                productInfo.Unit = (string)row["unit"];
                productInfo.ProductModel = (string)row["productModel"];
                productInfo.Producer = (string)row["producer"];
                productInfo.Introduce = (string)row["Introduce"];
                productInfo.Remark = (string)row["remark"];
                productInfo.Click = (int)row["click"];

                productInfoList.Add(productInfo);
            }

            return productInfoList;
        }

        /// <summary>
        /// 根据考核用户编号查询产品信息
        /// </summary>
        /// <param name="pjyps">考核用户编号</param>
        /// <returns></returns>
        public IList<ProductInfo> GetProductInfoByPjypsUserInfo(int pjyps)
        {
            // Same full-row mapping, filtered by the Pjyps reference.
            string sql = "GetProductInfoByPjypsUserInfo";
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@pjyps",pjyps)
            };

            // The result is all rows with the given @pjyps. Each one still calls
            // GetPjypsUserInfoById separately inside the loop.
            DataTable table = DBHelper.GetTable(sql, paras);
            List<ProductInfo> productInfoList = new List<ProductInfo>();

            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();

            foreach (DataRow row in table.Rows)
            {
                Model.ProductInfo productInfo = new Model.ProductInfo();

                productInfo.Type = typeInfoService.GetTypeInfoById((int)row["type"]);
                productInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)row["bigType"]);
                productInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)row["smallType"]);
                productInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

                productInfo.Id = (int)row["id"];
                productInfo.ProductName = (string)row["productName"];
                productInfo.Price = (decimal)row["price"];
                productInfo.Brand = (string)row["brand"];
                productInfo.Unit = (string)row["unit"];
                productInfo.ProductModel = (string)row["productModel"];
                productInfo.Producer = (string)row["producer"];
                productInfo.Introduce = (string)row["Introduce"];
                productInfo.Remark = (string)row["remark"];
                productInfo.Click = (int)row["click"];

                productInfoList.Add(productInfo);
            }

            return productInfoList;
        }

        /// <summary>
        /// 查询所有产品信息
        /// </summary>
        /// <returns></returns>
        public IList<ProductInfo> GetProductInfos()
        {
            // Reads every product with the full mapping. It has no filter parameter.
            string sql = "GetProductInfos";
            // An empty array is passed, so the command receives no parameters.
            SqlParameter[] paras = new SqlParameter[]
            {

            };

            DataTable table = DBHelper.GetTable(sql, paras);
            List<ProductInfo> productInfoList = new List<ProductInfo>();

            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();

            foreach (DataRow row in table.Rows)
            {
                Model.ProductInfo productInfo = new Model.ProductInfo();

                productInfo.Type = typeInfoService.GetTypeInfoById((int)row["type"]);
                productInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)row["bigType"]);
                productInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)row["smallType"]);
                productInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

                productInfo.Id = (int)row["id"];
                productInfo.ProductName = (string)row["productName"];
                productInfo.Price = (decimal)row["price"];
                productInfo.Brand = (string)row["brand"];
                productInfo.Unit = (string)row["unit"];
                productInfo.ProductModel = (string)row["productModel"];
                productInfo.Producer = (string)row["producer"];
                productInfo.Introduce = (string)row["Introduce"];
                productInfo.Remark = (string)row["remark"];
                productInfo.Click = (int)row["click"];

                productInfoList.Add(productInfo);
            }

            return productInfoList;
        }

        /// <summary>
        /// 分页查询产品信息
        /// </summary>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">每页显示数</param>
        /// <param name="count">总页数</param>
        /// <returns></returns>
        public IList<ProductInfo> GetProductInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Paged read. Which rows make up a page is decided by the command from @pageIndex and
            // @pageSize, and this method maps whatever rows come back.
            string sql = "GetProductInfoByPages";

            // The @count parameter is built by hand because it needs Direction set to Output,
            // which the name/value SqlParameter constructor does not do.
            SqlParameter outputCount = new SqlParameter();
            outputCount.DbType = DbType.Int32;
            outputCount.ParameterName = "@count";
            // As an output parameter, its Value is filled by the database when the command runs.
            // It is not sent in as an input.
            outputCount.Direction = ParameterDirection.Output;

            // The position of outputCount in this array matters: it is read back below as
            // paras[2]. Reordering the array without changing that index would read the wrong
            // parameter.
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@pageIndex",pageIndex),
                new SqlParameter("@pageSize",pageSize),
                outputCount
            };

            // The output value is expected to be set on the parameter once GetTable has finished
            // running the command.
            DataTable table = DBHelper.GetTable(sql, paras);
            List<ProductInfo> productInfoList = new List<ProductInfo>();

            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();

            // Uses the same full-row mapping as GetProductInfos. Only the rows of the requested
            // page are mapped.
            foreach (DataRow row in table.Rows)
            {
                Model.ProductInfo productInfo = new Model.ProductInfo();

                productInfo.Type = typeInfoService.GetTypeInfoById((int)row["type"]);
                productInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)row["bigType"]);
                productInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)row["smallType"]);
                productInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

                productInfo.Id = (int)row["id"];
                productInfo.ProductName = (string)row["productName"];
                productInfo.Price = (decimal)row["price"];
                productInfo.Brand = (string)row["brand"];
                productInfo.Unit = (string)row["unit"];
                productInfo.ProductModel = (string)row["productModel"];
                productInfo.Producer = (string)row["producer"];
                productInfo.Introduce = (string)row["Introduce"];
                productInfo.Remark = (string)row["remark"];
                productInfo.Click = (int)row["click"];

                productInfoList.Add(productInfo);
            }

            // The out value is read after the rows are mapped. If the output was never set, or its
            // text is not an integer, int.Parse throws, the list is lost, and count is not
            // assigned.
            count = int.Parse(paras[2].Value.ToString());

            // Returns the page's products. The count is reported separately through the out
            // parameter.
            return productInfoList;
        }

        /// <summary>
        /// 根据产品信息成员排序
        /// </summary>
        /// <param name="productInfoFields">产品信息成员</param>
        /// <returns></returns>
        public IList<ProductInfo> GetProductInfoBySorted(ProductInfoFields productInfoFields)
        {
            // The sort column is chosen by the caller through the ProductInfoFields enum. The
            // command does the ordering.
            string sql = "GetProductInfoBySorted";
            // Enum.ToString sends the member's name, not its numeric value, so the enum member
            // names must match what the command accepts as @orderField.
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@orderField",productInfoFields.ToString())
            };

            // The rows arrive already ordered. The loop keeps that order because it appends each
            // row to the list in turn.
            DataTable table = DBHelper.GetTable(sql, paras);
            List<ProductInfo> productInfoList = new List<ProductInfo>();

            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();

            foreach (DataRow row in table.Rows)
            {
                Model.ProductInfo productInfo = new Model.ProductInfo();

                productInfo.Type = typeInfoService.GetTypeInfoById((int)row["type"]);
                productInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)row["bigType"]);
                productInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)row["smallType"]);
                productInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

                productInfo.Id = (int)row["id"];
                productInfo.ProductName = (string)row["productName"];
                productInfo.Price = (decimal)row["price"];
                productInfo.Brand = (string)row["brand"];
                productInfo.Unit = (string)row["unit"];
                productInfo.ProductModel = (string)row["productModel"];
                productInfo.Producer = (string)row["producer"];
                productInfo.Introduce = (string)row["Introduce"];
                productInfo.Remark = (string)row["remark"];
                productInfo.Click = (int)row["click"];

                productInfoList.Add(productInfo);
            }

            return productInfoList;
        }

        /// <summary>
        /// 根据产品信息成员排序
        /// </summary>
        /// <param name="productInfoFields">产品信息成员</param>
        /// <param name="sortOrderEnum">排序方式</param>
        /// <returns></returns>
        public IList<ProductInfo> GetProductInfoBySortedAndOrder(ProductInfoFields productInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Like GetProductInfoBySorted, but it also passes the direction.
            string sql = "GetProductInfoBySortedAndOrder";
            // Both enums go over as their member names. A renamed member in either enum changes
            // the text the command receives.
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@orderField",productInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            };

            // The returned order is whatever the command produces for the given field and
            // direction. It is kept in the list as-is.
            DataTable table = DBHelper.GetTable(sql, paras);
            List<ProductInfo> productInfoList = new List<ProductInfo>();

            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();

            foreach (DataRow row in table.Rows)
            {
                Model.ProductInfo productInfo = new Model.ProductInfo();

                productInfo.Type = typeInfoService.GetTypeInfoById((int)row["type"]);
                productInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)row["bigType"]);
                productInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)row["smallType"]);
                productInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

                productInfo.Id = (int)row["id"];
                productInfo.ProductName = (string)row["productName"];
                productInfo.Price = (decimal)row["price"];
                productInfo.Brand = (string)row["brand"];
                productInfo.Unit = (string)row["unit"];
                productInfo.ProductModel = (string)row["productModel"];
                productInfo.Producer = (string)row["producer"];
                productInfo.Introduce = (string)row["Introduce"];
                productInfo.Remark = (string)row["remark"];
                productInfo.Click = (int)row["click"];

                productInfoList.Add(productInfo);
            }

            return productInfoList;
        }

        /// <summary>
        /// 获取浏览量前10的产品信息
        /// </summary>
        /// <returns></returns>
        public IList<ProductInfo> GetTop10ProductInfo()
        {
            // Takes no parameters. Which rows come back, and how many, is decided entirely by the
            // command.
            string sql = "GetTop10ProductInfo";
            SqlParameter[] paras = new SqlParameter[]
            {

            };

            // A table with fewer rows than expected, or none at all, simply gives a shorter or
            // empty list.
            DataTable table = DBHelper.GetTable(sql, paras);
            List<ProductInfo> productInfoList = new List<ProductInfo>();

            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();

            // Each returned row gets the full mapping, including all four reference lookups.
            foreach (DataRow row in table.Rows)
            {
                Model.ProductInfo productInfo = new Model.ProductInfo();

                productInfo.Type = typeInfoService.GetTypeInfoById((int)row["type"]);
                productInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)row["bigType"]);
                productInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)row["smallType"]);
                productInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

                productInfo.Id = (int)row["id"];
                productInfo.ProductName = (string)row["productName"];
                productInfo.Price = (decimal)row["price"];
                productInfo.Brand = (string)row["brand"];
                productInfo.Unit = (string)row["unit"];
                productInfo.ProductModel = (string)row["productModel"];
                productInfo.Producer = (string)row["producer"];
                productInfo.Introduce = (string)row["Introduce"];
                productInfo.Remark = (string)row["remark"];
                productInfo.Click = (int)row["click"];

                productInfoList.Add(productInfo);
            }

            // The list keeps the command's row order.
            return productInfoList;
        }

        /// <summary>
        /// 根据产品类型编号查询产品信息,只查询有用的信息
        /// </summary>
        /// <param name="type">产品类型编号</param>
        /// <returns></returns>
        public IList<ProductInfo> GetProductInfoByTypeInfoNotAll(int type)
        {
            // A lighter reader. It resolves fewer references and copies fewer columns than
            // GetProductInfoByTypeInfo, so the command can return fewer columns.
            string sql = "GetProductInfoByTypeInfoNotAll";
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@type",type)
            };

            DataTable table = DBHelper.GetTable(sql, paras);
            List<ProductInfo> productInfoList = new List<ProductInfo>();

            // There is no TypeInfoService here. The Type property is never set and keeps whatever
            // a new ProductInfo holds.
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();

            foreach (DataRow row in table.Rows)
            {
                // Brand, Unit, Producer, Introduce, Remark and Type stay as the ProductInfo
                // constructor leaves them. Callers must not read them from these results.
                Model.ProductInfo productInfo = new Model.ProductInfo();

                // Three lookups per row instead of four: 25 rows means 75 calls.
                productInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)row["bigType"]);
                productInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)row["smallType"]);
                productInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

                // Only Id, ProductName, Price, ProductModel and Click are read, so the command's
                // result must include at least these columns plus bigType, smallType and pjyps.
                productInfo.Id = (int)row["id"];
                productInfo.ProductName = (string)row["productName"];
                productInfo.Price = (decimal)row["price"];
                productInfo.ProductModel = (string)row["productModel"];
                productInfo.Click = (int)row["click"];

                productInfoList.Add(productInfo);
            }

            // The returned objects are only partly filled. Passing one straight to
            // UpdateProductInfo would throw, because Type is not set.
            return productInfoList;
        }

        /// <summary>
        /// 根据产品大类编号查询产品信息,只查询有用的信息
        /// </summary>
        /// <param name="bigType">产品大类编号</param>
        /// <returns></returns>
        public IList<ProductInfo> GetProductInfoByBigTypeInfoNotAll(int bigType)
        {
            // The NotAll variant filtered by big type. It fills the same subset of fields as
            // GetProductInfoByTypeInfoNotAll.
            string sql = "GetProductInfoByBigTypeInfoNotAll";
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@bigType",bigType)
            };

            // Every row must still carry the bigType, smallType and pjyps columns, because all
            // three are resolved for each row.
            DataTable table = DBHelper.GetTable(sql, paras);
            List<ProductInfo> productInfoList = new List<ProductInfo>();

            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();

            foreach (DataRow row in table.Rows)
            {
                Model.ProductInfo productInfo = new Model.ProductInfo();

                productInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)row["bigType"]);
                productInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)row["smallType"]);
                productInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

                productInfo.Id = (int)row["id"];
                productInfo.ProductName = (string)row["productName"];
                productInfo.Price = (decimal)row["price"];
                productInfo.ProductModel = (string)row["productModel"];
                productInfo.Click = (int)row["click"];

                productInfoList.Add(productInfo);
            }

            return productInfoList;
        }
        /// <summary>
        /// 根据产品小类编号查询产品信息,只查询有用的信息
        /// </summary>
        /// <param name="smallType">产品小类编号</param>
        /// <returns></returns>
        public IList<ProductInfo> GetProductInfoBySmallTypeInfoNotAll(int smallType)
        {
            // The NotAll variant filtered by small type. It maps rows the same way as the other
            // NotAll readers.
            string sql = "GetProductInfoBySmallTypeInfoNotAll";
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@smallType",smallType)
            };

            // An empty result gives an empty list.
            DataTable table = DBHelper.GetTable(sql, paras);
            List<ProductInfo> productInfoList = new List<ProductInfo>();

            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();

            foreach (DataRow row in table.Rows)
            {
                Model.ProductInfo productInfo = new Model.ProductInfo();

                productInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)row["bigType"]);
                productInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)row["smallType"]);
                productInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

                productInfo.Id = (int)row["id"];
                productInfo.ProductName = (string)row["productName"];
                productInfo.Price = (decimal)row["price"];
                productInfo.ProductModel = (string)row["productModel"];
                productInfo.Click = (int)row["click"];

                productInfoList.Add(productInfo);
            }

            return productInfoList;
        }

        /// <summary>
        /// 根据考核用户编号查询产品信息,只查询有用的信息
        /// </summary>
        /// <param name="pjyps">考核用户编号</param>
        /// <returns></returns>
        public IList<ProductInfo> GetProductInfoByPjypsUserInfoNotAll(int pjyps)
        {
            // The NotAll variant filtered by the Pjyps reference.
            string sql = "GetProductInfoByPjypsUserInfoNotAll";
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@pjyps",pjyps)
            };

            // The rows are mapped into the reduced field set, with three lookups per row.
            DataTable table = DBHelper.GetTable(sql, paras);
            List<ProductInfo> productInfoList = new List<ProductInfo>();

            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();

            foreach (DataRow row in table.Rows)
            {
                Model.ProductInfo productInfo = new Model.ProductInfo();

                productInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)row["bigType"]);
                productInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)row["smallType"]);
                productInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

                productInfo.Id = (int)row["id"];
                productInfo.ProductName = (string)row["productName"];
                productInfo.Price = (decimal)row["price"];
                productInfo.ProductModel = (string)row["productModel"];
                productInfo.Click = (int)row["click"];

                productInfoList.Add(productInfo);
            }

            return productInfoList;
        }

        /// <summary>
        /// 查询所有产品信息,只查询有用的信息
        /// </summary>
        /// <returns></returns>
        public IList<ProductInfo> GetProductInfosNotAll()
        {
            // The NotAll variant over all products. As in GetProductInfos, an empty parameter
            // array is sent.
            string sql = "GetProductInfosNotAll";
            SqlParameter[] paras = new SqlParameter[]
            {

            };

            // The result can be large, and each row adds three lookup calls.
            DataTable table = DBHelper.GetTable(sql, paras);
            List<ProductInfo> productInfoList = new List<ProductInfo>();

            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();

            foreach (DataRow row in table.Rows)
            {
                Model.ProductInfo productInfo = new Model.ProductInfo();

                productInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)row["bigType"]);
                productInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)row["smallType"]);
                productInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

                productInfo.Id = (int)row["id"];
                productInfo.ProductName = (string)row["productName"];
                productInfo.Price = (decimal)row["price"];
                productInfo.ProductModel = (string)row["productModel"];
                productInfo.Click = (int)row["click"];

                productInfoList.Add(productInfo);
            }

            return productInfoList;
        }

        /// <summary>
        /// 根据产品名称模糊查询信息
        /// </summary>
        /// <param name="productName">产品名称</param>
        /// <returns></returns>
        public IList<ProductInfo> GetProductInfoByProductName(string productName)
        {
            // The smallest mapping in the class. Only the name is passed, and matching rows is
            // left to the command.
            string sql = "GetProductInfoByProductName";
            SqlParameter[] paras = new SqlParameter[]
            {
                new SqlParameter("@productName",productName)
            };

            // A result with no rows gives an empty list rather than null.
            DataTable table = DBHelper.GetTable(sql, paras);
            List<ProductInfo> productInfoList = new List<ProductInfo>();

            // Only the Pjyps reference is resolved here. Type, BigType and SmallType stay unset on
            // every result.
            PjypsUserInfoService pjypsUserInfoService = new PjypsUserInfoService();

            foreach (DataRow row in table.Rows)
            {
                Model.ProductInfo productInfo = new Model.ProductInfo();

                // One lookup per row, so 25 rows means 25 calls.
                productInfo.Pjyps = pjypsUserInfoService.GetPjypsUserInfoById((int)row["pjyps"]);

                // Only Id, ProductName, Price and ProductModel are copied. Unlike the NotAll
                // readers, Click is not read either, so the command need not return that column.
                productInfo.Id = (int)row["id"];
                productInfo.ProductName = (string)row["productName"];
                productInfo.Price = (decimal)row["price"];
                productInfo.ProductModel = (string)row["productModel"];

                productInfoList.Add(productInfo);
            }

            // Objects in this list carry just the fields set above, plus Pjyps.
            return productInfoList;
        }
    }
}

/*
 * Maps the Fs_Product link records to and from SQL Server through stored procedures, one procedure
 * per operation. Every method fills a SqlParameter array and passes it to DBHelper: GetScalar for
 * inserts, ExecuteCommand for updates and deletes, and GetTable for reads. The read methods turn
 * each returned row into a Fs_Product. For each row they also look up the linked Fs, Product and
 * Transact objects by id through FsUserInfoService, ProductInfoService and TransactInfoService. A
 * read of N rows therefore makes 3N further lookups after the main query.
 */
using IDAL;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:Fs_ProductService
    /// </summary>
    public class Fs_ProductService:IFs_ProductService
    {

        #region IFs_ProductService 成员

        /// <summary>
        /// Inserts the link described by an already built entity and returns that same instance
        /// with its Id filled in. Fs, Product and Transact must all be non-null, because their Id
        /// properties are read while the parameters are built.
        /// </summary>
        public Model.Fs_Product AddFs_Product(Model.Fs_Product fs_Product)
        {
            string StoredProcedureName = "AddFs_Product";
            // The parameter names must match the ones declared by the AddFs_Product procedure; the
            // capital "@Fs" is used by every overload and query in this class.
            SqlParameter[] parameters = {
                new SqlParameter("@Fs", fs_Product.Fs.Id),
                new SqlParameter("@product", fs_Product.Product.Id),
                new SqlParameter("@count", fs_Product.Count),
                new SqlParameter("@transact", fs_Product.Transact.Id)
            };
            // GetScalar returns the first column of the first row of the procedure's result. Here
            // that is expected to be the id of the new row.
            object obj = DBHelper.GetScalar(StoredProcedureName, parameters);
            // The new id is converted by going through its string form, so the procedure must
            // return a value whose text is a plain integer. A null result throws here, after the
            // insert has already run.
            fs_Product.Id = int.Parse(obj.ToString());

            // The caller's object is changed in place, so any other reference to it sees the new
            // Id as well.
            return fs_Product;
        }
        /// <summary>
        /// 添加实体
        /// </summary>
        public Model.Fs_Product AddFs_Product(int fs, int product, int count, int transact)
        {
            string StoredProcedureName = "AddFs_Product";
            SqlParameter[] parameters = {
                new SqlParameter("@Fs", fs),
                new SqlParameter("@product", product),
                new SqlParameter("@count", count),
                new SqlParameter("@transact", transact)
            };

            // Unlike the entity overload, this one has to build the returned object itself from
            // the raw ids it receives.
            Fs_Product fs_Product = new Fs_Product();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            ProductInfoService productInfoService = new ProductInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            // The three lookups run before the insert. If one of them throws, no row is written;
            // whatever each service returns for an id is stored as given.
            fs_Product.Fs = fsUserInfoService.GetFsUserInfoById(fs);
            fs_Product.Product = productInfoService.GetProductInfoById(product);
            fs_Product.Transact = transactInfoService.GetTransactInfoById(transact);
            fs_Product.Count = count;

            // The insert runs after the lookups. For example, a call with (3, 7, 2, 5) sends
            // @Fs=3, @product=7, @count=2 and @transact=5, then sets Id to the value the procedure
            // returns.
            object obj = DBHelper.GetScalar(StoredProcedureName, parameters);
            // The same integer-text rule applies as in the entity overload above.
            fs_Product.Id = int.Parse(obj.ToString());
            return fs_Product;
        }

        /// <summary>
        /// 修改实体
        /// </summary>
        public int UpdateFs_Product(Model.Fs_Product fs_Product)
        {
            // The row to change is chosen by @id, and every other column is overwritten with the
            // entity's current values, so leaving a field unset still sends its value.
            string StoredProcedureName = "UpdateFs_Product";
            SqlParameter[] parameters = {
                new SqlParameter("@id", fs_Product.Id),
                new SqlParameter("@Fs", fs_Product.Fs.Id),
                new SqlParameter("@product", fs_Product.Product.Id),
                new SqlParameter("@count", fs_Product.Count),
                new SqlParameter("@transact", fs_Product.Transact.Id)
            };
            // The number from ExecuteCommand is returned unchanged, so callers can compare it with
            // zero to tell whether any row matched the id.
            int count = DBHelper.ExecuteCommand(StoredProcedureName, parameters);
            return count;
        }
        /// <summary>
        /// 修改实体
        /// </summary>
        public int UpdateFs_Product(int id, int fs, int product, int count, int transact)
        {
            // Same procedure and parameter set as the entity overload, but it takes raw ids, so no
            // related objects are read or needed.
            string StoredProcedureName = "UpdateFs_Product";
            SqlParameter[] parameters = {
                new SqlParameter("@id", id),
                new SqlParameter("@Fs", fs),
                new SqlParameter("@product", product),
                new SqlParameter("@count", count),
                new SqlParameter("@transact", transact)
            };
            // The local gets a different name because the parameter called count is already in
            // scope and C# forbids reusing that name.
            int countResult = DBHelper.ExecuteCommand(StoredProcedureName, parameters);
            return countResult;
        }

        /// <summary>
        /// 按主键物理删除实体
        /// </summary>
        public int DeleteFs_ProductById(int id)
        {
            // Deletes one row by primary key; the result passes on DBHelper's count unchanged.
            string StoredProcedureName = "DeleteFs_ProductById";
            SqlParameter[] parameters = {
                new SqlParameter("@id", id)
            };
            int count = DBHelper.ExecuteCommand(StoredProcedureName, parameters);
            return count;
        }

        /// <summary>
        /// 按Fs物理删除实体
        /// </summary>
        public int DeleteFs_ProductByFsUserInfo(int fs)
        {
            // Deletes by the Fs foreign key, so one call can remove several link rows at once.
            string StoredProcedureName = "DeleteFs_ProductByFsUserInfo";
            SqlParameter[] parameters = {
                new SqlParameter("@Fs", fs)
            };
            int count = DBHelper.ExecuteCommand(StoredProcedureName, parameters);
            return count;
        }

        /// <summary>
        /// 按product物理删除实体
        /// </summary>
        public int DeleteFs_ProductByProductInfo(int product)
        {
            // Deletes every link row tied to the given product id, and returns DBHelper's count as
            // it stands.
            string StoredProcedureName = "DeleteFs_ProductByProductInfo";
            SqlParameter[] parameters = {
                new SqlParameter("@product", product)
            };
            int count = DBHelper.ExecuteCommand(StoredProcedureName, parameters);
            return count;
        }

        /// <summary>
        /// 按transact物理删除实体
        /// </summary>
        public int DeleteFs_ProductByTransactInfo(int transact)
        {
            // Deletes every link row tied to the given transact id; the same multi-row effect
            // applies as with the other foreign-key deletes.
            string StoredProcedureName = "DeleteFs_ProductByTransactInfo";
            SqlParameter[] parameters = {
                new SqlParameter("@transact", transact)
            };
            int count = DBHelper.ExecuteCommand(StoredProcedureName, parameters);
            return count;
        }

        /// <summary>
        /// 按主键获取实体
        /// </summary>
        public Model.Fs_Product GetFs_ProductById(int id)
        {
            string StoredProcedureName = "GetFs_ProductById";
            SqlParameter[] parameters = {
                new SqlParameter("@id", id)
            };
            // Reads through GetTable even though at most one row is expected, so that the row's
            // columns can be reached by name.
            DataTable dataTable = DBHelper.GetTable(StoredProcedureName, parameters);
            // This is the only read in the class that can return null: it does so when no row
            // matches the id. The list methods return an empty list instead.
            if (dataTable.Rows.Count == 0) return null;
            Fs_Product fs_Product = new Fs_Product();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            ProductInfoService productInfoService = new ProductInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            // Only the first row is used; any further rows the procedure might return are ignored.
            DataRow row = dataTable.Rows[0];
            // Each cast to int needs a non-null integer column. A DBNull in "Fs", "product",
            // "transact", "id" or "count" would throw InvalidCastException while the object is
            // being filled.
            fs_Product.Fs = fsUserInfoService.GetFsUserInfoById((int)row["Fs"]);
            fs_Product.Product = productInfoService.GetProductInfoById((int)row["product"]);
            fs_Product.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
            fs_Product.Id = (int)row["id"];
            fs_Product.Count = (int)row["count"];

            return fs_Product;
        }

        /// <summary>
        /// 按Fs获取实体
        /// </summary>
        public IList<Model.Fs_Product> GetFs_ProductByFsUserInfo(int fs)
        {
            string StoredProcedureName = "GetFs_ProductByFsUserInfo";
            SqlParameter[] parameters = {
                new SqlParameter("@Fs", fs)
            };
            // Rows come back in whatever order GetFs_ProductByFsUserInfo returns them, and that
            // order is kept in the list.
            DataTable dataTable = DBHelper.GetTable(StoredProcedureName, parameters);
            // The list is created before the loop, so a query that finds nothing yields an empty
            // list rather than null.
            IList<Model.Fs_Product> entityList = new List<Model.Fs_Product>();
            Fs_Product fs_Product;

            // The three services are created once per call, outside the loop, and reused for every
            // row.
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            ProductInfoService productInfoService = new ProductInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            // Each row gets its own new Fs_Product. Reusing one instance would make every list
            // entry point to the last row's values.
            foreach (DataRow row in dataTable.Rows)
            {
                fs_Product = new Fs_Product();

                fs_Product.Fs = fsUserInfoService.GetFsUserInfoById((int)row["Fs"]);
                fs_Product.Product = productInfoService.GetProductInfoById((int)row["product"]);
                fs_Product.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                fs_Product.Id = (int)row["id"];
                fs_Product.Count = (int)row["count"];

                entityList.Add(fs_Product);
            }
            return entityList;
        }

        /// <summary>
        /// 按product获取实体
        /// </summary>
        public IList<Model.Fs_Product> GetFs_ProductByProductInfo(int product)
        {
            string StoredProcedureName = "GetFs_ProductByProductInfo";
            SqlParameter[] parameters = {
                new SqlParameter("@product", product)
            };
            // Same row mapping as the Fs query, here filtered by the product id.
            DataTable dataTable = DBHelper.GetTable(StoredProcedureName, parameters);
            IList<Model.Fs_Product> entityList = new List<Model.Fs_Product>();
            Fs_Product fs_Product;

            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            ProductInfoService productInfoService = new ProductInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            foreach (DataRow row in dataTable.Rows)
            {
                fs_Product = new Fs_Product();

                fs_Product.Fs = fsUserInfoService.GetFsUserInfoById((int)row["Fs"]);
                fs_Product.Product = productInfoService.GetProductInfoById((int)row["product"]);
                fs_Product.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                fs_Product.Id = (int)row["id"];
                fs_Product.Count = (int)row["count"];

                entityList.Add(fs_Product);
            }
            return entityList;
        }

        /// <summary>
        /// 按transact获取实体
        /// </summary>
        public IList<Model.Fs_Product> GetFs_ProductByTransactInfo(int transact)
        {
            string StoredProcedureName = "GetFs_ProductByTransactInfo";
            SqlParameter[] parameters = {
                new SqlParameter("@transact", transact)
            };
            // Same row mapping again, here filtered by the transact id.
            DataTable dataTable = DBHelper.GetTable(StoredProcedureName, parameters);
            IList<Model.Fs_Product> entityList = new List<Model.Fs_Product>();
            Fs_Product fs_Product;

            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            ProductInfoService productInfoService = new ProductInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            foreach (DataRow row in dataTable.Rows)
            {
                fs_Product = new Fs_Product();

                fs_Product.Fs = fsUserInfoService.GetFsUserInfoById((int)row["Fs"]);
                fs_Product.Product = productInfoService.GetProductInfoById((int)row["product"]);
                fs_Product.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                fs_Product.Id = (int)row["id"];
                fs_Product.Count = (int)row["count"];

                entityList.Add(fs_Product);
            }
            return entityList;
        }

        /// <summary>
        /// 获取所有实体
        /// </summary>
        public IList<Model.Fs_Product> GetFs_Products()
        {
            string StoredProcedureName = "GetFs_Products";
            // An empty array is passed rather than null, so DBHelper gets a parameter collection
            // with nothing in it.
            SqlParameter[] parameters = { };
            // Reads the full set with no filter, so the number of follow-up lookups grows with the
            // size of the whole set.
            DataTable dataTable = DBHelper.GetTable(StoredProcedureName, parameters);
            IList<Model.Fs_Product> entityList = new List<Model.Fs_Product>();
            Fs_Product fs_Product;

            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            ProductInfoService productInfoService = new ProductInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            foreach (DataRow row in dataTable.Rows)
            {
                fs_Product = new Fs_Product();

                fs_Product.Fs = fsUserInfoService.GetFsUserInfoById((int)row["Fs"]);
                fs_Product.Product = productInfoService.GetProductInfoById((int)row["product"]);
                fs_Product.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                fs_Product.Id = (int)row["id"];
                fs_Product.Count = (int)row["count"];

                entityList.Add(fs_Product);
            }
            return entityList;
        }

        /// <summary>
        /// 分页批量获取实体
        /// </summary>
        public IList<Model.Fs_Product> GetFs_ProductByPages(int pageIndex, int pageSize, out int count)
        {
            string StoredProcedureName = "GetFs_ProductByPages";
            // The total is declared as an Output parameter with no value; the procedure sets it,
            // and it can only be read once the command has run.
            SqlParameter countParameter = new SqlParameter { DbType = DbType.Int32, ParameterName = "@count", Direction = ParameterDirection.Output };
            SqlParameter[] parameters =
            {
                new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize", pageSize),
                countParameter
            };
            // The rows of the requested page come back as the result set, while the output value
            // travels through the parameter object itself.
            DataTable dataTable = DBHelper.GetTable(StoredProcedureName, parameters);
            IList<Model.Fs_Product> entityList = new List<Model.Fs_Product>();
            Fs_Product fs_Product;

            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            ProductInfoService productInfoService = new ProductInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            foreach (DataRow row in dataTable.Rows)
            {
                fs_Product = new Fs_Product();
                fs_Product.Fs = fsUserInfoService.GetFsUserInfoById((int)row["Fs"]);
                fs_Product.Product = productInfoService.GetProductInfoById((int)row["product"]);
                fs_Product.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                fs_Product.Id = (int)row["id"];
                fs_Product.Count = (int)row["count"];

                entityList.Add(fs_Product);
            }
            // The total is read through parameters[2], which is the same object as countParameter,
            // and only after GetTable has run. If the procedure sets it to 23, Value.ToString()
            // gives "23" and count becomes 23. If it is never set, Value is null and this line
            // throws.
            count = int.Parse(parameters[2].Value.ToString());
            return entityList;
        }

        /// <summary>
        /// 按条件批量获取实体（升序）
        /// </summary>
        public IList<Model.Fs_Product> GetFs_ProductBySorted(Model.Fs_ProductFields fs_ProductFields)
        {
            string StoredProcedureName = "GetFs_ProductBySorted";
            // The sort column is sent as the enum member's name taken from ToString(), so renaming
            // a Fs_ProductFields member changes the text the procedure receives.
            SqlParameter[] parameters =
            {
                new SqlParameter("@orderField", fs_ProductFields.ToString())
            };
            DataTable dataTable = DBHelper.GetTable(StoredProcedureName, parameters);
            IList<Model.Fs_Product> entityList = new List<Model.Fs_Product>();
            Fs_Product fs_Product;

            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            ProductInfoService productInfoService = new ProductInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            foreach (DataRow row in dataTable.Rows)
            {
                fs_Product = new Fs_Product();
                fs_Product.Fs = fsUserInfoService.GetFsUserInfoById((int)row["Fs"]);
                fs_Product.Product = productInfoService.GetProductInfoById((int)row["product"]);
                fs_Product.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                fs_Product.Id = (int)row["id"];
                fs_Product.Count = (int)row["count"];

                entityList.Add(fs_Product);
            }
            return entityList;
        }

        /// <summary>
        /// 按条件批量获取实体（升序或降序）
        /// </summary>
        public IList<Model.Fs_Product> GetFs_ProductBySortedAndOrder(Model.Fs_ProductFields fs_ProductFields, Model.SortOrderEnum sortOrderEnum)
        {
            string StoredProcedureName = "GetFs_ProductBySortedAndOrder";
            // Both enums are sent by name, so the procedure must recognise the exact member names
            // of Fs_ProductFields and SortOrderEnum.
            SqlParameter[] parameters = {
                new SqlParameter("@orderField", fs_ProductFields.ToString()),
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
            };
            // The order of the returned rows is kept as they are mapped, so the list follows the
            // column and direction that were requested.
            DataTable dataTable = DBHelper.GetTable(StoredProcedureName, parameters);
            IList<Model.Fs_Product> entityList = new List<Model.Fs_Product>();
            Fs_Product fs_Product;

            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            ProductInfoService productInfoService = new ProductInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            foreach (DataRow row in dataTable.Rows)
            {
                fs_Product = new Fs_Product();
                fs_Product.Fs = fsUserInfoService.GetFsUserInfoById((int)row["Fs"]);
                fs_Product.Product = productInfoService.GetProductInfoById((int)row["product"]);
                fs_Product.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                fs_Product.Id = (int)row["id"];
                fs_Product.Count = (int)row["count"];

                entityList.Add(fs_Product);
            }
            return entityList;
        }

        #endregion
    }
}

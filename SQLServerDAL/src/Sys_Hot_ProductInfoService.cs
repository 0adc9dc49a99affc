/*
 * Maps rows of the hot-product data to Model.Sys_Hot_ProductInfo objects and back, for inserts,
 * updates, deletes and several kinds of reads. Each method follows the same path: it builds a
 * SqlParameter array whose names must match what the named database command expects, passes the
 * command name and array to DBHelper, and turns the scalar, count or DataTable that comes back
 * into its result. Most readers fill the nested Type and SmallType objects by calling
 * Sys_Product_TypeInfoService and Sys_Product_SmallTypeInfoService once per row, so one list read
 * causes two further lookups for each row. The two NotAll readers skip those lookups and fill only
 * a subset of fields. No state is kept between calls; every method creates its own parameters and
 * helper services.
 */
using System;
using System.Collections.Generic;
using IDAL;
using Model;
using System.Data.SqlClient;
using System.Data;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:Sys_Hot_ProductInfo
    /// </summary>
    public class Sys_Hot_ProductInfoService : ISys_Hot_ProductInfoService
    {
        #region AddSys_Hot_ProductInfo
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Model.Sys_Hot_ProductInfo AddSys_Hot_ProductInfo(Model.Sys_Hot_ProductInfo sys_Hot_ProductInfo)
        {
            // The string is a command name, not SQL text; DBHelper receives it together with the
            // parameter array, so renaming the command on the database side means changing this
            // literal too.
            string sql = "AddSys_Hot_ProductInfo";
            // Type.Id and SmallType.Id are read directly, so the caller must set both nested
            // objects before calling; a null Type or SmallType throws NullReferenceException here,
            // before anything reaches the database.
            SqlParameter[] parameters =  { 
                                    new SqlParameter("@productName", sys_Hot_ProductInfo.ProductName),
                        new SqlParameter("@type", sys_Hot_ProductInfo.Type.Id),
                        new SqlParameter("@smallType", sys_Hot_ProductInfo.SmallType.Id),
                        new SqlParameter("@price", sys_Hot_ProductInfo.Price),
                        new SqlParameter("@brand", sys_Hot_ProductInfo.Brand),
                        new SqlParameter("@productModel", sys_Hot_ProductInfo.ProductModel),
                        new SqlParameter("@remark", sys_Hot_ProductInfo.Remark),
                        new SqlParameter("@logo", sys_Hot_ProductInfo.Logo),
                        new SqlParameter("@produceCity", sys_Hot_ProductInfo.ProduceCity),
                        new SqlParameter("@sumNumber", sys_Hot_ProductInfo.SumNumber),
                        new SqlParameter("@intro", sys_Hot_ProductInfo.Intro),
                        new SqlParameter("@isHot", sys_Hot_ProductInfo.IsHot),
                        new SqlParameter("@isNew", sys_Hot_ProductInfo.IsNew),
                        new SqlParameter("@isAuditing", sys_Hot_ProductInfo.IsAuditing)};
            // GetScalar returns the single value the insert command yields, which this method
            // treats as the new row's id.
            object result = DBHelper.GetScalar(sql, parameters);
            // The scalar is turned into text and parsed, so an id of 42 comes back as the object
            // 42, becomes "42" and then 42; a null result throws on ToString, and DBNull gives an
            // empty string that int.Parse rejects with FormatException.
            sys_Hot_ProductInfo.Id = int.Parse(result.ToString());
            // The same instance the caller passed in is returned, now carrying the new Id, so the
            // caller's reference is updated in place.
            return sys_Hot_ProductInfo;
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Model.Sys_Hot_ProductInfo AddSys_Hot_ProductInfo(string productName, int type, int smallType, decimal price, string brand, string productModel, string remark, string logo, string produceCity, string sumNumber, string intro, bool isHot, bool isNew, bool isAuditing)
        {
            // Same insert command as the entity overload; this overload accepts raw ids and values
            // and builds the entity itself.
            string sql = "AddSys_Hot_ProductInfo";
            // Here type and smallType are plain ints, so no nested object has to exist beforehand;
            // the ids are sent exactly as given.
            SqlParameter[] parameters =  { 
                                    new SqlParameter("@productName", productName),
                        new SqlParameter("@type", type),
                        new SqlParameter("@smallType", smallType),
                        new SqlParameter("@price", price),
                        new SqlParameter("@brand", brand),
                        new SqlParameter("@productModel", productModel),
                        new SqlParameter("@remark", remark),
                        new SqlParameter("@logo", logo),
                        new SqlParameter("@produceCity", produceCity),
                        new SqlParameter("@sumNumber", sumNumber),
                        new SqlParameter("@intro", intro),
                        new SqlParameter("@isHot", isHot),
                        new SqlParameter("@isNew", isNew),
                        new SqlParameter("@isAuditing", isAuditing)};
            // The returned entity is assembled in memory from the arguments, not read back from
            // the database, so any defaults or changes the insert command applies are not
            // reflected in it except for Id.
            Model.Sys_Hot_ProductInfo sys_Hot_ProductInfo = new Model.Sys_Hot_ProductInfo();
            // Both helper services are created here only so the returned entity can carry full
            // Type and SmallType objects instead of bare ids.
            Sys_Product_TypeInfoService sys_Product_TypeInfoService = new Sys_Product_TypeInfoService();
            Sys_Product_SmallTypeInfoService sys_Product_SmallTypeInfoService = new Sys_Product_SmallTypeInfoService();
            // These two lookups run before the insert, so they happen even if the insert later
            // fails; what they return for an unknown id depends on those services.
            sys_Hot_ProductInfo.Type = sys_Product_TypeInfoService.GetSys_Product_TypeInfoById(type);
            sys_Hot_ProductInfo.SmallType = sys_Product_SmallTypeInfoService.GetSys_Product_SmallTypeInfoById(smallType);
            sys_Hot_ProductInfo.ProductName = productName;
            sys_Hot_ProductInfo.Price = price;
            sys_Hot_ProductInfo.Brand = brand;
            sys_Hot_ProductInfo.ProductModel = productModel;
            sys_Hot_ProductInfo.Remark = remark;
            sys_Hot_ProductInfo.Logo = logo;
            sys_Hot_ProductInfo.ProduceCity = produceCity;
            sys_Hot_ProductInfo.SumNumber = sumNumber;
            sys_Hot_ProductInfo.Intro = intro;
            sys_Hot_ProductInfo.IsHot = isHot;
            sys_Hot_ProductInfo.IsNew = isNew;
            sys_Hot_ProductInfo.IsAuditing = isAuditing;
            // The insert only runs after all properties are copied; the parameters were built from
            // the arguments, not from the entity, so both hold the same values.
            object result = DBHelper.GetScalar(sql, parameters);
            // Parsing follows the same rule as the other overload: the scalar must be non-null
            // text of an int, otherwise this throws and the half-built entity is discarded.
            sys_Hot_ProductInfo.Id = int.Parse(result.ToString());
            return sys_Hot_ProductInfo;
        }

        #endregion AddSys_Hot_ProductInfo

        #region UpdateSys_Hot_ProductInfo
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateSys_Hot_ProductInfo(Model.Sys_Hot_ProductInfo sys_Hot_ProductInfo)
        {
            // Update keyed by the entity's Id; the row to change is chosen by @id, and every other
            // column is overwritten with the entity's current values.
            string sql = "UpdateSys_Hot_ProductInfo";
            // The full set of columns is sent, so a property left at its default on the entity
            // (for example a null Brand) overwrites the stored value; as with insert, Type and
            // SmallType must not be null.
            SqlParameter[] parameters =  {new SqlParameter("@id", sys_Hot_ProductInfo.Id),
                                    new SqlParameter("@productName", sys_Hot_ProductInfo.ProductName),
                        new SqlParameter("@type", sys_Hot_ProductInfo.Type.Id),
                        new SqlParameter("@smallType", sys_Hot_ProductInfo.SmallType.Id),
                        new SqlParameter("@price", sys_Hot_ProductInfo.Price),
                        new SqlParameter("@brand", sys_Hot_ProductInfo.Brand),
                        new SqlParameter("@productModel", sys_Hot_ProductInfo.ProductModel),
                        new SqlParameter("@remark", sys_Hot_ProductInfo.Remark),
                        new SqlParameter("@logo", sys_Hot_ProductInfo.Logo),
                        new SqlParameter("@produceCity", sys_Hot_ProductInfo.ProduceCity),
                        new SqlParameter("@sumNumber", sys_Hot_ProductInfo.SumNumber),
                        new SqlParameter("@intro", sys_Hot_ProductInfo.Intro),
                        new SqlParameter("@isHot", sys_Hot_ProductInfo.IsHot),
                        new SqlParameter("@isNew", sys_Hot_ProductInfo.IsNew),
                        new SqlParameter("@isAuditing", sys_Hot_ProductInfo.IsAuditing)};
            // The int from ExecuteCommand is returned unchanged; this method adds no check, so a
            // caller wanting to detect "no such id" must inspect that value.
            int result = DBHelper.ExecuteCommand(sql, parameters);
            return result;
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateSys_Hot_ProductInfo(int id, string productName, int type, int smallType, decimal price, string brand, string productModel, string remark, string logo, string produceCity, string sumNumber, string intro, bool isHot, bool isNew, bool isAuditing)
        {
            // Raw-value form of the update; it sends the same parameter names as the entity form
            // so both reach the command identically.
            string sql = "UpdateSys_Hot_ProductInfo";
            // @id comes first only by convention; SqlParameter values are matched by name, so
            // order inside this array does not matter here.
            SqlParameter[] parameters =  {  new SqlParameter("@id", id),
                                    new SqlParameter("@productName", productName),
                        new SqlParameter("@type", type),
                        new SqlParameter("@smallType", smallType),
                        new SqlParameter("@price", price),
                        new SqlParameter("@brand", brand),
                        new SqlParameter("@productModel", productModel),
                        new SqlParameter("@remark", remark),
                        new SqlParameter("@logo", logo),
                        new SqlParameter("@produceCity", produceCity),
                        new SqlParameter("@sumNumber", sumNumber),
                        new SqlParameter("@intro", intro),
                        new SqlParameter("@isHot", isHot),
                        new SqlParameter("@isNew", isNew),
                        new SqlParameter("@isAuditing", isAuditing)};
            // No entity is built or returned; only DBHelper's count goes back to the caller.
            int result = DBHelper.ExecuteCommand(sql, parameters);
            return result;
        }

        #endregion UpdateSys_Hot_ProductInfo

        #region DeleteSys_Hot_ProductInfo
        /// <summary>
        /// 根据编号删除一条数据
        /// </summary>
        public int DeleteSys_Hot_ProductInfoById(int id)
        {
            // Deletes by primary id; the single @id parameter is the only input the command
            // receives.
            string sql = "DeleteSys_Hot_ProductInfoById";
            SqlParameter[] parameters =  {
                                    new SqlParameter("@id", id)
                                    };
            // The result is DBHelper's count, returned without interpretation, so an id that
            // matches nothing produces whatever ExecuteCommand reports for that case instead of an
            // exception.
            int result = DBHelper.ExecuteCommand(sql, parameters);
            return result;
        }


        /// <summary>
        /// 根据关联编号删除数据
        /// </summary>
        public int DeleteSys_Hot_ProductInfoBySys_Product_TypeInfo(int type)
        {
            // Deletes by the type id stored in the row's type column, so a single call can remove
            // many rows at once.
            string sql = "DeleteSys_Hot_ProductInfoBySys_Product_TypeInfo";
            SqlParameter[] parameters =  {
                                    new SqlParameter("@type", type)
                                    };
            int result = DBHelper.ExecuteCommand(sql, parameters);
            return result;
        }

        /// <summary>
        /// 根据关联编号删除数据
        /// </summary>
        public int DeleteSys_Hot_ProductInfoBySys_Product_SmallTypeInfo(int smallType)
        {
            // Deletes by the smallType id; like the type variant, which rows are removed is
            // decided by the named command.
            string sql = "DeleteSys_Hot_ProductInfoBySys_Product_SmallTypeInfo";
            SqlParameter[] parameters =  {
                                    new SqlParameter("@smallType", smallType)
                                    };
            int result = DBHelper.ExecuteCommand(sql, parameters);
            return result;
        }

        #endregion DeleteSys_Hot_ProductInfo

        #region GetSys_Hot_ProductInfo
        /// <summary>
        /// 返回一个Model.Sys_Hot_ProductInfo实体
        /// </summary>
        public Model.Sys_Hot_ProductInfo GetSys_Hot_ProductInfoById(int id)
        {
            // Reads one record by id; unlike the list readers this one can return null.
            string sql = "GetSys_Hot_ProductInfoById";
            SqlParameter[] parameters =  {
                                    new SqlParameter("@id", id)
                                    };


            // GetTable returns a DataTable; the code reads rows from it directly and does not
            // check for a null table.
            DataTable dt = DBHelper.GetTable(sql, parameters);
            // An id with no matching row yields null rather than an exception, so callers must
            // null-check the result.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                // The two helper services are only created once a row is known to exist, avoiding
                // them on the not-found path.
                Model.Sys_Hot_ProductInfo sys_Hot_ProductInfo = new Model.Sys_Hot_ProductInfo();
                Sys_Product_TypeInfoService sys_Product_TypeInfoService = new Sys_Product_TypeInfoService();
                Sys_Product_SmallTypeInfoService sys_Product_SmallTypeInfoService = new Sys_Product_SmallTypeInfoService();

                // Only the first row is used; if the command returned several rows for one id, the
                // rest are ignored.
                DataRow dr = dt.Rows[0];
                // The stored type and smallType ids are cast to int and resolved into full objects
                // through the helper services, so the entity holds objects rather than the raw
                // column values.
                sys_Hot_ProductInfo.Type = sys_Product_TypeInfoService.GetSys_Product_TypeInfoById((int)dr["type"]);
                sys_Hot_ProductInfo.SmallType = sys_Product_SmallTypeInfoService.GetSys_Product_SmallTypeInfoById((int)dr["smallType"]);
                // Each field uses a direct cast from the DataRow, so every column read here must
                // exist and be non-null: a DBNull value throws InvalidCastException, and a column
                // of a different SQL type (for example a money value read as int) also fails.
                sys_Hot_ProductInfo.Id = (int)dr["id"];
                // String columns are cast as well, so an empty string is accepted but a database
                // NULL in productName, brand, remark or the other text columns throws.
                sys_Hot_ProductInfo.ProductName = (string)dr["productName"];
                sys_Hot_ProductInfo.Price = (decimal)dr["price"];
                sys_Hot_ProductInfo.Brand = (string)dr["brand"];
                sys_Hot_ProductInfo.ProductModel = (string)dr["productModel"];
                sys_Hot_ProductInfo.Remark = (string)dr["remark"];
                sys_Hot_ProductInfo.Logo = (string)dr["logo"];
                sys_Hot_ProductInfo.ProduceCity = (string)dr["produceCity"];
                sys_Hot_ProductInfo.SumNumber = (string)dr["sumNumber"];
                sys_Hot_ProductInfo.Intro = (string)dr["intro"];
                sys_Hot_ProductInfo.IsHot = (bool)dr["isHot"];
                sys_Hot_ProductInfo.IsNew = (bool)dr["isNew"];
                // isHot, isNew and isAuditing must come back as bit-like values that unbox to
                // bool; any other type throws at the cast.
                sys_Hot_ProductInfo.IsAuditing = (bool)dr["isAuditing"];
                return sys_Hot_ProductInfo;
            }
        }


        /// <summary>
        /// 根据关联编号返回数据集
        /// </summary>
        public IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoBySys_Product_TypeInfo(int type)
        {
            // Lists rows for one type id; an id with no rows yields an empty list, never null.
            string sql = "GetSys_Hot_ProductInfoBySys_Product_TypeInfo";
            SqlParameter[] parameters =  {
                                    new SqlParameter("@type", type)
                                    };


            // An empty table skips the loop below entirely, so the list returned is empty and no
            // helper lookups are made.
            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Model.Sys_Hot_ProductInfo> sys_Hot_ProductInfoList = new List<Model.Sys_Hot_ProductInfo>();
            // The helper services are created once before the loop and reused for each row, but
            // each row still triggers two lookups, so a table of 50 rows means 100 extra calls.
            Sys_Product_TypeInfoService sys_Product_TypeInfoService = new Sys_Product_TypeInfoService();
            Sys_Product_SmallTypeInfoService sys_Product_SmallTypeInfoService = new Sys_Product_SmallTypeInfoService();
            // Row order is kept as the command returned it; the list is filled in the same
            // sequence.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sys_Hot_ProductInfo sys_Hot_ProductInfo = new Model.Sys_Hot_ProductInfo();
                // Rows that share a type id each get their own lookup and their own Type object;
                // nothing is cached between rows.
                sys_Hot_ProductInfo.Type = sys_Product_TypeInfoService.GetSys_Product_TypeInfoById((int)dr["type"]);
                sys_Hot_ProductInfo.SmallType = sys_Product_SmallTypeInfoService.GetSys_Product_SmallTypeInfoById((int)dr["smallType"]);
                sys_Hot_ProductInfo.Id = (int)dr["id"];
                sys_Hot_ProductInfo.ProductName = (string)dr["productName"];
                sys_Hot_ProductInfo.Price = (decimal)dr["price"];
                sys_Hot_ProductInfo.Brand = (string)dr["brand"];
                sys_Hot_ProductInfo.ProductModel = (string)dr["productModel"];
                sys_Hot_ProductInfo.Remark = (string)dr["remark"];
                sys_Hot_ProductInfo.Logo = (string)dr["logo"];
                sys_Hot_ProductInfo.ProduceCity = (string)dr["produceCity"];
                sys_Hot_ProductInfo.SumNumber = (string)dr["sumNumber"];
                sys_Hot_ProductInfo.Intro = (string)dr["intro"];
                sys_Hot_ProductInfo.IsHot = (bool)dr["isHot"];
                sys_Hot_ProductInfo.IsNew = (bool)dr["isNew"];
                sys_Hot_ProductInfo.IsAuditing = (bool)dr["isAuditing"];
                // A row whose cast throws stops the whole method, so the caller gets either a
                // complete list or an exception, never a partial list.
                sys_Hot_ProductInfoList.Add(sys_Hot_ProductInfo);
            }
            // The list is a new List typed as IList, so callers may add to or remove from it
            // without affecting the database.
            return sys_Hot_ProductInfoList;
        }

        /// <summary>
        /// 根据关联编号返回数据集
        /// </summary>
        public IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoBySys_Product_SmallTypeInfo(int smallType)
        {
            // Same mapping as the type reader, filtered by smallType id instead; an unmatched id
            // gives an empty list.
            string sql = "GetSys_Hot_ProductInfoBySys_Product_SmallTypeInfo";
            SqlParameter[] parameters =  {
                                    new SqlParameter("@smallType", smallType)
                                    };


            // The table's columns must carry the full set of names read below, including type and
            // smallType, or the indexer throws ArgumentException.
            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Model.Sys_Hot_ProductInfo> sys_Hot_ProductInfoList = new List<Model.Sys_Hot_ProductInfo>();
            // As in the other readers, two lookups per row are made through these shared service
            // instances.
            Sys_Product_TypeInfoService sys_Product_TypeInfoService = new Sys_Product_TypeInfoService();
            Sys_Product_SmallTypeInfoService sys_Product_SmallTypeInfoService = new Sys_Product_SmallTypeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sys_Hot_ProductInfo sys_Hot_ProductInfo = new Model.Sys_Hot_ProductInfo();
                sys_Hot_ProductInfo.Type = sys_Product_TypeInfoService.GetSys_Product_TypeInfoById((int)dr["type"]);
                sys_Hot_ProductInfo.SmallType = sys_Product_SmallTypeInfoService.GetSys_Product_SmallTypeInfoById((int)dr["smallType"]);
                sys_Hot_ProductInfo.Id = (int)dr["id"];
                sys_Hot_ProductInfo.ProductName = (string)dr["productName"];
                sys_Hot_ProductInfo.Price = (decimal)dr["price"];
                sys_Hot_ProductInfo.Brand = (string)dr["brand"];
                sys_Hot_ProductInfo.ProductModel = (string)dr["productModel"];
                sys_Hot_ProductInfo.Remark = (string)dr["remark"];
                sys_Hot_ProductInfo.Logo = (string)dr["logo"];
                sys_Hot_ProductInfo.ProduceCity = (string)dr["produceCity"];
                sys_Hot_ProductInfo.SumNumber = (string)dr["sumNumber"];
                sys_Hot_ProductInfo.Intro = (string)dr["intro"];
                sys_Hot_ProductInfo.IsHot = (bool)dr["isHot"];
                sys_Hot_ProductInfo.IsNew = (bool)dr["isNew"];
                sys_Hot_ProductInfo.IsAuditing = (bool)dr["isAuditing"];
                sys_Hot_ProductInfoList.Add(sys_Hot_ProductInfo);
            }
            return sys_Hot_ProductInfoList;
        }
        #endregion GetSys_Hot_ProductInfo

        #region GetSys_Hot_ProductInfos
        /// <summary>
        /// 返回Model.Sys_Hot_ProductInfo实体数据集
        /// </summary>
        public IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfos()
        {
            // Reads all rows with no filter, so its cost grows with the table size and with the
            // two lookups per row.
            string sql = "GetSys_Hot_ProductInfos";
            // An empty array is passed instead of null so DBHelper receives the same shape of
            // input as in the filtered calls.
            SqlParameter[] parameters = { };


            // Every row the command returns is mapped in full, including nested Type and SmallType
            // objects.
            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Model.Sys_Hot_ProductInfo> sys_Hot_ProductInfoList = new List<Model.Sys_Hot_ProductInfo>();
            Sys_Product_TypeInfoService sys_Product_TypeInfoService = new Sys_Product_TypeInfoService();
            Sys_Product_SmallTypeInfoService sys_Product_SmallTypeInfoService = new Sys_Product_SmallTypeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sys_Hot_ProductInfo sys_Hot_ProductInfo = new Model.Sys_Hot_ProductInfo();
                sys_Hot_ProductInfo.Type = sys_Product_TypeInfoService.GetSys_Product_TypeInfoById((int)dr["type"]);
                sys_Hot_ProductInfo.SmallType = sys_Product_SmallTypeInfoService.GetSys_Product_SmallTypeInfoById((int)dr["smallType"]);
                sys_Hot_ProductInfo.Id = (int)dr["id"];
                sys_Hot_ProductInfo.ProductName = (string)dr["productName"];
                sys_Hot_ProductInfo.Price = (decimal)dr["price"];
                sys_Hot_ProductInfo.Brand = (string)dr["brand"];
                sys_Hot_ProductInfo.ProductModel = (string)dr["productModel"];
                sys_Hot_ProductInfo.Remark = (string)dr["remark"];
                sys_Hot_ProductInfo.Logo = (string)dr["logo"];
                sys_Hot_ProductInfo.ProduceCity = (string)dr["produceCity"];
                sys_Hot_ProductInfo.SumNumber = (string)dr["sumNumber"];
                sys_Hot_ProductInfo.Intro = (string)dr["intro"];
                sys_Hot_ProductInfo.IsHot = (bool)dr["isHot"];
                sys_Hot_ProductInfo.IsNew = (bool)dr["isNew"];
                sys_Hot_ProductInfo.IsAuditing = (bool)dr["isAuditing"];
                sys_Hot_ProductInfoList.Add(sys_Hot_ProductInfo);
            }
            return sys_Hot_ProductInfoList;
        }
        #endregion GetSys_Hot_ProductInfos

        #region GetSys_Hot_ProductInfoByPages
        /// <summary>
        /// 分页获取数据集
        /// </summary>
        public IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Page read: @pageIndex and @pageSize go in, and @count comes back as an output
            // parameter alongside the rows.
            string sql = "GetSys_Hot_ProductInfoByPages";
            // The output parameter is built by hand because it needs a direction and a type but no
            // input value.
            SqlParameter outputPara = new SqlParameter();
            outputPara.DbType = DbType.Int32;
            outputPara.ParameterName = "@count";
            // Output direction means SQL Server writes into this parameter's Value; it is only
            // filled once the command has finished running.
            outputPara.Direction = ParameterDirection.Output;
            // The output parameter must stay third in this array because it is read back by
            // position below, not by name.
            SqlParameter[] parameters ={   new SqlParameter("@pageIndex",pageIndex),
                                      new SqlParameter("@pageSize", pageSize),
                                      outputPara };
            // Rows for the requested page come back in the table; how pageIndex is counted (from 0
            // or 1) is decided by the command, not here.
            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Model.Sys_Hot_ProductInfo> sys_Hot_ProductInfoList = new List<Model.Sys_Hot_ProductInfo>();
            Sys_Product_TypeInfoService sys_Product_TypeInfoService = new Sys_Product_TypeInfoService();
            Sys_Product_SmallTypeInfoService sys_Product_SmallTypeInfoService = new Sys_Product_SmallTypeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sys_Hot_ProductInfo sys_Hot_ProductInfo = new Model.Sys_Hot_ProductInfo();
                sys_Hot_ProductInfo.Type = sys_Product_TypeInfoService.GetSys_Product_TypeInfoById((int)dr["type"]);
                sys_Hot_ProductInfo.SmallType = sys_Product_SmallTypeInfoService.GetSys_Product_SmallTypeInfoById((int)dr["smallType"]);
                sys_Hot_ProductInfo.Id = (int)dr["id"];
                sys_Hot_ProductInfo.ProductName = (string)dr["productName"];
                sys_Hot_ProductInfo.Price = (decimal)dr["price"];
                sys_Hot_ProductInfo.Brand = (string)dr["brand"];
                sys_Hot_ProductInfo.ProductModel = (string)dr["productModel"];
                sys_Hot_ProductInfo.Remark = (string)dr["remark"];
                sys_Hot_ProductInfo.Logo = (string)dr["logo"];
                sys_Hot_ProductInfo.ProduceCity = (string)dr["produceCity"];
                sys_Hot_ProductInfo.SumNumber = (string)dr["sumNumber"];
                sys_Hot_ProductInfo.Intro = (string)dr["intro"];
                sys_Hot_ProductInfo.IsHot = (bool)dr["isHot"];
                sys_Hot_ProductInfo.IsNew = (bool)dr["isNew"];
                sys_Hot_ProductInfo.IsAuditing = (bool)dr["isAuditing"];
                sys_Hot_ProductInfoList.Add(sys_Hot_ProductInfo);
            }
            // count is read from parameters[2], the output parameter, after the table and all rows
            // are processed; it comes from the command's output and not from dt.Rows.Count. A null
            // or DBNull value makes int.Parse throw FormatException, so count has no fallback.
            count = int.Parse(parameters[2].Value.ToString());
            return sys_Hot_ProductInfoList;
        }
        #endregion GetSys_Hot_ProductInfoByPages

        #region GetSys_Hot_ProductInfoBySorted
        /// <summary>
        /// 返回排序的Model.Sys_Hot_ProductInfo实体数据集
        /// </summary>
        public IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoBySorted(Model.Sys_Hot_ProductInfoFields sys_Hot_ProductInfoFields)
        {
            // Sorting is done by the command; this method only passes which field to sort on.
            string sql = "GetSys_Hot_ProductInfoBySorted";
            // The enum is sent as its member name via ToString, so a member named Price would be
            // sent as the text "Price"; a numeric value not defined in the enum would be sent as
            // its digits instead, which the command then has to handle.
            SqlParameter[] parameters = { new SqlParameter("@orderField", sys_Hot_ProductInfoFields.ToString()) };


            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Model.Sys_Hot_ProductInfo> sys_Hot_ProductInfoList = new List<Model.Sys_Hot_ProductInfo>();
            Sys_Product_TypeInfoService sys_Product_TypeInfoService = new Sys_Product_TypeInfoService();
            Sys_Product_SmallTypeInfoService sys_Product_SmallTypeInfoService = new Sys_Product_SmallTypeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sys_Hot_ProductInfo sys_Hot_ProductInfo = new Model.Sys_Hot_ProductInfo();
                sys_Hot_ProductInfo.Type = sys_Product_TypeInfoService.GetSys_Product_TypeInfoById((int)dr["type"]);
                sys_Hot_ProductInfo.SmallType = sys_Product_SmallTypeInfoService.GetSys_Product_SmallTypeInfoById((int)dr["smallType"]);
                sys_Hot_ProductInfo.Id = (int)dr["id"];
                sys_Hot_ProductInfo.ProductName = (string)dr["productName"];
                sys_Hot_ProductInfo.Price = (decimal)dr["price"];
                sys_Hot_ProductInfo.Brand = (string)dr["brand"];
                sys_Hot_ProductInfo.ProductModel = (string)dr["productModel"];
                sys_Hot_ProductInfo.Remark = (string)dr["remark"];
                sys_Hot_ProductInfo.Logo = (string)dr["logo"];
                sys_Hot_ProductInfo.ProduceCity = (string)dr["produceCity"];
                sys_Hot_ProductInfo.SumNumber = (string)dr["sumNumber"];
                sys_Hot_ProductInfo.Intro = (string)dr["intro"];
                sys_Hot_ProductInfo.IsHot = (bool)dr["isHot"];
                sys_Hot_ProductInfo.IsNew = (bool)dr["isNew"];
                sys_Hot_ProductInfo.IsAuditing = (bool)dr["isAuditing"];
                sys_Hot_ProductInfoList.Add(sys_Hot_ProductInfo);
            }
            return sys_Hot_ProductInfoList;
        }
        #endregion GetSys_Hot_ProductInfoBySorted

        #region GetSys_Hot_ProductInfoBySortedAndOrder
        /// <summary>
        /// 返回排序的排序方法的Model.Sys_Hot_ProductInfo实体数据集
        /// </summary>
        public IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoBySortedAndOrder(Model.Sys_Hot_ProductInfoFields sys_Hot_ProductInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string sql = "GetSys_Hot_ProductInfoBySortedAndOrder";
            // Both enums go as their names: the field to sort on as @orderField and the direction
            // as @SortOrderEnum, so renaming an enum member changes the text the command receives.
            SqlParameter[] parameters = { new SqlParameter("@orderField", sys_Hot_ProductInfoFields.ToString()), new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) };


            // The rows arrive already ordered by the command and keep that order in the list.
            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Model.Sys_Hot_ProductInfo> sys_Hot_ProductInfoList = new List<Model.Sys_Hot_ProductInfo>();
            Sys_Product_TypeInfoService sys_Product_TypeInfoService = new Sys_Product_TypeInfoService();
            Sys_Product_SmallTypeInfoService sys_Product_SmallTypeInfoService = new Sys_Product_SmallTypeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sys_Hot_ProductInfo sys_Hot_ProductInfo = new Model.Sys_Hot_ProductInfo();
                sys_Hot_ProductInfo.Type = sys_Product_TypeInfoService.GetSys_Product_TypeInfoById((int)dr["type"]);
                sys_Hot_ProductInfo.SmallType = sys_Product_SmallTypeInfoService.GetSys_Product_SmallTypeInfoById((int)dr["smallType"]);
                sys_Hot_ProductInfo.Id = (int)dr["id"];
                sys_Hot_ProductInfo.ProductName = (string)dr["productName"];
                sys_Hot_ProductInfo.Price = (decimal)dr["price"];
                sys_Hot_ProductInfo.Brand = (string)dr["brand"];
                sys_Hot_ProductInfo.ProductModel = (string)dr["productModel"];
                sys_Hot_ProductInfo.Remark = (string)dr["remark"];
                sys_Hot_ProductInfo.Logo = (string)dr["logo"];
                sys_Hot_ProductInfo.ProduceCity = (string)dr["produceCity"];
                sys_Hot_ProductInfo.SumNumber = (string)dr["sumNumber"];
                sys_Hot_ProductInfo.Intro = (string)dr["intro"];
                sys_Hot_ProductInfo.IsHot = (bool)dr["isHot"];
                sys_Hot_ProductInfo.IsNew = (bool)dr["isNew"];
                sys_Hot_ProductInfo.IsAuditing = (bool)dr["isAuditing"];
                sys_Hot_ProductInfoList.Add(sys_Hot_ProductInfo);
            }
            return sys_Hot_ProductInfoList;
        }
        #endregion GetSys_Hot_ProductInfoBySortedAndOrder

        #region GetSys_Hot_ProductInfoByIsAuditing
        /// <summary>
        /// Returns rows whose isAuditing state matches the given flag, mapped with the full field
        /// set and nested Type and SmallType objects; no match gives an empty list.
        /// </summary>
        public IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoByIsAuditing(bool isAuditing)
        {
            // The bool is passed as-is in @isAuditing; SqlParameter infers a bit type from it.
            string sql = "GetSys_Hot_ProductInfoByIsAuditing";
            SqlParameter[] parameters =  {
                                    new SqlParameter("@isAuditing", isAuditing)
                                    };


            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Model.Sys_Hot_ProductInfo> sys_Hot_ProductInfoList = new List<Model.Sys_Hot_ProductInfo>();
            Sys_Product_TypeInfoService sys_Product_TypeInfoService = new Sys_Product_TypeInfoService();
            Sys_Product_SmallTypeInfoService sys_Product_SmallTypeInfoService = new Sys_Product_SmallTypeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sys_Hot_ProductInfo sys_Hot_ProductInfo = new Model.Sys_Hot_ProductInfo();
                sys_Hot_ProductInfo.Type = sys_Product_TypeInfoService.GetSys_Product_TypeInfoById((int)dr["type"]);
                sys_Hot_ProductInfo.SmallType = sys_Product_SmallTypeInfoService.GetSys_Product_SmallTypeInfoById((int)dr["smallType"]);
                sys_Hot_ProductInfo.Id = (int)dr["id"];
                sys_Hot_ProductInfo.ProductName = (string)dr["productName"];
                sys_Hot_ProductInfo.Price = (decimal)dr["price"];
                sys_Hot_ProductInfo.Brand = (string)dr["brand"];
                sys_Hot_ProductInfo.ProductModel = (string)dr["productModel"];
                sys_Hot_ProductInfo.Remark = (string)dr["remark"];
                sys_Hot_ProductInfo.Logo = (string)dr["logo"];
                sys_Hot_ProductInfo.ProduceCity = (string)dr["produceCity"];
                sys_Hot_ProductInfo.SumNumber = (string)dr["sumNumber"];
                sys_Hot_ProductInfo.Intro = (string)dr["intro"];
                sys_Hot_ProductInfo.IsHot = (bool)dr["isHot"];
                sys_Hot_ProductInfo.IsNew = (bool)dr["isNew"];
                sys_Hot_ProductInfo.IsAuditing = (bool)dr["isAuditing"];
                sys_Hot_ProductInfoList.Add(sys_Hot_ProductInfo);
            }
            return sys_Hot_ProductInfoList;
        }
        #endregion GetSys_Hot_ProductInfoByIsAuditing

        #region 自动生成代码以外的重载函数
        /// <summary>
        /// 根据关联编号返回数据集（常品显示）
        /// </summary>
        public IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoBySys_Product_TypeInfoNotAll(int type)
        {
            // Type-filtered reader that, unlike the full readers, maps only a subset of columns
            // and makes no helper lookups.
            string sql = "GetSys_Hot_ProductInfoBySys_Product_TypeInfoNotAll";
            SqlParameter[] parameters =  {
                                    new SqlParameter("@type", type)
                                    };
            // The table this command returns only needs the eight columns read below; type,
            // smallType, brand and the other omitted columns are not touched.
            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Model.Sys_Hot_ProductInfo> sys_Hot_ProductInfoList = new List<Model.Sys_Hot_ProductInfo>();
            // No helper services are created here, so reading N rows costs one database call
            // instead of one plus two per row.
            foreach (DataRow dr in dt.Rows)
            {
                // Properties not set in this loop, including Type, SmallType, Brand, ProductModel,
                // Remark, ProduceCity and Intro, keep the defaults of a new
                // Model.Sys_Hot_ProductInfo, so code that dereferences Type or SmallType on these
                // entities can hit null.
                Model.Sys_Hot_ProductInfo sys_Hot_ProductInfo = new Model.Sys_Hot_ProductInfo();                
                sys_Hot_ProductInfo.Id = (int)dr["id"];
                sys_Hot_ProductInfo.ProductName = (string)dr["productName"];
                sys_Hot_ProductInfo.Logo = (string)dr["logo"];
                sys_Hot_ProductInfo.SumNumber = (string)dr["sumNumber"];
                sys_Hot_ProductInfo.Price = (decimal)dr["price"];
                sys_Hot_ProductInfo.IsAuditing = (bool)dr["isAuditing"];
                // The column names here are "IsHot" and "IsNew" with a capital letter; DataRow
                // lookup by name falls back to a case-insensitive match when the exact name is
                // absent, so they still find columns named isHot and isNew.
                sys_Hot_ProductInfo.IsHot = (bool)dr["IsHot"];
                sys_Hot_ProductInfo.IsNew = (bool)dr["IsNew"];
                sys_Hot_ProductInfoList.Add(sys_Hot_ProductInfo);
            }
            // The list holds the partial entities; passing one of them to the entity-based update
            // would send its default values for the unread columns.
            return sys_Hot_ProductInfoList;
        }

        /// <summary>
        /// 根据关联编号返回数据集（常品显示）
        /// </summary>
        public IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoBySys_Product_SmallTypeInfoNotAll(int smallType)
        {
            // Same partial mapping as the type variant, filtered by smallType id.
            string sql = "GetSys_Hot_ProductInfoBySys_Product_SmallTypeInfoNotAll";
            SqlParameter[] parameters =  {
                                    new SqlParameter("@smallType", smallType)
                                    };
            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Model.Sys_Hot_ProductInfo> sys_Hot_ProductInfoList = new List<Model.Sys_Hot_ProductInfo>();
            // As above, each row yields an entity with only id, name, logo, sumNumber, price and
            // the three flags set.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sys_Hot_ProductInfo sys_Hot_ProductInfo = new Model.Sys_Hot_ProductInfo();
                sys_Hot_ProductInfo.Id = (int)dr["id"];
                sys_Hot_ProductInfo.ProductName = (string)dr["productName"];
                sys_Hot_ProductInfo.Logo = (string)dr["logo"];
                sys_Hot_ProductInfo.SumNumber = (string)dr["sumNumber"];
                sys_Hot_ProductInfo.Price = (decimal)dr["price"];
                sys_Hot_ProductInfo.IsAuditing = (bool)dr["isAuditing"];
                // Relies on the same case-insensitive column match as the type variant for IsHot
                // and IsNew.
                sys_Hot_ProductInfo.IsHot = (bool)dr["IsHot"];
                sys_Hot_ProductInfo.IsNew = (bool)dr["IsNew"];
                sys_Hot_ProductInfoList.Add(sys_Hot_ProductInfo);
            }
            return sys_Hot_ProductInfoList;
        }

        /// <summary>
        /// 根据获取赢新品信息
        /// </summary>
        public IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoByIsNew()
        {
            // Takes no arguments; which rows count as new is decided entirely by the command, and
            // each result row is mapped in full.
            string sql = "GetSys_Hot_ProductInfoByIsNew";
            SqlParameter[] parameters = { };
            // With no filters passed, the same empty parameter array convention as the unfiltered
            // reader is used.
            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Model.Sys_Hot_ProductInfo> sys_Hot_ProductInfoList = new List<Model.Sys_Hot_ProductInfo>();
            Sys_Product_TypeInfoService sys_Product_TypeInfoService = new Sys_Product_TypeInfoService();
            Sys_Product_SmallTypeInfoService sys_Product_SmallTypeInfoService = new Sys_Product_SmallTypeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sys_Hot_ProductInfo sys_Hot_ProductInfo = new Model.Sys_Hot_ProductInfo();
                sys_Hot_ProductInfo.Type = sys_Product_TypeInfoService.GetSys_Product_TypeInfoById((int)dr["type"]);
                sys_Hot_ProductInfo.SmallType = sys_Product_SmallTypeInfoService.GetSys_Product_SmallTypeInfoById((int)dr["smallType"]);
                sys_Hot_ProductInfo.Id = (int)dr["id"];
                sys_Hot_ProductInfo.ProductName = (string)dr["productName"];
                sys_Hot_ProductInfo.Price = (decimal)dr["price"];
                sys_Hot_ProductInfo.Brand = (string)dr["brand"];
                sys_Hot_ProductInfo.ProductModel = (string)dr["productModel"];
                sys_Hot_ProductInfo.Remark = (string)dr["remark"];
                sys_Hot_ProductInfo.Logo = (string)dr["logo"];
                sys_Hot_ProductInfo.ProduceCity = (string)dr["produceCity"];
                sys_Hot_ProductInfo.SumNumber = (string)dr["sumNumber"];
                sys_Hot_ProductInfo.Intro = (string)dr["intro"];
                sys_Hot_ProductInfo.IsHot = (bool)dr["isHot"];
                sys_Hot_ProductInfo.IsNew = (bool)dr["isNew"];
                sys_Hot_ProductInfo.IsAuditing = (bool)dr["isAuditing"];
                sys_Hot_ProductInfoList.Add(sys_Hot_ProductInfo);
            }
            return sys_Hot_ProductInfoList;
        }
        
        /// <summary>
        /// 根据加盟热点号
        /// </summary>
        public IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoByIsHot()
        {
            // Parameterless reader for hot rows; selection is left to the command and mapping
            // matches the full readers, including two lookups per row.
            string sql = "GetSys_Hot_ProductInfoByIsHot";
            SqlParameter[] parameters = { };
            // An empty result yields an empty list, since the loop below simply does not run.
            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Model.Sys_Hot_ProductInfo> sys_Hot_ProductInfoList = new List<Model.Sys_Hot_ProductInfo>();
            Sys_Product_TypeInfoService sys_Product_TypeInfoService = new Sys_Product_TypeInfoService();
            Sys_Product_SmallTypeInfoService sys_Product_SmallTypeInfoService = new Sys_Product_SmallTypeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sys_Hot_ProductInfo sys_Hot_ProductInfo = new Model.Sys_Hot_ProductInfo();
                sys_Hot_ProductInfo.Type = sys_Product_TypeInfoService.GetSys_Product_TypeInfoById((int)dr["type"]);
                sys_Hot_ProductInfo.SmallType = sys_Product_SmallTypeInfoService.GetSys_Product_SmallTypeInfoById((int)dr["smallType"]);
                sys_Hot_ProductInfo.Id = (int)dr["id"];
                sys_Hot_ProductInfo.ProductName = (string)dr["productName"];
                sys_Hot_ProductInfo.Price = (decimal)dr["price"];
                sys_Hot_ProductInfo.Brand = (string)dr["brand"];
                sys_Hot_ProductInfo.ProductModel = (string)dr["productModel"];
                sys_Hot_ProductInfo.Remark = (string)dr["remark"];
                sys_Hot_ProductInfo.Logo = (string)dr["logo"];
                sys_Hot_ProductInfo.ProduceCity = (string)dr["produceCity"];
                sys_Hot_ProductInfo.SumNumber = (string)dr["sumNumber"];
                sys_Hot_ProductInfo.Intro = (string)dr["intro"];
                sys_Hot_ProductInfo.IsHot = (bool)dr["isHot"];
                sys_Hot_ProductInfo.IsNew = (bool)dr["isNew"];
                sys_Hot_ProductInfo.IsAuditing = (bool)dr["isAuditing"];
                sys_Hot_ProductInfoList.Add(sys_Hot_ProductInfo);
            }
            return sys_Hot_ProductInfoList;
        }

        /// <summary>
        /// Returns rows chosen by a command with no parameters, mapped with every field and nested
        /// Type and SmallType objects in the same way as the other full readers.
        /// </summary>
        public IList<Model.Sys_Hot_ProductInfo> GetSys_Hot_ProductInfoWhereNotHotAndNew()
        {
            // The filter lives in the named command, so changing which rows qualify requires
            // changing the command rather than this method.
            string sql = "GetSys_Hot_ProductInfoWhereNotHotAndNew";
            SqlParameter[] parameters = { };
            // The table must supply every column read below; a missing column throws
            // ArgumentException and a NULL throws InvalidCastException, ending the call.
            DataTable dt = DBHelper.GetTable(sql, parameters);
            IList<Model.Sys_Hot_ProductInfo> sys_Hot_ProductInfoList = new List<Model.Sys_Hot_ProductInfo>();
            Sys_Product_TypeInfoService sys_Product_TypeInfoService = new Sys_Product_TypeInfoService();
            Sys_Product_SmallTypeInfoService sys_Product_SmallTypeInfoService = new Sys_Product_SmallTypeInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Sys_Hot_ProductInfo sys_Hot_ProductInfo = new Model.Sys_Hot_ProductInfo();
                sys_Hot_ProductInfo.Type = sys_Product_TypeInfoService.GetSys_Product_TypeInfoById((int)dr["type"]);
                sys_Hot_ProductInfo.SmallType = sys_Product_SmallTypeInfoService.GetSys_Product_SmallTypeInfoById((int)dr["smallType"]);
                sys_Hot_ProductInfo.Id = (int)dr["id"];
                sys_Hot_ProductInfo.ProductName = (string)dr["productName"];
                sys_Hot_ProductInfo.Price = (decimal)dr["price"];
                sys_Hot_ProductInfo.Brand = (string)dr["brand"];
                sys_Hot_ProductInfo.ProductModel = (string)dr["productModel"];
                sys_Hot_ProductInfo.Remark = (string)dr["remark"];
                sys_Hot_ProductInfo.Logo = (string)dr["logo"];
                sys_Hot_ProductInfo.ProduceCity = (string)dr["produceCity"];
                sys_Hot_ProductInfo.SumNumber = (string)dr["sumNumber"];
                sys_Hot_ProductInfo.Intro = (string)dr["intro"];
                sys_Hot_ProductInfo.IsHot = (bool)dr["isHot"];
                sys_Hot_ProductInfo.IsNew = (bool)dr["isNew"];
                sys_Hot_ProductInfo.IsAuditing = (bool)dr["isAuditing"];
                sys_Hot_ProductInfoList.Add(sys_Hot_ProductInfo);
            }
            // Returns a new list each call; an empty table gives an empty list rather than null.
            return sys_Hot_ProductInfoList;
        }
        #endregion
    }
}

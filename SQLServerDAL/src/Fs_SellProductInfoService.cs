/*
 * Stores and reads Fs_SellProductInfo records by passing a command name and a SqlParameter array
 * to DBHelper. Inserts use GetScalar, updates and deletes use ExecuteCommand, and every read uses
 * GetTable. In the database a product holds its TypeInfo, BigTypeInfo, SmallTypeInfo and
 * FsUserInfo only as integer ids. Writes send those ids, and reads turn each id back into an
 * object through TypeInfoService, BigTypeInfoService, SmallTypeInfoService and FsUserInfoService.
 * The class has no fields, so each call builds its own parameters and service instances, and calls
 * can come in any order. All eight read methods copy the same fourteen columns in the same way, so
 * a column change must be repeated in each of them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Model;
using IDAL;

namespace SQLServerDAL
{
    /// <summary>
    /// Fs_SellProductInfo 数据服务类
    /// </summary>
    public class Fs_SellProductInfoService : IFs_SellProductInfoService
    {
        #region Method –
        /// <summary>
        /// 添加Fs_SellProductInfo对象
        /// </summary>
        /// <param name="fs_SellProductInfo">实体对象</param>
        /// <returns>返回被添加的Fs_SellProductInfo对象</returns>
        public Model.Fs_SellProductInfo AddFs_SellProductInfo(Model.Fs_SellProductInfo fs_SellProductInfo)
        {
            // The command name goes to DBHelper as it stands. The result is parsed as the new
            // row's id, so the named command must take the thirteen parameters below and return
            // that id as its first value.
            string sqlCommand = "AddFs_SellProductInfo";
            // No @id is sent here. Type, BigType, SmallType and Fs are read only for their Id, so
            // each must be set: a null one throws NullReferenceException while this array is
            // built, before anything reaches the database.
            SqlParameter[] cmdParms = {
                                            new SqlParameter("@productName",fs_SellProductInfo.ProductName),
                                            new SqlParameter("@type",fs_SellProductInfo.Type.Id),
        new SqlParameter("@bigType",fs_SellProductInfo.BigType.Id),
        new SqlParameter("@smallType",fs_SellProductInfo.SmallType.Id),
        new SqlParameter("@price",fs_SellProductInfo.Price),
        new SqlParameter("@brand",fs_SellProductInfo.Brand),
        new SqlParameter("@unit",fs_SellProductInfo.Unit),
        new SqlParameter("@productModel",fs_SellProductInfo.ProductModel),
        new SqlParameter("@producer",fs_SellProductInfo.Producer),
        new SqlParameter("@introduce",fs_SellProductInfo.Introduce),
        new SqlParameter("@remark",fs_SellProductInfo.Remark),
        new SqlParameter("@fs",fs_SellProductInfo.Fs.Id),
        new SqlParameter("@img",fs_SellProductInfo.Img)
                                        };
            // GetScalar supplies the first value of the command's result. This method treats that
            // value as the generated key of the inserted row.
            object fs_SellProductInfoID = DBHelper.GetScalar(sqlCommand, cmdParms);
            // The value is converted through ToString, so any numeric scalar that prints as a
            // whole number works: a decimal 42 prints "42" and becomes Id 42. A null result throws
            // at ToString, and text such as "42.5" throws FormatException. The id is written into
            // the object the caller passed in, and that same instance is returned.
            fs_SellProductInfo.Id=int.Parse(fs_SellProductInfoID.ToString());
            return fs_SellProductInfo;
        }

        /// <summary>
        /// 添加Fs_SellProductInfo对象
        /// </summary>
        /// <returns>返回被添加的Fs_SellProductInfo对象</returns>
        public Model.Fs_SellProductInfo AddFs_SellProductInfo(string productName,int type,int bigType,int smallType,decimal price,string brand,string unit,string productModel,string producer,string introduce,string remark,int fs,string img)
        {
            // This is the same command as the entity overload, fed from plain values instead of an
            // object. Both overloads must keep the same parameter names and count.
            string sqlCommand = "AddFs_SellProductInfo";
            SqlParameter[] cmdParms = {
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
        new SqlParameter("@fs",fs),
        new SqlParameter("@img",img)
                                        };
            // The returned object is assembled before the insert runs. If any of the four lookups
            // below throws, the command is never sent and nothing is inserted.
            Model.Fs_SellProductInfo fs_SellProductInfo = new Model.Fs_SellProductInfo();
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            // Each id is turned into its related object by the matching service. The result is not
            // checked here, and the raw ids in cmdParms are what the insert uses, whatever the
            // lookups returned.
            fs_SellProductInfo.Type = typeInfoService.GetTypeInfoById(type);
            fs_SellProductInfo.BigType = bigTypeInfoService.GetBigTypeInfoById(bigType);
            fs_SellProductInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById(smallType);
            fs_SellProductInfo.Fs = fsUserInfoService.GetFsUserInfoById(fs);
            // The plain fields are copied as given, so the returned object mirrors exactly what
            // was sent in cmdParms.
            fs_SellProductInfo.ProductName=productName;
            fs_SellProductInfo.Price=price;
            fs_SellProductInfo.Brand=brand;
            fs_SellProductInfo.Unit=unit;
            fs_SellProductInfo.ProductModel=productModel;
            fs_SellProductInfo.Producer=producer;
            fs_SellProductInfo.Introduce=introduce;
            fs_SellProductInfo.Remark=remark;
            fs_SellProductInfo.Img=img;
            // The insert runs only after the object is fully filled. The returned scalar is parsed
            // into Id the same way as in the entity overload, with the same exceptions on a null
            // or non-integer result.
            object fs_SellProductInfoID = DBHelper.GetScalar(sqlCommand, cmdParms);
            fs_SellProductInfo.Id = int.Parse(fs_SellProductInfoID.ToString());
            return fs_SellProductInfo;
        }

        /// <summary>
        /// 修改Fs_SellProductInfo对象
        /// </summary>
        /// <param name="fs_SellProductInfo">实体对象</param>
        /// <returns>返回受影响的行数</returns>
        public int UpdateFs_SellProductInfo(Model.Fs_SellProductInfo fs_SellProductInfo)
        {
            // All fourteen fields are sent, with @id naming the row, so whatever each property
            // holds is what the command receives.
            string sqlCommand = "UpdateFs_SellProductInfo";
            // Only the Id of Type, BigType, SmallType and Fs is read. Any of them left null throws
            // NullReferenceException here, before the command runs.
            SqlParameter[] cmdParms = {
        new SqlParameter("@id",fs_SellProductInfo.Id),
        new SqlParameter("@productName",fs_SellProductInfo.ProductName),
        new SqlParameter("@type",fs_SellProductInfo.Type.Id),
        new SqlParameter("@bigType",fs_SellProductInfo.BigType.Id),
        new SqlParameter("@smallType",fs_SellProductInfo.SmallType.Id),
        new SqlParameter("@price",fs_SellProductInfo.Price),
        new SqlParameter("@brand",fs_SellProductInfo.Brand),
        new SqlParameter("@unit",fs_SellProductInfo.Unit),
        new SqlParameter("@productModel",fs_SellProductInfo.ProductModel),
        new SqlParameter("@producer",fs_SellProductInfo.Producer),
        new SqlParameter("@introduce",fs_SellProductInfo.Introduce),
        new SqlParameter("@remark",fs_SellProductInfo.Remark),
        new SqlParameter("@fs",fs_SellProductInfo.Fs.Id),
        new SqlParameter("@img",fs_SellProductInfo.Img)
                                        };
            // The count from DBHelper.ExecuteCommand is returned without any check. How zero or
            // negative values are handled is left to the caller.
            int val = DBHelper.ExecuteCommand(sqlCommand, cmdParms);
            return val;
        }

        /// <summary>
        /// 修改Fs_SellProductInfo对象
        /// </summary>
        /// <returns>返回受影响的行数</returns>
        public int UpdateFs_SellProductInfo(int id,string productName,int type,int bigType,int smallType,decimal price,string brand,string unit,string productModel,string producer,string introduce,string remark,int fs,string img)
        {
            // This plain-value update sends the four related ids as given. Unlike the plain-value
            // insert, it looks none of them up, so nothing here checks that they exist.
            string sqlCommand = "UpdateFs_SellProductInfo";
            SqlParameter[] cmdParms = {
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
        new SqlParameter("@introduce",introduce),
        new SqlParameter("@remark",remark),
        new SqlParameter("@fs",fs),
        new SqlParameter("@img",img)
                                        };
            // The value is passed back from ExecuteCommand unchanged, as in the entity overload.
            int val = DBHelper.ExecuteCommand(sqlCommand, cmdParms);
            return val;
        }

        /// <summary>
        /// 根据id删除Fs_SellProductInfo对象
        /// </summary>
        /// <param name="id">Fs_SellProductInfo对象id</param>
        /// <returns>返回受影响的行数</returns>
        public int DeleteFs_SellProductInfoById(int id)
        {
            // Deletion by primary key sends @id as the only parameter.
            string sqlCommand = "DeleteFs_SellProductInfoById";
            SqlParameter[] cmdParms = {
                                            new SqlParameter("@id",id)
                                      };
            // The count is returned unchanged, and no exception is raised here when it is zero.
            int val = DBHelper.ExecuteCommand(sqlCommand, cmdParms);
            return val;
        }
        /// <summary>
        /// 根据type删除Fs_SellProductInfo对象
        /// </summary>
        /// <param name="type">TypeInfo对象type</param>
        /// <returns>返回受影响的行数</returns>
        public int DeleteFs_SellProductInfoByTypeInfo(int type)
        {
            // Only the category id is sent, as @type. Which rows are removed, and so how large the
            // returned count can be, is decided by the named command.
            string sqlCommand = "DeleteFs_SellProductInfoByTypeInfo";
            SqlParameter[] cmdParms = {
                                            new SqlParameter("@type",type)
                                      };
            // The count from ExecuteCommand is passed straight back.
            int val = DBHelper.ExecuteCommand(sqlCommand, cmdParms);
            return val;
        }
        /// <summary>
        /// 根据bigType删除Fs_SellProductInfo对象
        /// </summary>
        /// <param name="bigType">BigTypeInfo对象bigType</param>
        /// <returns>返回受影响的行数</returns>
        public int DeleteFs_SellProductInfoByBigTypeInfo(int bigType)
        {
            // This works like the delete by type, but keyed on the big-type id sent as @bigType.
            string sqlCommand = "DeleteFs_SellProductInfoByBigTypeInfo";
            SqlParameter[] cmdParms = {
                                            new SqlParameter("@bigType",bigType)
                                      };
            // Any number the command reports is returned unchanged.
            int val = DBHelper.ExecuteCommand(sqlCommand, cmdParms);
            return val;
        }
        /// <summary>
        /// 根据smallType删除Fs_SellProductInfo对象
        /// </summary>
        /// <param name="smallType">SmallTypeInfo对象smallType</param>
        /// <returns>返回受影响的行数</returns>
        public int DeleteFs_SellProductInfoBySmallTypeInfo(int smallType)
        {
            // Only the small-type id is sent, as @smallType. The named command decides which
            // products it matches.
            string sqlCommand = "DeleteFs_SellProductInfoBySmallTypeInfo";
            SqlParameter[] cmdParms = {
                                            new SqlParameter("@smallType",smallType)
                                      };
            // The result comes straight from ExecuteCommand without a check.
            int val = DBHelper.ExecuteCommand(sqlCommand, cmdParms);
            return val;
        }
        /// <summary>
        /// 根据fs删除Fs_SellProductInfo对象
        /// </summary>
        /// <param name="fs">FsUserInfo对象fs</param>
        /// <returns>返回受影响的行数</returns>
        public int DeleteFs_SellProductInfoByFsUserInfo(int fs)
        {
            // This delete is keyed on the FsUserInfo id, sent as @fs, and not on the product's own
            // id.
            string sqlCommand = "DeleteFs_SellProductInfoByFsUserInfo";
            SqlParameter[] cmdParms = {
                                            new SqlParameter("@fs",fs)
                                      };
            // The count is returned as reported.
            int val = DBHelper.ExecuteCommand(sqlCommand, cmdParms);
            return val;
        }

        /// <summary>
        /// 根据id获取Fs_SellProductInfo对象
        /// </summary>
        /// <param name="id">Fs_SellProductInfo对象id</param>
        /// <returns>返回Fs_SellProductInfo对象</returns>
        public Model.Fs_SellProductInfo GetFs_SellProductInfoById(int id)
        {
            // Reading a single product sends only @id.
            string sqlCommand = "GetFs_SellProductInfoById";
            SqlParameter[] cmdParms = {
                                            new SqlParameter("@id",id)
                                      };
            // GetTable returns all rows the command yields. Only the first one is used below.
            DataTable dt = DBHelper.GetTable(sqlCommand, cmdParms);
            // When no row matches, the method returns null instead of throwing, so callers must
            // test for null before using the result.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            // Four service instances are created on each call, only to resolve the related ids.
            // None is kept or shared between calls.
            Model.Fs_SellProductInfo fs_SellProductInfo = new Model.Fs_SellProductInfo();
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            // Extra rows after the first are ignored. Each (int), (decimal) and (string) cast
            // unboxes the column value, so the column type must match exactly and the value must
            // not be NULL: DBNull, or a bigint in an int column, throws InvalidCastException. The
            // four lookups run before the plain fields are copied.
            DataRow dr = dt.Rows[0]; fs_SellProductInfo.Type = typeInfoService.GetTypeInfoById((int)dr["type"]); fs_SellProductInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)dr["bigType"]); fs_SellProductInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)dr["smallType"]); fs_SellProductInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]); fs_SellProductInfo.Id = (int)dr["id"]; fs_SellProductInfo.ProductName = (string)dr["productName"]; fs_SellProductInfo.Price = (decimal)dr["price"]; fs_SellProductInfo.Brand = (string)dr["brand"]; fs_SellProductInfo.Unit = (string)dr["unit"]; fs_SellProductInfo.ProductModel = (string)dr["productModel"]; fs_SellProductInfo.Producer = (string)dr["producer"]; fs_SellProductInfo.Introduce = (string)dr["introduce"]; fs_SellProductInfo.Remark = (string)dr["remark"]; fs_SellProductInfo.Img = (string)dr["img"];
            return fs_SellProductInfo;
        }
        /// <summary>
        /// 根据type获取Fs_SellProductInfo对象集合
        /// </summary>
        /// <param name="type">TypeInfo对象type</param>
        /// <returns>返回Fs_SellProductInfo对象集合</returns>
        public IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoByTypeInfo(int type)
        {
            // The list holds every row the command yields for @type. An empty result gives an
            // empty list, not null.
            string sqlCommand = "GetFs_SellProductInfoByTypeInfo";
            SqlParameter[] cmdParms = {
                                            new SqlParameter("@type",type)
                                      };
            DataTable dt = DBHelper.GetTable(sqlCommand, cmdParms);
            IList<Model.Fs_SellProductInfo> fs_SellProductInfoList = new List<Model.Fs_SellProductInfo>();
            // The services are created once and reused for every row. Each row still makes four
            // lookup calls, so 10 rows mean 40 extra service calls.
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            // Rows are visited in the order the command returned them, and the list keeps that
            // order.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Fs_SellProductInfo fs_SellProductInfo = new Model.Fs_SellProductInfo();
                // The mapping and cast rules are the same as for the single-row read. One row with
                // a NULL or mistyped column throws and aborts the whole method, and no partial
                // list is returned.
                fs_SellProductInfo.Type = typeInfoService.GetTypeInfoById((int)dr["type"]); fs_SellProductInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)dr["bigType"]); fs_SellProductInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)dr["smallType"]); fs_SellProductInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]); fs_SellProductInfo.Id = (int)dr["id"]; fs_SellProductInfo.ProductName = (string)dr["productName"]; fs_SellProductInfo.Price = (decimal)dr["price"]; fs_SellProductInfo.Brand = (string)dr["brand"]; fs_SellProductInfo.Unit = (string)dr["unit"]; fs_SellProductInfo.ProductModel = (string)dr["productModel"]; fs_SellProductInfo.Producer = (string)dr["producer"]; fs_SellProductInfo.Introduce = (string)dr["introduce"]; fs_SellProductInfo.Remark = (string)dr["remark"]; fs_SellProductInfo.Img = (string)dr["img"];
                fs_SellProductInfoList.Add(fs_SellProductInfo);
            }
            return fs_SellProductInfoList;
        }
        /// <summary>
        /// 根据bigType获取Fs_SellProductInfo对象集合
        /// </summary>
        /// <param name="bigType">BigTypeInfo对象bigType</param>
        /// <returns>返回Fs_SellProductInfo对象集合</returns>
        public IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoByBigTypeInfo(int bigType)
        {
            // This is the same as the read by type, filtered by @bigType instead.
            string sqlCommand = "GetFs_SellProductInfoByBigTypeInfo";
            SqlParameter[] cmdParms = {
                                            new SqlParameter("@bigType",bigType)
                                      };
            // Zero matching rows leave the loop unentered, and an empty list is returned.
            DataTable dt = DBHelper.GetTable(sqlCommand, cmdParms);
            IList<Model.Fs_SellProductInfo> fs_SellProductInfoList = new List<Model.Fs_SellProductInfo>();
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            // Each row costs one call to each of the four services before the plain columns are
            // copied.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Fs_SellProductInfo fs_SellProductInfo = new Model.Fs_SellProductInfo();
                // The same fourteen columns with the same exact-type casts are used. A change to
                // the table's columns must be mirrored here as well.
                fs_SellProductInfo.Type = typeInfoService.GetTypeInfoById((int)dr["type"]); fs_SellProductInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)dr["bigType"]); fs_SellProductInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)dr["smallType"]); fs_SellProductInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]); fs_SellProductInfo.Id = (int)dr["id"]; fs_SellProductInfo.ProductName = (string)dr["productName"]; fs_SellProductInfo.Price = (decimal)dr["price"]; fs_SellProductInfo.Brand = (string)dr["brand"]; fs_SellProductInfo.Unit = (string)dr["unit"]; fs_SellProductInfo.ProductModel = (string)dr["productModel"]; fs_SellProductInfo.Producer = (string)dr["producer"]; fs_SellProductInfo.Introduce = (string)dr["introduce"]; fs_SellProductInfo.Remark = (string)dr["remark"]; fs_SellProductInfo.Img = (string)dr["img"];
                fs_SellProductInfoList.Add(fs_SellProductInfo);
            }
            return fs_SellProductInfoList;
        }
        /// <summary>
        /// 根据smallType获取Fs_SellProductInfo对象集合
        /// </summary>
        /// <param name="smallType">SmallTypeInfo对象smallType</param>
        /// <returns>返回Fs_SellProductInfo对象集合</returns>
        public IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoBySmallTypeInfo(int smallType)
        {
            // This read is filtered by @smallType. Otherwise it matches the other filtered reads.
            string sqlCommand = "GetFs_SellProductInfoBySmallTypeInfo";
            SqlParameter[] cmdParms = {
                                            new SqlParameter("@smallType",smallType)
                                      };
            DataTable dt = DBHelper.GetTable(sqlCommand, cmdParms);
            IList<Model.Fs_SellProductInfo> fs_SellProductInfoList = new List<Model.Fs_SellProductInfo>();
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            // One failing lookup or cast stops the loop and discards the rows already mapped.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Fs_SellProductInfo fs_SellProductInfo = new Model.Fs_SellProductInfo();
                // The mapping is identical to the other reads, column for column.
                fs_SellProductInfo.Type = typeInfoService.GetTypeInfoById((int)dr["type"]); fs_SellProductInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)dr["bigType"]); fs_SellProductInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)dr["smallType"]); fs_SellProductInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]); fs_SellProductInfo.Id = (int)dr["id"]; fs_SellProductInfo.ProductName = (string)dr["productName"]; fs_SellProductInfo.Price = (decimal)dr["price"]; fs_SellProductInfo.Brand = (string)dr["brand"]; fs_SellProductInfo.Unit = (string)dr["unit"]; fs_SellProductInfo.ProductModel = (string)dr["productModel"]; fs_SellProductInfo.Producer = (string)dr["producer"]; fs_SellProductInfo.Introduce = (string)dr["introduce"]; fs_SellProductInfo.Remark = (string)dr["remark"]; fs_SellProductInfo.Img = (string)dr["img"];
                fs_SellProductInfoList.Add(fs_SellProductInfo);
            }
            return fs_SellProductInfoList;
        }
        /// <summary>
        /// 根据fs获取Fs_SellProductInfo对象集合
        /// </summary>
        /// <param name="fs">FsUserInfo对象fs</param>
        /// <returns>返回Fs_SellProductInfo对象集合</returns>
        public IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoByFsUserInfo(int fs)
        {
            // This read returns the products tied to one FsUserInfo id, sent as @fs.
            string sqlCommand = "GetFs_SellProductInfoByFsUserInfo";
            SqlParameter[] cmdParms = {
                                            new SqlParameter("@fs",fs)
                                      };
            DataTable dt = DBHelper.GetTable(sqlCommand, cmdParms);
            IList<Model.Fs_SellProductInfo> fs_SellProductInfoList = new List<Model.Fs_SellProductInfo>();
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            // The list order follows the row order of the command's result.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Fs_SellProductInfo fs_SellProductInfo = new Model.Fs_SellProductInfo();
                // As elsewhere, every column must be present and non-NULL, or the casts throw.
                fs_SellProductInfo.Type = typeInfoService.GetTypeInfoById((int)dr["type"]); fs_SellProductInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)dr["bigType"]); fs_SellProductInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)dr["smallType"]); fs_SellProductInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]); fs_SellProductInfo.Id = (int)dr["id"]; fs_SellProductInfo.ProductName = (string)dr["productName"]; fs_SellProductInfo.Price = (decimal)dr["price"]; fs_SellProductInfo.Brand = (string)dr["brand"]; fs_SellProductInfo.Unit = (string)dr["unit"]; fs_SellProductInfo.ProductModel = (string)dr["productModel"]; fs_SellProductInfo.Producer = (string)dr["producer"]; fs_SellProductInfo.Introduce = (string)dr["introduce"]; fs_SellProductInfo.Remark = (string)dr["remark"]; fs_SellProductInfo.Img = (string)dr["img"];
                fs_SellProductInfoList.Add(fs_SellProductInfo);
            }
            return fs_SellProductInfoList;
        }

        /// <summary>
        /// 获取Fs_SellProductInfo对象集合
        /// </summary>
        /// <returns>返回Fs_SellProductInfo对象集合</returns>
        public IList<Model.Fs_SellProductInfo> GetFs_SellProductInfos()
        {
            // There is no filter: the parameter array is empty, so every row the command returns
            // is mapped, each with four lookups.
            string sqlCommand = "GetFs_SellProductInfos";
            SqlParameter[] cmdParms={
                                   };
            DataTable dt = DBHelper.GetTable(sqlCommand, cmdParms);
            IList<Model.Fs_SellProductInfo> fs_SellProductInfoList = new List<Model.Fs_SellProductInfo>();
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            // The work grows with the size of the table, because each row triggers four service
            // calls.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Fs_SellProductInfo fs_SellProductInfo = new Model.Fs_SellProductInfo(); fs_SellProductInfo.Type = typeInfoService.GetTypeInfoById((int)dr["type"]); fs_SellProductInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)dr["bigType"]); fs_SellProductInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)dr["smallType"]); fs_SellProductInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]); fs_SellProductInfo.Id = (int)dr["id"]; fs_SellProductInfo.ProductName = (string)dr["productName"]; fs_SellProductInfo.Price = (decimal)dr["price"]; fs_SellProductInfo.Brand = (string)dr["brand"]; fs_SellProductInfo.Unit = (string)dr["unit"]; fs_SellProductInfo.ProductModel = (string)dr["productModel"]; fs_SellProductInfo.Producer = (string)dr["producer"]; fs_SellProductInfo.Introduce = (string)dr["introduce"]; fs_SellProductInfo.Remark = (string)dr["remark"]; fs_SellProductInfo.Img = (string)dr["img"];
                fs_SellProductInfoList.Add(fs_SellProductInfo);
            }
            return fs_SellProductInfoList;
        }

        /// <summary>
        /// 分页获取Fs_SellProductInfo对象集合
        /// </summary>
        /// <param name="pageIndex">当前第几页</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="count">传出参数，总记录数</param>
        /// <returns>返回Fs_SellProductInfo对象集合</returns>
        public IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // For a paged read, the command receives the page position and size and reports the
            // total row count through an output parameter.
            string sqlCommand = "GetFs_SellProductInfoByPages";
            // The output parameter is built by hand because the name/value constructor used
            // elsewhere sets no Direction. DbType Int32 fixes the type of the value the command
            // writes back.
            SqlParameter outputParameter = new SqlParameter();
            outputParameter.DbType = System.Data.DbType.Int32;
            outputParameter.ParameterName = "@count";
            outputParameter.Direction = System.Data.ParameterDirection.Output;
            // The order matters: the total is read back later as cmdParms[2], so the output
            // parameter must stay third.
            SqlParameter[] cmdParms = {
                                            new SqlParameter("@pageIndex",pageIndex),
                                            new SqlParameter("@pageSize",pageSize),
                                            outputParameter
                                      };
            // Only the rows for the requested page come back here. The total arrives separately in
            // @count.
            DataTable dt = DBHelper.GetTable(sqlCommand, cmdParms);
            IList<Model.Fs_SellProductInfo> fs_SellProductInfoList = new List<Model.Fs_SellProductInfo>();
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            // Each row on the page is mapped with the same four lookups and casts as the other
            // reads.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Fs_SellProductInfo fs_SellProductInfo = new Model.Fs_SellProductInfo();
                fs_SellProductInfo.Type = typeInfoService.GetTypeInfoById((int)dr["type"]); fs_SellProductInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)dr["bigType"]); fs_SellProductInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)dr["smallType"]); fs_SellProductInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]); fs_SellProductInfo.Id = (int)dr["id"]; fs_SellProductInfo.ProductName = (string)dr["productName"]; fs_SellProductInfo.Price = (decimal)dr["price"]; fs_SellProductInfo.Brand = (string)dr["brand"]; fs_SellProductInfo.Unit = (string)dr["unit"]; fs_SellProductInfo.ProductModel = (string)dr["productModel"]; fs_SellProductInfo.Producer = (string)dr["producer"]; fs_SellProductInfo.Introduce = (string)dr["introduce"]; fs_SellProductInfo.Remark = (string)dr["remark"]; fs_SellProductInfo.Img = (string)dr["img"];
                fs_SellProductInfoList.Add(fs_SellProductInfo);
            }
            // The count is read only after GetTable returns, because SqlClient fills output
            // parameters once the results have been read. A returned 57 prints "57" and becomes
            // count 57. If Value comes back as DBNull, ToString gives an empty string and
            // int.Parse throws FormatException.
            count = int.Parse(cmdParms[2].Value.ToString());
            return fs_SellProductInfoList;
        }

        /// <summary>
        /// 根据列表项排序获取Fs_SellProductInfo对象集合
        /// </summary>
        /// <param name="fs_SellProductInfoFields">Fs_SellProductInfo对象的列表项</param>
        /// <returns>返回Fs_SellProductInfo对象集合</returns>
        public IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoBySorted(Model.Fs_SellProductInfoFields fs_SellProductInfoFields)
        {
            // For a sorted read, the chosen field from Fs_SellProductInfoFields is sent as text in
            // @orderField.
            string sqlCommand = "GetFs_SellProductInfoBySorted";
            // Enum ToString yields the member's name, so renaming a member changes the text the
            // command receives. A value not defined in the enum is sent as its number instead, for
            // example "7".
            SqlParameter[] cmdParms = {
                                            new SqlParameter("@orderField",fs_SellProductInfoFields.ToString())
                                      };
            DataTable dt = DBHelper.GetTable(sqlCommand, cmdParms);
            IList<Model.Fs_SellProductInfo> fs_SellProductInfoList = new List<Model.Fs_SellProductInfo>();
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            // The rows are mapped in the order the command returned them, so the list keeps the
            // command's sort.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Fs_SellProductInfo fs_SellProductInfo = new Model.Fs_SellProductInfo();
                fs_SellProductInfo.Type = typeInfoService.GetTypeInfoById((int)dr["type"]); fs_SellProductInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)dr["bigType"]); fs_SellProductInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)dr["smallType"]); fs_SellProductInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]); fs_SellProductInfo.Id = (int)dr["id"]; fs_SellProductInfo.ProductName = (string)dr["productName"]; fs_SellProductInfo.Price = (decimal)dr["price"]; fs_SellProductInfo.Brand = (string)dr["brand"]; fs_SellProductInfo.Unit = (string)dr["unit"]; fs_SellProductInfo.ProductModel = (string)dr["productModel"]; fs_SellProductInfo.Producer = (string)dr["producer"]; fs_SellProductInfo.Introduce = (string)dr["introduce"]; fs_SellProductInfo.Remark = (string)dr["remark"]; fs_SellProductInfo.Img = (string)dr["img"];
                fs_SellProductInfoList.Add(fs_SellProductInfo);
            }
            return fs_SellProductInfoList;
        }

        /// <summary>
        /// 根据列表项和排序规则排序获取Fs_SellProductInfo对象集合
        /// </summary>
        /// <param name="fs_SellProductInfoFields">Fs_SellProductInfo对象的列表项</param>
        /// <param name="sortOrderEnum">排序规则</param>
        /// <returns>返回Fs_SellProductInfo对象集合</returns>
        public IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoBySortedAndOrder(Model.Fs_SellProductInfoFields fs_SellProductInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // This is the sorted read plus a direction. Both enums are sent as their member names,
            // in @orderField and @SortOrderEnum.
            string sqlCommand = "GetFs_SellProductInfoBySortedAndOrder";
            SqlParameter[] cmdParms = {
                                            new SqlParameter("@orderField",fs_SellProductInfoFields.ToString()),
                                            new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
                                      };
            // Both parameters are plain strings, and interpreting them is left entirely to the
            // named command.
            DataTable dt = DBHelper.GetTable(sqlCommand, cmdParms);
            IList<Model.Fs_SellProductInfo> fs_SellProductInfoList = new List<Model.Fs_SellProductInfo>();
            TypeInfoService typeInfoService = new TypeInfoService();
            BigTypeInfoService bigTypeInfoService = new BigTypeInfoService();
            SmallTypeInfoService smallTypeInfoService = new SmallTypeInfoService();
            FsUserInfoService fsUserInfoService = new FsUserInfoService();
            // The loop keeps the command's row order, so the list comes back in the order the
            // command produced.
            foreach (DataRow dr in dt.Rows)
            {
                Model.Fs_SellProductInfo fs_SellProductInfo = new Model.Fs_SellProductInfo();
                // The mapping and exceptions are the same as in every other read. A NULL or
                // mistyped column in any row throws and returns nothing.
                fs_SellProductInfo.Type = typeInfoService.GetTypeInfoById((int)dr["type"]); fs_SellProductInfo.BigType = bigTypeInfoService.GetBigTypeInfoById((int)dr["bigType"]); fs_SellProductInfo.SmallType = smallTypeInfoService.GetSmallTypeInfoById((int)dr["smallType"]); fs_SellProductInfo.Fs = fsUserInfoService.GetFsUserInfoById((int)dr["fs"]); fs_SellProductInfo.Id = (int)dr["id"]; fs_SellProductInfo.ProductName = (string)dr["productName"]; fs_SellProductInfo.Price = (decimal)dr["price"]; fs_SellProductInfo.Brand = (string)dr["brand"]; fs_SellProductInfo.Unit = (string)dr["unit"]; fs_SellProductInfo.ProductModel = (string)dr["productModel"]; fs_SellProductInfo.Producer = (string)dr["producer"]; fs_SellProductInfo.Introduce = (string)dr["introduce"]; fs_SellProductInfo.Remark = (string)dr["remark"]; fs_SellProductInfo.Img = (string)dr["img"];
                fs_SellProductInfoList.Add(fs_SellProductInfo);
            }
            return fs_SellProductInfoList;
        }

        #endregion –
    }
}

/*
 * Reads and writes Zalvetro_SellProductInfo records by passing a command name and a SqlParameter
 * array to DBHelper. DBHelper hands back a scalar, an affected-row count or a DataTable. Writes
 * send only the Id of each of the four linked objects (Zalvetro, Type, BigType, SmallType) along
 * with the plain columns. Reads rebuild those linked objects by calling the matching lookup
 * service for every row. Each call creates its own lookup service instances and the class holds no
 * fields, so nothing is shared between calls. Parameter names must match what each named command
 * expects, and the column names read from each DataRow must match what the read commands return.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace SQLServerDAL
{
    /// <summary>

    /// Zalvetro_SellProductInfo数据访问类

    /// </summary>

    public class Zalvetro_SellProductInfoService: IDAL.IZalvetro_SellProductInfoService
    {

        #region 数据行映射

        /// <summary>

        /// 添加Cscc_SellProductInfo

        /// </summary>

        /// <param name="zalvetro_SellProductInfo">待添加Cscc_SellProductInfo实体类</param>

        /// <returns>返回带有新Id的实体类</returns>		

        public Model.Zalvetro_SellProductInfo AddZalvetro_SellProductInfo(Model.Zalvetro_SellProductInfo zalvetro_SellProductInfo)
        {

            // DBHelper receives a command name, not SQL text. The other Add overload uses the same
            // name, so both send the same thirteen parameters.
            string cmdText = "AddZalvetro_SellProductInfo";

            // Linked objects are sent by Id only. Zalvetro, Type, BigType and SmallType must all
            // be non-null on the entity, or building this array throws a NullReferenceException
            // before anything is sent. There is no @id parameter, because the new key comes back
            // from the command.
            SqlParameter[] parameters = {

				 new SqlParameter("@zalvetro",zalvetro_SellProductInfo.Zalvetro.Id),

				 new SqlParameter("@productName",zalvetro_SellProductInfo.ProductName),

				 new SqlParameter("@type",zalvetro_SellProductInfo.Type.Id),

				 new SqlParameter("@bigType",zalvetro_SellProductInfo.BigType.Id),

				 new SqlParameter("@smallType",zalvetro_SellProductInfo.SmallType.Id),

				 new SqlParameter("@price",zalvetro_SellProductInfo.Price),

				 new SqlParameter("@brand",zalvetro_SellProductInfo.Brand),

				 new SqlParameter("@unit",zalvetro_SellProductInfo.Unit),

				 new SqlParameter("@productModel",zalvetro_SellProductInfo.ProductModel),

				 new SqlParameter("@producer",zalvetro_SellProductInfo.Producer),

				 new SqlParameter("@introduce",zalvetro_SellProductInfo.Introduce),

				 new SqlParameter("@remark",zalvetro_SellProductInfo.Remark),

				 new SqlParameter("@img",zalvetro_SellProductInfo.Img)

						};

            // The first value GetScalar returns is taken as the new row's key, so the command has
            // to produce the generated id as that value.
            object id = DBHelper.GetScalar(cmdText, parameters);

            // Going through ToString accepts any numeric scalar whose text is a plain integer; for
            // example, a boxed decimal 42 becomes "42" and then 42. A DBNull result becomes an
            // empty string, which int.Parse rejects with a FormatException, and a null reference
            // throws a NullReferenceException.
            zalvetro_SellProductInfo.Id = int.Parse(id.ToString());

            // The caller's own instance gets the new Id in place, so the reference passed in and
            // the reference returned are the same object.
            return zalvetro_SellProductInfo;

        }

        /// <summary>

        /// 添加Cscc_SellProductInfo

        /// </summary>

        /// <returns>返回带有新Id的实体类</returns>		

        public Model.Zalvetro_SellProductInfo AddZalvetro_SellProductInfo(int zalvetro,string productName,int type,int bigType,int smallType,decimal price,string brand,string unit,string productModel,string producer,string introduce,string remark,string img)
        {

            // Uses the same command as the entity overload, but the linked objects arrive as raw
            // ids and this method builds the returned entity itself.
            string cmdText = "AddZalvetro_SellProductInfo";

            // The ids are sent exactly as given. Nothing in this method checks that they refer to
            // existing linked rows before the insert runs.
            SqlParameter[] parameters = {

				new SqlParameter("@zalvetro",zalvetro),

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

            // The entity is filled before the insert, so it can be returned carrying both its
            // linked objects and its new Id.
            Model.Zalvetro_SellProductInfo zalvetro_SellProductInfo = new Model.Zalvetro_SellProductInfo();

            // The lookup services are created fresh for this call. Each Get...ById below is a
            // separate call into them.
            IDAL.IZalvetroUserInfoService zalvetroDal = new ZalvetroUserInfoService();

            IDAL.ITypeInfoService typeDal = new TypeInfoService();

            IDAL.IBigTypeInfoService bigTypeDal = new BigTypeInfoService();

            IDAL.ISmallTypeInfoService smallTypeDal = new SmallTypeInfoService();

            // These lookups run before the insert, so they happen even if GetScalar later throws.
            // What each one returns for an unknown id is decided by that service.
            zalvetro_SellProductInfo.Zalvetro = zalvetroDal.GetZalvetroUserInfoById(zalvetro);

            zalvetro_SellProductInfo.Type = typeDal.GetTypeInfoById(type);

            zalvetro_SellProductInfo.BigType = bigTypeDal.GetBigTypeInfoById(bigType);

            zalvetro_SellProductInfo.SmallType = smallTypeDal.GetSmallTypeInfoById(smallType);

            // The plain fields are copied straight from the arguments, with no trimming or
            // validation here.
            zalvetro_SellProductInfo.ProductName = productName;

            zalvetro_SellProductInfo.Price = price;

            zalvetro_SellProductInfo.Brand = brand;

            zalvetro_SellProductInfo.Unit = unit;

            zalvetro_SellProductInfo.ProductModel = productModel;

            zalvetro_SellProductInfo.Producer = producer;

            zalvetro_SellProductInfo.Introduce = introduce;

            zalvetro_SellProductInfo.Remark = remark;

            zalvetro_SellProductInfo.Img = img;

            // The insert runs only after the entity is fully populated. The id handling and its
            // FormatException on a DBNull scalar match the entity overload.
            object id = DBHelper.GetScalar(cmdText, parameters);

            zalvetro_SellProductInfo.Id = int.Parse(id.ToString());

            // Returns a newly built instance, whereas the entity overload returns the caller's own
            // object.
            return zalvetro_SellProductInfo;

        }



        /// <summary>

        /// 修改Cscc_SellProductInfo

        /// </summary>

        /// <param name="zalvetro_SellProductInfo">待修改Cscc_SellProductInfo</param>

        /// <returns>如果修改成功则返回受影响行数，否则为-1</returns>

        public int UpdateZalvetro_SellProductInfo(Model.Zalvetro_SellProductInfo zalvetro_SellProductInfo)
        {

            // The update sends the full column set, so every field is written. An entity changed
            // in one property keeps its other stored values only if they were loaded into it
            // first, for example through GetZalvetro_SellProductInfoById.
            string cmdText = "UpdateZalvetro_SellProductInfo";

            // @id selects the row. The linked objects must be non-null here too, because their Id
            // properties are read while this array is built.
            SqlParameter[] parameters = {

				 new SqlParameter("@id",zalvetro_SellProductInfo.Id),

				 new SqlParameter("@zalvetro",zalvetro_SellProductInfo.Zalvetro.Id),

				 new SqlParameter("@productName",zalvetro_SellProductInfo.ProductName),

				 new SqlParameter("@type",zalvetro_SellProductInfo.Type.Id),

				 new SqlParameter("@bigType",zalvetro_SellProductInfo.BigType.Id),

				 new SqlParameter("@smallType",zalvetro_SellProductInfo.SmallType.Id),

				 new SqlParameter("@price",zalvetro_SellProductInfo.Price),

				 new SqlParameter("@brand",zalvetro_SellProductInfo.Brand),

				 new SqlParameter("@unit",zalvetro_SellProductInfo.Unit),

				 new SqlParameter("@productModel",zalvetro_SellProductInfo.ProductModel),

				 new SqlParameter("@producer",zalvetro_SellProductInfo.Producer),

				 new SqlParameter("@introduce",zalvetro_SellProductInfo.Introduce),

				 new SqlParameter("@remark",zalvetro_SellProductInfo.Remark),

				 new SqlParameter("@img",zalvetro_SellProductInfo.Img)

		};

            // The value ExecuteCommand reports is returned as is. This method adds no check on it
            // and throws nothing of its own.
            int result = DBHelper.ExecuteCommand(cmdText, parameters);

            return result;

        }



        /// <summary>

        /// 修改Cscc_SellProductInfo

        /// </summary>		

        /// <returns>如果修改成功则返回受影响行数，否则为-1</returns>

        public int UpdateZalvetro_SellProductInfo(int id,int zalvetro,string productName,int type,int bigType,int smallType,decimal price,string brand,string unit,string productModel,string producer,string introduce,string remark,string img)
        {

            // Id-based form of the update above. It needs no lookup services because it returns
            // only the count.
            string cmdText = "UpdateZalvetro_SellProductInfo";

            // The parameter names match the entity overload one for one, so both overloads drive
            // the same command with the same inputs.
            SqlParameter[] parameters = {

				new SqlParameter("@id",id),

				new SqlParameter("@zalvetro",zalvetro),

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

            // Passes the ExecuteCommand result through unchanged, as the entity overload does.
            int result = DBHelper.ExecuteCommand(cmdText, parameters);

            return result;

        }



        /// <summary>

        /// 根据Id删除Cscc_SellProductInfo

        /// </summary>

        /// <param name="id">Zalvetro_SellProductInfo的Id</param>

        /// <returns>如果删除成功则返回受影响行数，否则为-1</returns>

        public int DeleteZalvetro_SellProductInfoById(int id)
        {

            // Deletes by primary key, with @id as the only parameter.
            string cmdText = "DeleteZalvetro_SellProductInfoById";

            SqlParameter[] parameters = {

				 new SqlParameter("@id",id)

		};

            // The count from ExecuteCommand is returned without interpretation.
            int result = DBHelper.ExecuteCommand(cmdText, parameters);

            return result;

        }



        /// <summary>

        /// 根据cscc删除Cscc_SellProductInfo

        /// </summary>

        /// <param name="zalvetro">cscc的Id</param>

        /// <returns>如果删除成功则返回受影响行数，否则为-1</returns>

        public int DeleteZalvetro_SellProductInfoByZalvetroUserInfo(int zalvetro)
        {

            // Rows are matched on the zalvetro value instead of on Id. The returned count is
            // whatever ExecuteCommand reports for that command.
            string cmdText = "DeleteZalvetro_SellProductInfoByZalvetroUserInfo";

            SqlParameter[] parameters = {

				 new SqlParameter("@zalvetro",zalvetro)

		};

            int result = DBHelper.ExecuteCommand(cmdText, parameters);

            return result;

        }



        /// <summary>

        /// 根据type删除Cscc_SellProductInfo

        /// </summary>

        /// <param name="type">type的Id</param>

        /// <returns>如果删除成功则返回受影响行数，否则为-1</returns>

        public int DeleteZalvetro_SellProductInfoByTypeInfo(int type)
        {

            // Same pattern as the other deletes, keyed on the type id, with only @type sent.
            string cmdText = "DeleteZalvetro_SellProductInfoByTypeInfo";

            SqlParameter[] parameters = {

				 new SqlParameter("@type",type)

		};

            int result = DBHelper.ExecuteCommand(cmdText, parameters);

            return result;

        }



        /// <summary>

        /// 根据bigType删除Cscc_SellProductInfo

        /// </summary>

        /// <param name="bigType">bigType的Id</param>

        /// <returns>如果删除成功则返回受影响行数，否则为-1</returns>

        public int DeleteZalvetro_SellProductInfoByBigTypeInfo(int bigType)
        {

            // Same pattern, keyed on the bigType id, with only @bigType sent.
            string cmdText = "DeleteZalvetro_SellProductInfoByBigTypeInfo";

            SqlParameter[] parameters = {

				 new SqlParameter("@bigType",bigType)

		};

            int result = DBHelper.ExecuteCommand(cmdText, parameters);

            return result;

        }



        /// <summary>

        /// 根据smallType删除Cscc_SellProductInfo

        /// </summary>

        /// <param name="smallType">smallType的Id</param>

        /// <returns>如果删除成功则返回受影响行数，否则为-1</returns>

        public int DeleteZalvetro_SellProductInfoBySmallTypeInfo(int smallType)
        {

            // Same pattern, keyed on the smallType id, with only @smallType sent.
            string cmdText = "DeleteZalvetro_SellProductInfoBySmallTypeInfo";

            SqlParameter[] parameters = {

				 new SqlParameter("@smallType",smallType)

		};

            int result = DBHelper.ExecuteCommand(cmdText, parameters);

            return result;

        }

        #endregion





        #region 获取单个对象实体



        /// <summary>

        /// 根据id获得Cscc_SellProductInfo

        /// </summary>

        /// <param name="id">Zalvetro_SellProductInfo的Id</param>

        /// <returns>如果存在则返回Cscc_SellProductInfo实体类，否则为null</returns>

        public Model.Zalvetro_SellProductInfo GetZalvetro_SellProductInfoById(int id)
        {

            // Single-row lookup by Id through the named command.
            string cmdText = "GetZalvetro_SellProductInfoById";

            SqlParameter[] parameters = {

				 new SqlParameter("@id",id)

			};

            // A missing Id shows up as a table with no rows, not as an exception.
            DataTable dt = DBHelper.GetTable(cmdText, parameters);

            // Returning here skips creating the lookup services, so a missing Id costs only the
            // one GetTable call.
            if (dt.Rows.Count == 0)

                return null;



            Model.Zalvetro_SellProductInfo zalvetro_SellProductInfo = new Model.Zalvetro_SellProductInfo();

            // The four lookup services rebuild the linked objects from the ids stored in the row.
            IDAL.IZalvetroUserInfoService zalvetroDal = new ZalvetroUserInfoService();

            IDAL.ITypeInfoService typeDal = new TypeInfoService();

            IDAL.IBigTypeInfoService bigTypeDal = new BigTypeInfoService();

            IDAL.ISmallTypeInfoService smallTypeDal = new SmallTypeInfoService();

            // Only the first row is read. If the command returns more than one, the rest are
            // ignored.
            DataRow dr = dt.Rows[0];

            // Each (int) cast unboxes the column value, so the column must hold an int. A DBNull,
            // bigint or smallint value throws InvalidCastException. The four linked lookups run in
            // this order, one call each.
            zalvetro_SellProductInfo.Zalvetro = zalvetroDal.GetZalvetroUserInfoById((int)dr["zalvetro"]);

            zalvetro_SellProductInfo.Type = typeDal.GetTypeInfoById((int)dr["type"]);

            zalvetro_SellProductInfo.BigType = bigTypeDal.GetBigTypeInfoById((int)dr["bigType"]);

            zalvetro_SellProductInfo.SmallType = smallTypeDal.GetSmallTypeInfoById((int)dr["smallType"]);

            // The Id is taken from the row, not from the method argument.
            zalvetro_SellProductInfo.Id = (int)dr["id"];

            // A string cast on a DBNull column throws InvalidCastException, so every text column
            // read here must be non-null in the returned row.
            zalvetro_SellProductInfo.ProductName = (string)dr["productName"];

            // SqlClient maps decimal and money columns to System.Decimal, so this cast needs price
            // to be one of those types. A float column would arrive as double and fail the cast.
            zalvetro_SellProductInfo.Price = (decimal)dr["price"];

            zalvetro_SellProductInfo.Brand = (string)dr["brand"];

            zalvetro_SellProductInfo.Unit = (string)dr["unit"];

            zalvetro_SellProductInfo.ProductModel = (string)dr["productModel"];

            zalvetro_SellProductInfo.Producer = (string)dr["producer"];

            zalvetro_SellProductInfo.Introduce = (string)dr["introduce"];

            zalvetro_SellProductInfo.Remark = (string)dr["remark"];

            // img is read the same way as the other text columns, and a DBNull value throws.
            zalvetro_SellProductInfo.Img = (string)dr["img"];

            return zalvetro_SellProductInfo;

        }

        #endregion



        #region 获得Cscc_SellProductInfo列表



        /// <summary>

        /// 根据csccId获得Cscc_SellProductInfo列表

        /// </summary>

        /// <param name="zalvetro">cscc的Id</param>

        /// <returns>返回Cscc_SellProductInfo实体类列表，不存在时为空列表</returns>

        public IList<Model.Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoByZalvetroUserInfo(int zalvetro)
        {

            // Products are matched on the seller id column zalvetro.
            string cmdText = "GetZalvetro_SellProductInfoByZalvetroUserInfo";

            // The single parameter's name must match what this command expects.
            SqlParameter[] parameters = {

				 new SqlParameter("@zalvetro",zalvetro)

			};

            // Every row in this table becomes one entity below.
            DataTable dt = DBHelper.GetTable(cmdText, parameters);

            // The list is created before the loop, so zero rows give an empty list, never null.
            IList<Model.Zalvetro_SellProductInfo> zalvetro_SellProductInfos = new List<Model.Zalvetro_SellProductInfo>();

            // The lookup services are created once per call and reused for every row.
            IDAL.IZalvetroUserInfoService zalvetroDal = new ZalvetroUserInfoService();

            IDAL.ITypeInfoService typeDal = new TypeInfoService();

            IDAL.IBigTypeInfoService bigTypeDal = new BigTypeInfoService();

            IDAL.ISmallTypeInfoService smallTypeDal = new SmallTypeInfoService();

            // One variable is reused, but a new instance is assigned on each pass, so the entries
            // in the list are distinct objects.
            Model.Zalvetro_SellProductInfo zalvetro_SellProductInfo;

            // Each row costs four extra lookups. For example, 25 rows mean 100 calls into the
            // lookup services on top of the list query.
            foreach (DataRow dr in dt.Rows)

            {

                zalvetro_SellProductInfo = new Model.Zalvetro_SellProductInfo();

                // The column-to-property mapping and cast rules are the same as in
                // GetZalvetro_SellProductInfoById, so a DBNull in any mapped column throws.
                zalvetro_SellProductInfo.Zalvetro = zalvetroDal.GetZalvetroUserInfoById((int)dr["zalvetro"]);

                zalvetro_SellProductInfo.Type = typeDal.GetTypeInfoById((int)dr["type"]);

                zalvetro_SellProductInfo.BigType = bigTypeDal.GetBigTypeInfoById((int)dr["bigType"]);

                zalvetro_SellProductInfo.SmallType = smallTypeDal.GetSmallTypeInfoById((int)dr["smallType"]);

                zalvetro_SellProductInfo.Id = (int)dr["id"];

                zalvetro_SellProductInfo.ProductName = (string)dr["productName"];

                zalvetro_SellProductInfo.Price = (decimal)dr["price"];

                zalvetro_SellProductInfo.Brand = (string)dr["brand"];

                zalvetro_SellProductInfo.Unit = (string)dr["unit"];

                zalvetro_SellProductInfo.ProductModel = (string)dr["productModel"];

                zalvetro_SellProductInfo.Producer = (string)dr["producer"];

                zalvetro_SellProductInfo.Introduce = (string)dr["introduce"];

                zalvetro_SellProductInfo.Remark = (string)dr["remark"];

                zalvetro_SellProductInfo.Img = (string)dr["img"];

                // Rows are added in the order DBHelper returned them; nothing here sorts them.
                zalvetro_SellProductInfos.Add(zalvetro_SellProductInfo);

            }

            return zalvetro_SellProductInfos;

        }



        /// <summary>

        /// 根据typeId获得Cscc_SellProductInfo列表

        /// </summary>

        /// <param name="type">type的Id</param>

        /// <returns>返回Cscc_SellProductInfo实体类列表，不存在时为空列表</returns>

        public IList<Model.Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoByTypeInfo(int type)
        {

            // Same shape as the zalvetro list, filtered by the type id instead.
            string cmdText = "GetZalvetro_SellProductInfoByTypeInfo";

            SqlParameter[] parameters = {

				 new SqlParameter("@type",type)

			};

            // Zero matching rows leave the loop below unrun and the list empty.
            DataTable dt = DBHelper.GetTable(cmdText, parameters);

            IList<Model.Zalvetro_SellProductInfo> zalvetro_SellProductInfos = new List<Model.Zalvetro_SellProductInfo>();

            IDAL.IZalvetroUserInfoService zalvetroDal = new ZalvetroUserInfoService();

            IDAL.ITypeInfoService typeDal = new TypeInfoService();

            IDAL.IBigTypeInfoService bigTypeDal = new BigTypeInfoService();

            IDAL.ISmallTypeInfoService smallTypeDal = new SmallTypeInfoService();

            Model.Zalvetro_SellProductInfo zalvetro_SellProductInfo;

            // Four lookups run per row here as well.
            foreach (DataRow dr in dt.Rows)

            {

                zalvetro_SellProductInfo = new Model.Zalvetro_SellProductInfo();

                zalvetro_SellProductInfo.Zalvetro = zalvetroDal.GetZalvetroUserInfoById((int)dr["zalvetro"]);

                zalvetro_SellProductInfo.Type = typeDal.GetTypeInfoById((int)dr["type"]);

                zalvetro_SellProductInfo.BigType = bigTypeDal.GetBigTypeInfoById((int)dr["bigType"]);

                zalvetro_SellProductInfo.SmallType = smallTypeDal.GetSmallTypeInfoById((int)dr["smallType"]);

                zalvetro_SellProductInfo.Id = (int)dr["id"];

                zalvetro_SellProductInfo.ProductName = (string)dr["productName"];

                zalvetro_SellProductInfo.Price = (decimal)dr["price"];

                zalvetro_SellProductInfo.Brand = (string)dr["brand"];

                zalvetro_SellProductInfo.Unit = (string)dr["unit"];

                zalvetro_SellProductInfo.ProductModel = (string)dr["productModel"];

                zalvetro_SellProductInfo.Producer = (string)dr["producer"];

                zalvetro_SellProductInfo.Introduce = (string)dr["introduce"];

                zalvetro_SellProductInfo.Remark = (string)dr["remark"];

                zalvetro_SellProductInfo.Img = (string)dr["img"];

                // Each entity is added only after all its fields are set, so a cast failure
                // partway through a row stops the method with no partial list returned.
                zalvetro_SellProductInfos.Add(zalvetro_SellProductInfo);

            }

            return zalvetro_SellProductInfos;

        }



        /// <summary>

        /// 根据bigTypeId获得Cscc_SellProductInfo列表

        /// </summary>

        /// <param name="bigType">bigType的Id</param>

        /// <returns>返回Cscc_SellProductInfo实体类列表，不存在时为空列表</returns>

        public IList<Model.Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoByBigTypeInfo(int bigType)
        {

            // Same shape again, filtered by the bigType id.
            string cmdText = "GetZalvetro_SellProductInfoByBigTypeInfo";

            SqlParameter[] parameters = {

				 new SqlParameter("@bigType",bigType)

			};

            DataTable dt = DBHelper.GetTable(cmdText, parameters);

            IList<Model.Zalvetro_SellProductInfo> zalvetro_SellProductInfos = new List<Model.Zalvetro_SellProductInfo>();

            IDAL.IZalvetroUserInfoService zalvetroDal = new ZalvetroUserInfoService();

            IDAL.ITypeInfoService typeDal = new TypeInfoService();

            IDAL.IBigTypeInfoService bigTypeDal = new BigTypeInfoService();

            IDAL.ISmallTypeInfoService smallTypeDal = new SmallTypeInfoService();

            Model.Zalvetro_SellProductInfo zalvetro_SellProductInfo;

            // Each row is mapped with the same casts and the same four lookups.
            foreach (DataRow dr in dt.Rows)

            {

                zalvetro_SellProductInfo = new Model.Zalvetro_SellProductInfo();

                zalvetro_SellProductInfo.Zalvetro = zalvetroDal.GetZalvetroUserInfoById((int)dr["zalvetro"]);

                zalvetro_SellProductInfo.Type = typeDal.GetTypeInfoById((int)dr["type"]);

                zalvetro_SellProductInfo.BigType = bigTypeDal.GetBigTypeInfoById((int)dr["bigType"]);

                zalvetro_SellProductInfo.SmallType = smallTypeDal.GetSmallTypeInfoById((int)dr["smallType"]);

                zalvetro_SellProductInfo.Id = (int)dr["id"];

                zalvetro_SellProductInfo.ProductName = (string)dr["productName"];

                zalvetro_SellProductInfo.Price = (decimal)dr["price"];

                zalvetro_SellProductInfo.Brand = (string)dr["brand"];

                zalvetro_SellProductInfo.Unit = (string)dr["unit"];

                zalvetro_SellProductInfo.ProductModel = (string)dr["productModel"];

                zalvetro_SellProductInfo.Producer = (string)dr["producer"];

                zalvetro_SellProductInfo.Introduce = (string)dr["introduce"];

                zalvetro_SellProductInfo.Remark = (string)dr["remark"];

                zalvetro_SellProductInfo.Img = (string)dr["img"];

                zalvetro_SellProductInfos.Add(zalvetro_SellProductInfo);

            }

            // The list is returned even when it is empty.
            return zalvetro_SellProductInfos;

        }



        /// <summary>

        /// 根据smallTypeId获得Cscc_SellProductInfo列表

        /// </summary>

        /// <param name="smallType">smallType的Id</param>

        /// <returns>返回Cscc_SellProductInfo实体类列表，不存在时为空列表</returns>

        public IList<Model.Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoBySmallTypeInfo(int smallType)
        {

            // Same shape again, filtered by the smallType id.
            string cmdText = "GetZalvetro_SellProductInfoBySmallTypeInfo";

            SqlParameter[] parameters = {

				 new SqlParameter("@smallType",smallType)

			};

            DataTable dt = DBHelper.GetTable(cmdText, parameters);

            IList<Model.Zalvetro_SellProductInfo> zalvetro_SellProductInfos = new List<Model.Zalvetro_SellProductInfo>();

            IDAL.IZalvetroUserInfoService zalvetroDal = new ZalvetroUserInfoService();

            IDAL.ITypeInfoService typeDal = new TypeInfoService();

            IDAL.IBigTypeInfoService bigTypeDal = new BigTypeInfoService();

            IDAL.ISmallTypeInfoService smallTypeDal = new SmallTypeInfoService();

            Model.Zalvetro_SellProductInfo zalvetro_SellProductInfo;

            // Each row is mapped with the same casts and the same four lookups.
            foreach (DataRow dr in dt.Rows)

            {

                zalvetro_SellProductInfo = new Model.Zalvetro_SellProductInfo();

                zalvetro_SellProductInfo.Zalvetro = zalvetroDal.GetZalvetroUserInfoById((int)dr["zalvetro"]);

                zalvetro_SellProductInfo.Type = typeDal.GetTypeInfoById((int)dr["type"]);

                zalvetro_SellProductInfo.BigType = bigTypeDal.GetBigTypeInfoById((int)dr["bigType"]);

                zalvetro_SellProductInfo.SmallType = smallTypeDal.GetSmallTypeInfoById((int)dr["smallType"]);

                zalvetro_SellProductInfo.Id = (int)dr["id"];

                zalvetro_SellProductInfo.ProductName = (string)dr["productName"];

                zalvetro_SellProductInfo.Price = (decimal)dr["price"];

                zalvetro_SellProductInfo.Brand = (string)dr["brand"];

                zalvetro_SellProductInfo.Unit = (string)dr["unit"];

                zalvetro_SellProductInfo.ProductModel = (string)dr["productModel"];

                zalvetro_SellProductInfo.Producer = (string)dr["producer"];

                zalvetro_SellProductInfo.Introduce = (string)dr["introduce"];

                zalvetro_SellProductInfo.Remark = (string)dr["remark"];

                zalvetro_SellProductInfo.Img = (string)dr["img"];

                zalvetro_SellProductInfos.Add(zalvetro_SellProductInfo);

            }

            // The list is returned even when it is empty.
            return zalvetro_SellProductInfos;

        }



        /// <summary>

        /// 获得Cscc_SellProductInfo列表

        /// </summary>		

        /// <returns>返回Cscc_SellProductInfo实体类列表，不存在时为空列表</returns>

        public IList<Model.Zalvetro_SellProductInfo> GetZalvetro_SellProductInfos()
        {

            // Reads every row with no filter.
            string cmdText = "GetZalvetro_SellProductInfos";

            // An empty array is still passed, because GetTable is always called with a parameter
            // array.
            SqlParameter[] parameters = {

			};

            DataTable dt = DBHelper.GetTable(cmdText, parameters);

            IList<Model.Zalvetro_SellProductInfo> zalvetro_SellProductInfos = new List<Model.Zalvetro_SellProductInfo>();

            IDAL.IZalvetroUserInfoService zalvetroDal = new ZalvetroUserInfoService();

            IDAL.ITypeInfoService typeDal = new TypeInfoService();

            IDAL.IBigTypeInfoService bigTypeDal = new BigTypeInfoService();

            IDAL.ISmallTypeInfoService smallTypeDal = new SmallTypeInfoService();

            Model.Zalvetro_SellProductInfo zalvetro_SellProductInfo;

            // With no filter, the four lookups per row grow with the size of the whole table.
            foreach (DataRow dr in dt.Rows)

            {
                zalvetro_SellProductInfo = new Model.Zalvetro_SellProductInfo();

                zalvetro_SellProductInfo.Zalvetro = zalvetroDal.GetZalvetroUserInfoById((int)dr["zalvetro"]);

                zalvetro_SellProductInfo.Type = typeDal.GetTypeInfoById((int)dr["type"]);

                zalvetro_SellProductInfo.BigType = bigTypeDal.GetBigTypeInfoById((int)dr["bigType"]);

                zalvetro_SellProductInfo.SmallType = smallTypeDal.GetSmallTypeInfoById((int)dr["smallType"]);

                zalvetro_SellProductInfo.Id = (int)dr["id"];

                zalvetro_SellProductInfo.ProductName = (string)dr["productName"];

                zalvetro_SellProductInfo.Price = (decimal)dr["price"];

                zalvetro_SellProductInfo.Brand = (string)dr["brand"];

                zalvetro_SellProductInfo.Unit = (string)dr["unit"];

                zalvetro_SellProductInfo.ProductModel = (string)dr["productModel"];

                zalvetro_SellProductInfo.Producer = (string)dr["producer"];

                zalvetro_SellProductInfo.Introduce = (string)dr["introduce"];

                zalvetro_SellProductInfo.Remark = (string)dr["remark"];

                zalvetro_SellProductInfo.Img = (string)dr["img"];

                zalvetro_SellProductInfos.Add(zalvetro_SellProductInfo);

            }

            // The list is empty, not null, when the table has no rows.
            return zalvetro_SellProductInfos;

        }



        /// <summary>

        /// 分页获取Cscc_SellProductInfo列表

        /// </summary>

        /// <param name="pageIndex">当前页索引</param>

        /// <param name="pageSize">每页大小</param>

        /// <param name="count">总数量</param>

        /// <returns>返回Cscc_SellProductInfo实体类列表，不存在时为空列表</returns>

        public IList<Model.Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoByPages(int pageIndex, int pageSize, out int count)
        {

            // Returns one page of rows and reports the total through the out parameter.
            string cmdText = "GetZalvetro_SellProductInfoByPages";

            // The output parameter is built by hand because it needs a direction and a type but no
            // input value.
            SqlParameter countParameter = new SqlParameter();

            // Int32 matches the int.Parse used when the value is read back.
            countParameter.DbType = DbType.Int32;

            countParameter.ParameterName = "@count";

            // Output direction lets the command fill Value when it runs.
            countParameter.Direction = ParameterDirection.Output;

            // Position matters here: countParameter is the third element and is read back below as
            // parameters[2].
            SqlParameter[] parameters = {

				new SqlParameter("@pageIndex",pageIndex),

				new SqlParameter("@pageSize",pageSize),

			 countParameter

		};

            // Which rows form a page, and whether pageIndex starts at 0 or 1, is decided by the
            // command. This method only maps the rows that come back.
            DataTable dt = DBHelper.GetTable(cmdText, parameters);

            IList<Model.Zalvetro_SellProductInfo> zalvetro_SellProductInfos = new List<Model.Zalvetro_SellProductInfo>();

            IDAL.IZalvetroUserInfoService zalvetroDal = new ZalvetroUserInfoService();

            IDAL.ITypeInfoService typeDal = new TypeInfoService();

            IDAL.IBigTypeInfoService bigTypeDal = new BigTypeInfoService();

            IDAL.ISmallTypeInfoService smallTypeDal = new SmallTypeInfoService();

            Model.Zalvetro_SellProductInfo zalvetro_SellProductInfo;

            foreach (DataRow dr in dt.Rows)

            {

                zalvetro_SellProductInfo = new Model.Zalvetro_SellProductInfo();

                zalvetro_SellProductInfo.Zalvetro = zalvetroDal.GetZalvetroUserInfoById((int)dr["zalvetro"]);

                zalvetro_SellProductInfo.Type = typeDal.GetTypeInfoById((int)dr["type"]);

                zalvetro_SellProductInfo.BigType = bigTypeDal.GetBigTypeInfoById((int)dr["bigType"]);

                zalvetro_SellProductInfo.SmallType = smallTypeDal.GetSmallTypeInfoById((int)dr["smallType"]);

                zalvetro_SellProductInfo.Id = (int)dr["id"];

                zalvetro_SellProductInfo.ProductName = (string)dr["productName"];

                zalvetro_SellProductInfo.Price = (decimal)dr["price"];

                zalvetro_SellProductInfo.Brand = (string)dr["brand"];

                zalvetro_SellProductInfo.Unit = (string)dr["unit"];

                zalvetro_SellProductInfo.ProductModel = (string)dr["productModel"];

                zalvetro_SellProductInfo.Producer = (string)dr["producer"];

                zalvetro_SellProductInfo.Introduce = (string)dr["introduce"];

                zalvetro_SellProductInfo.Remark = (string)dr["remark"];

                zalvetro_SellProductInfo.Img = (string)dr["img"];

                zalvetro_SellProductInfos.Add(zalvetro_SellProductInfo);

            }

            // This is read after GetTable returns, because the output value is set only once the
            // command has run; moving it above GetTable would read an unset value. If @count comes
            // back DBNull, int.Parse gets an empty string and throws a FormatException.
            count = int.Parse(parameters[2].Value.ToString());

            // count is assigned on every path that returns normally, as an out parameter requires.
            return zalvetro_SellProductInfos;

        }



        /// <summary>

        /// 排序获取Cscc_SellProductInfo列表

        /// </summary>

        /// <param name="zalvetro_SellProductInfoFields">排序字段</param>

        /// <returns>返回Cscc_SellProductInfo实体类列表，不存在时为空列表</returns>

        public IList<Model.Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoBySorted(Model.Zalvetro_SellProductInfoFields zalvetro_SellProductInfoFields)
        {

            // Asks the command for every row ordered by one field.
            string cmdText = "GetZalvetro_SellProductInfoBySorted";

            // The enum value goes to the command as its member name through ToString, not as its
            // number. Renaming an enum member therefore changes the text the command receives.
            SqlParameter[] parameters = {

				new SqlParameter("@orderField",zalvetro_SellProductInfoFields.ToString())

			};

            // Ordering is applied by the command, and the loop below keeps the row order as
            // returned.
            DataTable dt = DBHelper.GetTable(cmdText, parameters);

            IList<Model.Zalvetro_SellProductInfo> zalvetro_SellProductInfos = new List<Model.Zalvetro_SellProductInfo>();

            IDAL.IZalvetroUserInfoService zalvetroDal = new ZalvetroUserInfoService();

            IDAL.ITypeInfoService typeDal = new TypeInfoService();

            IDAL.IBigTypeInfoService bigTypeDal = new BigTypeInfoService();

            IDAL.ISmallTypeInfoService smallTypeDal = new SmallTypeInfoService();

            Model.Zalvetro_SellProductInfo zalvetro_SellProductInfo;

            foreach (DataRow dr in dt.Rows)

            {

                zalvetro_SellProductInfo = new Model.Zalvetro_SellProductInfo();

                zalvetro_SellProductInfo.Zalvetro = zalvetroDal.GetZalvetroUserInfoById((int)dr["zalvetro"]);

                zalvetro_SellProductInfo.Type = typeDal.GetTypeInfoById((int)dr["type"]);

                zalvetro_SellProductInfo.BigType = bigTypeDal.GetBigTypeInfoById((int)dr["bigType"]);

                zalvetro_SellProductInfo.SmallType = smallTypeDal.GetSmallTypeInfoById((int)dr["smallType"]);

                zalvetro_SellProductInfo.Id = (int)dr["id"];

                zalvetro_SellProductInfo.ProductName = (string)dr["productName"];

                zalvetro_SellProductInfo.Price = (decimal)dr["price"];

                zalvetro_SellProductInfo.Brand = (string)dr["brand"];

                zalvetro_SellProductInfo.Unit = (string)dr["unit"];

                zalvetro_SellProductInfo.ProductModel = (string)dr["productModel"];

                zalvetro_SellProductInfo.Producer = (string)dr["producer"];

                zalvetro_SellProductInfo.Introduce = (string)dr["introduce"];

                zalvetro_SellProductInfo.Remark = (string)dr["remark"];

                zalvetro_SellProductInfo.Img = (string)dr["img"];

                // Added in the command's sort order.
                zalvetro_SellProductInfos.Add(zalvetro_SellProductInfo);

            }

            return zalvetro_SellProductInfos;

        }



        /// <summary>

        /// 根据字段排序方式获取Cscc_SellProductInfo列表

        /// </summary>

        /// <param name="zalvetro_SellProductInfoFields">字段</param>

        /// <param name="sortOrderEnum">排序方式</param>

        /// <returns>返回Cscc_SellProductInfo实体类列表，不存在时为空列表</returns>

        public IList<Model.Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoBySortedAndOrder(Model.Zalvetro_SellProductInfoFields zalvetro_SellProductInfoFields, Model.SortOrderEnum sortOrderEnum)
        {

            // Same as the sorted list, with the direction also chosen by the caller.
            string cmdText = "GetZalvetro_SellProductInfoBySortedAndOrder";

            // Both enums are sent as member names. @SortOrderEnum is spelled with capitals, unlike
            // the other parameter names, and must match the command exactly.
            SqlParameter[] parameters = {

				 new SqlParameter("@orderField",zalvetro_SellProductInfoFields.ToString()),

				 new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())

			};

            // The row order from the command is kept as is.
            DataTable dt = DBHelper.GetTable(cmdText, parameters);

            IList<Model.Zalvetro_SellProductInfo> zalvetro_SellProductInfos = new List<Model.Zalvetro_SellProductInfo>();

            IDAL.IZalvetroUserInfoService zalvetroDal = new ZalvetroUserInfoService();

            IDAL.ITypeInfoService typeDal = new TypeInfoService();

            IDAL.IBigTypeInfoService bigTypeDal = new BigTypeInfoService();

            IDAL.ISmallTypeInfoService smallTypeDal = new SmallTypeInfoService();

            Model.Zalvetro_SellProductInfo zalvetro_SellProductInfo;

            foreach (DataRow dr in dt.Rows)

            {

                zalvetro_SellProductInfo = new Model.Zalvetro_SellProductInfo();

                zalvetro_SellProductInfo.Zalvetro = zalvetroDal.GetZalvetroUserInfoById((int)dr["zalvetro"]);

                zalvetro_SellProductInfo.Type = typeDal.GetTypeInfoById((int)dr["type"]);

                zalvetro_SellProductInfo.BigType = bigTypeDal.GetBigTypeInfoById((int)dr["bigType"]);

                zalvetro_SellProductInfo.SmallType = smallTypeDal.GetSmallTypeInfoById((int)dr["smallType"]);

                zalvetro_SellProductInfo.Id = (int)dr["id"];

                zalvetro_SellProductInfo.ProductName = (string)dr["productName"];

                zalvetro_SellProductInfo.Price = (decimal)dr["price"];

                zalvetro_SellProductInfo.Brand = (string)dr["brand"];

                zalvetro_SellProductInfo.Unit = (string)dr["unit"];

                zalvetro_SellProductInfo.ProductModel = (string)dr["productModel"];

                zalvetro_SellProductInfo.Producer = (string)dr["producer"];

                zalvetro_SellProductInfo.Introduce = (string)dr["introduce"];

                zalvetro_SellProductInfo.Remark = (string)dr["remark"];

                zalvetro_SellProductInfo.Img = (string)dr["img"];

                zalvetro_SellProductInfos.Add(zalvetro_SellProductInfo);

            }

            // Empty list when the command returns no rows.
            return zalvetro_SellProductInfos;

        }

        #endregion



    }

}

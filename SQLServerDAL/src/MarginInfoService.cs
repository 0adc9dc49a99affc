/*
 * Stores and reads MarginInfo records by calling named database routines through DBHelper. Inserts
 * use GetScalar, updates and deletes use ExecuteCommand, and reads use GetTable. Each call sends a
 * SqlParameter array whose names must match the routine's parameters. Writes store only the
 * integer ids of the related province, city, mo_Type and transact records. Reads map each DataRow
 * back into a MarginInfo by casting columns, then rebuild the four related objects through
 * ProvinceInfoService, CityInfoService, Mo_TypeInfoService and TransactInfoService. The class has
 * no fields, so calls share no state and may come in any order; each method creates its own
 * parameters and helper services.
 */
using System;
using System.Collections.Generic;
using IDAL;
using Model;
using System.Data;
using System.Data.SqlClient;
namespace SQLServerDAL
{
	/// <summary>
	/// MarginInfo的业务逻辑类。
	/// </summary>
	public class MarginInfoService:IMarginInfoService 
	{
        /// <summary>
        /// 添加一条MarginInfo数据
        /// </summary>
        public MarginInfo AddMarginInfo(Model.MarginInfo marginInfo)
        {
            // AddMarginInfo is a routine name, not a SQL statement. DBHelper runs it with the
            // parameters below, and their names must match the routine's parameter names exactly.
            string sqlText = "AddMarginInfo";
            // Province, City, Mo_Type and Transact are read through .Id, so each must be non-null,
            // or a NullReferenceException is thrown before any database call. Only the ids of
            // those related objects are sent; their other properties are ignored. A null string
            // property such as Address leaves that SqlParameter with a null Value, which ADO.NET
            // does not send as SQL NULL the way DBNull.Value would be.
            SqlParameter[] param = new SqlParameter[]{
                    new SqlParameter("@branchName",marginInfo.BranchName),
					new SqlParameter("@province",marginInfo.Province.Id),
					new SqlParameter("@city",marginInfo.City.Id),
					new SqlParameter("@address",marginInfo.Address),
					new SqlParameter("@linkTel",marginInfo.LinkTel),
					new SqlParameter("@marginName",marginInfo.MarginName),
					new SqlParameter("@marginSex",marginInfo.MarginSex),
					new SqlParameter("@marginAge",marginInfo.MarginAge),
					new SqlParameter("@marginStudy",marginInfo.MarginStudy),
					new SqlParameter("@workTime",marginInfo.WorkTime),
					new SqlParameter("@mo_Type",marginInfo.Mo_Type.Id),
					new SqlParameter("@transact",marginInfo.Transact.Id),
			};

            // The first value GetScalar returns is taken as the new record's id. The conversion
            // goes through text, so an int or a whole-number decimal both work (decimal 42 becomes
            // "42", then 42). A DBNull result gives an empty string and int.Parse throws
            // FormatException. A null result throws NullReferenceException at ToString.
            object obj = DBHelper.GetScalar(sqlText, param);

            // The id is written onto the caller's own object, so the argument and the return value
            // are the same instance, now carrying the new key.
            marginInfo.Id = int.Parse(obj.ToString());

            return marginInfo;
        }

        /// <summary>
        /// 添加一条MarginInfo数据
        /// </summary>
        public MarginInfo AddMarginInfo(string branchName,int province,int city,string address,string linkTel,string marginName,bool marginSex,int marginAge,string marginStudy,string workTime,int mo_Type,int transact)
        {
            // Same routine and parameter set as the entity overload, but the values come straight
            // from the arguments, so there are no related objects to dereference.
            string sqlText = "AddMarginInfo";
            SqlParameter[] param = new SqlParameter[]{
                    new SqlParameter("@branchName",branchName),
					new SqlParameter("@province",province),
					new SqlParameter("@city",city),
					new SqlParameter("@address",address),
					new SqlParameter("@linkTel",linkTel),
					new SqlParameter("@marginName",marginName),
					new SqlParameter("@marginSex",marginSex),
					new SqlParameter("@marginAge",marginAge),
					new SqlParameter("@marginStudy",marginStudy),
					new SqlParameter("@workTime",workTime),
					new SqlParameter("@mo_Type",mo_Type),
					new SqlParameter("@transact",transact),
			};

            // Here the returned entity is built inside the method rather than received from the
            // caller, and its fields echo the arguments.
            MarginInfo marginInfo = new MarginInfo();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            // Each lookup uses the id exactly as passed. What ends up stored for an id the service
            // cannot resolve depends on that service, and the insert below still sends the raw id.
            marginInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            marginInfo.City = cityInfoService.GetCityInfoById(city);
            marginInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById(mo_Type);
            marginInfo.Transact = transactInfoService.GetTransactInfoById(transact);
            marginInfo.BranchName = branchName;
            marginInfo.Address = address;
            marginInfo.LinkTel = linkTel;
            marginInfo.MarginName = marginName;
            marginInfo.MarginSex = marginSex;
            marginInfo.MarginAge = marginAge;
            marginInfo.MarginStudy = marginStudy;
            marginInfo.WorkTime = workTime;

            // The insert runs only after all four lookups, so if any lookup throws, nothing is
            // written.
            object obj = DBHelper.GetScalar(sqlText, param);
            // Same text-based id conversion as the entity overload. Id is the only field here that
            // comes back from the database.
            marginInfo.Id = int.Parse(obj.ToString());

            return marginInfo;
        }

        /// <summary>
        /// 同过一个MarginInfo实体数据，更新数据
        /// </summary>
        public int UpdateMarginInfo(Model.MarginInfo marginInfo)
        {
            // The record to change is chosen by @id, which is sent first.
            string sqlText = "UpdateMarginInfo";
            // All thirteen values are sent on every update, so fields left unset on the entity are
            // still sent as they stand. Province, City, Mo_Type and Transact must be non-null
            // because their Id is read.
            SqlParameter[] param = new SqlParameter[]{
                    new SqlParameter("@id",marginInfo.Id),
					new SqlParameter("@branchName",marginInfo.BranchName),
					new SqlParameter("@province",marginInfo.Province.Id),
					new SqlParameter("@city",marginInfo.City.Id),
					new SqlParameter("@address",marginInfo.Address),
					new SqlParameter("@linkTel",marginInfo.LinkTel),
					new SqlParameter("@marginName",marginInfo.MarginName),
					new SqlParameter("@marginSex",marginInfo.MarginSex),
					new SqlParameter("@marginAge",marginInfo.MarginAge),
					new SqlParameter("@marginStudy",marginInfo.MarginStudy),
					new SqlParameter("@workTime",marginInfo.WorkTime),
					new SqlParameter("@mo_Type",marginInfo.Mo_Type.Id),
					new SqlParameter("@transact",marginInfo.Transact.Id),
			};
            // ExecuteCommand's int is returned as is. This method adds no check on it, so callers
            // decide what a value such as 0 means.
            int result = DBHelper.ExecuteCommand(sqlText, param);

            return result;
        }
        /// <summary>
        /// 更新数据（多个参数）
        /// </summary>
        public int UpdateMarginInfo(int id,string branchName,int province,int city,string address,string linkTel,string marginName,bool marginSex,int marginAge,string marginStudy,string workTime,int mo_Type,int transact)
        {
            // Unlike the raw-value AddMarginInfo, this overload does no lookups, because it
            // returns only DBHelper's int and builds no entity.
            string sqlText = "UpdateMarginInfo";
            SqlParameter[] param = new SqlParameter[]{
                    new SqlParameter("@id",id),
					new SqlParameter("@branchName",branchName),
					new SqlParameter("@province",province),
					new SqlParameter("@city",city),
					new SqlParameter("@address",address),
					new SqlParameter("@linkTel",linkTel),
					new SqlParameter("@marginName",marginName),
					new SqlParameter("@marginSex",marginSex),
					new SqlParameter("@marginAge",marginAge),
					new SqlParameter("@marginStudy",marginStudy),
					new SqlParameter("@workTime",workTime),
					new SqlParameter("@mo_Type",mo_Type),
					new SqlParameter("@transact",transact),
			};

            // The result passes through unchanged, exactly as in the entity overload.
            int result = DBHelper.ExecuteCommand(sqlText, param);

            return result;
        }



		/// <summary>
		/// 通过MarginInfo的Id删除数据
		/// </summary>
		public int DeleteMarginInfoById(int id)
		{
            // The initializer holds a single @id parameter; the trailing comma is allowed by C#
            // and adds no element.
            string sqlText = "DeleteMarginInfoById";
            SqlParameter[] param = new SqlParameter[]{
                    new SqlParameter("@id",id),
			    
			}; 

            // ExecuteCommand's result goes back to the caller without interpretation.
            int result = DBHelper.ExecuteCommand(sqlText, param);
		
            return result;
		}


		/// <summary>
		/// 通过provinceInfo删除数据
		/// </summary>
		public int DeleteMarginInfoByProvinceInfo(int province)
		{
            // Deletes by a related province id rather than by the record's own id. The routine
            // receives only @province, so which rows it removes is decided there.
            string sqlText = "DeleteMarginInfoByProvinceInfo";
            SqlParameter[] param = new SqlParameter[]{
                    new SqlParameter("@province",province),
			    
			}; 

            // The int from ExecuteCommand is passed through, as in the other delete methods.
            int result = DBHelper.ExecuteCommand(sqlText, param);
		
            return result;
		}


		/// <summary>
		/// 通过cityInfo删除数据
		/// </summary>
		public int DeleteMarginInfoByCityInfo(int city)
		{
            // Same shape as the province delete, keyed by @city.
            string sqlText = "DeleteMarginInfoByCityInfo";
            SqlParameter[] param = new SqlParameter[]{
                    new SqlParameter("@city",city),
			    
			}; 

            int result = DBHelper.ExecuteCommand(sqlText, param);
		
            return result;
		}


		/// <summary>
		/// 通过mo_TypeInfo删除数据
		/// </summary>
		public int DeleteMarginInfoByMo_TypeInfo(int mo_Type)
		{
            // Keyed by @mo_Type. The parameter name keeps the lowercase m and underscore used
            // throughout this class.
            string sqlText = "DeleteMarginInfoByMo_TypeInfo";
            SqlParameter[] param = new SqlParameter[]{
                    new SqlParameter("@mo_Type",mo_Type),
			    
			}; 

            int result = DBHelper.ExecuteCommand(sqlText, param);
		
            return result;
		}


		/// <summary>
		/// 通过transactInfo删除数据
		/// </summary>
		public int DeleteMarginInfoByTransactInfo(int transact)
		{
            // Keyed by @transact, with the same pass-through result as the other deletes.
            string sqlText = "DeleteMarginInfoByTransactInfo";
            SqlParameter[] param = new SqlParameter[]{
                    new SqlParameter("@transact",transact),
			    
			}; 

            int result = DBHelper.ExecuteCommand(sqlText, param);
		
            return result;
		}


        

        /// <summary>
        /// 通过一个MarginInfo的Id值，返回一个MarginInfo实体数据
        /// </summary>
        public MarginInfo GetMarginInfoById(int id)
        {
            // Read routine for one record, selected by @id.
            string sqlText = "GetMarginInfoById";
            SqlParameter[] param = new SqlParameter[]{
                    new SqlParameter("@id",id),
			};

            // The whole result is loaded into a DataTable before any mapping starts.
            DataTable dt = DBHelper.GetTable(sqlText, param);

            // No matching row returns null rather than throwing, so callers must check for null.
            // The list methods below return an empty list in that situation instead.
            if (dt.Rows.Count == 0)
            {
                return null;
            }

            MarginInfo marginInfo = new MarginInfo();

            // The four helper services are created on every call, since the class keeps no fields
            // to hold them.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            // Only the first row is used; any further rows the routine returns are ignored.
            DataRow row = dt.Rows[0];
            // These casts are unboxing conversions, so each column's runtime type must match
            // exactly. An int column read as (int) works, but a bigint column (boxed long) or a
            // DBNull value throws InvalidCastException. Each of the four related ids triggers one
            // lookup here.
            marginInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
            marginInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
            marginInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
            marginInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
            marginInfo.Id = (int)row["id"];
            marginInfo.BranchName = (string)row["branchName"];
            marginInfo.Address = (string)row["address"];
            marginInfo.LinkTel = (string)row["linkTel"];
            marginInfo.MarginName = (string)row["marginName"];
            // marginSex is cast to bool, so the column must arrive as a SQL bit. A tinyint arrives
            // as byte and the cast throws.
            marginInfo.MarginSex = (bool)row["marginSex"];
            marginInfo.MarginAge = (int)row["marginAge"];
            marginInfo.MarginStudy = (string)row["marginStudy"];
            // A NULL in any text column arrives as DBNull.Value, and the (string) cast throws
            // instead of yielding null.
            marginInfo.WorkTime = (string)row["workTime"];


            return marginInfo;
        }


        /// <summary>
        /// 通过一个ProvinceInfo的ID,返回一个MarginInfo的实体数据
        /// </summary>
        public IList<MarginInfo> GetMarginInfoByProvinceInfo(int province)
        {
            // List read filtered by a province id passed as @province.
            string sqlText = "GetMarginInfoByProvinceInfo";
            SqlParameter[] param = new SqlParameter[]{
                    new SqlParameter("@province",province),
			};


            DataTable dt = DBHelper.GetTable(sqlText, param);

            // An empty table gives an empty list, never null.
            List<MarginInfo> marginInfos = new List<MarginInfo>();

            // The services are created once per call and reused for every row in the loop.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            // Each row costs four lookups, one per related object. For example, 25 rows mean 100
            // lookup calls on top of the main query.
            foreach (DataRow row in dt.Rows)
            {
                MarginInfo marginInfo = new MarginInfo();

            // The same thirteen-field mapping appears in all nine read methods of this class, so a
            // column rename or a new field has to be applied to every copy.
            marginInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
            marginInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
            marginInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
            marginInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
            marginInfo.Id = (int)row["id"];
            marginInfo.BranchName = (string)row["branchName"];
            marginInfo.Address = (string)row["address"];
            marginInfo.LinkTel = (string)row["linkTel"];
            marginInfo.MarginName = (string)row["marginName"];
            marginInfo.MarginSex = (bool)row["marginSex"];
            marginInfo.MarginAge = (int)row["marginAge"];
            marginInfo.MarginStudy = (string)row["marginStudy"];
            marginInfo.WorkTime = (string)row["workTime"];


                // Entities are added in DataTable order, that is, as the routine returned them;
                // this method does no sorting of its own.
                marginInfos.Add(marginInfo);
            }

            return marginInfos;

        }


        /// <summary>
        /// 通过一个CityInfo的ID,返回一个MarginInfo的实体数据
        /// </summary>
        public IList<MarginInfo> GetMarginInfoByCityInfo(int city)
        {
            // List read filtered by a city id passed as @city.
            string sqlText = "GetMarginInfoByCityInfo";
            SqlParameter[] param = new SqlParameter[]{
                    new SqlParameter("@city",city),
			};


            // Mapping and per-row lookups below work the same as in the province list read.
            DataTable dt = DBHelper.GetTable(sqlText, param);

            List<MarginInfo> marginInfos = new List<MarginInfo>();

            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            // An empty result skips the loop and returns an empty list.
            foreach (DataRow row in dt.Rows)
            {
                MarginInfo marginInfo = new MarginInfo();

            marginInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
            marginInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
            marginInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
            marginInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
            marginInfo.Id = (int)row["id"];
            marginInfo.BranchName = (string)row["branchName"];
            marginInfo.Address = (string)row["address"];
            marginInfo.LinkTel = (string)row["linkTel"];
            marginInfo.MarginName = (string)row["marginName"];
            marginInfo.MarginSex = (bool)row["marginSex"];
            marginInfo.MarginAge = (int)row["marginAge"];
            marginInfo.MarginStudy = (string)row["marginStudy"];
            marginInfo.WorkTime = (string)row["workTime"];


                // Order of the list follows the routine's row order.
                marginInfos.Add(marginInfo);
            }

            return marginInfos;

        }


        /// <summary>
        /// 通过一个Mo_TypeInfo的ID,返回一个MarginInfo的实体数据
        /// </summary>
        public IList<MarginInfo> GetMarginInfoByMo_TypeInfo(int mo_Type)
        {
            // List read filtered by a mo_Type id passed as @mo_Type.
            string sqlText = "GetMarginInfoByMo_TypeInfo";
            SqlParameter[] param = new SqlParameter[]{
                    new SqlParameter("@mo_Type",mo_Type),
			};


            // The full result is buffered before the loop, so the lookups inside run after the
            // main query has finished.
            DataTable dt = DBHelper.GetTable(sqlText, param);

            List<MarginInfo> marginInfos = new List<MarginInfo>();

            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            foreach (DataRow row in dt.Rows)
            {
                MarginInfo marginInfo = new MarginInfo();

            marginInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
            marginInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
            // Every row's mo_Type id is looked up separately; there is no caching across rows.
            marginInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
            marginInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
            marginInfo.Id = (int)row["id"];
            marginInfo.BranchName = (string)row["branchName"];
            marginInfo.Address = (string)row["address"];
            marginInfo.LinkTel = (string)row["linkTel"];
            marginInfo.MarginName = (string)row["marginName"];
            marginInfo.MarginSex = (bool)row["marginSex"];
            marginInfo.MarginAge = (int)row["marginAge"];
            marginInfo.MarginStudy = (string)row["marginStudy"];
            marginInfo.WorkTime = (string)row["workTime"];


                // Each row yields a fresh MarginInfo instance, so no two list entries share an
                // object.
                marginInfos.Add(marginInfo);
            }

            return marginInfos;

        }


        /// <summary>
        /// 通过一个TransactInfo的ID,返回一个MarginInfo的实体数据
        /// </summary>
        public IList<MarginInfo> GetMarginInfoByTransactInfo(int transact)
        {
            // List read filtered by a transact id passed as @transact.
            string sqlText = "GetMarginInfoByTransactInfo";
            SqlParameter[] param = new SqlParameter[]{
                    new SqlParameter("@transact",transact),
			};


            // Same buffering and mapping as the other filtered reads.
            DataTable dt = DBHelper.GetTable(sqlText, param);

            List<MarginInfo> marginInfos = new List<MarginInfo>();

            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            foreach (DataRow row in dt.Rows)
            {
                MarginInfo marginInfo = new MarginInfo();

            marginInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
            marginInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
            marginInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
            // Every row's transact id is looked up separately, even when rows repeat the same id.
            marginInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
            marginInfo.Id = (int)row["id"];
            marginInfo.BranchName = (string)row["branchName"];
            marginInfo.Address = (string)row["address"];
            marginInfo.LinkTel = (string)row["linkTel"];
            marginInfo.MarginName = (string)row["marginName"];
            marginInfo.MarginSex = (bool)row["marginSex"];
            marginInfo.MarginAge = (int)row["marginAge"];
            marginInfo.MarginStudy = (string)row["marginStudy"];
            marginInfo.WorkTime = (string)row["workTime"];


                marginInfos.Add(marginInfo);
            }

            // An empty list, never null, comes back when nothing matches.
            return marginInfos;

        }

        /// <summary>
        /// 取出数据库中的所有数据，形成一个MarginInfo的泛型集合
        /// </summary>
        public IList<MarginInfo> GetMarginInfos()
        {
            // Unfiltered read of every record the routine returns.
            string sqlText = "GetMarginInfos";
           

            // An empty array is passed rather than null, so DBHelper receives a parameter list
            // with zero entries.
            SqlParameter[] param = new SqlParameter[]{
			};


            DataTable dt = DBHelper.GetTable(sqlText, param);

            List<MarginInfo> marginInfos = new List<MarginInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            // Each row costs four lookups, so the total cost grows with the size of the table.
            foreach (DataRow row in dt.Rows)
            {
                MarginInfo marginInfo = new MarginInfo();

                marginInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                marginInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                marginInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
                marginInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                marginInfo.Id = (int)row["id"];
                marginInfo.BranchName = (string)row["branchName"];
                marginInfo.Address = (string)row["address"];
                marginInfo.LinkTel = (string)row["linkTel"];
                marginInfo.MarginName = (string)row["marginName"];
                marginInfo.MarginSex = (bool)row["marginSex"];
                marginInfo.MarginAge = (int)row["marginAge"];
                marginInfo.MarginStudy = (string)row["marginStudy"];
                marginInfo.WorkTime = (string)row["workTime"];

                marginInfos.Add(marginInfo);
            }

            // The returned list holds one entity per row, in the routine's row order.
            return marginInfos;

        }


        /// <summary>
        /// 通过分页存储过程取出数据，形成一个MarginInfo的泛型集合
        /// </summary>
        public IList<MarginInfo> GetMarginInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Paged read: two input values choose the page, and a third parameter carries a number
            // back out.
            string sqlText = "GetMarginInfoByPages";
            // @count is built separately because it is an output parameter; its value is filled in
            // by the routine, not sent.
            SqlParameter outPut = new SqlParameter();
            outPut.DbType = DbType.Int32;
            outPut.ParameterName = "@count";
            // Only the type, name and direction are set; no Value is assigned before the call.
            outPut.Direction = ParameterDirection.Output;

            // outPut is third in the array, and the line after the loop reads it back by index 2,
            // so adding or reordering parameters here changes which value is read.
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter("@pageIndex",pageIndex),
                new SqlParameter("@pageSize",pageSize),
                outPut
            };


            // The output value is read only after GetTable returns, because an output parameter's
            // Value is set once the command has completed.
            DataTable dt = DBHelper.GetTable(sqlText, param);

            List<MarginInfo> marginInfos = new List<MarginInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            // Rows are mapped exactly as in the other read methods.
            foreach (DataRow row in dt.Rows)
            {
                MarginInfo marginInfo = new MarginInfo();

                marginInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                marginInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                marginInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
                marginInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                marginInfo.Id = (int)row["id"];
                marginInfo.BranchName = (string)row["branchName"];
                marginInfo.Address = (string)row["address"];
                marginInfo.LinkTel = (string)row["linkTel"];
                marginInfo.MarginName = (string)row["marginName"];
                marginInfo.MarginSex = (bool)row["marginSex"];
                marginInfo.MarginAge = (int)row["marginAge"];
                marginInfo.MarginStudy = (string)row["marginStudy"];
                marginInfo.WorkTime = (string)row["workTime"];

                marginInfos.Add(marginInfo);
            }

            // count receives whatever the routine wrote to @count, converted through text, so 137
            // becomes "137", then 137. If the routine never assigns it, Value is DBNull, ToString
            // gives an empty string, and int.Parse throws FormatException after the page has
            // already been mapped.
            count = int.Parse(param[2].Value.ToString());

            // The list holds only the rows of the requested page, while count comes separately
            // from the output parameter.
            return marginInfos;

        }


        /// <summary>
        /// 通过指定MarginInfo中的字段进行排序（升序），形成一个MarginInfo的泛型集合
        /// </summary>
        public IList<MarginInfo> GetMarginInfoBySorted(MarginInfoFields marginInfoFields)
        {
            // Read ordered by one field, which the routine chooses from the name it receives.
            string sqlText = "GetMarginInfoBySorted";
            // The enum is sent by member name through ToString, so the routine receives text, not
            // the enum's number. A value outside the defined members becomes its digits, for
            // example "99", which the routine must then handle.
            SqlParameter[] param = new SqlParameter[]{
                    new SqlParameter("@orderField", marginInfoFields.ToString())
			};


            // The routine applies the ordering; the loop below keeps the row order as returned.
            DataTable dt = DBHelper.GetTable(sqlText, param);

            List<MarginInfo> marginInfos = new List<MarginInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            foreach (DataRow row in dt.Rows)
            {
                MarginInfo marginInfo = new MarginInfo();

                marginInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                marginInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                marginInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
                marginInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                marginInfo.Id = (int)row["id"];
                marginInfo.BranchName = (string)row["branchName"];
                marginInfo.Address = (string)row["address"];
                marginInfo.LinkTel = (string)row["linkTel"];
                marginInfo.MarginName = (string)row["marginName"];
                marginInfo.MarginSex = (bool)row["marginSex"];
                marginInfo.MarginAge = (int)row["marginAge"];
                marginInfo.MarginStudy = (string)row["marginStudy"];
                marginInfo.WorkTime = (string)row["workTime"];

                marginInfos.Add(marginInfo);
            }

            return marginInfos;
        }


        /// <summary>
        /// 通过指定MarginInfo中的字段，和排序方法，形成一个MarginInfo的泛型集合
        /// </summary>
        public IList<MarginInfo> GetMarginInfoBySortedAndOrder(MarginInfoFields marginInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Read ordered by a field and a direction, both chosen by the routine from the text it
            // receives.
            string sqlText = "GetMarginInfoBySortedAndOrder";
            // Both enums are sent as their member names. The direction parameter is spelled
            // @SortOrderEnum, unlike the lowercase names elsewhere, and must match the routine's
            // parameter exactly as written.
            SqlParameter[] param = new SqlParameter[]{
                    new SqlParameter("@orderField",marginInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};


            // Results are buffered first, then mapped row by row with four lookups each.
            DataTable dt = DBHelper.GetTable(sqlText, param);

            List<MarginInfo> marginInfos = new List<MarginInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            foreach (DataRow row in dt.Rows)
            {
                MarginInfo marginInfo = new MarginInfo();

                marginInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                marginInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                marginInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)row["mo_Type"]);
                marginInfo.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                marginInfo.Id = (int)row["id"];
                marginInfo.BranchName = (string)row["branchName"];
                marginInfo.Address = (string)row["address"];
                marginInfo.LinkTel = (string)row["linkTel"];
                marginInfo.MarginName = (string)row["marginName"];
                marginInfo.MarginSex = (bool)row["marginSex"];
                marginInfo.MarginAge = (int)row["marginAge"];
                marginInfo.MarginStudy = (string)row["marginStudy"];
                marginInfo.WorkTime = (string)row["workTime"];

                // Appending in loop order keeps the sequence the routine produced.
                marginInfos.Add(marginInfo);
            }

            return marginInfos;
        }


        
	}
}

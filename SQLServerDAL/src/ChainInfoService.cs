/*
 * Inserts, updates, deletes and reads chain branch records in SQL Server. Each method calls one
 * named stored procedure through DBHelper and passes its values as SqlParameter objects. Writes
 * send the related province, city, Mo_Type and transact as plain integer ids. Reads turn each
 * returned DataRow back into a ChainInfo, fetching each related object through
 * ProvinceInfoService, CityInfoService, Mo_TypeInfoService and TransactInfoService. Every method
 * builds its own parameters and service instances, so the class keeps no state between calls and
 * the methods can be called in any order. Reads only work if the procedures return the ten columns
 * the mapping code names, with non-null values of the cast types.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using IDAL;
using Model;
using SQLServerDAL;

namespace SQLServerDAL
{
    /// <summary>
    /// Has no fields. Each member starts a fresh round trip through DBHelper, so two calls share
    /// nothing but the database.
    /// </summary>
    public class ChainInfoService : IChainInfoService
    {
        #region 添加

        /// <summary>
        /// Inserts from a filled object. It reads Province.Id, City.Id, Mo_Type.Id and Transact.Id
        /// while building the array, so all four must be set; if any is null, a
        /// NullReferenceException is thrown before the database is reached. It returns the same
        /// instance it was given, with only Id changed.
        /// </summary>
        public ChainInfo AddChainInfo(ChainInfo chainInfo)
        {
            // This name is all DBHelper gets to choose the procedure, so it must match the stored
            // procedure exactly. The same holds for every procedure name below.
            string procedureName = "AddChainInfo";
            // Each parameter name must match a parameter of AddChainInfo. The second overload
            // sends the same nine names, so both overloads must be changed together.
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@branchName", chainInfo.BranchName),
                new SqlParameter("@province", chainInfo.Province.Id),
                new SqlParameter("@city", chainInfo.City.Id),
                new SqlParameter("@address", chainInfo.Address),
                new SqlParameter("@bound", chainInfo.Bound),
                new SqlParameter("@linkMen", chainInfo.LinkMen),
                new SqlParameter("@linkTel", chainInfo.LinkTel),
                new SqlParameter("@mo_Type", chainInfo.Mo_Type.Id),
                new SqlParameter("@transact", chainInfo.Transact.Id),

            };
            // The scalar is turned into text and then parsed. A numeric 27 gives "27" and then Id
            // 27. A null result makes val.ToString() throw, and text that is not an integer, such
            // as "27.5", makes int.Parse throw FormatException. Either failure happens after the
            // procedure has already run.
            object val = DBHelper.GetScalar(procedureName, parameters);
            chainInfo.Id = int.Parse(val.ToString());
            return chainInfo;
        }

        /// <summary>
        /// Inserts from loose values and returns a new ChainInfo. The ids go into the insert as
        /// given. The object's Province, City, Mo_Type and Transact are filled by four service
        /// lookups by id. Whatever those lookups return is stored on the object unchecked.
        /// </summary>
        public ChainInfo AddChainInfo(string branchName, int province, int city, string address, string bound, string linkMen, string linkTel, int mo_Type, int transact)
        {
            string procedureName = "AddChainInfo";
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@branchName", branchName),
                new SqlParameter("@province", province),
                new SqlParameter("@city", city),
                new SqlParameter("@address", address),
                new SqlParameter("@bound", bound),
                new SqlParameter("@linkMen", linkMen),
                new SqlParameter("@linkTel", linkTel),
                new SqlParameter("@mo_Type", mo_Type),
                new SqlParameter("@transact", transact),

            };
            // All four lookups and the field copies happen before the insert, so a lookup that
            // throws stops the method before anything is written.
            ChainInfo chainInfo = new ChainInfo();

            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            chainInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            chainInfo.City = cityInfoService.GetCityInfoById(city);
            chainInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById(mo_Type);
            chainInfo.Transact = transactInfoService.GetTransactInfoById(transact);
            chainInfo.BranchName = branchName;
            chainInfo.Address = address;
            chainInfo.Bound = bound;
            chainInfo.LinkMen = linkMen;
            chainInfo.LinkTel = linkTel;

            // The Id is parsed from the scalar in the same way as in the object overload. If
            // parsing fails, the object already built is not returned.
            object val = DBHelper.GetScalar(procedureName, parameters);
            chainInfo.Id = int.Parse(val.ToString());
            return chainInfo;
        }
        #endregion

        #region 更新
        /// <summary>
        /// Sends every field, including Id as the key, so a partly filled object still sends
        /// whatever values it holds. The four related objects must be non-null, because their Id is
        /// read here. The passed object is not modified.
        /// </summary>
        public int UpdateChainInfo(ChainInfo chainInfo)
        {
            string procedureName = "UpdateChainInfo";
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@id", chainInfo.Id),
                new SqlParameter("@branchName", chainInfo.BranchName),
                new SqlParameter("@province", chainInfo.Province.Id),
                new SqlParameter("@city", chainInfo.City.Id),
                new SqlParameter("@address", chainInfo.Address),
                new SqlParameter("@bound", chainInfo.Bound),
                new SqlParameter("@linkMen", chainInfo.LinkMen),
                new SqlParameter("@linkTel", chainInfo.LinkTel),
                new SqlParameter("@mo_Type", chainInfo.Mo_Type.Id),
                new SqlParameter("@transact", chainInfo.Transact.Id),

            };
            // Hands back DBHelper.ExecuteCommand's integer unchanged. No value is checked or
            // turned into an exception.
            int val = DBHelper.ExecuteCommand(procedureName, parameters);
            return val;
        }

        /// <summary>
        /// Uses the same procedure and parameter names as the object overload, but with the ids
        /// given directly. Because it makes no related lookups, it costs a single call.
        /// </summary>
        public int UpdateChainInfo(int id, string branchName, int province, int city, string address, string bound, string linkMen, string linkTel, int mo_Type, int transact)
        {
            string procedureName = "UpdateChainInfo";
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@id", id),
                new SqlParameter("@branchName", branchName),
                new SqlParameter("@province", province),
                new SqlParameter("@city", city),
                new SqlParameter("@address", address),
                new SqlParameter("@bound", bound),
                new SqlParameter("@linkMen", linkMen),
                new SqlParameter("@linkTel", linkTel),
                new SqlParameter("@mo_Type", mo_Type),
                new SqlParameter("@transact", transact),

            };
            int val = DBHelper.ExecuteCommand(procedureName, parameters);
            return val;
        }
        #endregion

        #region 删除
        /// <summary>
        /// Deletes by key through DeleteChainInfoById. No check is made that the id exists; the
        /// caller only sees ExecuteCommand's integer.
        /// </summary>
        public int DeleteChainInfoById(int id)
        {
            string procedureName = "DeleteChainInfoById";
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@id", id),
            };
            int val = DBHelper.ExecuteCommand(procedureName, parameters);
            return val;
        }

        /// <summary>
        /// This delete and the three that follow differ only in procedure name and parameter name.
        /// Each passes its related id through unchecked and returns ExecuteCommand's value as is.
        /// </summary>
        public int DeleteChainInfoByProvinceInfo(int province)
        {
            string procedureName = "DeleteChainInfoByProvinceInfo";
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@province", province),
            };
            int val = DBHelper.ExecuteCommand(procedureName, parameters);
            return val;
        }

        public int DeleteChainInfoByCityInfo(int city)
        {
            string procedureName = "DeleteChainInfoByCityInfo";
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@city", city),
            };
            int val = DBHelper.ExecuteCommand(procedureName, parameters);
            return val;
        }

        public int DeleteChainInfoByMo_TypeInfo(int mo_Type)
        {
            string procedureName = "DeleteChainInfoByMo_TypeInfo";
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@mo_Type", mo_Type),
            };
            int val = DBHelper.ExecuteCommand(procedureName, parameters);
            return val;
        }

        public int DeleteChainInfoByTransactInfo(int transact)
        {
            string procedureName = "DeleteChainInfoByTransactInfo";
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@transact", transact),
            };
            int val = DBHelper.ExecuteCommand(procedureName, parameters);
            return val;
        }
        #endregion

        #region 查询

        /// <summary>
        /// Returns null when the procedure yields no row. If it yields several, only the first is
        /// mapped and the rest are ignored. Each field is read with a direct cast. A DBNull or a
        /// column of another type throws InvalidCastException, and a missing column name throws
        /// ArgumentException from the DataRow indexer.
        /// </summary>
        public ChainInfo GetChainInfoById(int id)
        {
            string procedureName = "GetChainInfoById";
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@id", id),
            };
            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            ChainInfo chainInfo = new ChainInfo();

            // The four services are created only after a row is found. A miss costs just the main
            // query, while a hit adds four service calls.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            DataRow dr = dt.Rows[0];
            // The related ids are resolved before the scalar fields are copied. If one lookup
            // throws, the partly built object is dropped.
            chainInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
            chainInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
            chainInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["mo_Type"]);
            chainInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
            chainInfo.Id = (int)dr["id"];
			chainInfo.BranchName = (string)dr["branchName"];
			chainInfo.Address = (string)dr["address"];
			chainInfo.Bound = (string)dr["bound"];
			chainInfo.LinkMen = (string)dr["linkMen"];
			chainInfo.LinkTel = (string)dr["linkTel"];

            return chainInfo;
        }

        /// <summary>
        /// Lists by province id. All list methods share the same mapping. The services are created
        /// once before the loop and reused, but each row still makes four lookup calls, so 50 rows
        /// mean 200 lookups on top of the main query. An empty result gives an empty list, never
        /// null.
        /// </summary>
        public IList<ChainInfo> GetChainInfoByProvinceInfo(int province)
        {
            string procedureName = "GetChainInfoByProvinceInfo";
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@province", province),
            };
            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            List<ChainInfo> list = new List<ChainInfo>();

            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Rows are added in the order the DataTable holds them, so any ordering comes only
            // from the procedure.
            foreach (DataRow dr in dt.Rows)
            {
                ChainInfo chainInfo = new ChainInfo();
                chainInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                chainInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                chainInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["mo_Type"]);
                chainInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                chainInfo.Id = (int)dr["id"];
                chainInfo.BranchName = (string)dr["branchName"];
                chainInfo.Address = (string)dr["address"];
                chainInfo.Bound = (string)dr["bound"];
                chainInfo.LinkMen = (string)dr["linkMen"];
                chainInfo.LinkTel = (string)dr["linkTel"];

                list.Add(chainInfo);
            }
            return list;
        }

        /// <summary>
        /// Uses a separate copy of the same row mapping. A renamed or retyped column has to be
        /// changed in every read method, including GetChainInfoById.
        /// </summary>
        public IList<ChainInfo> GetChainInfoByCityInfo(int city)
        {
            string procedureName = "GetChainInfoByCityInfo";
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@city", city),
            };
            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            List<ChainInfo> list = new List<ChainInfo>();

            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                ChainInfo chainInfo = new ChainInfo();
                chainInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                chainInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                chainInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["mo_Type"]);
                chainInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                chainInfo.Id = (int)dr["id"];
                chainInfo.BranchName = (string)dr["branchName"];
                chainInfo.Address = (string)dr["address"];
                chainInfo.Bound = (string)dr["bound"];
                chainInfo.LinkMen = (string)dr["linkMen"];
                chainInfo.LinkTel = (string)dr["linkTel"];

                list.Add(chainInfo);
            }
            return list;
        }

        public IList<ChainInfo> GetChainInfoByMo_TypeInfo(int mo_Type)
        {
            string procedureName = "GetChainInfoByMo_TypeInfo";
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@mo_Type", mo_Type),
            };
            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            List<ChainInfo> list = new List<ChainInfo>();

            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                ChainInfo chainInfo = new ChainInfo();
                chainInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                chainInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                chainInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["mo_Type"]);
                chainInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                chainInfo.Id = (int)dr["id"];
                chainInfo.BranchName = (string)dr["branchName"];
                chainInfo.Address = (string)dr["address"];
                chainInfo.Bound = (string)dr["bound"];
                chainInfo.LinkMen = (string)dr["linkMen"];
                chainInfo.LinkTel = (string)dr["linkTel"];

                list.Add(chainInfo);
            }
            return list;
        }

        /// <summary>
        /// Lists by transact id with the same per-row cost of four lookups.
        /// </summary>
        public IList<ChainInfo> GetChainInfoByTransactInfo(int transact)
        {
            string procedureName = "GetChainInfoByTransactInfo";
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@transact", transact),
            };
            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            List<ChainInfo> list = new List<ChainInfo>();

            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                ChainInfo chainInfo = new ChainInfo();
                chainInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                chainInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                chainInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["mo_Type"]);
                chainInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                chainInfo.Id = (int)dr["id"];
                chainInfo.BranchName = (string)dr["branchName"];
                chainInfo.Address = (string)dr["address"];
                chainInfo.Bound = (string)dr["bound"];
                chainInfo.LinkMen = (string)dr["linkMen"];
                chainInfo.LinkTel = (string)dr["linkTel"];

                list.Add(chainInfo);
            }
            return list;
        }

        /// <summary>
        /// Sends an empty parameter array, so GetChainInfos must need no arguments. Every returned
        /// row pays the four lookups, so cost grows with the table.
        /// </summary>
        public IList<ChainInfo> GetChainInfos()
        {
            string procedureName = "GetChainInfos";
            SqlParameter[] parameters = new SqlParameter[]
            {
            };
            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            List<ChainInfo> list = new List<ChainInfo>();

            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                ChainInfo chainInfo = new ChainInfo();
                chainInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                chainInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                chainInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["mo_Type"]);
                chainInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                chainInfo.Id = (int)dr["id"];
                chainInfo.BranchName = (string)dr["branchName"];
                chainInfo.Address = (string)dr["address"];
                chainInfo.Bound = (string)dr["bound"];
                chainInfo.LinkMen = (string)dr["linkMen"];
                chainInfo.LinkTel = (string)dr["linkTel"];

                list.Add(chainInfo);
            }
            return list;
        }

       public IList<ChainInfo> GetChainInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string procedureName = "GetChainInfoByPages";
            // This parameter has no input value. Its type is Int32 and its direction is Output, so
            // the procedure writes into it and the method reads it back afterwards.
            SqlParameter sqlcount = new SqlParameter();
            sqlcount.DbType = DbType.Int32;
            sqlcount.ParameterName = "@count";
            sqlcount.Direction = ParameterDirection.Output;
            SqlParameter[] parameters = new SqlParameter[]
            {
				new SqlParameter("@pageIndex", pageIndex),
				new SqlParameter("@pageSize", pageSize),
				sqlcount
            };
            DataTable dt = DBHelper.GetTable(procedureName, parameters);
            List<ChainInfo> list = new List<ChainInfo>();

            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                ChainInfo chainInfo = new ChainInfo();
                chainInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                chainInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                chainInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["mo_Type"]);
                chainInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                chainInfo.Id = (int)dr["id"];
                chainInfo.BranchName = (string)dr["branchName"];
                chainInfo.Address = (string)dr["address"];
                chainInfo.Bound = (string)dr["bound"];
                chainInfo.LinkMen = (string)dr["linkMen"];
                chainInfo.LinkTel = (string)dr["linkTel"];

                list.Add(chainInfo);
            }
            // The output is read by position, so sqlcount must stay third in the array. It is read
            // only after GetTable returns and the rows have been mapped. For example, a call that
            // returns 10 rows could set count to 23 if the procedure reports 23.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }

       public IList<ChainInfo> GetChainInfoBySorted(ChainInfoFields chainInfoFields)
       {
           string procedureName = "GetChainInfoBySorted";
           SqlParameter[] parameters = new SqlParameter[]
		   {
			   new SqlParameter("@orderField", chainInfoFields.ToString()),
		   };
           DataTable dt = DBHelper.GetTable(procedureName, parameters);
           List<ChainInfo> list = new List<ChainInfo>();

           ProvinceInfoService provinceInfoService = new ProvinceInfoService();
           CityInfoService cityInfoService = new CityInfoService();
           Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
           TransactInfoService transactInfoService = new TransactInfoService();
           foreach (DataRow dr in dt.Rows)
           {
               ChainInfo chainInfo = new ChainInfo();
               chainInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
               chainInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
               chainInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["mo_Type"]);
               chainInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
               chainInfo.Id = (int)dr["id"];
               chainInfo.BranchName = (string)dr["branchName"];
               chainInfo.Address = (string)dr["address"];
               chainInfo.Bound = (string)dr["bound"];
               chainInfo.LinkMen = (string)dr["linkMen"];
               chainInfo.LinkTel = (string)dr["linkTel"];

               list.Add(chainInfo);
           }
           return list;
       }

       public IList<ChainInfo> GetChainInfoBySortedAndOrder(ChainInfoFields chainInfoFields, SortOrderEnum sortOrderEnum)
       {
           string procedureName = "GetChainInfoBySortedAndOrder";
           SqlParameter[] parameters = new SqlParameter[]
		   {
			   new SqlParameter("@orderField", chainInfoFields.ToString()),
			   new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
		   };
           DataTable dt = DBHelper.GetTable(procedureName, parameters);
           List<ChainInfo> list = new List<ChainInfo>();

           ProvinceInfoService provinceInfoService = new ProvinceInfoService();
           CityInfoService cityInfoService = new CityInfoService();
           Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
           TransactInfoService transactInfoService = new TransactInfoService();
           foreach (DataRow dr in dt.Rows)
           {
               ChainInfo chainInfo = new ChainInfo();
               chainInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
               chainInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
               chainInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["mo_Type"]);
               chainInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
               chainInfo.Id = (int)dr["id"];
               chainInfo.BranchName = (string)dr["branchName"];
               chainInfo.Address = (string)dr["address"];
               chainInfo.Bound = (string)dr["bound"];
               chainInfo.LinkMen = (string)dr["linkMen"];
               chainInfo.LinkTel = (string)dr["linkTel"];

               list.Add(chainInfo);
           }
           return list;
       }
        #endregion
    }
}

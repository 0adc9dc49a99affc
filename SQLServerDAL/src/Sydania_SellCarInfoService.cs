/*
 * Reads and writes car-for-sale listings through named database commands run by the static
 * DBHelper, and turns each result row into a Sydania_SellCarInfo model. Writes send the listing's
 * scalar fields plus only the Id of its four related objects (Sydania, Brand, Series, Transact).
 * Reads go the other way: each row's four foreign-key columns are handed to
 * SydaniaUserInfoService, CarBrandInfoService, CarSeriesInfoService and TransactInfoService to
 * load full related objects, so every returned row costs four extra lookups on top of the query
 * itself. The class keeps no fields, and each method builds its own parameters and services, so
 * the methods can be called in any order.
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
    /// Has no fields of its own, so an instance holds nothing between calls. Each member builds a
    /// fresh command through DBHelper, and the read members also create fresh lookup services.
    /// </summary>
    public class Sydania_SellCarInfoService : ISydania_SellCarInfoService
    {
        #region ISydania_SellCarInfoService 成员


        /// <summary>
        /// Inserts a listing from a filled model and writes the generated id back into the same
        /// object. Sydania, Brand, Series and Transact must be non-null, since only their Id is sent.
        /// </summary>
        public Model.Sydania_SellCarInfo AddSydania_SellCarInfo(Model.Sydania_SellCarInfo sydania_SellCarInfo)
        {
            // The model overload and the id overload send the same command name and the same nine
            // parameter names, so a change to the command's signature has to be made in both.
            string cmdText = "AddSydania_SellCarInfo";
            // Only the Id of each related object is sent, so a Brand with stale or empty other
            // properties still inserts correctly as long as its Id is right. A null related object
            // throws NullReferenceException while this array is built, before any database call.
            SqlParameter[] parameters = new SqlParameter[] {
		        new SqlParameter("@Sydania", sydania_SellCarInfo.Sydania.Id),
                new SqlParameter("@Brand", sydania_SellCarInfo.Brand.Id),
                new SqlParameter("@Series", sydania_SellCarInfo.Series.Id),
                new SqlParameter("@carType",sydania_SellCarInfo.CarType ),
			    new SqlParameter("@usedYear", sydania_SellCarInfo.UsedYear),
			    new SqlParameter("@usedHowLong", sydania_SellCarInfo.UsedHowLong),
			    new SqlParameter("@price", sydania_SellCarInfo.Price),
			    new SqlParameter("@estimatedprice", sydania_SellCarInfo.Estimatedprice),
                new SqlParameter("@transact", sydania_SellCarInfo.Transact.Id)
            };

            // The new id comes back as an object. Going through ToString and int.Parse below
            // accepts any numeric type whose text is a plain integer: a decimal 42 becomes "42"
            // and then 42.
            object obj = DBHelper.GetScalar(cmdText, parameters);
            // The id is written into the caller's own object, so after the call the argument and
            // the return value are the same instance. If the scalar is null, or its text is not an
            // integer, an exception is thrown here and Id keeps its old value.
            sydania_SellCarInfo.Id = int.Parse(obj.ToString());
            return sydania_SellCarInfo;
        }


        /// <summary>
        /// Builds the listing from raw ids and values. It first loads the four related objects
        /// through their services, then copies the scalar fields onto a new model. It then runs the
        /// same insert command as the model overload and stores the returned id, so the related
        /// objects reflect what the lookups returned just before the insert.
        /// </summary>
        public Sydania_SellCarInfo AddSydania_SellCarInfo(int sydania, int brand, int series, string carType, string usedYear, string usedHowLong, decimal price, decimal estimatedprice, int transact)
        {
            string cmdText = "AddSydania_SellCarInfo";
            // The parameter names and their order mirror the model overload. Here the ids come
            // straight from the arguments, so a missing related object cannot stop the parameters
            // from being built.
            SqlParameter[] parameters = new SqlParameter[] {

		        new SqlParameter("@Sydania", sydania),
                new SqlParameter("@Brand", brand),
                new SqlParameter("@Series", series),
                new SqlParameter("@carType",carType ),
			    new SqlParameter("@usedYear", usedYear),
			    new SqlParameter("@usedHowLong", usedHowLong),
			    new SqlParameter("@price", price),
			    new SqlParameter("@estimatedprice", estimatedprice),
                new SqlParameter("@transact", transact)
            		  
            };
            // The model is assembled before the insert runs. If any lookup below throws, GetScalar
            // is never reached and no insert is sent.
            Model.Sydania_SellCarInfo sydania_SellCarInfo = new Sydania_SellCarInfo();
            // These services are used only for the four id lookups and are discarded when the
            // method returns.
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();

            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            // Whatever the lookup returns for an unknown id is stored as is. The insert still
            // sends the raw sydania argument, so the database, not this lookup, decides whether
            // the id is accepted.
            sydania_SellCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById(sydania);
            sydania_SellCarInfo.Brand = carBrandInfoService.GetCarBrandInfoById(brand);
            sydania_SellCarInfo.Series = carSeriesInfoService.GetCarSeriesInfoById(series);
            sydania_SellCarInfo.Transact = transactInfoService.GetTransactInfoById(transact);
            // Scalar values are copied unchanged. UsedYear and UsedHowLong stay strings, so no
            // date or number check happens on this side.
            sydania_SellCarInfo.CarType = carType;
            sydania_SellCarInfo.UsedYear = usedYear;
            sydania_SellCarInfo.UsedHowLong =usedHowLong;
            sydania_SellCarInfo.Price = price;
            sydania_SellCarInfo.Estimatedprice = estimatedprice;
            // This runs only after the model is complete. The scalar result is parsed into Id
            // exactly as in the model overload.
            object obj = DBHelper.GetScalar(cmdText, parameters);
            sydania_SellCarInfo.Id = int.Parse(obj.ToString());
            return sydania_SellCarInfo;
        }



        

        /// <summary>
        /// Overwrites the row whose id equals sydania_SellCarInfo.Id with the model's current
        /// values, sending only the Id of each related object. The int from DBHelper.ExecuteCommand
        /// is returned unchanged.
        /// </summary>
        public int UpdateSydania_SellCarInfo(Model.Sydania_SellCarInfo sydania_SellCarInfo)
        {
            string cmdText = "UpdateSydania_SellCarInfo";
            // @id selects the row and the other nine parameters carry new values, so every column
            // is rewritten. A partially filled model therefore overwrites columns with its
            // defaults: for example, a Price left unset is written as 0.
            SqlParameter[] parameters = new SqlParameter[] {
			     new SqlParameter("@id",sydania_SellCarInfo.Id ),
                 new SqlParameter("@Sydania",sydania_SellCarInfo.Sydania.Id ),
		        new SqlParameter("@Brand", sydania_SellCarInfo.Brand.Id),
                new SqlParameter("@Series", sydania_SellCarInfo.Series.Id),
                new SqlParameter("@carType",sydania_SellCarInfo.CarType ),
			    new SqlParameter("@usedYear", sydania_SellCarInfo.UsedYear),
			    new SqlParameter("@usedHowLong", sydania_SellCarInfo.UsedHowLong),
			    new SqlParameter("@price", sydania_SellCarInfo.Price),
			    new SqlParameter("@estimatedprice", sydania_SellCarInfo.Estimatedprice),
                new SqlParameter("@transact", sydania_SellCarInfo.Transact.Id)

            };

            // The caller's model is not refreshed from the database, so it keeps exactly what it
            // sent.
            return DBHelper.ExecuteCommand(cmdText, parameters);
        }



        /// <summary>
        /// Runs the same update as the model overload but takes raw values. No related objects or
        /// lookup services are needed, and the row is matched on id.
        /// </summary>
        public int UpdateSydania_SellCarInfo(int id,int sydania,int brand,int series,string carType,string usedYear,string usedHowLong,decimal price,decimal estimatedprice,int transact)
        {
            string cmdText = "UpdateSydania_SellCarInfo";
            SqlParameter[] parameters = new SqlParameter[] {
			     new SqlParameter("@id",id),
                 new SqlParameter("@Sydania",sydania ),
		        new SqlParameter("@Brand", brand),
                new SqlParameter("@Series", series),
                new SqlParameter("@carType",carType ),
			    new SqlParameter("@usedYear", usedYear),
			    new SqlParameter("@usedHowLong", usedHowLong),
			    new SqlParameter("@price", price),
			    new SqlParameter("@estimatedprice", estimatedprice),
                new SqlParameter("@transact", transact)
                 
            };

            return DBHelper.ExecuteCommand(cmdText, parameters);
        }




        /// <summary>
        /// Deletes the listing matched by id and returns DBHelper.ExecuteCommand's int unchanged.
        /// </summary>
        public int DeleteSydania_SellCarInfoById(int id)
        {
            string cmdText = "DeleteSydania_SellCarInfoById";
            SqlParameter[] parameters = new SqlParameter[] {
			   new SqlParameter("@id",id )
            };

            return DBHelper.ExecuteCommand(cmdText, parameters);
        }




        /// <summary>
        /// This and the next three methods share one pattern: a single foreign-key parameter
        /// selects the listings to delete, here by the user id in sydania. None of them loads or
        /// checks the related record first, so the id goes to the database as given.
        /// </summary>
        public int DeleteSydania_SellCarInfoBySydaniaUserInfo(int sydania)
        {
            string cmdText = "DeleteSydania_SellCarInfoBySydaniaUserInfo";
            SqlParameter[] parameters = new SqlParameter[] {
			    new SqlParameter("@Sydania",sydania )
            };

            return DBHelper.ExecuteCommand(cmdText, parameters);
        }

        public int DeleteSydania_SellCarInfoByCarBrandInfo(int brand)
        {
            string cmdText = "DeleteSydania_SellCarInfoByCarBrandInfo";
            SqlParameter[] parameters = new SqlParameter[] {
			    new SqlParameter("@Brand", brand)
            };

            return DBHelper.ExecuteCommand(cmdText, parameters);
        }

        public int DeleteSydania_SellCarInfoByCarSeriesInfo(int series)
        {
            string cmdText = "DeleteSydania_SellCarInfoByCarSeriesInfo";
            SqlParameter[] parameters = new SqlParameter[] {
			    new SqlParameter("@Series", series)
            };

            return DBHelper.ExecuteCommand(cmdText, parameters);
        }

        public int DeleteSydania_SellCarInfoByTransactInfo(int transact)
        {
            string cmdText = "DeleteSydania_SellCarInfoByTransactInfo";
            SqlParameter[] parameters = new SqlParameter[] {
               new SqlParameter("@transact",transact )
            };

            return DBHelper.ExecuteCommand(cmdText, parameters);
        }






        /// <summary>
        /// Loads one listing by id, or returns null when the query yields no rows. Callers must
        /// test for null; a missing id does not raise an exception.
        /// </summary>
        public Sydania_SellCarInfo GetSydania_SellCarInfoById(int id)
        {
            string cmdText = "GetSydania_SellCarInfoById";
            SqlParameter[] parameters = new SqlParameter[] {
			     new SqlParameter("@id",id )
            };
            // GetTable returns the whole result in memory, so the row count can be tested before
            // any column is read.
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            // This check must come before dt.Rows[0]. Without it, a missing id would throw
            // IndexOutOfRangeException instead of returning null.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            // The services are created only after a row is known to exist, so a miss costs one
            // query and no lookups.
            Model.Sydania_SellCarInfo sydania_SellCarInfo = new Sydania_SellCarInfo();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            
            // Only the first row is read, and any further rows in the result are ignored.
            DataRow dr = dt.Rows[0];
            // Each foreign-key column is unboxed with a direct (int) cast, so it must hold a
            // non-null int. DBNull, or any other numeric type, throws InvalidCastException, and a
            // column name missing from the result throws ArgumentException.
            sydania_SellCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)(dr["Sydania"]));
            sydania_SellCarInfo.Brand = carBrandInfoService.GetCarBrandInfoById((int)(dr["Brand"]));
            sydania_SellCarInfo.Series = carSeriesInfoService.GetCarSeriesInfoById((int)(dr["Series"]));
            sydania_SellCarInfo.Transact = transactInfoService.GetTransactInfoById((int)(dr["transact"]));
            sydania_SellCarInfo.Id = (int)(dr["id"]);
            // The (string) and (decimal) casts likewise need non-null values of exactly those
            // types. For example, a NULL carType arrives as DBNull and the cast throws.
            sydania_SellCarInfo.CarType = (string)(dr["carType"]);
            sydania_SellCarInfo.UsedYear = (string)(dr["usedYear"]);
            sydania_SellCarInfo.UsedHowLong = (string)(dr["usedHowLong"]);
            sydania_SellCarInfo.Price = (decimal)(dr["price"]);
            sydania_SellCarInfo.Estimatedprice = (decimal)(dr["estimatedprice"]);


            return sydania_SellCarInfo;
        }


        /// <summary>
        /// Lists every listing of one user. An empty result gives an empty list, never null. Each
        /// row adds four service lookups after the one query, so a user with 10 listings means 1
        /// query plus 40 lookups.
        /// </summary>
        public IList<Sydania_SellCarInfo> GetSydania_SellCarInfoBySydaniaUserInfo(int sydania)
        {
            string cmdText = "GetSydania_SellCarInfoBySydaniaUserInfo";
            SqlParameter[] parameters = new SqlParameter[] {
			 new SqlParameter("@Sydania",sydania )
            };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            // The list is created before the loop, so callers get a non-null list even when dt has
            // no rows.
            List<Sydania_SellCarInfo> sydania_SellCarInfos = new List<Sydania_SellCarInfo>();
            
            // The four services are created once and reused for every row of the loop.
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            
            // Each row becomes a fresh model. This row-to-model mapping is repeated in all eight
            // list methods and in GetSydania_SellCarInfoById, so a new column must be added to all
            // nine copies.
            foreach (DataRow dr in dt.Rows)
            {
                Sydania_SellCarInfo sydania_SellCarInfo = new Sydania_SellCarInfo();

                sydania_SellCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)(dr["Sydania"]));
                sydania_SellCarInfo.Brand = carBrandInfoService.GetCarBrandInfoById((int)(dr["Brand"]));
                sydania_SellCarInfo.Series = carSeriesInfoService.GetCarSeriesInfoById((int)(dr["Series"]));
                sydania_SellCarInfo.Transact = transactInfoService.GetTransactInfoById((int)(dr["transact"]));
                sydania_SellCarInfo.Id = (int)(dr["id"]);
                sydania_SellCarInfo.CarType = (string)(dr["carType"]);
                sydania_SellCarInfo.UsedYear = (string)(dr["usedYear"]);
                sydania_SellCarInfo.UsedHowLong = (string)(dr["usedHowLong"]);
                sydania_SellCarInfo.Price = (decimal)(dr["price"]);
                sydania_SellCarInfo.Estimatedprice = (decimal)(dr["estimatedprice"]);

                // Rows are appended in the order GetTable returned them; no sorting is done on
                // this side.
                sydania_SellCarInfos.Add(sydania_SellCarInfo);
            }
            return sydania_SellCarInfos;
        }


        public IList<Sydania_SellCarInfo> GetSydania_SellCarInfoByCarBrandInfo(int brand)
        {
            string cmdText = "GetSydania_SellCarInfoByCarBrandInfo";
            SqlParameter[] parameters = new SqlParameter[] {
			 new SqlParameter("@Brand", brand)
            };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Sydania_SellCarInfo> sydania_SellCarInfos = new List<Sydania_SellCarInfo>();
            
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            
            foreach (DataRow dr in dt.Rows)
            {
                Sydania_SellCarInfo sydania_SellCarInfo = new Sydania_SellCarInfo();

                sydania_SellCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)(dr["Sydania"]));
                sydania_SellCarInfo.Brand = carBrandInfoService.GetCarBrandInfoById((int)(dr["Brand"]));
                sydania_SellCarInfo.Series = carSeriesInfoService.GetCarSeriesInfoById((int)(dr["Series"]));
                sydania_SellCarInfo.Transact = transactInfoService.GetTransactInfoById((int)(dr["transact"]));
                sydania_SellCarInfo.Id = (int)(dr["id"]);
                sydania_SellCarInfo.CarType = (string)(dr["carType"]);
                sydania_SellCarInfo.UsedYear = (string)(dr["usedYear"]);
                sydania_SellCarInfo.UsedHowLong = (string)(dr["usedHowLong"]);
                sydania_SellCarInfo.Price = (decimal)(dr["price"]);
                sydania_SellCarInfo.Estimatedprice = (decimal)(dr["estimatedprice"]);

                sydania_SellCarInfos.Add(sydania_SellCarInfo);
            }
            return sydania_SellCarInfos;
        }


        public IList<Sydania_SellCarInfo> GetSydania_SellCarInfoByCarSeriesInfo(int series)
        {
            string cmdText = "GetSydania_SellCarInfoByCarSeriesInfo";
            SqlParameter[] parameters = new SqlParameter[] {
			 new SqlParameter("@Series", series )
            };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Sydania_SellCarInfo> sydania_SellCarInfos = new List<Sydania_SellCarInfo>();
            

            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            
            foreach (DataRow dr in dt.Rows)
            {
                Sydania_SellCarInfo sydania_SellCarInfo = new Sydania_SellCarInfo();

                sydania_SellCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)(dr["Sydania"]));
                sydania_SellCarInfo.Brand = carBrandInfoService.GetCarBrandInfoById((int)(dr["Brand"]));
                sydania_SellCarInfo.Series = carSeriesInfoService.GetCarSeriesInfoById((int)(dr["Series"]));
                sydania_SellCarInfo.Transact = transactInfoService.GetTransactInfoById((int)(dr["transact"]));
                sydania_SellCarInfo.Id = (int)(dr["id"]);
                sydania_SellCarInfo.CarType = (string)(dr["carType"]);
                sydania_SellCarInfo.UsedYear = (string)(dr["usedYear"]);
                sydania_SellCarInfo.UsedHowLong = (string)(dr["usedHowLong"]);
                sydania_SellCarInfo.Price = (decimal)(dr["price"]);
                sydania_SellCarInfo.Estimatedprice = (decimal)(dr["estimatedprice"]);

                sydania_SellCarInfos.Add(sydania_SellCarInfo);
            }
            return sydania_SellCarInfos;
        }


        public IList<Sydania_SellCarInfo> GetSydania_SellCarInfoByTransactInfo(int transact)
        {
            string cmdText = "GetSydania_SellCarInfoByTransactInfo";
            SqlParameter[] parameters = new SqlParameter[] {
			 new SqlParameter("@transact",transact )
            };
            DataTable dt = DBHelper.GetTable(cmdText, parameters);
            List<Sydania_SellCarInfo> sydania_SellCarInfos = new List<Sydania_SellCarInfo>();
            
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            
            foreach (DataRow dr in dt.Rows)
            {
                Sydania_SellCarInfo sydania_SellCarInfo = new Sydania_SellCarInfo();

                sydania_SellCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)(dr["Sydania"]));
                sydania_SellCarInfo.Brand = carBrandInfoService.GetCarBrandInfoById((int)(dr["Brand"]));
                sydania_SellCarInfo.Series = carSeriesInfoService.GetCarSeriesInfoById((int)(dr["Series"]));
                sydania_SellCarInfo.Transact = transactInfoService.GetTransactInfoById((int)(dr["transact"]));
                sydania_SellCarInfo.Id = (int)(dr["id"]);
                sydania_SellCarInfo.CarType = (string)(dr["carType"]);
                sydania_SellCarInfo.UsedYear = (string)(dr["usedYear"]);
                sydania_SellCarInfo.UsedHowLong = (string)(dr["usedHowLong"]);
                sydania_SellCarInfo.Price = (decimal)(dr["price"]);
                sydania_SellCarInfo.Estimatedprice = (decimal)(dr["estimatedprice"]);

                sydania_SellCarInfos.Add(sydania_SellCarInfo);
            }
            return sydania_SellCarInfos;
        }

        

   






        /// <summary>
        /// Returns every listing with no filter, so the lookup cost grows with the whole table:
        /// four service lookups per row.
        /// </summary>
        public IList<Sydania_SellCarInfo> GetSydania_SellCarInfos()
        {
            string cmdText = "GetSydania_SellCarInfos";
            // An empty array, not null, is passed because the command takes no parameters.
            SqlParameter[] parameters = new SqlParameter[] {
            };
            DataTable dt = DBHelper.GetTable(cmdText,parameters);
            List<Sydania_SellCarInfo> sydania_SellCarInfos = new List<Sydania_SellCarInfo>();
            
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            
            foreach (DataRow dr in dt.Rows)
            {
                Sydania_SellCarInfo sydania_SellCarInfo = new Sydania_SellCarInfo();

                sydania_SellCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)(dr["Sydania"]));
                sydania_SellCarInfo.Brand = carBrandInfoService.GetCarBrandInfoById((int)(dr["Brand"]));
                sydania_SellCarInfo.Series = carSeriesInfoService.GetCarSeriesInfoById((int)(dr["Series"]));
                sydania_SellCarInfo.Transact = transactInfoService.GetTransactInfoById((int)(dr["transact"]));
                sydania_SellCarInfo.Id = (int)(dr["id"]);
                sydania_SellCarInfo.CarType = (string)(dr["carType"]);
                sydania_SellCarInfo.UsedYear = (string)(dr["usedYear"]);
                sydania_SellCarInfo.UsedHowLong = (string)(dr["usedHowLong"]);
                sydania_SellCarInfo.Price = (decimal)(dr["price"]);
                sydania_SellCarInfo.Estimatedprice = (decimal)(dr["estimatedprice"]);

                sydania_SellCarInfos.Add(sydania_SellCarInfo);
            }
            return sydania_SellCarInfos;
        }



        /// <summary>
        /// Returns one page of listings and, through count, a total reported by the command.
        /// pageIndex and pageSize are passed through unchecked, so their meaning, such as whether
        /// the first page is 0 or 1, is decided entirely by the database command.
        /// </summary>
        public IList<Sydania_SellCarInfo> GetSydania_SellCarInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string cmdText = "GetSydania_SellCarInfoByPages";
            // @count is built by hand rather than with the value constructor, because it needs an
            // explicit Int32 type and the Output direction so that the command can fill it.
            SqlParameter countParam = new SqlParameter();
            countParam.DbType = DbType.Int32;
            countParam.ParameterName = "@count";
            countParam.Direction = ParameterDirection.Output;
            // countParam must stay at index 2, because the total is read back through
            // parameters[2], not through the countParam variable.
            SqlParameter[] parameters = new SqlParameter[] {
			    new SqlParameter("@pageIndex", pageIndex),
			    new SqlParameter("@pageSize", pageSize),
			    countParam
            };
            // An output parameter holds its value only after the command has run, so the total can
            // be read only once GetTable has returned.
            DataTable dt = DBHelper.GetTable(cmdText,parameters);
            List<Sydania_SellCarInfo> sydania_SellCarInfos = new List<Sydania_SellCarInfo>();

            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            
            foreach (DataRow dr in dt.Rows)
            {
                Sydania_SellCarInfo sydania_SellCarInfo = new Sydania_SellCarInfo();

                sydania_SellCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)(dr["Sydania"]));
                sydania_SellCarInfo.Brand = carBrandInfoService.GetCarBrandInfoById((int)(dr["Brand"]));
                sydania_SellCarInfo.Series = carSeriesInfoService.GetCarSeriesInfoById((int)(dr["Series"]));
                sydania_SellCarInfo.Transact = transactInfoService.GetTransactInfoById((int)(dr["transact"]));
                sydania_SellCarInfo.Id = (int)(dr["id"]);
                sydania_SellCarInfo.CarType = (string)(dr["carType"]);
                sydania_SellCarInfo.UsedYear = (string)(dr["usedYear"]);
                sydania_SellCarInfo.UsedHowLong = (string)(dr["usedHowLong"]);
                sydania_SellCarInfo.Price = (decimal)(dr["price"]);
                sydania_SellCarInfo.Estimatedprice = (decimal)(dr["estimatedprice"]);

                sydania_SellCarInfos.Add(sydania_SellCarInfo);
            }
            // ToString and int.Parse turn the boxed output into count. For example, an output of
            // 57 gives count = 57, while the list holds at most one page of rows. If the command
            // never assigns @count, parsing throws and count is not set.
            count = int.Parse(parameters[2].Value.ToString());
            return sydania_SellCarInfos;
        }


        /// <summary>
        /// Returns all listings ordered by one field. The enum is sent as text: ToString yields the
        /// member name, so renaming an enum member changes the value the command receives. A value
        /// outside the defined members is sent as its number in text form, for example "7".
        /// </summary>
        public IList<Sydania_SellCarInfo> GetSydania_SellCarInfoBySorted(Sydania_SellCarInfoFields sydania_SellCarInfoFields)
        {
            string cmdText = "GetSydania_SellCarInfoBySorted";
            SqlParameter[] parameters = new SqlParameter[] {
            new SqlParameter("@orderField",sydania_SellCarInfoFields.ToString())
            };
            DataTable dt = DBHelper.GetTable(cmdText,parameters);
            List<Sydania_SellCarInfo> sydania_SellCarInfos = new List<Sydania_SellCarInfo>();
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            
            foreach (DataRow dr in dt.Rows)
            {
                Sydania_SellCarInfo sydania_SellCarInfo = new Sydania_SellCarInfo();

                sydania_SellCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)(dr["Sydania"]));
                sydania_SellCarInfo.Brand = carBrandInfoService.GetCarBrandInfoById((int)(dr["Brand"]));
                sydania_SellCarInfo.Series = carSeriesInfoService.GetCarSeriesInfoById((int)(dr["Series"]));
                sydania_SellCarInfo.Transact = transactInfoService.GetTransactInfoById((int)(dr["transact"]));
                sydania_SellCarInfo.Id = (int)(dr["id"]);
                sydania_SellCarInfo.CarType = (string)(dr["carType"]);
                sydania_SellCarInfo.UsedYear = (string)(dr["usedYear"]);
                sydania_SellCarInfo.UsedHowLong = (string)(dr["usedHowLong"]);
                sydania_SellCarInfo.Price = (decimal)(dr["price"]);
                sydania_SellCarInfo.Estimatedprice = (decimal)(dr["estimatedprice"]);

                sydania_SellCarInfos.Add(sydania_SellCarInfo);
            }
            return sydania_SellCarInfos;
        }



        public IList<Sydania_SellCarInfo> GetSydania_SellCarInfoBySortedAndOrder(Sydania_SellCarInfoFields sydania_SellCarInfoFields,SortOrderEnum sortOrderEnum)
        {
            string cmdText = "GetSydania_SellCarInfoBySortedAndOrder";
            // The names @orderField and @SortOrderEnum must match the command exactly as spelled,
            // and the field name comes from the enum, never from free text.
            SqlParameter[] parameters = new SqlParameter[] {
            new SqlParameter("@orderField",sydania_SellCarInfoFields.ToString()),
            new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
            };
            DataTable dt = DBHelper.GetTable(cmdText,parameters);
            List<Sydania_SellCarInfo> sydania_SellCarInfos = new List<Sydania_SellCarInfo>();
            
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            
            foreach (DataRow dr in dt.Rows)
            {
                Sydania_SellCarInfo sydania_SellCarInfo = new Sydania_SellCarInfo();

                sydania_SellCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)(dr["Sydania"]));
                sydania_SellCarInfo.Brand = carBrandInfoService.GetCarBrandInfoById((int)(dr["Brand"]));
                sydania_SellCarInfo.Series = carSeriesInfoService.GetCarSeriesInfoById((int)(dr["Series"]));
                sydania_SellCarInfo.Transact = transactInfoService.GetTransactInfoById((int)(dr["transact"]));
                sydania_SellCarInfo.Id = (int)(dr["id"]);
                sydania_SellCarInfo.CarType = (string)(dr["carType"]);
                sydania_SellCarInfo.UsedYear = (string)(dr["usedYear"]);
                sydania_SellCarInfo.UsedHowLong = (string)(dr["usedHowLong"]);
                sydania_SellCarInfo.Price = (decimal)(dr["price"]);
                sydania_SellCarInfo.Estimatedprice = (decimal)(dr["estimatedprice"]);

                sydania_SellCarInfos.Add(sydania_SellCarInfo);
            }
            return sydania_SellCarInfos;
        }

        #endregion
    }
}

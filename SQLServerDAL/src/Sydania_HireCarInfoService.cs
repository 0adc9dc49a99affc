/*
 * Maps hire-car records between the Sydania_HireCarInfo model and a set of named database
 * procedures, using DBHelper's GetScalar, ExecuteCommand and GetTable calls. Writes send the
 * model's scalar fields plus the Id of each of its four referenced objects. Reads turn each
 * returned DataRow back into a model, loading the Sydania user, car brand, car series and transact
 * objects by Id through their own service classes. The class keeps nothing in fields, and each
 * call builds its own parameters and, where needed, its own service instances, so calls hold no
 * shared state and can come in any order. Lookup by id returns one model or null, while lookups by
 * the four referenced keys return lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model;
using System.Data.SqlClient;
using IDAL;

namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Sydania_HireCarInfo
	/// </summary>
	public class Sydania_HireCarInfoService:ISydania_HireCarInfoService
	{
		#region  Method
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public Model.Sydania_HireCarInfo AddSydania_HireCarInfo(Model.Sydania_HireCarInfo sydania_HireCarInfo)
		{
			// strSql holds a procedure name, not SQL text; that name and every parameter name
			// below must match what the database defines, including the capital S in @Sydania.
			string strSql="AddSydania_HireCarInfo";
			// Sydania, CarBrand, CarSeries and Transact are dereferenced for their Id, so each must
			// be non-null before calling; a null one throws before any database call.
			SqlParameter[] parameters ={				
				new SqlParameter("@Sydania", sydania_HireCarInfo.Sydania.Id),
				new SqlParameter("@carBrand", sydania_HireCarInfo.CarBrand.Id),
				new SqlParameter("@carSeries", sydania_HireCarInfo.CarSeries.Id),
				new SqlParameter("@carNum", sydania_HireCarInfo.CarNum),
				new SqlParameter("@carType", sydania_HireCarInfo.CarType),
				new SqlParameter("@price", sydania_HireCarInfo.Price),
				new SqlParameter("@businessTime", sydania_HireCarInfo.BusinessTime),
				new SqlParameter("@remark", sydania_HireCarInfo.Remark),
				new SqlParameter("@transact", sydania_HireCarInfo.Transact.Id)		};
			// GetScalar's first returned value is taken as the new row's key.
			object obj=DBHelper.GetScalar(strSql,parameters);
			// If the scalar comes back as 57, obj.ToString() gives "57" and Id becomes 57; a null
			// result makes ToString throw NullReferenceException, and text that is not an int
			// makes int.Parse throw FormatException.
			sydania_HireCarInfo.Id=int.Parse(obj.ToString());

			// The same instance the caller passed in is returned, now carrying its Id, so the
			// caller's own reference sees the new key as well.
			return sydania_HireCarInfo;
		}


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Sydania_HireCarInfo AddSydania_HireCarInfo(int sydania, int carBrand, int carSeries, string carNum, string carType, decimal price, string businessTime, string remark, int transact)
        {
            // Same procedure and parameter names as the model overload, but the caller supplies
            // the four referenced keys directly as ints.
            string strSql = "AddSydania_HireCarInfo";
            SqlParameter[] parameters ={				
				new SqlParameter("@Sydania", sydania),
				new SqlParameter("@carBrand", carBrand),
				new SqlParameter("@carSeries", carSeries),
				new SqlParameter("@carNum", carNum),
				new SqlParameter("@carType", carType),
				new SqlParameter("@price", price),
				new SqlParameter("@businessTime", businessTime),
				new SqlParameter("@remark", remark),
				new SqlParameter("@transact", transact)		};

            // Unlike the model overload, this one builds the entity itself, so the returned object
            // is new rather than the caller's.
            Sydania_HireCarInfo sydania_HireCarInfo = new Sydania_HireCarInfo();

            // The four services are used only to load the referenced objects for the returned
            // entity; they do not take part in the insert.
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            // Each of these four lookups is a separate database call made before the insert; each
            // result is stored as returned, and nothing here checks it before the row is written.
            sydania_HireCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById(sydania);
            sydania_HireCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById(carBrand);
            sydania_HireCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById(carSeries);
            sydania_HireCarInfo.Transact = transactInfoService.GetTransactInfoById(transact);
            // The scalar fields are copied as given, so the returned entity matches what was sent
            // to the procedure.
            sydania_HireCarInfo.CarNum = carNum;
            sydania_HireCarInfo.CarType = carType;
            sydania_HireCarInfo.Price = price;
            sydania_HireCarInfo.BusinessTime = businessTime;
            sydania_HireCarInfo.Remark = remark;

            // The insert runs only after all four lookups; if any lookup throws, no row is added.
            object obj = DBHelper.GetScalar(strSql, parameters);
            // Id is parsed from the scalar under the same rules as in the other Add overload.
            sydania_HireCarInfo.Id = int.Parse(obj.ToString());

            return sydania_HireCarInfo;
        }

		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateSydania_HireCarInfo(Model.Sydania_HireCarInfo sydania_HireCarInfo)
		{
			// Every column is rewritten, not only the changed ones, so the model must be fully
			// populated. As with the insert, the four referenced objects are dereferenced for
			// their Id.
			string strSql="UpdateSydania_HireCarInfo";
            SqlParameter[] parameters ={			
				    new SqlParameter("@id", sydania_HireCarInfo.Id),
				    new SqlParameter("@Sydania", sydania_HireCarInfo.Sydania.Id),
				    new SqlParameter("@carBrand", sydania_HireCarInfo.CarBrand.Id),
				    new SqlParameter("@carSeries", sydania_HireCarInfo.CarSeries.Id),
				    new SqlParameter("@carNum", sydania_HireCarInfo.CarNum),
				    new SqlParameter("@carType", sydania_HireCarInfo.CarType),
				    new SqlParameter("@price", sydania_HireCarInfo.Price),
				    new SqlParameter("@businessTime", sydania_HireCarInfo.BusinessTime),
				    new SqlParameter("@remark", sydania_HireCarInfo.Remark),
				    new SqlParameter("@transact", sydania_HireCarInfo.Transact.Id)		};
			// The int from ExecuteCommand is passed back unchanged; this method adds no meaning to
			// it.
			int ret=DBHelper.ExecuteCommand(strSql,parameters);
			return ret;
		}


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateSydania_HireCarInfo(int id, int sydania, int carBrand, int carSeries, string carNum, string carType, decimal price, string businessTime, string remark, int transact)
        {
            // Same procedure as the model overload, fed raw ids; nothing is loaded or returned
            // except ExecuteCommand's int.
            string strSql = "UpdateSydania_HireCarInfo";
            SqlParameter[] parameters ={			
				    new SqlParameter("@id", id),
				    new SqlParameter("@Sydania", sydania),
				    new SqlParameter("@carBrand", carBrand),
				    new SqlParameter("@carSeries", carSeries),
				    new SqlParameter("@carNum", carNum),
				    new SqlParameter("@carType", carType),
				    new SqlParameter("@price", price),
				    new SqlParameter("@businessTime", businessTime),
				    new SqlParameter("@remark", remark),
				    new SqlParameter("@transact", transact)		};
            int ret = DBHelper.ExecuteCommand(strSql, parameters);
            return ret;
        }
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int DeleteSydania_HireCarInfoById(int id)
		{
			// Deletes by the row's own id.
			string strSql="DeleteSydania_HireCarInfoById";
			SqlParameter[] parameters ={				
				new SqlParameter("@id", id)			};
			int ret=DBHelper.ExecuteCommand(strSql,parameters);
			return ret;
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int DeleteSydania_HireCarInfoBySydaniaUserInfo(int sydania)
		{
			// Matches on the referenced Sydania user's id rather than the row id, so one call can
			// remove several rows.
			string strSql="DeleteSydania_HireCarInfoBySydaniaUserInfo";
			SqlParameter[] parameters ={				
				new SqlParameter("@Sydania", sydania)			};
			int ret=DBHelper.ExecuteCommand(strSql,parameters);
			return ret;
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int DeleteSydania_HireCarInfoByCarBrandInfo(int carBrand)
		{
			// Same pattern keyed on the car brand id; every row referring to that brand is
			// matched.
			string strSql="DeleteSydania_HireCarInfoByCarBrandInfo";
			SqlParameter[] parameters ={				
				new SqlParameter("@carBrand", carBrand)			};
			int ret=DBHelper.ExecuteCommand(strSql,parameters);
			return ret;
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int DeleteSydania_HireCarInfoByCarSeriesInfo(int carSeries)
		{
			// Same pattern keyed on the car series id.
			string strSql="DeleteSydania_HireCarInfoByCarSeriesInfo";
			SqlParameter[] parameters ={				
				new SqlParameter("@carSeries", carSeries)			};
			int ret=DBHelper.ExecuteCommand(strSql,parameters);
			return ret;
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int DeleteSydania_HireCarInfoByTransactInfo(int transact)
		{
			// Same pattern keyed on the transact id.
			string strSql="DeleteSydania_HireCarInfoByTransactInfo";
			SqlParameter[] parameters ={				
				new SqlParameter("@transact", transact)			};
			int ret=DBHelper.ExecuteCommand(strSql,parameters);
			return ret;
		}
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Sydania_HireCarInfo GetSydania_HireCarInfoById(int id)
		{
			// Procedure takes the row id and its result table is read into one model.
			string strSql="GetSydania_HireCarInfoById";
			SqlParameter[] parameters ={				
				new SqlParameter("@id", id)			};
		
			// GetTable returns the whole result set as a DataTable.
			DataTable dtable=DBHelper.GetTable(strSql,parameters);
            // Zero rows means no match, and null is returned, so callers must check for null
            // before using the result.
            if (dtable.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                //将表里的数据填充到实体类里并返回
                Model.Sydania_HireCarInfo model = new Model.Sydania_HireCarInfo();

                // The four services load the referenced objects so the model carries full objects
                // rather than bare ids.
                SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
                CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
                CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
                TransactInfoService transactInfoService = new TransactInfoService();

                // Only the first row is read; any further rows the procedure returns are ignored.
                DataRow row = dtable.Rows[0];
                // Each (int) cast unboxes exactly, so these columns must come back as int; a
                // bigint column or a NULL value throws InvalidCastException. Each lookup is a
                // separate database call.
                model.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)row["Sydania"]);
                model.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                model.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                model.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                // Column names such as "id" and "carNum" must match the procedure's result
                // columns; a missing column makes the DataRow indexer throw ArgumentException.
                model.Id = (int)row["id"];
                // A NULL in carNum, carType, businessTime or remark arrives as DBNull and makes
                // its string cast throw, so the procedure must return non-null text here.
                model.CarNum = (string)row["carNum"];
                model.CarType = (string)row["carType"];
                // price must come back as a decimal column for this unboxing cast to succeed.
                model.Price = (decimal)row["price"];
                model.BusinessTime = (string)row["businessTime"];
                model.Remark = (string)row["remark"];
                return model;
            }
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public IList<Model.Sydania_HireCarInfo> GetSydania_HireCarInfoBySydaniaUserInfo(int sydania)
		{
			// Selects every row whose referenced Sydania user id matches.
			string strSql="GetSydania_HireCarInfoBySydaniaUserInfo";
			SqlParameter[] parameters ={				
				new SqlParameter("@Sydania", sydania)			};
		
			// No match gives an empty table, and the method then returns an empty list, never
			// null.
			DataTable dtable=DBHelper.GetTable(strSql,parameters);

            //将表里的数据填充到实体类里并返回
            List<Model.Sydania_HireCarInfo> list = new List<Model.Sydania_HireCarInfo>();

            // The services are created once, outside the loop, and reused for every row.
            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            // Each row costs four lookups on top of the query, so 10 rows mean the query plus 40
            // more calls.
            foreach (DataRow row in dtable.Rows)
            {
                Model.Sydania_HireCarInfo model = new Model.Sydania_HireCarInfo();
                // Row mapping follows the same column and cast rules as
                // GetSydania_HireCarInfoById.
                model.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)row["Sydania"]);
                model.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                model.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                model.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                model.Id = (int)row["id"];
                model.CarNum = (string)row["carNum"];
                model.CarType = (string)row["carType"];
                model.Price = (decimal)row["price"];
                model.BusinessTime = (string)row["businessTime"];
                model.Remark = (string)row["remark"];

                // Rows are added in the order the procedure returns them; no sorting is done here.
                list.Add(model);
            }

            return list;
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public IList<Model.Sydania_HireCarInfo> GetSydania_HireCarInfoByCarBrandInfo(int carBrand)
		{
			// Selects rows by car brand id; the mapping below is the same as in the other list
			// readers.
			string strSql="GetSydania_HireCarInfoByCarBrandInfo";
			SqlParameter[] parameters ={				
				new SqlParameter("@carBrand", carBrand)			};
		
			// An empty result gives an empty list.
			DataTable dtable=DBHelper.GetTable(strSql,parameters);

            //将表里的数据填充到实体类里并返回
            List<Model.Sydania_HireCarInfo> list = new List<Model.Sydania_HireCarInfo>();

            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            foreach (DataRow row in dtable.Rows)
            {
                Model.Sydania_HireCarInfo model = new Model.Sydania_HireCarInfo();
                model.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)row["Sydania"]);
                model.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                model.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                model.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                model.Id = (int)row["id"];
                model.CarNum = (string)row["carNum"];
                model.CarType = (string)row["carType"];
                model.Price = (decimal)row["price"];
                model.BusinessTime = (string)row["businessTime"];
                model.Remark = (string)row["remark"];

                list.Add(model);
            }

            return list;
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public IList<Model.Sydania_HireCarInfo> GetSydania_HireCarInfoByCarSeriesInfo(int carSeries)
		{
			// Selects rows by car series id, with the same mapping and empty-result behaviour.
			string strSql="GetSydania_HireCarInfoByCarSeriesInfo";
			SqlParameter[] parameters ={				
				new SqlParameter("@carSeries", carSeries)			};
		
			DataTable dtable=DBHelper.GetTable(strSql,parameters);

            //将表里的数据填充到实体类里并返回
            List<Model.Sydania_HireCarInfo> list = new List<Model.Sydania_HireCarInfo>();

            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            // Each row again triggers four lookups through the shared service instances.
            foreach (DataRow row in dtable.Rows)
            {
                Model.Sydania_HireCarInfo model = new Model.Sydania_HireCarInfo();
                model.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)row["Sydania"]);
                model.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                model.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                model.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                model.Id = (int)row["id"];
                model.CarNum = (string)row["carNum"];
                model.CarType = (string)row["carType"];
                model.Price = (decimal)row["price"];
                model.BusinessTime = (string)row["businessTime"];
                model.Remark = (string)row["remark"];

                list.Add(model);
            }

            return list;
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public IList<Model.Sydania_HireCarInfo> GetSydania_HireCarInfoByTransactInfo(int transact)
		{
			// Selects rows by transact id, with the same mapping and empty-result behaviour.
			string strSql="GetSydania_HireCarInfoByTransactInfo";
			SqlParameter[] parameters ={				
				new SqlParameter("@transact", transact)			};
		
			DataTable dtable=DBHelper.GetTable(strSql,parameters);

            //将表里的数据填充到实体类里并返回
            List<Model.Sydania_HireCarInfo> list = new List<Model.Sydania_HireCarInfo>();

            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            // Each row again triggers four lookups through the shared service instances.
            foreach (DataRow row in dtable.Rows)
            {
                Model.Sydania_HireCarInfo model = new Model.Sydania_HireCarInfo();
                model.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)row["Sydania"]);
                model.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                model.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                model.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                model.Id = (int)row["id"];
                model.CarNum = (string)row["carNum"];
                model.CarType = (string)row["carType"];
                model.Price = (decimal)row["price"];
                model.BusinessTime = (string)row["businessTime"];
                model.Remark = (string)row["remark"];

                list.Add(model);
            }

            return list;
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public IList<Model.Sydania_HireCarInfo> GetSydania_HireCarInfos()
		{
			// Returns every row the procedure yields, with no filter or paging.
			string strSql="GetSydania_HireCarInfos";
			// The empty array means the procedure is called with no parameters.
			SqlParameter[] parameters ={	};
		
			DataTable dtable=DBHelper.GetTable(strSql,parameters);

            //将表里的数据填充到实体类里并返回
            List<Model.Sydania_HireCarInfo> list = new List<Model.Sydania_HireCarInfo>();

            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            // With no filter, the lookup cost grows with the whole table: four calls per row.
            foreach (DataRow row in dtable.Rows)
            {
                Model.Sydania_HireCarInfo model = new Model.Sydania_HireCarInfo();
                model.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)row["Sydania"]);
                model.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                model.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                model.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                model.Id = (int)row["id"];
                model.CarNum = (string)row["carNum"];
                model.CarType = (string)row["carType"];
                model.Price = (decimal)row["price"];
                model.BusinessTime = (string)row["businessTime"];
                model.Remark = (string)row["remark"];

                list.Add(model);
            }

            return list;
		}
		
		
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public IList<Model.Sydania_HireCarInfo> GetSydania_HireCarInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// Paged read: the procedure returns one page of rows and reports a total through an
			// output parameter.
			string strSql="GetSydania_HireCarInfoByPages";
			// parm is built by hand because it needs an explicit type and direction instead of an
			// input value.
			SqlParameter parm=new SqlParameter();
			parm.DbType=DbType.Int32;
			parm.ParameterName="@count";
			// Declared Output as Int32 with no value; the procedure is expected to fill it.
			parm.Direction=ParameterDirection.Output;
			// parm must stay third in this array, because count is later read by index 2.
			SqlParameter[] parameters ={
				new SqlParameter("@pageIndex", pageIndex),
				new SqlParameter("@pageSize", pageSize),
				parm			};
		
			// An output parameter's value is available only after the command has run, which is
			// why count is read after this call rather than before.
			DataTable dtable=DBHelper.GetTable(strSql,parameters);

            //将表里的数据填充到实体类里并返回
            List<Model.Sydania_HireCarInfo> list = new List<Model.Sydania_HireCarInfo>();

            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            // The page's rows are mapped the same way as in the other list readers.
            foreach (DataRow row in dtable.Rows)
            {
                Model.Sydania_HireCarInfo model = new Model.Sydania_HireCarInfo();
                model.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)row["Sydania"]);
                model.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                model.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                model.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                model.Id = (int)row["id"];
                model.CarNum = (string)row["carNum"];
                model.CarType = (string)row["carType"];
                model.Price = (decimal)row["price"];
                model.BusinessTime = (string)row["businessTime"];
                model.Remark = (string)row["remark"];

                list.Add(model);
            }
			// parameters[2] is the same object as parm. If the procedure sets 134, count is 134 no
			// matter how many rows this page holds; a value that ToString does not render as an
			// int makes int.Parse throw.
			count=int.Parse(parameters[2].Value.ToString());
            return list;
		}

        /// <summary>
        /// 获取排序后的数据列表
        /// </summary>
        public IList<Model.Sydania_HireCarInfo> GetSydania_HireCarInfoBySorted(Sydania_HireCarInfoFields sydania_HireCarInfoFields)
        {
            // Sorted read: the procedure takes the sort field by name.
            string strSql = "GetSydania_HireCarInfoBySorted";
            // The enum member's name from ToString is sent as text, not its numeric value, so
            // renaming an enum member changes what the procedure receives.
            SqlParameter[] parameters ={
				new SqlParameter("@orderField", sydania_HireCarInfoFields.ToString())};

            // Rows come back in the procedure's order, and the loop keeps that order.
            DataTable dtable = DBHelper.GetTable(strSql, parameters);

            //将表里的数据填充到实体类里并返回
            List<Model.Sydania_HireCarInfo> list = new List<Model.Sydania_HireCarInfo>();

            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            foreach (DataRow row in dtable.Rows)
            {
                Model.Sydania_HireCarInfo model = new Model.Sydania_HireCarInfo();
                model.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)row["Sydania"]);
                model.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                model.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                model.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                model.Id = (int)row["id"];
                model.CarNum = (string)row["carNum"];
                model.CarType = (string)row["carType"];
                model.Price = (decimal)row["price"];
                model.BusinessTime = (string)row["businessTime"];
                model.Remark = (string)row["remark"];

                list.Add(model);
            }
            // The list keeps the database's sort order, since nothing here re-sorts.
            return list;
        }

        /// <summary>
        /// 获取排序后的数据列表
        /// </summary>
        public IList<Model.Sydania_HireCarInfo> GetSydania_HireCarInfoBySortedAndOrder(Sydania_HireCarInfoFields sydania_HireCarInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Like the sorted read, with the direction also passed by name.
            string strSql = "GetSydania_HireCarInfoBySortedAndOrder";
            SqlParameter[] parameters ={
				new SqlParameter("@orderField", sydania_HireCarInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};

            // Mapping below is the same; the list follows the database's field and direction
            // order.
            DataTable dtable = DBHelper.GetTable(strSql, parameters);

            //将表里的数据填充到实体类里并返回
            List<Model.Sydania_HireCarInfo> list = new List<Model.Sydania_HireCarInfo>();

            SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();

            foreach (DataRow row in dtable.Rows)
            {
                Model.Sydania_HireCarInfo model = new Model.Sydania_HireCarInfo();
                model.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)row["Sydania"]);
                model.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                model.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                model.Transact = transactInfoService.GetTransactInfoById((int)row["transact"]);
                model.Id = (int)row["id"];
                model.CarNum = (string)row["carNum"];
                model.CarType = (string)row["carType"];
                model.Price = (decimal)row["price"];
                model.BusinessTime = (string)row["businessTime"];
                model.Remark = (string)row["remark"];

                list.Add(model);
            }
            // The list is returned in the order set by the field and direction sent to the
            // procedure.
            return list;
        }
		#endregion  Method
	}
}

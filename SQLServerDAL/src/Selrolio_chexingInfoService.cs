/*
 * Maps rows of a car-model table to Selrolio_chexingInfo objects through named stored procedures
 * run by DBHelper. It covers insert, update, delete by key or by either foreign key, and several
 * read queries. Writes send the related car type and brand only by their Id values. Every read
 * converts each returned row the same way: it rebuilds the car type and brand by calling
 * Selrolio_carTypeInfoService and Selrolio_pinpaiInfoService with the row's carLeixing and pinpai
 * values, then copies id, carName and carLogo. The class holds no fields, so each call builds its
 * own lookup services and parameter array, and no call depends on an earlier one.
 */
namespace SQLServerDAL
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using Model;
    using IDAL;

	/// <summary>
	/// 表 Selrolio_chexingInfo 的 数据服务层
	/// </summary>
	public class Selrolio_chexingInfoService : ISelrolio_chexingInfoService
	{
		#region  选择性实现方法

        #region  插入方法

		/// <summary>
		/// 向表Zlgs_chexingInfo中插入新记录
		/// </summary>
		public Selrolio_chexingInfo AddSelrolio_chexingInfo(Selrolio_chexingInfo selrolio_chexingInfo)
		{
			// The procedure's single scalar result is taken as the new row's key; the object
			// passed in is updated in place and returned, so the caller's own reference also gets
			// the Id.
			string storedProcName = "AddSelrolio_chexingInfo";
			// CarLeixing and Pinpai must be non-null, because only their Id values are sent; a
			// null reference throws NullReferenceException here, before any database call is made.
			SqlParameter[] parameters = 
			{
				new SqlParameter("@carName", selrolio_chexingInfo.CarName),
				new SqlParameter("@carLeixing", selrolio_chexingInfo.CarLeixing.Id),
				new SqlParameter("@pinpai", selrolio_chexingInfo.Pinpai.Id),
				new SqlParameter("@carLogo", selrolio_chexingInfo.CarLogo)   

			};


		    object scalar = DBHelper.GetScalar(storedProcName, parameters);
		    // The scalar is parsed through its text form, so any integer type the procedure
		    // returns is accepted; text that is not an integer makes int.Parse throw
		    // FormatException.
		    selrolio_chexingInfo.Id = int.Parse(scalar.ToString());

		    return selrolio_chexingInfo;

		}

		/// <summary>
		/// 向表Zlgs_chexingInfo中插入新记录
		/// </summary>
		public Selrolio_chexingInfo AddSelrolio_chexingInfo(string carName, int carLeixing, int pinpai, string carLogo)
		{
            // Runs the same procedure as the entity overload, but the caller supplies raw
            // foreign-key ids and gets back a freshly built object instead of updating one of its
            // own.
            string storedProcName = "AddSelrolio_chexingInfo";
            SqlParameter[] parameters = 
			{
				new SqlParameter("@carName", carName),
				new SqlParameter("@carLeixing", carLeixing),
				new SqlParameter("@pinpai", pinpai),
				new SqlParameter("@carLogo", carLogo)   

			};

		    Selrolio_chexingInfo selrolio_chexingInfo = new Selrolio_chexingInfo();
		    Selrolio_carTypeInfoService selrolio_carTypeInfoService = new Selrolio_carTypeInfoService();
            Selrolio_pinpaiInfoService selrolio_pinpaiInfoService = new Selrolio_pinpaiInfoService();
		    // The related car type and brand are fetched from their services before the insert
		    // runs, so the returned object holds whatever those lookups gave for the ids passed
		    // in.
		    selrolio_chexingInfo.CarLeixing = selrolio_carTypeInfoService.GetSelrolio_carTypeInfoById(carLeixing);
            selrolio_chexingInfo.Pinpai = selrolio_pinpaiInfoService.GetSelrolio_pinpaiInfoById(pinpai);
		    selrolio_chexingInfo.CarName = carName;
		    selrolio_chexingInfo.CarLogo = carLogo;
            // Id is assigned only after the insert has returned; if GetScalar throws, the partly
            // filled object never reaches the caller.
            object scalar = DBHelper.GetScalar(storedProcName, parameters);
            selrolio_chexingInfo.Id = int.Parse(scalar.ToString());

            return selrolio_chexingInfo;

		}

		#endregion

        #region  修改方法

        /// <summary>
		/// 根据主键，更新表Zlgs_chexingInfo中的记录
		/// </summary>
		public int UpdateSelrolio_chexingInfo(Selrolio_chexingInfo selrolio_chexingInfo)
		{
			// The row is matched by @id, and the int result is whatever DBHelper.ExecuteCommand
			// reports for the command.
			string storedProcName = "UpdateSelrolio_chexingInfo";
			SqlParameter[] parameters = 
			{
				new SqlParameter("@id", selrolio_chexingInfo.Id),
				new SqlParameter("@carName", selrolio_chexingInfo.CarName),
				new SqlParameter("@carLeixing", selrolio_chexingInfo.CarLeixing.Id),
				new SqlParameter("@pinpai", selrolio_chexingInfo.Pinpai.Id),
				new SqlParameter("@carLogo", selrolio_chexingInfo.CarLogo)   

			};

			return DBHelper.ExecuteCommand(storedProcName, parameters);

		}

		/// <summary>
		/// 根据主键，更新表Zlgs_chexingInfo中的记录
		/// </summary>
		public int UpdateSelrolio_chexingInfo(int id, string carName, int carLeixing, int pinpai, string carLogo)
		{
			// Takes the foreign keys as plain ids, so no car-type or brand objects have to be
			// loaded just to update a row.
			string storedProcName = "UpdateSelrolio_chexingInfo";
			SqlParameter[] parameters = 
			{
				new SqlParameter("@id", id),
				new SqlParameter("@carName", carName),
				new SqlParameter("@carLeixing", carLeixing),
				new SqlParameter("@pinpai", pinpai),
				new SqlParameter("@carLogo", carLogo) 
			};

			return DBHelper.ExecuteCommand(storedProcName, parameters);

		}

		#endregion

		#region  删除方法

        /// <summary>
        /// 根据主键Id，删除表Zlgs_chexingInfo中的记录
        /// </summary>
        public int DeleteSelrolio_chexingInfoById(int id)
        {
            string storedProcName = "DeleteSelrolio_chexingInfoById";
            SqlParameter[] parameters = 
			{
				new SqlParameter("@id", id)

			};

            return DBHelper.ExecuteCommand(storedProcName, parameters);
        }

        /// <summary>
        /// 根据外键carLeixing，删除表Zlgs_chexingInfo中的记录
        /// </summary>
        public int DeleteSelrolio_chexingInfoBySelrolio_carTypeInfo(int carLeixing)
        {
            // Deletes every row that points at the given car type id, not a single record; the
            // returned int comes straight from ExecuteCommand.
            string storedProcName = "DeleteSelrolio_chexingInfoBySelrolio_carTypeInfo";
            SqlParameter[] parameters = 
			{
				new SqlParameter("@carLeixing", carLeixing)

			};

            return DBHelper.ExecuteCommand(storedProcName, parameters);
        }

        /// <summary>
        /// 根据外键pinpai，删除表Zlgs_chexingInfo中的记录
        /// </summary>
        public int DeleteSelrolio_chexingInfoBySelrolio_pinpaiInfo(int pinpai)
        {
            // Deletes every row that points at the given brand id, the same way the car-type
            // variant does.
            string storedProcName = "DeleteSelrolio_chexingInfoBySelrolio_pinpaiInfo";
            SqlParameter[] parameters = 
			{
				new SqlParameter("@pinpai", pinpai)

			};

            return DBHelper.ExecuteCommand(storedProcName, parameters);
        }

		#endregion
        #region  SelectByPK

		 
        /// <summary>
        /// 根据主键Id，取表Zlgs_chexingInfo的一个对象   
        /// </summary>
        public Selrolio_chexingInfo GetSelrolio_chexingInfoById(int id)
        {
            string storedProcName = "GetSelrolio_chexingInfoById";
            SqlParameter[] parameters = 
			{
				new SqlParameter("@id", id)

			};
            DataTable table = DBHelper.GetTable(storedProcName, parameters);

            // A key with no matching row yields null rather than an exception, so callers must
            // check the result before using it.
            if (table.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                Selrolio_chexingInfo selrolio_chexingInfo = new Selrolio_chexingInfo();

                Selrolio_carTypeInfoService selrolio_carTypeInfoService = new Selrolio_carTypeInfoService();
                Selrolio_pinpaiInfoService selrolio_pinpaiInfoService = new Selrolio_pinpaiInfoService();
                // Only the first row is read; any further rows the procedure returns are ignored.
                DataRow row = table.Rows[0];
                // The foreign-key columns are unboxed with direct casts, so carLeixing and pinpai
                // must hold non-null integers; a DBNull value throws InvalidCastException.
                selrolio_chexingInfo.CarLeixing = selrolio_carTypeInfoService.GetSelrolio_carTypeInfoById((int)row["carLeixing"]);
                selrolio_chexingInfo.Pinpai = selrolio_pinpaiInfoService.GetSelrolio_pinpaiInfoById((int)row["pinpai"]);

                selrolio_chexingInfo.Id = (int) row["id"];
                selrolio_chexingInfo.CarName = (string) row["carName"];
                // carName and carLogo are cast to string the same way, so a NULL in either column
                // also throws InvalidCastException instead of giving a null property.
                selrolio_chexingInfo.CarLogo = (string) row["carLogo"];

				return selrolio_chexingInfo;
			}


        }


		#endregion

        #region  SelectByFK

        /// <summary>
        /// 根据外键 carLeixing 得到表Zlgs_chexingInfo 的 对象表
        /// </summary>
        public IList<Selrolio_chexingInfo> GetSelrolio_chexingInfoBySelrolio_carTypeInfo(int carLeixing)
        {
            string storedProcName = "GetSelrolio_chexingInfoBySelrolio_carTypeInfo";
            SqlParameter[] parameters = 
			{
				new SqlParameter("@carLeixing", carLeixing)

			};

            DataTable table = DBHelper.GetTable(storedProcName, parameters);
            // An empty result table produces an empty list, never null.
            List<Selrolio_chexingInfo> selrolio_chexingInfoList = new List<Selrolio_chexingInfo>();
            // The two lookup services are created once and shared by all rows, but each row still
            // makes one call to each: a result of 10 rows means 10 car-type and 10 brand lookups.
            Selrolio_carTypeInfoService selrolio_carTypeInfoService = new Selrolio_carTypeInfoService();
            Selrolio_pinpaiInfoService selrolio_pinpaiInfoService = new Selrolio_pinpaiInfoService();
            foreach (DataRow row in table.Rows)
			{
				Selrolio_chexingInfo selrolio_chexingInfo = new Selrolio_chexingInfo();
				selrolio_chexingInfo.CarLeixing = selrolio_carTypeInfoService.GetSelrolio_carTypeInfoById((int)row["carLeixing"]);
                selrolio_chexingInfo.Pinpai = selrolio_pinpaiInfoService.GetSelrolio_pinpaiInfoById((int)row["pinpai"]);

				selrolio_chexingInfo.Id = (int) row["id"];
				selrolio_chexingInfo.CarName = (string) row["carName"];
				selrolio_chexingInfo.CarLogo = (string) row["carLogo"];

				selrolio_chexingInfoList.Add(selrolio_chexingInfo);
			}

			return selrolio_chexingInfoList;


        }

        /// <summary>
        /// 根据外键 pinpai 得到表Zlgs_chexingInfo 的 对象表
        /// </summary>
        public IList<Selrolio_chexingInfo> GetSelrolio_chexingInfoBySelrolio_pinpaiInfo(int pinpai)
        {
            // Same row conversion as the car-type query, filtered by brand id instead.
            string storedProcName = "GetSelrolio_chexingInfoBySelrolio_pinpaiInfo";
            SqlParameter[] parameters = 
			{
				new SqlParameter("@pinpai", pinpai)

			};

            DataTable table = DBHelper.GetTable(storedProcName, parameters);
            List<Selrolio_chexingInfo> selrolio_chexingInfoList = new List<Selrolio_chexingInfo>();
            Selrolio_carTypeInfoService selrolio_carTypeInfoService = new Selrolio_carTypeInfoService();
            Selrolio_pinpaiInfoService selrolio_pinpaiInfoService = new Selrolio_pinpaiInfoService();
            foreach (DataRow row in table.Rows)
			{
				Selrolio_chexingInfo selrolio_chexingInfo = new Selrolio_chexingInfo();
                selrolio_chexingInfo.CarLeixing = selrolio_carTypeInfoService.GetSelrolio_carTypeInfoById((int)row["carLeixing"]);
				selrolio_chexingInfo.Pinpai = selrolio_pinpaiInfoService.GetSelrolio_pinpaiInfoById((int)row["pinpai"]);

				selrolio_chexingInfo.Id = (int) row["id"];
				selrolio_chexingInfo.CarName = (string) row["carName"];
				selrolio_chexingInfo.CarLogo = (string) row["carLogo"];

				selrolio_chexingInfoList.Add(selrolio_chexingInfo);
			}

			return selrolio_chexingInfoList;


        }

		#endregion
		#region  Select All

		/// <summary>
		/// 得到表Zlgs_chexingInfo的所有记录
		/// </summary>
		public IList<Selrolio_chexingInfo> GetSelrolio_chexingInfos()
		{
			string storedProcName = "GetSelrolio_chexingInfos";
			// The procedure takes no arguments, so an empty parameter array is passed.
			SqlParameter[] parameters = 
			{			};

			DataTable table = DBHelper.GetTable(storedProcName, parameters);
			List<Selrolio_chexingInfo> selrolio_chexingInfoList = new List<Selrolio_chexingInfo>();
            Selrolio_carTypeInfoService selrolio_carTypeInfoService = new Selrolio_carTypeInfoService();
            Selrolio_pinpaiInfoService selrolio_pinpaiInfoService = new Selrolio_pinpaiInfoService();
            foreach (DataRow row in table.Rows)
			{
				Selrolio_chexingInfo selrolio_chexingInfo = new Selrolio_chexingInfo();
                selrolio_chexingInfo.CarLeixing = selrolio_carTypeInfoService.GetSelrolio_carTypeInfoById((int)row["carLeixing"]);
				selrolio_chexingInfo.Pinpai = selrolio_pinpaiInfoService.GetSelrolio_pinpaiInfoById((int)row["pinpai"]);

				selrolio_chexingInfo.Id = (int) row["id"];
				selrolio_chexingInfo.CarName = (string) row["carName"];
				selrolio_chexingInfo.CarLogo = (string) row["carLogo"];

				selrolio_chexingInfoList.Add(selrolio_chexingInfo);
			}

			return selrolio_chexingInfoList;


		}


		#endregion
		
		#region  Select By Pages

		/// <summary>
		/// 根据分页信息得到表Zlgs_chexingInfo的数据表
		/// </summary>
		public IList<Selrolio_chexingInfo> GetSelrolio_chexingInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string storedProcName = "GetSelrolio_chexingInfoByPages";

			// @count is declared as an Int32 output parameter with no input value; the procedure
			// fills it, and its value is handed back through the count argument.
			SqlParameter parameter = new SqlParameter();
			parameter.DbType = DbType.Int32;
			parameter.ParameterName = "@count";
			parameter.Direction=ParameterDirection.Output;

			SqlParameter[] parameters = 
			{
				new SqlParameter("@pageIndex", pageIndex),
				new SqlParameter("@pageSize", pageSize),
				parameter
			};

			// Rows are converted exactly as in the other list queries; pageIndex and pageSize are
			// passed through unchecked, so the procedure alone decides which rows make up a page.
			DataTable table = DBHelper.GetTable(storedProcName, parameters);
			List<Selrolio_chexingInfo> selrolio_chexingInfoList = new List<Selrolio_chexingInfo>();
            Selrolio_carTypeInfoService selrolio_carTypeInfoService = new Selrolio_carTypeInfoService();
            Selrolio_pinpaiInfoService selrolio_pinpaiInfoService = new Selrolio_pinpaiInfoService();
            foreach (DataRow row in table.Rows)
			{
				Selrolio_chexingInfo selrolio_chexingInfo = new Selrolio_chexingInfo();
                selrolio_chexingInfo.CarLeixing = selrolio_carTypeInfoService.GetSelrolio_carTypeInfoById((int)row["carLeixing"]);
				selrolio_chexingInfo.Pinpai = selrolio_pinpaiInfoService.GetSelrolio_pinpaiInfoById((int)row["pinpai"]);

				selrolio_chexingInfo.Id = (int) row["id"];
				selrolio_chexingInfo.CarName = (string) row["carName"];
				selrolio_chexingInfo.CarLogo = (string) row["carLogo"];

				selrolio_chexingInfoList.Add(selrolio_chexingInfo);
			}

			// parameters[2] is the @count parameter placed third in the array; its Value is read
			// only after GetTable has run the procedure, and moving it within the array would
			// require changing this index.
			count=int.Parse(parameters[2].Value.ToString());
			return selrolio_chexingInfoList;

		}

		#endregion
		
		#region  Select By Sorted Fields

		/// <summary>
		/// 根据排序字段，取指定的排序的表Zlgs_chexingInfo
		/// </summary>
		public IList<Selrolio_chexingInfo> GetSelrolio_chexingInfoBySorted(Selrolio_chexingInfoFields selrolio_chexingInfoFields)
		{

			string storedProcName = "GetSelrolio_chexingInfoBySorted";

			// ToString on the enum sends the member's name, not its numeric value, so renaming a
			// member of Selrolio_chexingInfoFields changes the text the procedure receives.
			SqlParameter[] parameters = 
			{
				new SqlParameter("@orderField", selrolio_chexingInfoFields.ToString())
			};

			DataTable table = DBHelper.GetTable(storedProcName, parameters);
			List<Selrolio_chexingInfo> selrolio_chexingInfoList = new List<Selrolio_chexingInfo>();
            Selrolio_carTypeInfoService selrolio_carTypeInfoService = new Selrolio_carTypeInfoService();
            Selrolio_pinpaiInfoService selrolio_pinpaiInfoService = new Selrolio_pinpaiInfoService();
            foreach (DataRow row in table.Rows)
			{
				Selrolio_chexingInfo selrolio_chexingInfo = new Selrolio_chexingInfo();
                selrolio_chexingInfo.CarLeixing = selrolio_carTypeInfoService.GetSelrolio_carTypeInfoById((int)row["carLeixing"]);
				selrolio_chexingInfo.Pinpai = selrolio_pinpaiInfoService.GetSelrolio_pinpaiInfoById((int)row["pinpai"]);

				selrolio_chexingInfo.Id = (int) row["id"];
				selrolio_chexingInfo.CarName = (string) row["carName"];
				selrolio_chexingInfo.CarLogo = (string) row["carLogo"];

				selrolio_chexingInfoList.Add(selrolio_chexingInfo);
			}
			return selrolio_chexingInfoList;

		}

		/// <summary>
		/// 根据排序字段，和排序类型，取指定的排序的表Zlgs_chexingInfo
		/// </summary>
		public IList<Selrolio_chexingInfo> GetSelrolio_chexingInfoBySortedAndOrder(Selrolio_chexingInfoFields selrolio_chexingInfoFields, SortOrderEnum sortOrderEnum)
		{
			string storedProcName = "GetSelrolio_chexingInfoBySortedAndOrder";

			// Both the sort field and the direction are sent as enum member names, in @orderField
			// and @SortOrderEnum.
			SqlParameter[] parameters = 
			{
				new SqlParameter("@orderField", selrolio_chexingInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
			};

			DataTable table = DBHelper.GetTable(storedProcName, parameters);
			List<Selrolio_chexingInfo> selrolio_chexingInfoList = new List<Selrolio_chexingInfo>();
            Selrolio_carTypeInfoService selrolio_carTypeInfoService = new Selrolio_carTypeInfoService();
            Selrolio_pinpaiInfoService selrolio_pinpaiInfoService = new Selrolio_pinpaiInfoService();
            foreach (DataRow row in table.Rows)
			{
				// Each row goes through the same two lookups and three column casts as every other
				// read in this class.
				Selrolio_chexingInfo selrolio_chexingInfo = new Selrolio_chexingInfo();
                selrolio_chexingInfo.CarLeixing = selrolio_carTypeInfoService.GetSelrolio_carTypeInfoById((int)row["carLeixing"]);
				selrolio_chexingInfo.Pinpai = selrolio_pinpaiInfoService.GetSelrolio_pinpaiInfoById((int)row["pinpai"]);

				selrolio_chexingInfo.Id = (int) row["id"];
				selrolio_chexingInfo.CarName = (string) row["carName"];
				selrolio_chexingInfo.CarLogo = (string) row["carLogo"];

				selrolio_chexingInfoList.Add(selrolio_chexingInfo);
			}
			return selrolio_chexingInfoList;
		}

		#endregion

		#endregion
	}
}

/*
 * Stores and reads hire-car records, each with a brand, a series, an owning user and a status.
 * Every method puts its values into an SqlParameter array, hands a fixed command name to DBHelper,
 * and then uses the scalar, count or DataTable that comes back. Read methods turn each row into a
 * Model.Selrolio_HireCarInfo. Full reads replace the four foreign-key ids with objects fetched
 * through CarBrandInfoService, CarSeriesInfoService, SelrolioUserInfoService and
 * Selrolio_CarStatuService. The class has no fields, so no state is shared between calls and
 * callers need not call methods in any order. The two "NotAll" queries skip those lookups and fill
 * only five properties.
 */
using System;
using System.Collections.Generic;
using IDAL;
using System.Data;
using System.Data.SqlClient;
using Model;
namespace SQLServerDAL
{
   /// <summary>
   /// Implements ISelrolio_HireCarInfoService with instance methods only. It declares no fields and
   /// no constructor, so an instance can be created freshly for each call, as the other services
   /// are created inside its own methods.
   /// </summary>
   public class Selrolio_HireCarInfoService:ISelrolio_HireCarInfoService
   {
        /// <summary>
        /// 增加一个 Selrolio_HireCarInfo
        /// </summary>
          public Model.Selrolio_HireCarInfo AddSelrolio_HireCarInfo(Model.Selrolio_HireCarInfo selrolio_HireCarInfo)
            {
                // Both Add overloads use this same command name, so they reach the same database
                // command with the same fourteen parameters. The object overload reads the ids
                // from the nested model objects, and the scalar overload takes them directly.
                string commandText = "AddSelrolio_HireCarInfo";
                 // CarBrand, CarSeries, Selrolio and Status must all be set. Each one is dereferenced
                 // for its Id, so a null reference throws here before any database call is made.
                 SqlParameter[] paras ={
									   new SqlParameter("@carBrand",selrolio_HireCarInfo.CarBrand.Id),
										new SqlParameter("@carSeries",selrolio_HireCarInfo.CarSeries.Id),
										new SqlParameter("@carType",selrolio_HireCarInfo.CarType),
										new SqlParameter("@carShape",selrolio_HireCarInfo.CarShape),
										new SqlParameter("@seatCount",selrolio_HireCarInfo.SeatCount),
										new SqlParameter("@gearBox",selrolio_HireCarInfo.GearBox),
										new SqlParameter("@priceOneDay",selrolio_HireCarInfo.PriceOneDay),
										new SqlParameter("@selrolio",selrolio_HireCarInfo.Selrolio.Id),
										new SqlParameter("@status",selrolio_HireCarInfo.Status.Id),
										new SqlParameter("@priceOneMonth",selrolio_HireCarInfo.PriceOneMonth),
										new SqlParameter("@overtopMileagePrice",selrolio_HireCarInfo.OvertopMileagePrice),
										new SqlParameter("@overtopTimePrice",selrolio_HireCarInfo.OvertopTimePrice),
										new SqlParameter("@isAlowBuddy",selrolio_HireCarInfo.IsAlowBuddy),
										new SqlParameter("@logo",selrolio_HireCarInfo.Logo)};
                // GetScalar's result is the only source of the new record's id. The command must
                // return a value whose text is a plain integer.
                object scalar=DBHelper.GetScalar(commandText, paras);
                // The value goes through ToString before int.Parse, so any numeric type with an
                // integer text works. A decimal 42 becomes "42" and Id becomes 42. A null result
                // throws on ToString, and DBNull gives "" and throws FormatException. In either
                // case the object keeps its old Id.
                selrolio_HireCarInfo.Id = int.Parse(scalar.ToString());
                // The same instance the caller passed in is returned with Id filled in. Holding
                // either reference is enough to see the new id.
                return selrolio_HireCarInfo;

            }///<summary>
			/// 增加一个 Selrolio_HireCarInfo
			///</summary>
			/// <param name="carBrand">carBrand</param>
			/// <param name="carSeries">carSeries</param>
			/// <param name="carType">carType</param>
			/// <param name="carShape">carShape</param>
			/// <param name="seatCount">seatCount</param>
			/// <param name="gearBox">gearBox</param>
			/// <param name="priceOneDay">priceOneDay</param>
			/// <param name="selrolio">selrolio</param>
			/// <param name="status">status</param>
			/// <param name="priceOneMonth">priceOneMonth</param>
			/// <param name="overtopMileagePrice">overtopMileagePrice</param>
			/// <param name="overtopTimePrice">overtopTimePrice</param>
			/// <param name="isAlowBuddy">isAlowBuddy</param>
			/// <param name="logo">logo</param>
			/// <returns>增加一个 Selrolio_HireCarInfo</returns>
			public Model.Selrolio_HireCarInfo AddSelrolio_HireCarInfo( int  carBrand, int  carSeries, string  carType, string  carShape, int  seatCount, string  gearBox, int  priceOneDay, int  selrolio, int  status, int  priceOneMonth, int  overtopMileagePrice, int  overtopTimePrice, bool  isAlowBuddy, string  logo)
        {
            // Overload for callers that hold only raw ids and values. It builds the model object
            // itself, so the caller gets back a fully populated record rather than only an id.
            string commandText = "AddSelrolio_HireCarInfo";
            // Parameter names and order match the object overload exactly. Only the ids are sent
            // here, so no nested object is dereferenced while the array is built.
            SqlParameter[] paras ={
									   new SqlParameter("@carBrand",carBrand),
										new SqlParameter("@carSeries",carSeries),
										new SqlParameter("@carType",carType),
										new SqlParameter("@carShape",carShape),
										new SqlParameter("@seatCount",seatCount),
										new SqlParameter("@gearBox",gearBox),
										new SqlParameter("@priceOneDay",priceOneDay),
										new SqlParameter("@selrolio",selrolio),
										new SqlParameter("@status",status),
										new SqlParameter("@priceOneMonth",priceOneMonth),
										new SqlParameter("@overtopMileagePrice",overtopMileagePrice),
										new SqlParameter("@overtopTimePrice",overtopTimePrice),
										new SqlParameter("@isAlowBuddy",isAlowBuddy),
										new SqlParameter("@logo",logo)};
            // The returned object is built before the insert runs. Its related objects come from
            // four separate reads, one through each of the other services.
            Model.Selrolio_HireCarInfo selrolio_HireCarInfo = new Model.Selrolio_HireCarInfo();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            Selrolio_CarStatuService selrolio_CarStatuService = new Selrolio_CarStatuService();
            // These four lookups run before GetScalar. They show the related rows as they are
            // before this record exists. If any lookup throws, the insert is never attempted.
            selrolio_HireCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById(carBrand);
            selrolio_HireCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById(carSeries);
            selrolio_HireCarInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById(selrolio);
            selrolio_HireCarInfo.Status = selrolio_CarStatuService.GetSelrolio_CarStatuById(status);
            // The plain values are copied straight from the arguments, so the returned object
            // holds exactly what was sent, not values read back from the database.
            selrolio_HireCarInfo.CarType = carType ;
            selrolio_HireCarInfo.CarShape = carShape ;
            selrolio_HireCarInfo.SeatCount = seatCount ;
            selrolio_HireCarInfo.GearBox = gearBox ;
            selrolio_HireCarInfo.PriceOneDay = priceOneDay ;
            selrolio_HireCarInfo.PriceOneMonth = priceOneMonth ;
            selrolio_HireCarInfo.OvertopMileagePrice = overtopMileagePrice ;
            selrolio_HireCarInfo.OvertopTimePrice = overtopTimePrice ;
            selrolio_HireCarInfo.IsAlowBuddy = isAlowBuddy ;
            selrolio_HireCarInfo.Logo = logo ;
            // The id comes back the same way as in the object overload. It is parsed from the
            // scalar's text, and the same failures apply if the result is null or not an integer.
            object scalar=DBHelper.GetScalar(commandText, paras);
            selrolio_HireCarInfo.Id = int.Parse(scalar.ToString());
            return selrolio_HireCarInfo;

        }

        /// <summary>
        /// 更新一个 Selrolio_HireCarInfo
        /// </summary>
		public int UpdateSelrolio_HireCarInfo(Model.Selrolio_HireCarInfo selrolio_HireCarInfo)
        {
            // Same parameters as Add plus @id, which picks the row to change. Every column is
            // sent, so a field left unset on the model object overwrites the stored value with
            // that unset value.
            string commandText = "UpdateSelrolio_HireCarInfo";
            // As with Add, CarBrand, CarSeries, Selrolio and Status must be non-null here, because
            // each is dereferenced for its Id while the array is built.
            SqlParameter[] paras ={
									   new SqlParameter("@id",selrolio_HireCarInfo.Id),
										new SqlParameter("@carBrand",selrolio_HireCarInfo.CarBrand.Id),
										new SqlParameter("@carSeries",selrolio_HireCarInfo.CarSeries.Id),
										new SqlParameter("@carType",selrolio_HireCarInfo.CarType),
										new SqlParameter("@carShape",selrolio_HireCarInfo.CarShape),
										new SqlParameter("@seatCount",selrolio_HireCarInfo.SeatCount),
										new SqlParameter("@gearBox",selrolio_HireCarInfo.GearBox),
										new SqlParameter("@priceOneDay",selrolio_HireCarInfo.PriceOneDay),
										new SqlParameter("@selrolio",selrolio_HireCarInfo.Selrolio.Id),
										new SqlParameter("@status",selrolio_HireCarInfo.Status.Id),
										new SqlParameter("@priceOneMonth",selrolio_HireCarInfo.PriceOneMonth),
										new SqlParameter("@overtopMileagePrice",selrolio_HireCarInfo.OvertopMileagePrice),
										new SqlParameter("@overtopTimePrice",selrolio_HireCarInfo.OvertopTimePrice),
										new SqlParameter("@isAlowBuddy",selrolio_HireCarInfo.IsAlowBuddy),
										new SqlParameter("@logo",selrolio_HireCarInfo.Logo)};
            // Returns the number reported by ExecuteCommand unchanged. This method adds no check
            // of its own on that number.
            int count=DBHelper.ExecuteCommand(commandText, paras);
            return count;
        }

        /// <summary>
        /// 更新一个 Selrolio_HireCarInfo
        /// </summary>
		/// <param name="id">id</param>
		/// <param name="carBrand">carBrand</param>
		/// <param name="carSeries">carSeries</param>
		/// <param name="carType">carType</param>
		/// <param name="carShape">carShape</param>
		/// <param name="seatCount">seatCount</param>
		/// <param name="gearBox">gearBox</param>
		/// <param name="priceOneDay">priceOneDay</param>
		/// <param name="selrolio">selrolio</param>
		/// <param name="status">status</param>
		/// <param name="priceOneMonth">priceOneMonth</param>
		/// <param name="overtopMileagePrice">overtopMileagePrice</param>
		/// <param name="overtopTimePrice">overtopTimePrice</param>
		/// <param name="isAlowBuddy">isAlowBuddy</param>
		/// <param name="logo">logo</param>
		/// <returns>更新一个 Selrolio_HireCarInfo</returns>
		public int UpdateSelrolio_HireCarInfo( int  id, int  carBrand, int  carSeries, string  carType, string  carShape, int  seatCount, string  gearBox, int  priceOneDay, int  selrolio, int  status, int  priceOneMonth, int  overtopMileagePrice, int  overtopTimePrice, bool  isAlowBuddy, string  logo)
        {
            // Scalar overload of the update. No model object is built and no related lookups run,
            // so it costs only the one command.
            string commandText = "UpdateSelrolio_HireCarInfo";
           SqlParameter[] paras =
			   {
				   new SqlParameter("@id",id),
			        new SqlParameter("@carBrand",carBrand),
			        new SqlParameter("@carSeries",carSeries),
			        new SqlParameter("@carType",carType),
			        new SqlParameter("@carShape",carShape),
			        new SqlParameter("@seatCount",seatCount),
			        new SqlParameter("@gearBox",gearBox),
			        new SqlParameter("@priceOneDay",priceOneDay),
			        new SqlParameter("@selrolio",selrolio),
			        new SqlParameter("@status",status),
			        new SqlParameter("@priceOneMonth",priceOneMonth),
			        new SqlParameter("@overtopMileagePrice",overtopMileagePrice),
			        new SqlParameter("@overtopTimePrice",overtopTimePrice),
			        new SqlParameter("@isAlowBuddy",isAlowBuddy),
			        new SqlParameter("@logo",logo)
			    };
            int count=DBHelper.ExecuteCommand(commandText, paras);
            return count;
        }

        /// <summary>
        /// 通过主键删除一个 Selrolio_HireCarInfo
        /// </summary>
		public int DeleteSelrolio_HireCarInfoById(int   id)
        {
            // Removes a single record by its id. The returned number comes straight from
            // ExecuteCommand.
            string commandText = "DeleteSelrolio_HireCarInfoById";
           SqlParameter[] paras ={new SqlParameter("@id",id)};
            int count=DBHelper.ExecuteCommand(commandText, paras);
            return count;
        }

        /// <summary>
        /// 通过 CarBrandInfo 删除一个或多个 Selrolio_HireCarInfo
        /// </summary>
        /// <param name="carBrand">carBrand</param>
        /// <returns>通过 CarBrandInfo 删除一个或多个 Selrolio_HireCarInfo</returns>
		public int DeleteSelrolio_HireCarInfoByCarBrandInfo(int   carBrand)
        {
            // The argument is a brand id, not a hire-car id. Every record that refers to that
            // brand is in scope, so one call can remove many records.
            string commandText = "DeleteSelrolio_HireCarInfoByCarBrandInfo";
           SqlParameter[] paras ={new SqlParameter("@carBrand", carBrand)};
            int count=DBHelper.ExecuteCommand(commandText, paras);
            return count;
        }

        /// <summary>
        /// 通过 CarSeriesInfo 删除一个或多个 Selrolio_HireCarInfo
        /// </summary>
        /// <param name="carSeries">carSeries</param>
        /// <returns>通过 CarSeriesInfo 删除一个或多个 Selrolio_HireCarInfo</returns>
		public int DeleteSelrolio_HireCarInfoByCarSeriesInfo(int   carSeries)
        {
            // Same pattern as the brand delete, keyed on a series id, so it can remove every
            // record of that series at once.
            string commandText = "DeleteSelrolio_HireCarInfoByCarSeriesInfo";
           SqlParameter[] paras ={new SqlParameter("@carSeries", carSeries)};
            int count=DBHelper.ExecuteCommand(commandText, paras);
            return count;
        }

        /// <summary>
        /// 通过 Selrolio_UserInfo 删除一个或多个 Selrolio_HireCarInfo
        /// </summary>
        /// <param name="selrolio">selrolio</param>
        /// <returns>通过 Selrolio_UserInfo 删除一个或多个 Selrolio_HireCarInfo</returns>
		public int DeleteSelrolio_HireCarInfoBySelrolioUserInfo(int   selrolio)
        {
            // Keyed on the owning user's id. One call can remove all of that user's hire-car
            // records.
            string commandText = "DeleteSelrolio_HireCarInfoBySelrolioUserInfo";
           SqlParameter[] paras ={new SqlParameter("@selrolio", selrolio)};
            int count=DBHelper.ExecuteCommand(commandText, paras);
            return count;
        }

        /// <summary>
        /// 通过 Selrolio_CarStatu 删除一个或多个 Selrolio_HireCarInfo
        /// </summary>
        /// <param name="status">status</param>
        /// <returns>通过 Selrolio_CarStatu 删除一个或多个 Selrolio_HireCarInfo</returns>
		public int DeleteSelrolio_HireCarInfoBySelrolio_CarStatu(int   status)
        {
            // Keyed on a status id. Every record that currently has that status is in scope for
            // removal.
            string commandText = "DeleteSelrolio_HireCarInfoBySelrolio_CarStatu";
           SqlParameter[] paras ={new SqlParameter("@status", status)};
            int count=DBHelper.ExecuteCommand(commandText, paras);
            return count;
        }

        /// <summary>
        /// 通过 id 取得一个 Selrolio_HireCarInfo
        /// </summary>
		public Model.Selrolio_HireCarInfo GetSelrolio_HireCarInfoById(int   id)
        {
            // Reads one record by id. Unlike the NotAll queries, it resolves all four related
            // objects.
            string commandText = "GetSelrolio_HireCarInfoById";
            SqlParameter[] paras ={new SqlParameter("@id", id)};
            DataTable table=DBHelper.GetTable(commandText, paras);
            // An empty result means no match, and the method returns null instead of throwing.
            // Callers must null-check before using the result.
            if (table.Rows.Count == 0)
                return null;
            Model.Selrolio_HireCarInfo selrolio_HireCarInfo = new Model.Selrolio_HireCarInfo();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            Selrolio_CarStatuService selrolio_CarStatuService = new Selrolio_CarStatuService();
            // Only the first row is read. If the command returns more than one row, the extra rows
            // are ignored.
            DataRow row=table.Rows[0];
            // Each foreign-key column is unboxed to int and then fetched through its own service,
            // which adds four extra reads to this one. A DBNull in any of these columns makes the
            // cast throw InvalidCastException.
            selrolio_HireCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
            selrolio_HireCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
            selrolio_HireCarInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
            selrolio_HireCarInfo.Status = selrolio_CarStatuService.GetSelrolio_CarStatuById((int)row["status"]);
            // Direct unboxing casts need exact types. The result must give int, string and bool
            // values, for example SQL int, a character type and bit. A bigint or smallint column
            // would throw InvalidCastException even when its value fits.
            selrolio_HireCarInfo.Id = (int)row["id"];
            selrolio_HireCarInfo.CarType = (string)row["carType"];
            selrolio_HireCarInfo.CarShape = (string)row["carShape"];
            selrolio_HireCarInfo.SeatCount = (int)row["seatCount"];
            selrolio_HireCarInfo.GearBox = (string)row["gearBox"];
            selrolio_HireCarInfo.PriceOneDay = (int)row["priceOneDay"];
            selrolio_HireCarInfo.PriceOneMonth = (int)row["priceOneMonth"];
            selrolio_HireCarInfo.OvertopMileagePrice = (int)row["overtopMileagePrice"];
            selrolio_HireCarInfo.OvertopTimePrice = (int)row["overtopTimePrice"];
            selrolio_HireCarInfo.IsAlowBuddy = (bool)row["isAlowBuddy"];
            selrolio_HireCarInfo.Logo = (string)row["logo"];
            return selrolio_HireCarInfo;
        }

        /// <summary>
        /// 通过 CarBrandInfo 得到多个 Selrolio_HireCarInfo
        /// </summary>
		public IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfoByCarBrandInfo(int   carBrand)
        {
            // Lists every record that refers to one brand id. Each row is mapped with the same
            // full mapping as GetSelrolio_HireCarInfoById.
            string commandText = "GetSelrolio_HireCarInfoByCarBrandInfo";
            SqlParameter[] paras ={new SqlParameter("@carBrand", carBrand)};
            DataTable table=DBHelper.GetTable(commandText, paras);
            // The list is created before the loop, so a query with no rows returns an empty list,
            // never null.
            IList<Model.Selrolio_HireCarInfo> selrolio_HireCarInfoList = new List<Model.Selrolio_HireCarInfo>();
            // The four services are created once per call and reused for every row, rather than
            // once per row.
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            Selrolio_CarStatuService selrolio_CarStatuService = new Selrolio_CarStatuService();
            // Each row costs four further reads through the services. A result of 10 rows
            // therefore makes 1 + 40 database calls in all.
            foreach (DataRow row in table.Rows)
            {
                Model.Selrolio_HireCarInfo selrolio_HireCarInfo = new Model.Selrolio_HireCarInfo();
                selrolio_HireCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                selrolio_HireCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                selrolio_HireCarInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                selrolio_HireCarInfo.Status = selrolio_CarStatuService.GetSelrolio_CarStatuById((int)row["status"]);
                selrolio_HireCarInfo.Id = (int)row["id"];
                selrolio_HireCarInfo.CarType = (string)row["carType"];
                selrolio_HireCarInfo.CarShape = (string)row["carShape"];
                selrolio_HireCarInfo.SeatCount = (int)row["seatCount"];
                selrolio_HireCarInfo.GearBox = (string)row["gearBox"];
                selrolio_HireCarInfo.PriceOneDay = (int)row["priceOneDay"];
                selrolio_HireCarInfo.PriceOneMonth = (int)row["priceOneMonth"];
                selrolio_HireCarInfo.OvertopMileagePrice = (int)row["overtopMileagePrice"];
                selrolio_HireCarInfo.OvertopTimePrice = (int)row["overtopTimePrice"];
                selrolio_HireCarInfo.IsAlowBuddy = (bool)row["isAlowBuddy"];
                selrolio_HireCarInfo.Logo = (string)row["logo"];
                // Items are added in the order the DataTable holds the rows, so the list keeps the
                // order the command returned.
                selrolio_HireCarInfoList.Add(selrolio_HireCarInfo);
			}
            return selrolio_HireCarInfoList;
        }

        /// <summary>
        /// 通过 CarSeriesInfo 得到多个 Selrolio_HireCarInfo
        /// </summary>
		public IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfoByCarSeriesInfo(int   carSeries)
        {
            // Same as the brand list but filtered by series id. The empty result, the per-row
            // lookups and the cast rules all carry over.
            string commandText = "GetSelrolio_HireCarInfoByCarSeriesInfo";
            SqlParameter[] paras ={new SqlParameter("@carSeries", carSeries)};
            DataTable table=DBHelper.GetTable(commandText, paras);
            IList<Model.Selrolio_HireCarInfo> selrolio_HireCarInfoList = new List<Model.Selrolio_HireCarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            Selrolio_CarStatuService selrolio_CarStatuService = new Selrolio_CarStatuService();
            foreach (DataRow row in table.Rows)
            {
                Model.Selrolio_HireCarInfo selrolio_HireCarInfo = new Model.Selrolio_HireCarInfo();
                selrolio_HireCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                selrolio_HireCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                selrolio_HireCarInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                selrolio_HireCarInfo.Status = selrolio_CarStatuService.GetSelrolio_CarStatuById((int)row["status"]);
                selrolio_HireCarInfo.Id = (int)row["id"];
                selrolio_HireCarInfo.CarType = (string)row["carType"];
                selrolio_HireCarInfo.CarShape = (string)row["carShape"];
                selrolio_HireCarInfo.SeatCount = (int)row["seatCount"];
                selrolio_HireCarInfo.GearBox = (string)row["gearBox"];
                selrolio_HireCarInfo.PriceOneDay = (int)row["priceOneDay"];
                selrolio_HireCarInfo.PriceOneMonth = (int)row["priceOneMonth"];
                selrolio_HireCarInfo.OvertopMileagePrice = (int)row["overtopMileagePrice"];
                selrolio_HireCarInfo.OvertopTimePrice = (int)row["overtopTimePrice"];
                selrolio_HireCarInfo.IsAlowBuddy = (bool)row["isAlowBuddy"];
                selrolio_HireCarInfo.Logo = (string)row["logo"];
                selrolio_HireCarInfoList.Add(selrolio_HireCarInfo);
			}
            return selrolio_HireCarInfoList;
        }

        /// <summary>
        /// 通过 Selrolio_UserInfo 得到多个 Selrolio_HireCarInfo
        /// </summary>
		public IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfoBySelrolioUserInfo(int   selrolio)
        {
            // Lists the records that belong to one user id, with the same full per-row mapping and
            // lookups.
            string commandText = "GetSelrolio_HireCarInfoBySelrolioUserInfo";
            SqlParameter[] paras ={new SqlParameter("@selrolio", selrolio)};
            DataTable table=DBHelper.GetTable(commandText, paras);
            IList<Model.Selrolio_HireCarInfo> selrolio_HireCarInfoList = new List<Model.Selrolio_HireCarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            Selrolio_CarStatuService selrolio_CarStatuService = new Selrolio_CarStatuService();
            foreach (DataRow row in table.Rows)
            {
                Model.Selrolio_HireCarInfo selrolio_HireCarInfo = new Model.Selrolio_HireCarInfo();
                selrolio_HireCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                selrolio_HireCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                selrolio_HireCarInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                selrolio_HireCarInfo.Status = selrolio_CarStatuService.GetSelrolio_CarStatuById((int)row["status"]);
                selrolio_HireCarInfo.Id = (int)row["id"];
                selrolio_HireCarInfo.CarType = (string)row["carType"];
                selrolio_HireCarInfo.CarShape = (string)row["carShape"];
                selrolio_HireCarInfo.SeatCount = (int)row["seatCount"];
                selrolio_HireCarInfo.GearBox = (string)row["gearBox"];
                selrolio_HireCarInfo.PriceOneDay = (int)row["priceOneDay"];
                selrolio_HireCarInfo.PriceOneMonth = (int)row["priceOneMonth"];
                selrolio_HireCarInfo.OvertopMileagePrice = (int)row["overtopMileagePrice"];
                selrolio_HireCarInfo.OvertopTimePrice = (int)row["overtopTimePrice"];
                selrolio_HireCarInfo.IsAlowBuddy = (bool)row["isAlowBuddy"];
                selrolio_HireCarInfo.Logo = (string)row["logo"];
                selrolio_HireCarInfoList.Add(selrolio_HireCarInfo);
			}
            return selrolio_HireCarInfoList;
        }

        /// <summary>
        /// 通过 Selrolio_CarStatu 得到多个 Selrolio_HireCarInfo
        /// </summary>
		public IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfoBySelrolio_CarStatu(int   status)
        {
            // Lists the records that have one status id, mapped the same way as the other full
            // lists.
            string commandText = "GetSelrolio_HireCarInfoBySelrolio_CarStatu";
            SqlParameter[] paras ={new SqlParameter("@status", status)};
            DataTable table=DBHelper.GetTable(commandText, paras);
            IList<Model.Selrolio_HireCarInfo> selrolio_HireCarInfoList = new List<Model.Selrolio_HireCarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            Selrolio_CarStatuService selrolio_CarStatuService = new Selrolio_CarStatuService();
            foreach (DataRow row in table.Rows)
            {
                Model.Selrolio_HireCarInfo selrolio_HireCarInfo = new Model.Selrolio_HireCarInfo();
                selrolio_HireCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                selrolio_HireCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                selrolio_HireCarInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                selrolio_HireCarInfo.Status = selrolio_CarStatuService.GetSelrolio_CarStatuById((int)row["status"]);
                selrolio_HireCarInfo.Id = (int)row["id"];
                selrolio_HireCarInfo.CarType = (string)row["carType"];
                selrolio_HireCarInfo.CarShape = (string)row["carShape"];
                selrolio_HireCarInfo.SeatCount = (int)row["seatCount"];
                selrolio_HireCarInfo.GearBox = (string)row["gearBox"];
                selrolio_HireCarInfo.PriceOneDay = (int)row["priceOneDay"];
                selrolio_HireCarInfo.PriceOneMonth = (int)row["priceOneMonth"];
                selrolio_HireCarInfo.OvertopMileagePrice = (int)row["overtopMileagePrice"];
                selrolio_HireCarInfo.OvertopTimePrice = (int)row["overtopTimePrice"];
                selrolio_HireCarInfo.IsAlowBuddy = (bool)row["isAlowBuddy"];
                selrolio_HireCarInfo.Logo = (string)row["logo"];
                selrolio_HireCarInfoList.Add(selrolio_HireCarInfo);
			}
            return selrolio_HireCarInfoList;
        }


        /// <summary>
        /// 得到所有的 Selrolio_HireCarInfo
        /// </summary>
        /// <returns>多个 Selrolio_HireCarInfo</returns>
		public IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfos()
        {
            // The empty array still goes to GetTable, so the command takes no parameters and
            // returns every record. For N rows this makes 4N extra lookups.
            string commandText = "GetSelrolio_HireCarInfos";
            SqlParameter[] paras ={};
            DataTable table=DBHelper.GetTable(commandText, paras);
            IList<Model.Selrolio_HireCarInfo> selrolio_HireCarInfoList = new List<Model.Selrolio_HireCarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            Selrolio_CarStatuService selrolio_CarStatuService = new Selrolio_CarStatuService();
            foreach (DataRow row in table.Rows)
            {
                Model.Selrolio_HireCarInfo selrolio_HireCarInfo = new Model.Selrolio_HireCarInfo();
                selrolio_HireCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                selrolio_HireCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                selrolio_HireCarInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                selrolio_HireCarInfo.Status = selrolio_CarStatuService.GetSelrolio_CarStatuById((int)row["status"]);
                selrolio_HireCarInfo.Id = (int)row["id"];
                selrolio_HireCarInfo.CarType = (string)row["carType"];
                selrolio_HireCarInfo.CarShape = (string)row["carShape"];
                selrolio_HireCarInfo.SeatCount = (int)row["seatCount"];
                selrolio_HireCarInfo.GearBox = (string)row["gearBox"];
                selrolio_HireCarInfo.PriceOneDay = (int)row["priceOneDay"];
                selrolio_HireCarInfo.PriceOneMonth = (int)row["priceOneMonth"];
                selrolio_HireCarInfo.OvertopMileagePrice = (int)row["overtopMileagePrice"];
                selrolio_HireCarInfo.OvertopTimePrice = (int)row["overtopTimePrice"];
                selrolio_HireCarInfo.IsAlowBuddy = (bool)row["isAlowBuddy"];
                selrolio_HireCarInfo.Logo = (string)row["logo"];
                selrolio_HireCarInfoList.Add(selrolio_HireCarInfo);
			}
            return selrolio_HireCarInfoList;

        }

        /// <summary>
        /// 得到所有的 Selrolio_HireCarInfo（分页）
        /// </summary>
        /// <returns>多个 Selrolio_HireCarInfo</returns>
		public IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfoByPages(int  pageIndex, int pageSize, out int count)
        {
            // One page of records plus an output value, @count, handed back through the out
            // parameter.
            string commandText = "GetSelrolio_HireCarInfoByPages";
             // The output parameter is built on its own, not through the (name, value)
             // constructor, so that its DbType and Direction can be set. It has no value until the
             // command has run.
             SqlParameter output = new SqlParameter();
			output.DbType = DbType.Int32;
			output.ParameterName = "@count";
			output.Direction = ParameterDirection.Output;
            // The order of this array matters. The output parameter must stay at index 2, because
            // the value is read back by position further down.
            SqlParameter[] paras ={new SqlParameter("@pageIndex", pageIndex),
					new SqlParameter("@pageSize", pageSize), output};
            // The rows in the table are the page chosen by pageIndex and pageSize. Which rows
            // those are, and whether paging starts at 0 or 1, is decided by the command, not here.
            DataTable table=DBHelper.GetTable(commandText, paras);
            IList<Model.Selrolio_HireCarInfo> selrolio_HireCarInfoList = new List<Model.Selrolio_HireCarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            Selrolio_CarStatuService selrolio_CarStatuService = new Selrolio_CarStatuService();
            foreach (DataRow row in table.Rows)
            {
                Model.Selrolio_HireCarInfo selrolio_HireCarInfo = new Model.Selrolio_HireCarInfo();
                selrolio_HireCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                selrolio_HireCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                selrolio_HireCarInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                selrolio_HireCarInfo.Status = selrolio_CarStatuService.GetSelrolio_CarStatuById((int)row["status"]);
                selrolio_HireCarInfo.Id = (int)row["id"];
                selrolio_HireCarInfo.CarType = (string)row["carType"];
                selrolio_HireCarInfo.CarShape = (string)row["carShape"];
                selrolio_HireCarInfo.SeatCount = (int)row["seatCount"];
                selrolio_HireCarInfo.GearBox = (string)row["gearBox"];
                selrolio_HireCarInfo.PriceOneDay = (int)row["priceOneDay"];
                selrolio_HireCarInfo.PriceOneMonth = (int)row["priceOneMonth"];
                selrolio_HireCarInfo.OvertopMileagePrice = (int)row["overtopMileagePrice"];
                selrolio_HireCarInfo.OvertopTimePrice = (int)row["overtopTimePrice"];
                selrolio_HireCarInfo.IsAlowBuddy = (bool)row["isAlowBuddy"];
                selrolio_HireCarInfo.Logo = (string)row["logo"];
                selrolio_HireCarInfoList.Add(selrolio_HireCarInfo);
			}
			// The output value is read only after GetTable returns, once the command has filled
			// it. It is parsed from text. If the command never sets @count, the value is DBNull,
			// which turns into "" and throws FormatException, and no list is returned.
			count = int.Parse(paras[2].Value.ToString());
            return selrolio_HireCarInfoList;
        }

        /// <summary>
        /// 得到排序的 Selrolio_HireCarInfo
        /// </summary>
        /// <returns>多个 Selrolio_HireCarInfo</returns>
		public IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfoBySorted(Model.Selrolio_HireCarInfoFields selrolio_HireCarInfoFields)
        {
            // Every record, ordered by a field that the caller picks from
            // Selrolio_HireCarInfoFields. The mapping afterwards is the same full mapping as the
            // other lists.
            string commandText = "GetSelrolio_HireCarInfoBySorted";
            // The enum value is sent as its member name, for example the name of a field and not
            // its number. Renaming a member of Selrolio_HireCarInfoFields changes the text the
            // procedure receives for sorting.
            SqlParameter[] paras ={new SqlParameter("@orderField", selrolio_HireCarInfoFields.ToString())};
            DataTable table=DBHelper.GetTable(commandText, paras);
            IList<Model.Selrolio_HireCarInfo> selrolio_HireCarInfoList = new List<Model.Selrolio_HireCarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            Selrolio_CarStatuService selrolio_CarStatuService = new Selrolio_CarStatuService();
            foreach (DataRow row in table.Rows)
            {
                Model.Selrolio_HireCarInfo selrolio_HireCarInfo = new Model.Selrolio_HireCarInfo();
                selrolio_HireCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                selrolio_HireCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                selrolio_HireCarInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                selrolio_HireCarInfo.Status = selrolio_CarStatuService.GetSelrolio_CarStatuById((int)row["status"]);
                selrolio_HireCarInfo.Id = (int)row["id"];
                selrolio_HireCarInfo.CarType = (string)row["carType"];
                selrolio_HireCarInfo.CarShape = (string)row["carShape"];
                selrolio_HireCarInfo.SeatCount = (int)row["seatCount"];
                selrolio_HireCarInfo.GearBox = (string)row["gearBox"];
                selrolio_HireCarInfo.PriceOneDay = (int)row["priceOneDay"];
                selrolio_HireCarInfo.PriceOneMonth = (int)row["priceOneMonth"];
                selrolio_HireCarInfo.OvertopMileagePrice = (int)row["overtopMileagePrice"];
                selrolio_HireCarInfo.OvertopTimePrice = (int)row["overtopTimePrice"];
                selrolio_HireCarInfo.IsAlowBuddy = (bool)row["isAlowBuddy"];
                selrolio_HireCarInfo.Logo = (string)row["logo"];
                selrolio_HireCarInfoList.Add(selrolio_HireCarInfo);
			}
            return selrolio_HireCarInfoList;
        }

        /// <summary>
        /// 得到排序的 Selrolio_HireCarInfo(升序或是降序)
        /// </summary>
        /// <returns>多个 Selrolio_HireCarInfo</returns>
		public IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfoBySortedAndOrder(Model.Selrolio_HireCarInfoFields selrolio_HireCarInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
            string commandText = "GetSelrolio_HireCarInfoBySortedAndOrder";
            // Both enums are sent by member name through ToString, so the command receives text
            // for the field and the direction. Renaming a member of either enum changes the text
            // sent.
            SqlParameter[] paras ={new SqlParameter("@orderField", selrolio_HireCarInfoFields.ToString()),new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
            DataTable table=DBHelper.GetTable(commandText, paras);
            IList<Model.Selrolio_HireCarInfo> selrolio_HireCarInfoList = new List<Model.Selrolio_HireCarInfo>();
            CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            Selrolio_CarStatuService selrolio_CarStatuService = new Selrolio_CarStatuService();
            foreach (DataRow row in table.Rows)
            {
                Model.Selrolio_HireCarInfo selrolio_HireCarInfo = new Model.Selrolio_HireCarInfo();
                selrolio_HireCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)row["carBrand"]);
                selrolio_HireCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)row["carSeries"]);
                selrolio_HireCarInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                selrolio_HireCarInfo.Status = selrolio_CarStatuService.GetSelrolio_CarStatuById((int)row["status"]);
                selrolio_HireCarInfo.Id = (int)row["id"];
                selrolio_HireCarInfo.CarType = (string)row["carType"];
                selrolio_HireCarInfo.CarShape = (string)row["carShape"];
                selrolio_HireCarInfo.SeatCount = (int)row["seatCount"];
                selrolio_HireCarInfo.GearBox = (string)row["gearBox"];
                selrolio_HireCarInfo.PriceOneDay = (int)row["priceOneDay"];
                selrolio_HireCarInfo.PriceOneMonth = (int)row["priceOneMonth"];
                selrolio_HireCarInfo.OvertopMileagePrice = (int)row["overtopMileagePrice"];
                selrolio_HireCarInfo.OvertopTimePrice = (int)row["overtopTimePrice"];
                selrolio_HireCarInfo.IsAlowBuddy = (bool)row["isAlowBuddy"];
                selrolio_HireCarInfo.Logo = (string)row["logo"];
                selrolio_HireCarInfoList.Add(selrolio_HireCarInfo);
			}
            return selrolio_HireCarInfoList;
        }



        /// <summary>
        /// Short list of cars by province. Only id, carType, the two prices and logo are filled in.
        /// CarBrand, CarSeries, Selrolio, Status and the other fields stay at their defaults, so
        /// callers must not read them from these results.
        /// </summary>
        public IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfoByProvinceInfoNotAll(int province)
        {
            // Lookup by province id. The summary above names the fields that are filled in. No
            // service objects are created here.
            string commandText = "GetSelrolio_HireCarInfoByProvinceInfoNotAll";
            SqlParameter[] paras ={new SqlParameter("@province", province)};
            DataTable table=DBHelper.GetTable(commandText, paras);
            IList<Model.Selrolio_HireCarInfo> selrolio_HireCarInfoList = new List<Model.Selrolio_HireCarInfo>();
            // No related lookups run inside this loop, so the method makes a single database call
            // however many rows come back.
            foreach (DataRow row in table.Rows)
            {
                Model.Selrolio_HireCarInfo selrolio_HireCarInfo = new Model.Selrolio_HireCarInfo();
                // Only these five columns are read, so the command needs to return only these. The
                // same DBNull and exact-type cast rules apply to them.
                selrolio_HireCarInfo.Id = (int)row["id"];
                selrolio_HireCarInfo.CarType = (string)row["carType"];
                selrolio_HireCarInfo.PriceOneDay = (int)row["priceOneDay"];
                selrolio_HireCarInfo.PriceOneMonth = (int)row["priceOneMonth"];
                selrolio_HireCarInfo.Logo = (string)row["logo"];
                selrolio_HireCarInfoList.Add(selrolio_HireCarInfo);
            }
            return selrolio_HireCarInfoList;
        }
        /// <summary>
        /// 通过 cityInfo 得到多个 Selrolio_HireCarInfo （不包括不限）
        /// </summary>
        /// <param name="city"></param>
        /// <returns></returns>
        public IList<Model.Selrolio_HireCarInfo> GetSelrolio_HireCarInfoByCityInfoNotAll(int city)
        {
            // Same partial mapping as the province query, keyed on a city id. CarBrand, CarSeries,
            // Selrolio and Status stay null, and the other unread fields stay at their default
            // values.
            string commandText = "GetSelrolio_HireCarInfoByCityInfoNotAll";
            SqlParameter[] paras ={new SqlParameter("@city", city)};
            DataTable table=DBHelper.GetTable(commandText, paras);
            IList<Model.Selrolio_HireCarInfo> selrolio_HireCarInfoList = new List<Model.Selrolio_HireCarInfo>();
            // Like the province query, this loop makes no service calls. The whole method costs
            // one database call, and a query with no rows returns an empty list.
            foreach (DataRow row in table.Rows)
            {
                Model.Selrolio_HireCarInfo selrolio_HireCarInfo = new Model.Selrolio_HireCarInfo();
                selrolio_HireCarInfo.Id = (int)row["id"];
                selrolio_HireCarInfo.CarType = (string)row["carType"];
                selrolio_HireCarInfo.PriceOneDay = (int)row["priceOneDay"];
                selrolio_HireCarInfo.PriceOneMonth = (int)row["priceOneMonth"];
                selrolio_HireCarInfo.Logo = (string)row["logo"];
                selrolio_HireCarInfoList.Add(selrolio_HireCarInfo);
            }
            return selrolio_HireCarInfoList;
        }

    }
}

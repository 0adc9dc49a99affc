/*
 * Maps car orders between Selrolio_carOrderInfo objects and a SQL Server database by handing fixed
 * command names and SqlParameter arrays to DBHelper. On writes, the four linked objects (Car,
 * Selrolio, QucheCity, VoucherType) are flattened to their Id values. On reads, each row's four
 * key columns are turned back into objects through Selrolio_chexingInfoService,
 * SelrolioUserInfoService, CityInfoService and Selrolio_voucherTypeInfoService. The class has no
 * fields, so each method builds its own parameters and helper services, and calls can be made in
 * any order. Inserts return the order with its generated id, updates and deletes return
 * DBHelper.ExecuteCommand's integer, and reads return one order, null, or a list.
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
	/// Each read maps a row with four extra lookup calls, one per key column, on top of the single
	/// query. A list of N orders therefore costs 4N lookups; for example, 10 rows trigger 40 lookup
	/// calls.
	/// </summary>
	public  class Selrolio_carOrderInfoService: ISelrolio_carOrderInfoService
	{
		/// <summary>
		/// Inserts an order from a populated object and writes the new id back into that same
		/// object. Car, Selrolio, QucheCity and VoucherType must all be non-null, since their Id is
		/// read to build the parameters.
		/// </summary>
		public Selrolio_carOrderInfo AddSelrolio_carOrderInfo(Selrolio_carOrderInfo selrolio_carOrderInfo) 
        {
            // The raw-value overload uses this same command name, so both overloads insert the
            // same way and differ only in where the related objects come from.
            string sql = "AddSelrolio_carOrderInfo";
            // Each related object contributes only its Id, so other changes made on Car, Selrolio,
            // QucheCity or VoucherType are not saved by this insert. A null string property is
            // passed as a C# null rather than DBNull.Value, which ADO.NET treats as a parameter
            // with no value supplied.
            SqlParameter[] param ={
				new SqlParameter("@car", selrolio_carOrderInfo.Car.Id),
				new SqlParameter("@selrolio", selrolio_carOrderInfo.Selrolio.Id),
				new SqlParameter("@qucheTime", selrolio_carOrderInfo.QucheTime),
				new SqlParameter("@qucheCity", selrolio_carOrderInfo.QucheCity.Id),
				new SqlParameter("@contactTel", selrolio_carOrderInfo.ContactTel),
				new SqlParameter("@contactDizhi", selrolio_carOrderInfo.ContactDizhi),
				new SqlParameter("@voucherType", selrolio_carOrderInfo.VoucherType.Id),
				new SqlParameter("@voucherNumber", selrolio_carOrderInfo.VoucherNumber),
				new SqlParameter("@remark", selrolio_carOrderInfo.Remark),
				new SqlParameter("@huancheTime", selrolio_carOrderInfo.HuancheTime),
				new SqlParameter("@contactRen", selrolio_carOrderInfo.ContactRen)
				};
            object result = DBHelper.GetScalar(sql, param);
            // GetScalar's result is parsed as the new order id, so the AddSelrolio_carOrderInfo
            // procedure must select the inserted id as its first column; a null result throws
            // here, and non-numeric text makes int.Parse throw FormatException.
            selrolio_carOrderInfo.Id = int.Parse(result.ToString());
            // The instance passed in is the one returned, now carrying its database id, so a
            // caller may ignore the return value and keep using its own reference.
            return selrolio_carOrderInfo;
        }

        /// <summary>
        /// Inserts from raw key values and also builds the returned order: the four keys are first
        /// resolved into objects through the other services, then the insert runs. Because the
        /// lookups come first, an exception from any of them stops the method before anything is
        /// inserted. Whatever a lookup returns is stored in the object without a check.
        /// </summary>
        public Selrolio_carOrderInfo AddSelrolio_carOrderInfo(int car, int selrolio, string qucheTime, int qucheCity, string contactTel, string contactDizhi, int voucherType, string voucherNumber, string remark, string huancheTime, string contactRen)
        {
            string sql = "AddSelrolio_carOrderInfo";
            // The parameters are built from the arguments, so the database receives exactly these
            // values and not the Ids of the objects looked up below.
            SqlParameter[] param ={
				new SqlParameter("@car",car),
				new SqlParameter("@selrolio",selrolio),
				new SqlParameter("@qucheTime",qucheTime),
				new SqlParameter("@qucheCity",qucheCity),
				new SqlParameter("@contactTel",contactTel),
				new SqlParameter("@contactDizhi",contactDizhi),
				new SqlParameter("@voucherType",voucherType),
				new SqlParameter("@voucherNumber",voucherNumber),
				new SqlParameter("@remark",remark),
				new SqlParameter("@huancheTime",huancheTime),
				new SqlParameter("@contactRen",contactRen)
				};
            Selrolio_carOrderInfo selrolio_carOrderInfo = new Selrolio_carOrderInfo();
            Selrolio_chexingInfoService selrolio_chexingInfoService = new Selrolio_chexingInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Selrolio_voucherTypeInfoService selrolio_voucherTypeInfoService = new Selrolio_voucherTypeInfoService();
            // These four lookup calls run before the insert, so one call of this overload makes
            // five calls in all: four lookups and the insert.
            selrolio_carOrderInfo.Car = selrolio_chexingInfoService.GetSelrolio_chexingInfoById(car);
            selrolio_carOrderInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById(selrolio);
            selrolio_carOrderInfo.QucheCity = cityInfoService.GetCityInfoById(qucheCity);
            selrolio_carOrderInfo.VoucherType = selrolio_voucherTypeInfoService.GetSelrolio_voucherTypeInfoById(voucherType);
            // Plain fields are copied from the arguments, and the object is not re-read after the
            // insert, so it shows what was sent rather than what was stored.
            selrolio_carOrderInfo.QucheTime = qucheTime;
            selrolio_carOrderInfo.ContactTel = contactTel;
            selrolio_carOrderInfo.ContactDizhi = contactDizhi;
            selrolio_carOrderInfo.VoucherNumber = voucherNumber;
            selrolio_carOrderInfo.Remark = remark;
            selrolio_carOrderInfo.HuancheTime = huancheTime;
            selrolio_carOrderInfo.ContactRen = contactRen;
            // Id handling is the same as in the object overload: the scalar's text is parsed to
            // int, so a null or non-numeric result throws, and by then the lookups have already
            // run.
            object result =  DBHelper.GetScalar(sql, param);
            selrolio_carOrderInfo.Id = int.Parse(result.ToString());
            return selrolio_carOrderInfo;
        }

        /// <summary>
        /// Overwrites the stored order identified by Id with every field of the object. Id must
        /// come from an earlier insert or read, and Car, Selrolio, QucheCity and VoucherType must
        /// be non-null because their Id is read. Every field is sent, so to change a single field,
        /// load the order first (for example through GetSelrolio_carOrderInfoById), change that
        /// property and pass the whole object back.
        /// </summary>
        public int UpdateSelrolio_carOrderInfo(Selrolio_carOrderInfo selrolio_carOrderInfo) 
        {
            string sql =  "UpdateSelrolio_carOrderInfo";
            // @id selects the row; the other eleven parameters have the same names as the insert
            // list, so both commands must declare them identically.
            SqlParameter[] param ={
				new SqlParameter("@id", selrolio_carOrderInfo.Id),
				new SqlParameter("@car", selrolio_carOrderInfo.Car.Id),
				new SqlParameter("@selrolio", selrolio_carOrderInfo.Selrolio.Id),
				new SqlParameter("@qucheTime", selrolio_carOrderInfo.QucheTime),
				new SqlParameter("@qucheCity", selrolio_carOrderInfo.QucheCity.Id),
				new SqlParameter("@contactTel", selrolio_carOrderInfo.ContactTel),
				new SqlParameter("@contactDizhi", selrolio_carOrderInfo.ContactDizhi),
				new SqlParameter("@voucherType", selrolio_carOrderInfo.VoucherType.Id),
				new SqlParameter("@voucherNumber", selrolio_carOrderInfo.VoucherNumber),
				new SqlParameter("@remark", selrolio_carOrderInfo.Remark),
				new SqlParameter("@huancheTime", selrolio_carOrderInfo.HuancheTime),
				new SqlParameter("@contactRen", selrolio_carOrderInfo.ContactRen)
				};
            // The integer from ExecuteCommand is passed back untouched and a zero raises nothing
            // here, so callers decide what a zero means.
            int result =  DBHelper.ExecuteCommand(sql, param);
            return result;
        }

        /// <summary>
        /// Same update as the object overload but from raw values; the parameter names must match
        /// those the UpdateSelrolio_carOrderInfo procedure declares.
        /// </summary>
        public int UpdateSelrolio_carOrderInfo(int id, int car, int selrolio, string qucheTime, int qucheCity, string contactTel, string contactDizhi, int voucherType, string voucherNumber, string remark, string huancheTime, string contactRen)
        {
            string sql = "UpdateSelrolio_carOrderInfo";
            SqlParameter[] param ={
            new SqlParameter("@id",id),
			new SqlParameter("@car",car),
			new SqlParameter("@selrolio",selrolio),
			new SqlParameter("@qucheTime",qucheTime),
			new SqlParameter("@qucheCity",qucheCity),
			new SqlParameter("@contactTel",contactTel),
			new SqlParameter("@contactDizhi",contactDizhi),
			new SqlParameter("@voucherType",voucherType),
			new SqlParameter("@voucherNumber",voucherNumber),
			new SqlParameter("@remark",remark),
			new SqlParameter("@huancheTime",huancheTime),
			new SqlParameter("@contactRen",contactRen)
			};
            // Unlike the raw-value insert, this overload makes no lookups, so the key values are
            // not checked against the related services before the update runs.
            int result =  DBHelper.ExecuteCommand(sql, param);
            return result;
        }

		/// <summary>
		/// Deletes one order by id and returns ExecuteCommand's integer. The class keeps no state,
		/// so nothing here needs refreshing, but after a successful delete any order object a
		/// caller still holds has an Id that matches no row.
		/// </summary>
		public int DeleteSelrolio_carOrderInfoById (int id) 
        {
            string sql =  "DeleteSelrolio_carOrderInfoById";
            SqlParameter[] param ={
				new SqlParameter("@id",id)
				};
            int result =  DBHelper.ExecuteCommand(sql, param);
            return result;
        }

        /// <summary>
        /// Deletes by foreign key rather than by id, targeting every order whose car column equals
        /// the argument. The four DeleteBy methods share this shape: only the command name and the
        /// parameter name change, and each takes the raw key rather than an object.
        /// </summary>
        public int DeleteSelrolio_carOrderInfoBySelrolio_chexingInfo(int car)
        {
           string sql = "DeleteSelrolio_carOrderInfoBySelrolio_chexingInfo";
           SqlParameter[] param ={
				new SqlParameter("@car",car)
				};
           int result =  DBHelper.ExecuteCommand(sql, param);
           return result;
        }

        /// <summary>
        /// Deletes every order belonging to the given selrolio user; the count can be 0 or many.
        /// </summary>
        public int DeleteSelrolio_carOrderInfoBySelrolioUserInfo(int selrolio)
        {
           string sql = "DeleteSelrolio_carOrderInfoBySelrolioUserInfo";
           SqlParameter[] param ={
				new SqlParameter("@selrolio",selrolio)
				};
           int result =  DBHelper.ExecuteCommand(sql, param);
           return result;
        }

        public int DeleteSelrolio_carOrderInfoByCityInfo(int qucheCity)
        {
           string sql = "DeleteSelrolio_carOrderInfoByCityInfo";
           SqlParameter[] param ={
				new SqlParameter("@qucheCity",qucheCity)
				};
           int result =  DBHelper.ExecuteCommand(sql, param);
           return result;
        }

        /// <summary>
        /// Orders are targeted through their voucherType key, so pass the Id of a voucher type
        /// object, the same value an order sends on insert.
        /// </summary>
        public int DeleteSelrolio_carOrderInfoBySelrolio_voucherTypeInfo(int voucherType)
        {
           string sql = "DeleteSelrolio_carOrderInfoBySelrolio_voucherTypeInfo";
           SqlParameter[] param ={
				new SqlParameter("@voucherType",voucherType)
				};
           int result =  DBHelper.ExecuteCommand(sql, param);
           return result;
        }

		/// <summary>
		/// Returns null when the command yields no rows; otherwise only the first row is read, and
		/// any further rows are ignored. Each text column is cast straight to string, which throws
		/// InvalidCastException when the column holds DBNull, so these columns must be non-null in
		/// the stored row.
		/// </summary>
		public Selrolio_carOrderInfo GetSelrolio_carOrderInfoById(int id) 
        {
            string sql = "GetSelrolio_carOrderInfoById";
            SqlParameter[] param ={
                new SqlParameter("@id", id)
                };
            DataTable table = DBHelper.GetTable(sql, param);
            if (table.Rows.Count == 0)
            {
                return null;
            }
            else
            {

                // The services are created only once a row exists, so an unknown id costs a single
                // query and no lookups.
                Selrolio_carOrderInfo selrolio_carOrderInfo = new Selrolio_carOrderInfo();
                Selrolio_chexingInfoService selrolio_chexingInfoService = new Selrolio_chexingInfoService();
                SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
                CityInfoService cityInfoService = new CityInfoService();
                Selrolio_voucherTypeInfoService selrolio_voucherTypeInfoService = new Selrolio_voucherTypeInfoService();
                DataRow dr = table.Rows[0];
                // Key columns are unboxed with (int), so the column type must be int exactly; a
                // bigint or smallint column throws InvalidCastException even for a value such as
                // 5.
                selrolio_carOrderInfo.Car = selrolio_chexingInfoService.GetSelrolio_chexingInfoById((int)dr["car"]);
                selrolio_carOrderInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_carOrderInfo.QucheCity = cityInfoService.GetCityInfoById((int)dr["qucheCity"]);
                selrolio_carOrderInfo.VoucherType = selrolio_voucherTypeInfoService.GetSelrolio_voucherTypeInfoById((int)dr["voucherType"]);
                selrolio_carOrderInfo.Id = (int)dr["id"];
                selrolio_carOrderInfo.QucheTime = (string)dr["qucheTime"];
                selrolio_carOrderInfo.ContactTel = (string)dr["contactTel"];
                selrolio_carOrderInfo.ContactDizhi = (string)dr["contactDizhi"];
                selrolio_carOrderInfo.VoucherNumber = (string)dr["voucherNumber"];
                selrolio_carOrderInfo.Remark = (string)dr["remark"];
                selrolio_carOrderInfo.HuancheTime = (string)dr["huancheTime"];
                selrolio_carOrderInfo.ContactRen = (string)dr["contactRen"];
                return selrolio_carOrderInfo;
            }
        }

        /// <summary>
        /// Lists every order for one car id. The four lookup services are created once before the
        /// loop and reused, but each row still makes all four lookup calls, so 5 orders mean 20
        /// lookups. An empty table gives an empty list rather than null.
        /// </summary>
        public IList<Selrolio_carOrderInfo> GetSelrolio_carOrderInfoBySelrolio_chexingInfo(int car)
        {
           string sql = "GetSelrolio_carOrderInfoBySelrolio_chexingInfo";
           SqlParameter[] param ={
				new SqlParameter("@car",car)
				};
           DataTable table = DBHelper.GetTable(sql, param);
           List<Selrolio_carOrderInfo> selrolio_carOrderInfos = new List<Selrolio_carOrderInfo>();
           Selrolio_chexingInfoService selrolio_chexingInfoService = new Selrolio_chexingInfoService();
           SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
           CityInfoService cityInfoService = new CityInfoService();
           Selrolio_voucherTypeInfoService selrolio_voucherTypeInfoService = new Selrolio_voucherTypeInfoService();
           // Rows are mapped in the order the command returns them; no sorting happens in C#.
           foreach (DataRow dr in table.Rows)
           {
               Selrolio_carOrderInfo selrolio_carOrderInfo = new Selrolio_carOrderInfo();
               // The body of this loop is the same row mapping found in
               // GetSelrolio_carOrderInfoById and in the seven other list readers. A change to a
               // column name or cast has to be made in all nine copies.
               selrolio_carOrderInfo.Car = selrolio_chexingInfoService.GetSelrolio_chexingInfoById((int)dr["car"]);
               selrolio_carOrderInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
               selrolio_carOrderInfo.QucheCity = cityInfoService.GetCityInfoById((int)dr["qucheCity"]);
               selrolio_carOrderInfo.VoucherType = selrolio_voucherTypeInfoService.GetSelrolio_voucherTypeInfoById((int)dr["voucherType"]);
               selrolio_carOrderInfo.Id = (int)dr["id"];
               selrolio_carOrderInfo.QucheTime = (string)dr["qucheTime"];
               selrolio_carOrderInfo.ContactTel = (string)dr["contactTel"];
               selrolio_carOrderInfo.ContactDizhi = (string)dr["contactDizhi"];
               selrolio_carOrderInfo.VoucherNumber = (string)dr["voucherNumber"];
               selrolio_carOrderInfo.Remark = (string)dr["remark"];
               selrolio_carOrderInfo.HuancheTime = (string)dr["huancheTime"];
               selrolio_carOrderInfo.ContactRen = (string)dr["contactRen"];
               selrolio_carOrderInfos.Add(selrolio_carOrderInfo); 
           }
           return selrolio_carOrderInfos;
        }

        /// <summary>
        /// Lists orders for one selrolio user; an empty list when there are none.
        /// </summary>
        public IList<Selrolio_carOrderInfo> GetSelrolio_carOrderInfoBySelrolioUserInfo(int selrolio)
        {
           string sql = "GetSelrolio_carOrderInfoBySelrolioUserInfo";
           SqlParameter[] param ={
				new SqlParameter("@selrolio",selrolio)
				};
           DataTable table = DBHelper.GetTable(sql, param);
           List<Selrolio_carOrderInfo> selrolio_carOrderInfos = new List<Selrolio_carOrderInfo>();
           Selrolio_chexingInfoService selrolio_chexingInfoService = new Selrolio_chexingInfoService();
           SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
           CityInfoService cityInfoService = new CityInfoService();
           Selrolio_voucherTypeInfoService selrolio_voucherTypeInfoService = new Selrolio_voucherTypeInfoService();
           // No cache is kept across rows. When every returned row carries the same selrolio, ten
           // orders still mean ten identical user lookups.
           foreach (DataRow dr in table.Rows)
           {
               Selrolio_carOrderInfo selrolio_carOrderInfo = new Selrolio_carOrderInfo();
               selrolio_carOrderInfo.Car = selrolio_chexingInfoService.GetSelrolio_chexingInfoById((int)dr["car"]);
               selrolio_carOrderInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
               selrolio_carOrderInfo.QucheCity = cityInfoService.GetCityInfoById((int)dr["qucheCity"]);
               selrolio_carOrderInfo.VoucherType = selrolio_voucherTypeInfoService.GetSelrolio_voucherTypeInfoById((int)dr["voucherType"]);
               selrolio_carOrderInfo.Id = (int)dr["id"];
               selrolio_carOrderInfo.QucheTime = (string)dr["qucheTime"];
               selrolio_carOrderInfo.ContactTel = (string)dr["contactTel"];
               selrolio_carOrderInfo.ContactDizhi = (string)dr["contactDizhi"];
               selrolio_carOrderInfo.VoucherNumber = (string)dr["voucherNumber"];
               selrolio_carOrderInfo.Remark = (string)dr["remark"];
               selrolio_carOrderInfo.HuancheTime = (string)dr["huancheTime"];
               selrolio_carOrderInfo.ContactRen = (string)dr["contactRen"];
               selrolio_carOrderInfos.Add(selrolio_carOrderInfo); 
           }
           return selrolio_carOrderInfos;
        }

        /// <summary>
        /// Filters on the qucheCity column, which the loop below hands to
        /// CityInfoService.GetCityInfoById, so the argument is a city id.
        /// </summary>
        public IList<Selrolio_carOrderInfo> GetSelrolio_carOrderInfoByCityInfo(int qucheCity)
        {
           string sql = "GetSelrolio_carOrderInfoByCityInfo";
           SqlParameter[] param ={
				new SqlParameter("@qucheCity",qucheCity)
				};
           DataTable table = DBHelper.GetTable(sql, param);
           List<Selrolio_carOrderInfo> selrolio_carOrderInfos = new List<Selrolio_carOrderInfo>();
           Selrolio_chexingInfoService selrolio_chexingInfoService = new Selrolio_chexingInfoService();
           SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
           CityInfoService cityInfoService = new CityInfoService();
           Selrolio_voucherTypeInfoService selrolio_voucherTypeInfoService = new Selrolio_voucherTypeInfoService();
           foreach (DataRow dr in table.Rows)
           {
               Selrolio_carOrderInfo selrolio_carOrderInfo = new Selrolio_carOrderInfo();
               selrolio_carOrderInfo.Car = selrolio_chexingInfoService.GetSelrolio_chexingInfoById((int)dr["car"]);
               selrolio_carOrderInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
               selrolio_carOrderInfo.QucheCity = cityInfoService.GetCityInfoById((int)dr["qucheCity"]);
               selrolio_carOrderInfo.VoucherType = selrolio_voucherTypeInfoService.GetSelrolio_voucherTypeInfoById((int)dr["voucherType"]);
               selrolio_carOrderInfo.Id = (int)dr["id"];
               selrolio_carOrderInfo.QucheTime = (string)dr["qucheTime"];
               selrolio_carOrderInfo.ContactTel = (string)dr["contactTel"];
               selrolio_carOrderInfo.ContactDizhi = (string)dr["contactDizhi"];
               selrolio_carOrderInfo.VoucherNumber = (string)dr["voucherNumber"];
               selrolio_carOrderInfo.Remark = (string)dr["remark"];
               selrolio_carOrderInfo.HuancheTime = (string)dr["huancheTime"];
               selrolio_carOrderInfo.ContactRen = (string)dr["contactRen"];
               selrolio_carOrderInfos.Add(selrolio_carOrderInfo); 
           }
           return selrolio_carOrderInfos;
        }

        /// <summary>
        /// Lists orders for one voucher type, with the same row mapping and empty-list result as
        /// the other filtered lists.
        /// </summary>
        public IList<Selrolio_carOrderInfo> GetSelrolio_carOrderInfoBySelrolio_voucherTypeInfo(int voucherType)
        {
           string sql = "GetSelrolio_carOrderInfoBySelrolio_voucherTypeInfo";
           SqlParameter[] param ={
				new SqlParameter("@voucherType",voucherType)
				};
           DataTable table = DBHelper.GetTable(sql, param);
           List<Selrolio_carOrderInfo> selrolio_carOrderInfos = new List<Selrolio_carOrderInfo>();
           Selrolio_chexingInfoService selrolio_chexingInfoService = new Selrolio_chexingInfoService();
           SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
           CityInfoService cityInfoService = new CityInfoService();
           Selrolio_voucherTypeInfoService selrolio_voucherTypeInfoService = new Selrolio_voucherTypeInfoService();
           foreach (DataRow dr in table.Rows)
           {
               Selrolio_carOrderInfo selrolio_carOrderInfo = new Selrolio_carOrderInfo();
               selrolio_carOrderInfo.Car = selrolio_chexingInfoService.GetSelrolio_chexingInfoById((int)dr["car"]);
               selrolio_carOrderInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
               selrolio_carOrderInfo.QucheCity = cityInfoService.GetCityInfoById((int)dr["qucheCity"]);
               selrolio_carOrderInfo.VoucherType = selrolio_voucherTypeInfoService.GetSelrolio_voucherTypeInfoById((int)dr["voucherType"]);
               selrolio_carOrderInfo.Id = (int)dr["id"];
               selrolio_carOrderInfo.QucheTime = (string)dr["qucheTime"];
               selrolio_carOrderInfo.ContactTel = (string)dr["contactTel"];
               selrolio_carOrderInfo.ContactDizhi = (string)dr["contactDizhi"];
               selrolio_carOrderInfo.VoucherNumber = (string)dr["voucherNumber"];
               selrolio_carOrderInfo.Remark = (string)dr["remark"];
               selrolio_carOrderInfo.HuancheTime = (string)dr["huancheTime"];
               selrolio_carOrderInfo.ContactRen = (string)dr["contactRen"];
               selrolio_carOrderInfos.Add(selrolio_carOrderInfo); 
           }
           return selrolio_carOrderInfos;
        }

		/// <summary>
		/// Returns all orders with no filter, passing an empty parameter array rather than null. On
		/// a large table this is one query plus four lookups per row: 1,000 rows cause 4,000 lookup
		/// calls. The paged method keeps that bounded by page size.
		/// </summary>
		public IList<Selrolio_carOrderInfo> GetSelrolio_carOrderInfos()
		{
            string sql = "GetSelrolio_carOrderInfos";
            SqlParameter[] param ={};
            DataTable table = DBHelper.GetTable(sql, param);
            List<Selrolio_carOrderInfo> selrolio_carOrderInfos = new List<Selrolio_carOrderInfo>();
            Selrolio_chexingInfoService selrolio_chexingInfoService = new Selrolio_chexingInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Selrolio_voucherTypeInfoService selrolio_voucherTypeInfoService = new Selrolio_voucherTypeInfoService();
            foreach (DataRow dr in table.Rows)
            {
                Selrolio_carOrderInfo selrolio_carOrderInfo = new Selrolio_carOrderInfo();
                selrolio_carOrderInfo.Car = selrolio_chexingInfoService.GetSelrolio_chexingInfoById((int)dr["car"]);
                selrolio_carOrderInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_carOrderInfo.QucheCity = cityInfoService.GetCityInfoById((int)dr["qucheCity"]);
                selrolio_carOrderInfo.VoucherType = selrolio_voucherTypeInfoService.GetSelrolio_voucherTypeInfoById((int)dr["voucherType"]);
                selrolio_carOrderInfo.Id = (int)dr["id"];
                selrolio_carOrderInfo.QucheTime = (string)dr["qucheTime"];
                selrolio_carOrderInfo.ContactTel = (string)dr["contactTel"];
                selrolio_carOrderInfo.ContactDizhi = (string)dr["contactDizhi"];
                selrolio_carOrderInfo.VoucherNumber = (string)dr["voucherNumber"];
                selrolio_carOrderInfo.Remark = (string)dr["remark"];
                selrolio_carOrderInfo.HuancheTime = (string)dr["huancheTime"];
                selrolio_carOrderInfo.ContactRen = (string)dr["contactRen"];
                selrolio_carOrderInfos.Add(selrolio_carOrderInfo); 
            }
            return selrolio_carOrderInfos;
		}

		/// <summary>
		/// Fetches one page of orders and reports a count through the out parameter. pageIndex and
		/// pageSize are passed unchanged, so whether pages start at 0 or 1, and how they are
		/// sliced, is decided by the command; this method does no arithmetic on them.
		/// </summary>
		public IList<Selrolio_carOrderInfo> GetSelrolio_carOrderInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sql = "GetSelrolio_carOrderInfoByPages";
            // The output parameter is built by hand so its Direction can be set to Output; its
            // Int32 type matches the int.Parse that reads it back.
            SqlParameter outputCount = new SqlParameter();
            outputCount.DbType = DbType.Int32;
            outputCount.ParameterName = "@count";
            outputCount.Direction = ParameterDirection.Output;
            // outputCount must stay third, because the count is read back later as param[2].
            // Reordering this array would read the @pageSize value instead.
            SqlParameter[] param ={
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
                outputCount
				};
            // Rows are mapped first and the count is read afterwards, once GetTable has returned.
            DataTable table = DBHelper.GetTable(sql, param);
            List<Selrolio_carOrderInfo> selrolio_carOrderInfos = new List<Selrolio_carOrderInfo>();
            Selrolio_chexingInfoService selrolio_chexingInfoService = new Selrolio_chexingInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Selrolio_voucherTypeInfoService selrolio_voucherTypeInfoService = new Selrolio_voucherTypeInfoService();
            foreach (DataRow dr in table.Rows)
            {
                Selrolio_carOrderInfo selrolio_carOrderInfo = new Selrolio_carOrderInfo();
                selrolio_carOrderInfo.Car = selrolio_chexingInfoService.GetSelrolio_chexingInfoById((int)dr["car"]);
                selrolio_carOrderInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_carOrderInfo.QucheCity = cityInfoService.GetCityInfoById((int)dr["qucheCity"]);
                selrolio_carOrderInfo.VoucherType = selrolio_voucherTypeInfoService.GetSelrolio_voucherTypeInfoById((int)dr["voucherType"]);
                selrolio_carOrderInfo.Id = (int)dr["id"];
                selrolio_carOrderInfo.QucheTime = (string)dr["qucheTime"];
                selrolio_carOrderInfo.ContactTel = (string)dr["contactTel"];
                selrolio_carOrderInfo.ContactDizhi = (string)dr["contactDizhi"];
                selrolio_carOrderInfo.VoucherNumber = (string)dr["voucherNumber"];
                selrolio_carOrderInfo.Remark = (string)dr["remark"];
                selrolio_carOrderInfo.HuancheTime = (string)dr["huancheTime"];
                selrolio_carOrderInfo.ContactRen = (string)dr["contactRen"];
                selrolio_carOrderInfos.Add(selrolio_carOrderInfo);
            }
            // count holds whatever the command assigned to @count, independent of how many rows
            // this page returned. The command has to set it, since a null Value makes ToString
            // throw NullReferenceException and non-numeric text makes int.Parse throw.
            count = int.Parse(param[2].Value.ToString());
            return selrolio_carOrderInfos;
		}

		public IList<Selrolio_carOrderInfo> GetSelrolio_carOrderInfoBySorted(Selrolio_carOrderInfoFields selrolio_carOrderInfoFields)
		{
            string sql = "GetSelrolio_carOrderInfoBySorted";
            SqlParameter[] param ={
                    new SqlParameter("@orderField",selrolio_carOrderInfoFields.ToString())
				};
            DataTable table = DBHelper.GetTable(sql, param);
            List<Selrolio_carOrderInfo> selrolio_carOrderInfos = new List<Selrolio_carOrderInfo>();
            Selrolio_chexingInfoService selrolio_chexingInfoService = new Selrolio_chexingInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Selrolio_voucherTypeInfoService selrolio_voucherTypeInfoService = new Selrolio_voucherTypeInfoService();
            // Rows are appended in the order returned, so the sort done by the command carries
            // into the list unchanged.
            foreach (DataRow dr in table.Rows)
            {
                Selrolio_carOrderInfo selrolio_carOrderInfo = new Selrolio_carOrderInfo();
                selrolio_carOrderInfo.Car = selrolio_chexingInfoService.GetSelrolio_chexingInfoById((int)dr["car"]);
                selrolio_carOrderInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_carOrderInfo.QucheCity = cityInfoService.GetCityInfoById((int)dr["qucheCity"]);
                selrolio_carOrderInfo.VoucherType = selrolio_voucherTypeInfoService.GetSelrolio_voucherTypeInfoById((int)dr["voucherType"]);
                selrolio_carOrderInfo.Id = (int)dr["id"];
                selrolio_carOrderInfo.QucheTime = (string)dr["qucheTime"];
                selrolio_carOrderInfo.ContactTel = (string)dr["contactTel"];
                selrolio_carOrderInfo.ContactDizhi = (string)dr["contactDizhi"];
                selrolio_carOrderInfo.VoucherNumber = (string)dr["voucherNumber"];
                selrolio_carOrderInfo.Remark = (string)dr["remark"];
                selrolio_carOrderInfo.HuancheTime = (string)dr["huancheTime"];
                selrolio_carOrderInfo.ContactRen = (string)dr["contactRen"];
                selrolio_carOrderInfos.Add(selrolio_carOrderInfo);
            }
            return selrolio_carOrderInfos;
		}

		public IList<Selrolio_carOrderInfo> GetSelrolio_carOrderInfoBySortedAndOrder(Selrolio_carOrderInfoFields selrolio_carOrderInfoFields, SortOrderEnum sortOrderEnum)
		{
            string sql = "GetSelrolio_carOrderInfoBySortedAndOrder";
            SqlParameter[] param ={
                    new SqlParameter("@orderField",selrolio_carOrderInfoFields.ToString()),
                    new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
				};
            DataTable table = DBHelper.GetTable(sql, param);
            List<Selrolio_carOrderInfo> selrolio_carOrderInfos = new List<Selrolio_carOrderInfo>();
            Selrolio_chexingInfoService selrolio_chexingInfoService = new Selrolio_chexingInfoService();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Selrolio_voucherTypeInfoService selrolio_voucherTypeInfoService = new Selrolio_voucherTypeInfoService();
            // The mapping is identical to the other list methods; the only difference is the order
            // of the rows.
            foreach (DataRow dr in table.Rows)
            {
                Selrolio_carOrderInfo selrolio_carOrderInfo = new Selrolio_carOrderInfo();
                selrolio_carOrderInfo.Car = selrolio_chexingInfoService.GetSelrolio_chexingInfoById((int)dr["car"]);
                selrolio_carOrderInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dr["selrolio"]);
                selrolio_carOrderInfo.QucheCity = cityInfoService.GetCityInfoById((int)dr["qucheCity"]);
                selrolio_carOrderInfo.VoucherType = selrolio_voucherTypeInfoService.GetSelrolio_voucherTypeInfoById((int)dr["voucherType"]);
                selrolio_carOrderInfo.Id = (int)dr["id"];
                selrolio_carOrderInfo.QucheTime = (string)dr["qucheTime"];
                selrolio_carOrderInfo.ContactTel = (string)dr["contactTel"];
                selrolio_carOrderInfo.ContactDizhi = (string)dr["contactDizhi"];
                selrolio_carOrderInfo.VoucherNumber = (string)dr["voucherNumber"];
                selrolio_carOrderInfo.Remark = (string)dr["remark"];
                selrolio_carOrderInfo.HuancheTime = (string)dr["huancheTime"];
                selrolio_carOrderInfo.ContactRen = (string)dr["contactRen"];
                selrolio_carOrderInfos.Add(selrolio_carOrderInfo);
            }
            // Returned as IList but backed by a new List<Selrolio_carOrderInfo>, so callers may
            // add or remove items without any effect on the database.
            return selrolio_carOrderInfos;
		}
	}
}

/*
 * Moves look-car records between the model and SQL Server stored procedures. Each method names one
 * procedure, builds a SqlParameter array and passes both to DBHelper: GetScalar for inserts,
 * ExecuteCommand for updates and deletes, and GetTable for reads. Writes send only the Id of each
 * related object. Reads rebuild the brand, series, user and transact objects for every returned
 * row by calling the GetXxxById method of four sibling services. The class keeps no state, so each
 * call stands alone. Reads expect the columns id, carBrand, carSeries, sydania, transact, carType
 * and remark.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace SQLServerDAL
{
    /// <summary>
    /// The class has no fields, so an instance carries nothing between calls, and the sibling
    /// services it needs are created inside each method rather than shared.
    /// </summary>
    public class Sydania_LookCarInfoService : IDAL.ISydania_LookCarInfoService
    {
        #region ISydania_LookCarInfoService 成员

        /// <summary>
        /// Adds a record from a filled model; CarBrand, CarSeries, Sydania and Transact must all be
        /// non-null, since only their Id values are sent. The same instance is returned with Id
        /// set.
        /// </summary>
        public Model.Sydania_LookCarInfo AddSydania_LookCarInfo(Model.Sydania_LookCarInfo sydania_LookCarInfo)
        {
            //通过存储过程添加Cyhy_LookCarInfo
            string storeProcedureName = "AddSydania_LookCarInfo";
            // Only the Id of each related object is stored, so other data on those objects, such
            // as a brand's name, is neither saved nor checked here. Parameters are matched to the
            // procedure by name, so each name must match the procedure's declaration exactly.
            SqlParameter[] parameters =  {
					    new SqlParameter("@carBrand", sydania_LookCarInfo.CarBrand.Id),
					    new SqlParameter("@carSeries", sydania_LookCarInfo.CarSeries.Id),
					    new SqlParameter("@carType", sydania_LookCarInfo.CarType),
					    new SqlParameter("@remark", sydania_LookCarInfo.Remark),
					    new SqlParameter("@sydania", sydania_LookCarInfo.Sydania.Id),
					    new SqlParameter("@transact", sydania_LookCarInfo.Transact.Id)};

            // The procedure's single scalar result is taken as the id of the new row.
            object obj = DBHelper.GetScalar(storeProcedureName, parameters);
            // A scalar of 42, as an int or a decimal with no fraction, prints as "42" and parses
            // to 42. A null result, or text that is not an integer, throws here after the row has
            // already been inserted, and the model's Id stays as it was.
            sydania_LookCarInfo.Id = int.Parse(obj.ToString());
            // The caller's own instance is changed and handed back, so any other reference to it
            // sees the new Id as well.
            return sydania_LookCarInfo;
        }

        /// <summary>
        /// Raw-id overload: it builds the model itself, loading each related object by id, and then
        /// inserts with the same procedure and parameter names as the model overload.
        /// </summary>
        public Model.Sydania_LookCarInfo AddSydania_LookCarInfo(int carBrand, int carSeries, string carType, string remark, int sydania, int transact)
        {
            string storeProcedureName = "AddSydania_LookCarInfo";
            SqlParameter[] parameters =  {
					    new SqlParameter("@carBrand", carBrand),
					    new SqlParameter("@carSeries", carSeries),
					    new SqlParameter("@carType", carType),
					    new SqlParameter("@remark", remark),
					    new SqlParameter("@sydania", sydania),
					    new SqlParameter("@transact", transact)};
            // Because the four lookups below run before the insert, a lookup that throws stops the
            // method before anything is written.
            Model.Sydania_LookCarInfo sydania_LookCarInfo = new Model.Sydania_LookCarInfo();
            // Each call gets fresh service instances, and they are used only to fill the returned
            // model.
            SQLServerDAL.CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            SQLServerDAL.CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SQLServerDAL.SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            SQLServerDAL.TransactInfoService transactInfoService = new TransactInfoService();
            // Each lookup result is stored as returned, without a check, so the insert still goes
            // ahead whatever these lookups give back.
            sydania_LookCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById(carBrand);
            sydania_LookCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById(carSeries);
            sydania_LookCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById(sydania);
            sydania_LookCarInfo.Transact = transactInfoService.GetTransactInfoById(transact);
            // CarType and Remark are copied straight from the arguments, so the model matches what
            // is sent in the parameters above.
            sydania_LookCarInfo.CarType = carType;
            sydania_LookCarInfo.Remark = remark;
            // The insert runs last, after the model is filled, so a failed insert leaves only an
            // unsaved model that is then dropped.
            object obj = DBHelper.GetScalar(storeProcedureName, parameters);
            // Same id handling as the model overload: a non-integer or null scalar throws after
            // the row exists.
            sydania_LookCarInfo.Id = int.Parse(obj.ToString());
            return sydania_LookCarInfo;
        }

        /// <summary>
        /// Updates the row whose id is sydania_LookCarInfo.Id; the related objects must be non-null
        /// because their Id values are read. Returns the affected-row count reported by
        /// ExecuteCommand.
        /// </summary>
        public int UpdateSydania_LookCarInfo(Model.Sydania_LookCarInfo sydania_LookCarInfo)
        {
            // The update uses the same parameter names as the insert plus @id, which picks the row
            // to overwrite. All six columns are sent, so any field left unset on the model is
            // written as it stands.
            string storeProcedureName = "UpdateSydania_LookCarInfo";
            SqlParameter[] parameters =  {
			    		new SqlParameter("@id", sydania_LookCarInfo.Id),
					    new SqlParameter("@carBrand", sydania_LookCarInfo.CarBrand.Id),
					    new SqlParameter("@carSeries", sydania_LookCarInfo.CarSeries.Id),
					    new SqlParameter("@carType", sydania_LookCarInfo.CarType),
					    new SqlParameter("@remark", sydania_LookCarInfo.Remark),
					    new SqlParameter("@sydania", sydania_LookCarInfo.Sydania.Id),
					    new SqlParameter("@transact", sydania_LookCarInfo.Transact.Id)};

            int count = DBHelper.ExecuteCommand(storeProcedureName, parameters);
            return count;

        }
        /// <summary>
        /// Raw-id update: it makes no lookups, so it costs one database call and never touches the
        /// related services.
        /// </summary>
        public int UpdateSydania_LookCarInfo(int id, int carBrand, int carSeries, string carType, string remark, int sydania, int transact)
        {
            string storeProcedureName = "UpdateSydania_LookCarInfo";
            // Parameter names match the model overload's, so both overloads drive the same
            // procedure in the same way.
            SqlParameter[] parameters =  {
			    		new SqlParameter("@id", id),
					    new SqlParameter("@carBrand", carBrand),
					    new SqlParameter("@carSeries", carSeries),
					    new SqlParameter("@carType", carType),
					    new SqlParameter("@remark", remark),
					    new SqlParameter("@sydania", sydania),
					    new SqlParameter("@transact", transact)};

            // The count comes back unchanged. A caller that sees 0 can treat it as no row updated,
            // as far as the procedure reports it.
            int count = DBHelper.ExecuteCommand(storeProcedureName, parameters);
            return count;
        }

        /// <summary>
        /// Removes one record by its id and returns the count from ExecuteCommand.
        /// </summary>
        public int DeleteSydania_LookCarInfoById(int id)
        {
            string storeProcedureName = "DeleteSydania_LookCarInfoById";
            SqlParameter[] parameters =  {
					    new SqlParameter("@id",id)};
            // A delete of an id that does not exist is not treated specially here; the count is
            // simply returned.
            int count = DBHelper.ExecuteCommand(storeProcedureName, parameters);
            return count;
        }

        /// <summary>
        /// Deletes every record that refers to the given brand id, so the count can be above 1.
        /// </summary>
        public int DeleteSydania_LookCarInfoByCarBrandInfo(int carBrand)
        {
            string storeProcedureName = "DeleteSydania_LookCarInfoByCarBrandInfo";
            SqlParameter[] parameters =  {
					    new SqlParameter("@carBrand",carBrand)};
            int count = DBHelper.ExecuteCommand(storeProcedureName, parameters);
            return count;
        }

        /// <summary>
        /// Deletes every record that refers to the given series id. The returned count covers all
        /// of them.
        /// </summary>
        public int DeleteSydania_LookCarInfoByCarSeriesInfo(int carSeries)
        {
            string storeProcedureName = "DeleteSydania_LookCarInfoByCarSeriesInfo";
            SqlParameter[] parameters =  {
					    new SqlParameter("@carSeries",carSeries)};
            int count = DBHelper.ExecuteCommand(storeProcedureName, parameters);
            return count;
        }

        /// <summary>
        /// Deletes every record linked to the given user id, which may be many rows at once.
        /// </summary>
        public int DeleteSydania_LookCarInfoBySydaniaUserInfo(int sydania)
        {
            string storeProcedureName = "DeleteSydania_LookCarInfoBySydaniaUserInfo";
            SqlParameter[] parameters =  {
					    new SqlParameter("@sydania",sydania)};
            int count = DBHelper.ExecuteCommand(storeProcedureName, parameters);
            return count;
        }

        /// <summary>
        /// Deletes every record linked to the given transact id and returns how many the command
        /// reports.
        /// </summary>
        public int DeleteSydania_LookCarInfoByTransactInfo(int transact)
        {
            string storeProcedureName = "DeleteSydania_LookCarInfoByTransactInfo";
            SqlParameter[] parameters =  {
					    new SqlParameter("@transact",transact)};
            int count = DBHelper.ExecuteCommand(storeProcedureName, parameters);
            return count;
        }

        /// <summary>
        /// Single-record read: it returns null when the procedure yields no rows, unlike the list
        /// reads, which return an empty list.
        /// </summary>
        public Model.Sydania_LookCarInfo GetSydania_LookCarInfoById(int id)
        {
            string storeProcedureName = "GetSydania_LookCarInfoById";
            SqlParameter[] parameters =  {
					    new SqlParameter("@id",id)};
            // The whole result comes back as a DataTable, so the mapping below works on rows
            // already in memory.
            DataTable dt = DBHelper.GetTable(storeProcedureName, parameters);
            // Callers must check for null, since an unknown id is reported here rather than by an
            // exception.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            Model.Sydania_LookCarInfo sydania_LookCarInfo = new Model.Sydania_LookCarInfo();
            SQLServerDAL.CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            SQLServerDAL.CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SQLServerDAL.SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            SQLServerDAL.TransactInfoService transactInfoService = new TransactInfoService();
            // Only the first row is mapped; any further rows the procedure returns are ignored.
            DataRow dataRow = dt.Rows[0];
            // An (int) cast on an object unboxes it, so the column must hold a 32-bit int. A
            // bigint, a decimal or DBNull throws InvalidCastException.
            sydania_LookCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dataRow["carBrand"]);
            sydania_LookCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dataRow["carSeries"]);
            sydania_LookCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
            sydania_LookCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
            // The id is read from the row, not taken from the argument, so the model holds what
            // the database returned.
            sydania_LookCarInfo.Id = (int)dataRow["id"];
            // Casting DBNull.Value to string throws, so carType and remark must not be NULL in any
            // row read by this class.
            sydania_LookCarInfo.CarType = (string)dataRow["carType"];
            sydania_LookCarInfo.Remark = (string)dataRow["remark"];
            // The related objects are whatever the four lookups returned for the stored ids.
            return sydania_LookCarInfo;
        }

        /// <summary>
        /// List read by brand id: one GetTable call, then four lookups per row. Ten matching rows
        /// mean forty lookup calls on top of the table read.
        /// </summary>
        public IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoByCarBrandInfo(int carBrand)
        {
            string storeProcedureName = "GetSydania_LookCarInfoByCarBrandInfo";
            SqlParameter[] parameters =  {
					    new SqlParameter("@carBrand",carBrand)};
            DataTable dt = DBHelper.GetTable(storeProcedureName, parameters);
            // The list is created before the loop, so no matching rows gives an empty list, never
            // null.
            List<Model.Sydania_LookCarInfo> sydania_LookCarInfoList = new List<Model.Sydania_LookCarInfo>();
            // The four services are created once per call and reused for every row in the loop.
            SQLServerDAL.CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            SQLServerDAL.CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SQLServerDAL.SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            SQLServerDAL.TransactInfoService transactInfoService = new TransactInfoService();
            // Rows are mapped in the order the procedure returns them, so the list order is the
            // procedure's order.
            foreach (DataRow dataRow in dt.Rows)
            {
                Model.Sydania_LookCarInfo sydania_LookCarInfo = new Model.Sydania_LookCarInfo();
                // This row-to-model mapping appears in nine methods of this class; a column rename
                // or a new field has to be made in each copy.
                sydania_LookCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dataRow["carBrand"]);
                sydania_LookCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dataRow["carSeries"]);
                sydania_LookCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
                sydania_LookCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
                sydania_LookCarInfo.Id = (int)dataRow["id"];
                sydania_LookCarInfo.CarType = (string)dataRow["carType"];
                sydania_LookCarInfo.Remark = (string)dataRow["remark"];
                sydania_LookCarInfoList.Add(sydania_LookCarInfo);
            }
            // Each element is a new model instance, so changing one does not affect another.
            return sydania_LookCarInfoList;
        }

        /// <summary>
        /// Returns an empty list when nothing matches; row mapping follows the same rules as
        /// GetSydania_LookCarInfoById.
        /// </summary>
        public IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoByCarSeriesInfo(int carSeries)
        {
            string storeProcedureName = "GetSydania_LookCarInfoByCarSeriesInfo";
            SqlParameter[] parameters =  {
					    new SqlParameter("@carSeries",carSeries)};
            DataTable dt = DBHelper.GetTable(storeProcedureName, parameters);
            List<Model.Sydania_LookCarInfo> sydania_LookCarInfoList = new List<Model.Sydania_LookCarInfo>();
            SQLServerDAL.CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            SQLServerDAL.CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SQLServerDAL.SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            SQLServerDAL.TransactInfoService transactInfoService = new TransactInfoService();
            // Each row goes through the same four lookups, so the cost grows with the number of
            // rows matched for the series.
            foreach (DataRow dataRow in dt.Rows)
            {
                Model.Sydania_LookCarInfo sydania_LookCarInfo = new Model.Sydania_LookCarInfo();
                sydania_LookCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dataRow["carBrand"]);
                sydania_LookCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dataRow["carSeries"]);
                sydania_LookCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
                sydania_LookCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
                sydania_LookCarInfo.Id = (int)dataRow["id"];
                sydania_LookCarInfo.CarType = (string)dataRow["carType"];
                sydania_LookCarInfo.Remark = (string)dataRow["remark"];
                sydania_LookCarInfoList.Add(sydania_LookCarInfo);
            }
            return sydania_LookCarInfoList;
        }

        /// <summary>
        /// List read by user id: same mapping and the same per-row lookups as the other list reads.
        /// </summary>
        public IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoBySydaniaUserInfo(int sydania)
        {
            string storeProcedureName = "GetSydania_LookCarInfoBySydaniaUserInfo";
            SqlParameter[] parameters =  {
					    new SqlParameter("@sydania",sydania)};
            DataTable dt = DBHelper.GetTable(storeProcedureName, parameters);
            List<Model.Sydania_LookCarInfo> sydania_LookCarInfoList = new List<Model.Sydania_LookCarInfo>();
            SQLServerDAL.CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            SQLServerDAL.CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SQLServerDAL.SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            SQLServerDAL.TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dataRow in dt.Rows)
            {
                Model.Sydania_LookCarInfo sydania_LookCarInfo = new Model.Sydania_LookCarInfo();
                sydania_LookCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dataRow["carBrand"]);
                sydania_LookCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dataRow["carSeries"]);
                sydania_LookCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
                sydania_LookCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
                sydania_LookCarInfo.Id = (int)dataRow["id"];
                sydania_LookCarInfo.CarType = (string)dataRow["carType"];
                sydania_LookCarInfo.Remark = (string)dataRow["remark"];
                sydania_LookCarInfoList.Add(sydania_LookCarInfo);
            }
            return sydania_LookCarInfoList;
        }

        /// <summary>
        /// List read by transact id. Every row's own transact id is looked up again, even though
        /// all rows share the argument's value.
        /// </summary>
        public IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoByTransactInfo(int transact)
        {
            string storeProcedureName = "GetSydania_LookCarInfoByTransactInfo";
            SqlParameter[] parameters =  {
					    new SqlParameter("@transact",transact)};
            DataTable dt = DBHelper.GetTable(storeProcedureName, parameters);
            List<Model.Sydania_LookCarInfo> sydania_LookCarInfoList = new List<Model.Sydania_LookCarInfo>();
            SQLServerDAL.CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            SQLServerDAL.CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SQLServerDAL.SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            SQLServerDAL.TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dataRow in dt.Rows)
            {
                Model.Sydania_LookCarInfo sydania_LookCarInfo = new Model.Sydania_LookCarInfo();
                sydania_LookCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dataRow["carBrand"]);
                sydania_LookCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dataRow["carSeries"]);
                sydania_LookCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
                sydania_LookCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
                sydania_LookCarInfo.Id = (int)dataRow["id"];
                sydania_LookCarInfo.CarType = (string)dataRow["carType"];
                sydania_LookCarInfo.Remark = (string)dataRow["remark"];
                sydania_LookCarInfoList.Add(sydania_LookCarInfo);
            }
            return sydania_LookCarInfoList;
        }

        /// <summary>
        /// Reads every record, so the lookup count is four times the table's row count. Ten
        /// thousand rows mean forty thousand lookups.
        /// </summary>
        public IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfos()
        {
            string storeProcedureName = "GetSydania_LookCarInfos";
            // An empty array is still passed, since DBHelper.GetTable takes the parameter array in
            // every read.
            SqlParameter[] parameters =  {
					    };
            DataTable dt = DBHelper.GetTable(storeProcedureName, parameters);
            List<Model.Sydania_LookCarInfo> sydania_LookCarInfoList = new List<Model.Sydania_LookCarInfo>();
            SQLServerDAL.CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            SQLServerDAL.CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SQLServerDAL.SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            SQLServerDAL.TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dataRow in dt.Rows)
            {
                Model.Sydania_LookCarInfo sydania_LookCarInfo = new Model.Sydania_LookCarInfo();
                sydania_LookCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dataRow["carBrand"]);
                sydania_LookCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dataRow["carSeries"]);
                sydania_LookCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
                sydania_LookCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
                sydania_LookCarInfo.Id = (int)dataRow["id"];
                sydania_LookCarInfo.CarType = (string)dataRow["carType"];
                sydania_LookCarInfo.Remark = (string)dataRow["remark"];
                sydania_LookCarInfoList.Add(sydania_LookCarInfo);
            }
            return sydania_LookCarInfoList;
        }

        /// <summary>
        /// Paged read: the procedure decides what pageIndex means and how it counts pages. The
        /// total goes to count through an output parameter.
        /// </summary>
        public IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string storeProcedureName = "GetSydania_LookCarInfoByPages";
            // Built by hand, not through the name-and-value constructor, because it needs its
            // direction and type set before the call.
            SqlParameter parameter = new System.Data.SqlClient.SqlParameter();
            parameter.DbType = System.Data.DbType.Int32;
            parameter.ParameterName = "@count";
            // Marked Output with no value, so the procedure must set @count for the read at the
            // end to succeed.
            parameter.Direction = System.Data.ParameterDirection.Output;
            // The output parameter must stay at index 2, because the count is read back as
            // parameters[2].
            SqlParameter[] parameters =  {
					    new SqlParameter("@pageIndex",pageIndex),
					    new SqlParameter("@pageSize",pageSize),
					    parameter};
            // An output parameter's value is filled in only once the command has run, so count can
            // only be read after this call.
            DataTable dt = DBHelper.GetTable(storeProcedureName, parameters);
            List<Model.Sydania_LookCarInfo> sydania_LookCarInfoList = new List<Model.Sydania_LookCarInfo>();
            SQLServerDAL.CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            SQLServerDAL.CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SQLServerDAL.SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            SQLServerDAL.TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dataRow in dt.Rows)
            {
                Model.Sydania_LookCarInfo sydania_LookCarInfo = new Model.Sydania_LookCarInfo();
                sydania_LookCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dataRow["carBrand"]);
                sydania_LookCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dataRow["carSeries"]);
                sydania_LookCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
                sydania_LookCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
                sydania_LookCarInfo.Id = (int)dataRow["id"];
                sydania_LookCarInfo.CarType = (string)dataRow["carType"];
                sydania_LookCarInfo.Remark = (string)dataRow["remark"];
                sydania_LookCarInfoList.Add(sydania_LookCarInfo);
            }
            // A reported total of 57 prints as "57" and sets count to 57. If @count comes back as
            // DBNull, its ToString is empty and int.Parse throws.
            count = int.Parse(parameters[2].Value.ToString());
            // The list holds only the current page, while count is the total reported by the
            // procedure.
            return sydania_LookCarInfoList;
        }

        /// <summary>
        /// The enum member's name is sent as the sort field, so the procedure has to recognise each
        /// name in Sydania_LookCarInfoFields; renaming a member changes the text it receives.
        /// </summary>
        public IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoBySorted(Model.Sydania_LookCarInfoFields sydania_LookCarInfoFields)
        {
            // Sorted read: the procedure does the ordering, and rows are kept in the order
            // received.
            string storeProcedureName = "GetSydania_LookCarInfoBySorted";
            // An enum's ToString gives the member name. A value that is not a defined member gives
            // its number as text instead, so (Sydania_LookCarInfoFields)99 would send "99".
            SqlParameter[] parameters =  {
					    new SqlParameter("@orderField",sydania_LookCarInfoFields.ToString())};
            DataTable dt = DBHelper.GetTable(storeProcedureName, parameters);
            List<Model.Sydania_LookCarInfo> sydania_LookCarInfoList = new List<Model.Sydania_LookCarInfo>();
            SQLServerDAL.CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            SQLServerDAL.CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SQLServerDAL.SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            SQLServerDAL.TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dataRow in dt.Rows)
            {
                Model.Sydania_LookCarInfo sydania_LookCarInfo = new Model.Sydania_LookCarInfo();
                sydania_LookCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dataRow["carBrand"]);
                sydania_LookCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dataRow["carSeries"]);
                sydania_LookCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
                sydania_LookCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
                sydania_LookCarInfo.Id = (int)dataRow["id"];
                sydania_LookCarInfo.CarType = (string)dataRow["carType"];
                sydania_LookCarInfo.Remark = (string)dataRow["remark"];
                sydania_LookCarInfoList.Add(sydania_LookCarInfo);
            }
            return sydania_LookCarInfoList;
        }

        /// <summary>
        /// Both the field and the sort order are sent as enum names, so the procedure must accept
        /// the names in Sydania_LookCarInfoFields and SortOrderEnum as they are spelled.
        /// </summary>
        public IList<Model.Sydania_LookCarInfo> GetSydania_LookCarInfoBySortedAndOrder(Model.Sydania_LookCarInfoFields sydania_LookCarInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // Sorted read with an explicit direction. Mapping and lookups are the same as in the
            // other list reads.
            string storeProcedureName = "GetSydania_LookCarInfoBySortedAndOrder";
            // The second parameter is named @SortOrderEnum, so the procedure's parameter must have
            // that name; renaming it on either side breaks the call.
            SqlParameter[] parameters =  {
					    new SqlParameter("@orderField",sydania_LookCarInfoFields.ToString()),
					    new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
            DataTable dt = DBHelper.GetTable(storeProcedureName, parameters);
            List<Model.Sydania_LookCarInfo> sydania_LookCarInfoList = new List<Model.Sydania_LookCarInfo>();
            SQLServerDAL.CarBrandInfoService carBrandInfoService = new CarBrandInfoService();
            SQLServerDAL.CarSeriesInfoService carSeriesInfoService = new CarSeriesInfoService();
            SQLServerDAL.SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
            SQLServerDAL.TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dataRow in dt.Rows)
            {
                Model.Sydania_LookCarInfo sydania_LookCarInfo = new Model.Sydania_LookCarInfo();
                sydania_LookCarInfo.CarBrand = carBrandInfoService.GetCarBrandInfoById((int)dataRow["carBrand"]);
                sydania_LookCarInfo.CarSeries = carSeriesInfoService.GetCarSeriesInfoById((int)dataRow["carSeries"]);
                sydania_LookCarInfo.Sydania = sydaniaUserInfoService.GetSydaniaUserInfoById((int)dataRow["sydania"]);
                sydania_LookCarInfo.Transact = transactInfoService.GetTransactInfoById((int)dataRow["transact"]);
                sydania_LookCarInfo.Id = (int)dataRow["id"];
                sydania_LookCarInfo.CarType = (string)dataRow["carType"];
                sydania_LookCarInfo.Remark = (string)dataRow["remark"];
                sydania_LookCarInfoList.Add(sydania_LookCarInfo);
            }
            // An empty result still returns an empty list, as in every list read here.
            return sydania_LookCarInfoList;
        }

        #endregion
    }
}

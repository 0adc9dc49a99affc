/*
 * Moves carport sell-or-hire records between the Model object and the database by handing a
 * command name and a SqlParameter array to DBHelper in every method. Inserts go through GetScalar,
 * which must yield the new key. Updates and deletes go through ExecuteCommand. Reads go through
 * GetTable and turn each DataRow into a model object. Every read also resolves the linked user and
 * transaction by calling MidalioUserInfoService and TransactInfoService once per row. No state is
 * kept between calls: each method builds its own parameters and service instances.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of calls. The command names and
    /// parameter names written here must match the commands defined in the database.
    /// </summary>
    public class Midalio_SellOrHireCarportInfoService : IMidalio_SellOrHireCarportInfoService
    {
        #region IMidalio_SellOrHireCarportInfoService 成员


        /// <summary>
        /// Both Midalio and Transact must be set on the model, but only their Id values are sent.
        /// Other fields on those objects are ignored here.
        /// </summary>
        public Model.Midalio_SellOrHireCarportInfo AddMidalio_SellOrHireCarportInfo(Model.Midalio_SellOrHireCarportInfo midalio_SellOrHireCarportInfo)
        {
            // Both Add overloads use this command name and send the same eight parameter names, so
            // a change to one must be copied to the other.
            string sqlCommandName = "AddMidalio_SellOrHireCarportInfo";
            SqlParameter[] parameters = 
		    {
			    new SqlParameter("@midalio", midalio_SellOrHireCarportInfo.Midalio.Id),
					new SqlParameter("@carportAddress", midalio_SellOrHireCarportInfo.CarportAddress),
					new SqlParameter("@needCount", midalio_SellOrHireCarportInfo.NeedCount),
					new SqlParameter("@sellPrice", midalio_SellOrHireCarportInfo.SellPrice),
					new SqlParameter("@hirePrice", midalio_SellOrHireCarportInfo.HirePrice),
					new SqlParameter("@remark", midalio_SellOrHireCarportInfo.Remark),
					new SqlParameter("@transact", midalio_SellOrHireCarportInfo.Transact.Id),
					new SqlParameter("@img", midalio_SellOrHireCarportInfo.Img)
					};
            // The scalar must be the new row's key. It goes through ToString and int.Parse, so a
            // returned 42 becomes "42" and then 42. If the command returns no value, obj is null
            // and ToString throws NullReferenceException, and a non-numeric value throws
            // FormatException.
            object obj = DBHelper.GetScalar(sqlCommandName, parameters);
            // The instance passed in is changed and then returned, so the caller's own reference
            // carries the new key as well.
            midalio_SellOrHireCarportInfo.Id = int.Parse(obj.ToString());
            return midalio_SellOrHireCarportInfo;
        }

        /// <summary>
        /// Builds the model from plain values and returns it with full Midalio and Transact objects
        /// loaded through their services, so the result has the same shape as one produced by a
        /// read.
        /// </summary>
        public Model.Midalio_SellOrHireCarportInfo AddMidalio_SellOrHireCarportInfo(int midalio, string carportAddress, int needCount, decimal sellPrice, decimal hirePrice, string remark, int transact, string img)
        {
            string sqlCommandName = "AddMidalio_SellOrHireCarportInfo";
            SqlParameter[] parameters = 
		    {
			  new SqlParameter("@midalio", midalio),
					new SqlParameter("@carportAddress", carportAddress),
					new SqlParameter("@needCount", needCount),
					new SqlParameter("@sellPrice", sellPrice),
					new SqlParameter("@hirePrice", hirePrice),
					new SqlParameter("@remark", remark),
					new SqlParameter("@transact", transact),
					new SqlParameter("@img", img)
					};
            // The model is filled before the insert runs. Whatever the two lookups return for
            // these ids is stored as-is, with no check that either record exists.
            Model.Midalio_SellOrHireCarportInfo midalio_SellOrHireCarportInfo = new Model.Midalio_SellOrHireCarportInfo();
            MidalioUserInfoService midalioUserInfoService = new MidalioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            midalio_SellOrHireCarportInfo.Midalio = midalioUserInfoService.GetMidalioUserInfoById(midalio);
            midalio_SellOrHireCarportInfo.Transact = transactInfoService.GetTransactInfoById(transact);
            midalio_SellOrHireCarportInfo.CarportAddress = carportAddress;
            midalio_SellOrHireCarportInfo.NeedCount = needCount;
            midalio_SellOrHireCarportInfo.SellPrice = sellPrice;
            midalio_SellOrHireCarportInfo.HirePrice = hirePrice;
            midalio_SellOrHireCarportInfo.Remark = remark;
            midalio_SellOrHireCarportInfo.Img = img;
            // The insert runs only after both lookups; if a lookup throws, no row is written.
            object obj = DBHelper.GetScalar(sqlCommandName, parameters);
            midalio_SellOrHireCarportInfo.Id = int.Parse(obj.ToString());
            return midalio_SellOrHireCarportInfo;
        }


        /// <summary>
        /// Only the Id values of Midalio and Transact are sent, so both must be set. The return value
        /// is whatever DBHelper.ExecuteCommand reports for the procedure.
        /// </summary>
        public int UpdateMidalio_SellOrHireCarportInfo(Model.Midalio_SellOrHireCarportInfo midalio_SellOrHireCarportInfo)
        {
            // @id picks the row and every other column is sent from the model, so the model should
            // be fully loaded first, for example by GetMidalio_SellOrHireCarportInfoById, so that
            // no stored value is replaced by an unset property.
            string sqlCommandName = "UpdateMidalio_SellOrHireCarportInfo";
            SqlParameter[] parameters = 
		    {
			  new SqlParameter("@id", midalio_SellOrHireCarportInfo.Id),
					new SqlParameter("@midalio", midalio_SellOrHireCarportInfo.Midalio.Id),
					new SqlParameter("@carportAddress", midalio_SellOrHireCarportInfo.CarportAddress),
					new SqlParameter("@needCount", midalio_SellOrHireCarportInfo.NeedCount),
					new SqlParameter("@sellPrice", midalio_SellOrHireCarportInfo.SellPrice),
					new SqlParameter("@hirePrice", midalio_SellOrHireCarportInfo.HirePrice),
					new SqlParameter("@remark", midalio_SellOrHireCarportInfo.Remark),
					new SqlParameter("@transact", midalio_SellOrHireCarportInfo.Transact.Id),
					new SqlParameter("@img", midalio_SellOrHireCarportInfo.Img)
					};
            int result = DBHelper.ExecuteCommand(sqlCommandName, parameters);
            return result;
        }

        /// <summary>
        /// Sends the same nine parameters as the model-based update but builds no model and does no
        /// lookups, so it needs only the ids and raw values.
        /// </summary>
        public int UpdateMidalio_SellOrHireCarportInfo(int id, int midalio, string carportAddress, int needCount, decimal sellPrice, decimal hirePrice, string remark, int transact, string img)
        {
            string sqlCommandName = "UpdateMidalio_SellOrHireCarportInfo";
            SqlParameter[] parameters = 
		    {
			  new SqlParameter("@id", id),
					new SqlParameter("@midalio", midalio),
					new SqlParameter("@carportAddress", carportAddress),
					new SqlParameter("@needCount", needCount),
					new SqlParameter("@sellPrice", sellPrice),
					new SqlParameter("@hirePrice", hirePrice),
					new SqlParameter("@remark", remark),
					new SqlParameter("@transact", transact),
					new SqlParameter("@img", img)
					};
            int result = DBHelper.ExecuteCommand(sqlCommandName, parameters);
            return result;
        }

        /// <summary>
        /// Deletes by key. The int comes straight from ExecuteCommand, so this method raises no
        /// error of its own when the id matches nothing.
        /// </summary>
        public int DeleteMidalio_SellOrHireCarportInfoById(int id)
        {
            string sqlCommandName = "DeleteMidalio_SellOrHireCarportInfoById";
            SqlParameter[] parameters = 
		    {
			    new SqlParameter("@id",id)};
            int result = DBHelper.ExecuteCommand(sqlCommandName, parameters);
            return result;
        }

        /// <summary>
        /// Keyed on the user id rather than the record id, so one call can remove zero, one or many
        /// records belonging to that user.
        /// </summary>
        public int DeleteMidalio_SellOrHireCarportInfoByMidalioUserInfo(int midalio)
        {
            string sqlCommandName = "DeleteMidalio_SellOrHireCarportInfoByMidalioUserInfo";
            SqlParameter[] parameters = 
		    {
			    new SqlParameter("@midalio",midalio)};
            int result = DBHelper.ExecuteCommand(sqlCommandName, parameters);
            return result;
        }

        /// <summary>
        /// Same pattern as the delete by user, keyed on the transaction id, so every record linked
        /// to that transaction is targeted.
        /// </summary>
        public int DeleteMidalio_SellOrHireCarportInfoByTransactInfo(int transact)
        {
            string sqlCommandName = "DeleteMidalio_SellOrHireCarportInfoByTransactInfo";
            SqlParameter[] parameters = 
		    {
			    new SqlParameter("@transact",transact)};
            int result = DBHelper.ExecuteCommand(sqlCommandName, parameters);
            return result;
        }

        /// <summary>
        /// Returns null rather than throwing when no row matches, so callers must check the result
        /// before use.
        /// </summary>
        public Model.Midalio_SellOrHireCarportInfo GetMidalio_SellOrHireCarportInfoById(int id)
        {
            string sqlCommandName = "GetMidalio_SellOrHireCarportInfoById";
            SqlParameter[] parameters = 
		    {
			    new SqlParameter("@id",id)};
            DataTable dt = DBHelper.GetTable(sqlCommandName, parameters);
            if (dt.Rows.Count == 0)
            {
                return null;
            }

            Model.Midalio_SellOrHireCarportInfo midalio_SellOrHireCarportInfo = new Model.Midalio_SellOrHireCarportInfo();
            MidalioUserInfoService midalioUserInfoService = new MidalioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // Only the first row is read; any further rows the command returns are ignored.
            DataRow dr = dt.Rows[0];
            // These two lookups reach the database again. Their results are stored as returned,
            // with no check for a missing user or transaction.
            midalio_SellOrHireCarportInfo.Midalio = midalioUserInfoService.GetMidalioUserInfoById((int)dr["midalio"]);
            midalio_SellOrHireCarportInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
            // The direct casts need exact column types: id, needCount, midalio and transact must
            // come back as int, and the prices as decimal. A DBNull in any column, remark and img
            // included, throws InvalidCastException, so those columns must be non-null in the
            // command's result.
            midalio_SellOrHireCarportInfo.Id = (int)dr["id"];
            midalio_SellOrHireCarportInfo.CarportAddress = (string)dr["carportAddress"];
            midalio_SellOrHireCarportInfo.NeedCount = (int)dr["needCount"];
            midalio_SellOrHireCarportInfo.SellPrice = (decimal)dr["sellPrice"];
            midalio_SellOrHireCarportInfo.HirePrice = (decimal)dr["hirePrice"];
            midalio_SellOrHireCarportInfo.Remark = (string)dr["remark"];
            midalio_SellOrHireCarportInfo.Img = (string)dr["img"];
            return midalio_SellOrHireCarportInfo;
        }

        /// <summary>
        /// Returns an empty list, never null, when the user has no records. Each row is mapped with
        /// the same casts and lookups as GetMidalio_SellOrHireCarportInfoById.
        /// </summary>
        public IList<Model.Midalio_SellOrHireCarportInfo> GetMidalio_SellOrHireCarportInfoByMidalioUserInfo(int midalio)
        {
            string sqlCommandName = "GetMidalio_SellOrHireCarportInfoByMidalioUserInfo";
            SqlParameter[] parameters = 
		    {
			    new SqlParameter("@midalio",midalio)};
            DataTable dt = DBHelper.GetTable(sqlCommandName, parameters);
            List<Midalio_SellOrHireCarportInfo> midalio_SellOrHireCarportInfoList = new List<Midalio_SellOrHireCarportInfo>();
            // The service instances are created once per call and reused for every row, but each
            // row still costs two lookups. A user with 10 records means one table query plus 20
            // further lookups.
            MidalioUserInfoService midalioUserInfoService = new MidalioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Midalio_SellOrHireCarportInfo midalio_SellOrHireCarportInfo = new Model.Midalio_SellOrHireCarportInfo();
                midalio_SellOrHireCarportInfo.Midalio = midalioUserInfoService.GetMidalioUserInfoById((int)dr["midalio"]);
                midalio_SellOrHireCarportInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                midalio_SellOrHireCarportInfo.Id = (int)dr["id"];
                midalio_SellOrHireCarportInfo.CarportAddress = (string)dr["carportAddress"];
                midalio_SellOrHireCarportInfo.NeedCount = (int)dr["needCount"];
                midalio_SellOrHireCarportInfo.SellPrice = (decimal)dr["sellPrice"];
                midalio_SellOrHireCarportInfo.HirePrice = (decimal)dr["hirePrice"];
                midalio_SellOrHireCarportInfo.Remark = (string)dr["remark"];
                midalio_SellOrHireCarportInfo.Img = (string)dr["img"];
                midalio_SellOrHireCarportInfoList.Add(midalio_SellOrHireCarportInfo);
            }
            return midalio_SellOrHireCarportInfoList;
        }

        /// <summary>
        /// Same mapping as the per-user list, filtered by transaction id instead. It returns an
        /// empty list when nothing matches.
        /// </summary>
        public IList<Model.Midalio_SellOrHireCarportInfo> GetMidalio_SellOrHireCarportInfoByTransactInfo(int transact)
        {
            string sqlCommandName = "GetMidalio_SellOrHireCarportInfoByTransactInfo";
            SqlParameter[] parameters = 
		    {
			    new SqlParameter("@transact",transact)};
            DataTable dt = DBHelper.GetTable(sqlCommandName, parameters);
            List<Midalio_SellOrHireCarportInfo> midalio_SellOrHireCarportInfoList = new List<Midalio_SellOrHireCarportInfo>();
            MidalioUserInfoService midalioUserInfoService = new MidalioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Midalio_SellOrHireCarportInfo midalio_SellOrHireCarportInfo = new Model.Midalio_SellOrHireCarportInfo();
                midalio_SellOrHireCarportInfo.Midalio = midalioUserInfoService.GetMidalioUserInfoById((int)dr["midalio"]);
                midalio_SellOrHireCarportInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                midalio_SellOrHireCarportInfo.Id = (int)dr["id"];
                midalio_SellOrHireCarportInfo.CarportAddress = (string)dr["carportAddress"];
                midalio_SellOrHireCarportInfo.NeedCount = (int)dr["needCount"];
                midalio_SellOrHireCarportInfo.SellPrice = (decimal)dr["sellPrice"];
                midalio_SellOrHireCarportInfo.HirePrice = (decimal)dr["hirePrice"];
                midalio_SellOrHireCarportInfo.Remark = (string)dr["remark"];
                midalio_SellOrHireCarportInfo.Img = (string)dr["img"];
                midalio_SellOrHireCarportInfoList.Add(midalio_SellOrHireCarportInfo);
            }
            return midalio_SellOrHireCarportInfoList;
        }

        /// <summary>
        /// Sends an empty parameter array and maps every row returned. With two lookups per row,
        /// cost grows with the table: 500 rows lead to 1000 further lookups.
        /// </summary>
        public IList<Model.Midalio_SellOrHireCarportInfo> GetMidalio_SellOrHireCarportInfos()
        {
            string sqlCommandName = "GetMidalio_SellOrHireCarportInfos";
            SqlParameter[] parameters = { };
            // An empty array is still passed rather than null, so DBHelper receives the same
            // argument shape as in every other read.
            DataTable dt = DBHelper.GetTable(sqlCommandName, parameters);
            List<Midalio_SellOrHireCarportInfo> midalio_SellOrHireCarportInfoList = new List<Midalio_SellOrHireCarportInfo>();
            MidalioUserInfoService midalioUserInfoService = new MidalioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Midalio_SellOrHireCarportInfo midalio_SellOrHireCarportInfo = new Model.Midalio_SellOrHireCarportInfo();
                midalio_SellOrHireCarportInfo.Midalio = midalioUserInfoService.GetMidalioUserInfoById((int)dr["midalio"]);
                midalio_SellOrHireCarportInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                midalio_SellOrHireCarportInfo.Id = (int)dr["id"];
                midalio_SellOrHireCarportInfo.CarportAddress = (string)dr["carportAddress"];
                midalio_SellOrHireCarportInfo.NeedCount = (int)dr["needCount"];
                midalio_SellOrHireCarportInfo.SellPrice = (decimal)dr["sellPrice"];
                midalio_SellOrHireCarportInfo.HirePrice = (decimal)dr["hirePrice"];
                midalio_SellOrHireCarportInfo.Remark = (string)dr["remark"];
                midalio_SellOrHireCarportInfo.Img = (string)dr["img"];
                midalio_SellOrHireCarportInfoList.Add(midalio_SellOrHireCarportInfo);
            }
            return midalio_SellOrHireCarportInfoList;
        }

        public IList<Model.Midalio_SellOrHireCarportInfo> GetMidalio_SellOrHireCarportInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string sqlCommandName = "GetMidalio_SellOrHireCarportInfoByPages";
            // Built by hand because the (name, value) constructor makes an input parameter. DbType
            // Int32 and Direction Output are both set so that ADO.NET hands the command's value
            // back.
            SqlParameter parameter = new SqlParameter();
            parameter.DbType = DbType.Int32;
            parameter.ParameterName = "@count";
            parameter.Direction = ParameterDirection.Output;
            // @count must stay third, because the count is later read by index 2 rather than
            // through the parameter variable.
            SqlParameter[] parameters = 
		    {
			    new SqlParameter("@pageIndex",pageIndex),
					    new SqlParameter("@pageSize",pageSize),
					    parameter
				    };
            // Rows for the requested page are mapped after GetTable returns, with the same casts
            // and per-row lookups as the other reads.
            DataTable dt = DBHelper.GetTable(sqlCommandName, parameters);
            List<Midalio_SellOrHireCarportInfo> midalio_SellOrHireCarportInfoList = new List<Midalio_SellOrHireCarportInfo>();
            MidalioUserInfoService midalioUserInfoService = new MidalioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Midalio_SellOrHireCarportInfo midalio_SellOrHireCarportInfo = new Model.Midalio_SellOrHireCarportInfo();
                midalio_SellOrHireCarportInfo.Midalio = midalioUserInfoService.GetMidalioUserInfoById((int)dr["midalio"]);
                midalio_SellOrHireCarportInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                midalio_SellOrHireCarportInfo.Id = (int)dr["id"];
                midalio_SellOrHireCarportInfo.CarportAddress = (string)dr["carportAddress"];
                midalio_SellOrHireCarportInfo.NeedCount = (int)dr["needCount"];
                midalio_SellOrHireCarportInfo.SellPrice = (decimal)dr["sellPrice"];
                midalio_SellOrHireCarportInfo.HirePrice = (decimal)dr["hirePrice"];
                midalio_SellOrHireCarportInfo.Remark = (string)dr["remark"];
                midalio_SellOrHireCarportInfo.Img = (string)dr["img"];
                midalio_SellOrHireCarportInfoList.Add(midalio_SellOrHireCarportInfo);
            }
            // Output values are filled in only after the command has run, so this read must follow
            // GetTable; parameters[2] is the same object as parameter. A Value of 37 becomes "37"
            // and then 37. If the command never sets @count, Value is DBNull, whose ToString is
            // empty, and int.Parse throws FormatException.
            count = int.Parse(parameters[2].Value.ToString());
            return midalio_SellOrHireCarportInfoList;
        }

        public IList<Model.Midalio_SellOrHireCarportInfo> GetMidalio_SellOrHireCarportInfoBySorted(Model.Midalio_SellOrHireCarportInfoFields midalio_SellOrHireCarportInfoFields)
        {
            string sqlCommandName = "GetMidalio_SellOrHireCarportInfoBySorted";
            SqlParameter[] parameters = 
		    {
			    new SqlParameter("@orderField",midalio_SellOrHireCarportInfoFields.ToString())};
            // The rows come back in the order the command chose, and the loop keeps that order
            // when adding them to the list.
            DataTable dt = DBHelper.GetTable(sqlCommandName, parameters);
            List<Midalio_SellOrHireCarportInfo> midalio_SellOrHireCarportInfoList = new List<Midalio_SellOrHireCarportInfo>();
            MidalioUserInfoService midalioUserInfoService = new MidalioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Midalio_SellOrHireCarportInfo midalio_SellOrHireCarportInfo = new Model.Midalio_SellOrHireCarportInfo();
                midalio_SellOrHireCarportInfo.Midalio = midalioUserInfoService.GetMidalioUserInfoById((int)dr["midalio"]);
                midalio_SellOrHireCarportInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                midalio_SellOrHireCarportInfo.Id = (int)dr["id"];
                midalio_SellOrHireCarportInfo.CarportAddress = (string)dr["carportAddress"];
                midalio_SellOrHireCarportInfo.NeedCount = (int)dr["needCount"];
                midalio_SellOrHireCarportInfo.SellPrice = (decimal)dr["sellPrice"];
                midalio_SellOrHireCarportInfo.HirePrice = (decimal)dr["hirePrice"];
                midalio_SellOrHireCarportInfo.Remark = (string)dr["remark"];
                midalio_SellOrHireCarportInfo.Img = (string)dr["img"];
                midalio_SellOrHireCarportInfoList.Add(midalio_SellOrHireCarportInfo);
            }
            return midalio_SellOrHireCarportInfoList;
        }

        public IList<Model.Midalio_SellOrHireCarportInfo> GetMidalio_SellOrHireCarportInfoBySortedAndOrder(Model.Midalio_SellOrHireCarportInfoFields midalio_SellOrHireCarportInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string sqlCommandName = "GetMidalio_SellOrHireCarportInfoBySortedAndOrder";
            SqlParameter[] parameters = 
		    {
			    new SqlParameter("@orderField",midalio_SellOrHireCarportInfoFields.ToString()),
					    new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
            // The list keeps the row order the command produced. An empty result gives an empty
            // list, and each row costs two further lookups as in the other reads.
            DataTable dt = DBHelper.GetTable(sqlCommandName, parameters);
            List<Midalio_SellOrHireCarportInfo> midalio_SellOrHireCarportInfoList = new List<Midalio_SellOrHireCarportInfo>();
            MidalioUserInfoService midalioUserInfoService = new MidalioUserInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in dt.Rows)
            {
                Model.Midalio_SellOrHireCarportInfo midalio_SellOrHireCarportInfo = new Model.Midalio_SellOrHireCarportInfo();
                midalio_SellOrHireCarportInfo.Midalio = midalioUserInfoService.GetMidalioUserInfoById((int)dr["midalio"]);
                midalio_SellOrHireCarportInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                midalio_SellOrHireCarportInfo.Id = (int)dr["id"];
                midalio_SellOrHireCarportInfo.CarportAddress = (string)dr["carportAddress"];
                midalio_SellOrHireCarportInfo.NeedCount = (int)dr["needCount"];
                midalio_SellOrHireCarportInfo.SellPrice = (decimal)dr["sellPrice"];
                midalio_SellOrHireCarportInfo.HirePrice = (decimal)dr["hirePrice"];
                midalio_SellOrHireCarportInfo.Remark = (string)dr["remark"];
                midalio_SellOrHireCarportInfo.Img = (string)dr["img"];
                midalio_SellOrHireCarportInfoList.Add(midalio_SellOrHireCarportInfo);
            }
            return midalio_SellOrHireCarportInfoList;
        }



        #endregion
    }
}

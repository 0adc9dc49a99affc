/*
 * Maps rows of a table linking Selrolio and Operation records to Selrolio_OperationInfo objects by
 * calling named stored procedures through DBHelper. Writes send only integer ids. Reads take the
 * selrolio, operation and id columns of each row and rebuild the linked objects through
 * SelrolioUserInfoService and OperationInfoService. The class has no fields, so each method builds
 * its own parameter array and service instances and nothing carries over between calls. Paged
 * reads return the total row count through an output parameter, and sorted reads send enum member
 * names as text.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;

namespace SQLServerDAL
{
    /// <summary>
    /// Every method follows one pattern: pick a procedure name, build SqlParameters whose names
    /// must match that procedure, call GetScalar, ExecuteCommand or GetTable on DBHelper, then
    /// convert the result.
    /// </summary>
    [Serializable]
    public class Selrolio_OperationInfoService : ISelrolio_OperationInfoService
    {
        #region ISelrolio_OperationInfoService 成员

        /// <summary>
        /// Only the Id of Selrolio and Operation is sent, so both must be set on the argument; their
        /// other fields are ignored.
        /// </summary>
        public Selrolio_OperationInfo AddSelrolio_OperationInfo(Selrolio_OperationInfo selrolio_OperationInfo)
        {
            String procedure = "AddSelrolio_OperationInfo";
            SqlParameter[] parameters =  {
                new SqlParameter("@selrolio", selrolio_OperationInfo.Selrolio.Id),
                new SqlParameter("@operation", selrolio_OperationInfo.Operation.Id)
            };
            // The scalar is converted through its text form: a result of 15 becomes "15" and then
            // the integer 15. A null result throws NullReferenceException, and text that is not an
            // integer throws FormatException.
            Object result = DBHelper.GetScalar(procedure, parameters);
            // The caller's own instance gets the new Id and is returned, so the argument and the
            // return value are the same object.
            selrolio_OperationInfo.Id = Int32.Parse(result.ToString());
            return selrolio_OperationInfo;
        }

        /// <summary>
        /// This overload takes raw ids and returns a fully built object, which costs a lookup for
        /// each side in addition to the insert.
        /// </summary>
        public Selrolio_OperationInfo AddSelrolio_OperationInfo(int selrolio, int operation)
        {
            String procedure = "AddSelrolio_OperationInfo";
            SqlParameter[] parameters =  {
                new SqlParameter("@selrolio", selrolio),
                new SqlParameter("@operation", operation)
            };

            // Both lookups run before the insert, so an exception from either one leaves the table
            // unchanged.
            Selrolio_OperationInfo selrolio_OperationInfo = new Selrolio_OperationInfo();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            OperationInfoService operationInfoService = new OperationInfoService();
            selrolio_OperationInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById(selrolio);
            selrolio_OperationInfo.Operation = operationInfoService.GetOperationInfoById(operation);

            // The insert runs only after both linked objects have been assigned. Its scalar is
            // parsed the same way as in the other overload.
            Object result = DBHelper.GetScalar(procedure, parameters);
            selrolio_OperationInfo.Id = Int32.Parse(result.ToString());
            return selrolio_OperationInfo;
        }

        /// <summary>
        /// Returns the count reported by ExecuteCommand; 0 means no row with this Id was found.
        /// Selrolio and Operation must both be set.
        /// </summary>
        public Int32 UpdateSelrolio_OperationInfo(Selrolio_OperationInfo selrolio_OperationInfo)
        {
            // The Selrolio and Operation properties are dereferenced while the array is built, so
            // a null reference throws before any procedure runs.
            String procedure = "UpdateSelrolio_OperationInfo";
            SqlParameter[] parameters =  {
                new SqlParameter("@id", selrolio_OperationInfo.Id),
                new SqlParameter("@selrolio", selrolio_OperationInfo.Selrolio.Id),
                new SqlParameter("@operation", selrolio_OperationInfo.Operation.Id)
            };
            Int32 result = DBHelper.ExecuteCommand(procedure, parameters);
            return result;
        }

        /// <summary>
        /// This overload sends the same three parameters as raw ids. It never loads the linked
        /// objects, so it makes no further service calls.
        /// </summary>
        public Int32 UpdateSelrolio_OperationInfo(Int32 id, Int32 selrolio, Int32 operation)
        {
            String procedure = "UpdateSelrolio_OperationInfo";
            SqlParameter[] parameters =  {
                new SqlParameter("@id", id),
                new SqlParameter("@selrolio", selrolio),
                new SqlParameter("@operation", operation)
            };
            Int32 result = DBHelper.ExecuteCommand(procedure, parameters);
            return result;
        }

        /// <summary>
        /// Returns ExecuteCommand's result unchanged. The same holds for the two delete-by-key
        /// methods below.
        /// </summary>
        public Int32 DeleteSelrolio_OperationInfoById(Int32 id)
        {
            String procedure = "DeleteSelrolio_OperationInfoById";
            SqlParameter[] parameters =  {
                new SqlParameter("@id", id)
            };
            Int32 result = DBHelper.ExecuteCommand(procedure, parameters);
            return result;
        }

        /// <summary>
        /// Only the selrolio id is sent. Which link rows are removed is decided by the procedure,
        /// so the result may be more than 1.
        /// </summary>
        public Int32 DeleteSelrolio_OperationInfoBySelrolioUserInfo(Int32 selrolio)
        {
            String procedure = "DeleteSelrolio_OperationInfoBySelrolioUserInfo";
            SqlParameter[] parameters =  {
                new SqlParameter("@selrolio", selrolio)
            };
            Int32 result = DBHelper.ExecuteCommand(procedure, parameters);
            return result;
        }

        /// <summary>
        /// Mirrors the delete by selrolio, keyed by the operation id instead.
        /// </summary>
        public Int32 DeleteSelrolio_OperationInfoByOperationInfo(Int32 operation)
        {
            String procedure = "DeleteSelrolio_OperationInfoByOperationInfo";
            SqlParameter[] parameters =  {
                new SqlParameter("@operation", operation)
            };
            Int32 result = DBHelper.ExecuteCommand(procedure, parameters);
            return result;
        }

        public Selrolio_OperationInfo GetSelrolio_OperationInfoById(Int32 id)
        {
            String procedure = "GetSelrolio_OperationInfoById";
            SqlParameter[] parameters =  {
                new SqlParameter("@id", id)
            };
            DataTable result = DBHelper.GetTable(procedure, parameters);
            // A missing id gives null rather than an exception, so callers must check for it. If
            // the procedure returns several rows, only the first one is used.
            if (result.Rows.Count == 0) { return null; }
            Selrolio_OperationInfo selrolio_OperationInfo = new Selrolio_OperationInfo();
            // Fresh service instances are created on each call and used only to resolve the two
            // ids in the row.
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            OperationInfoService operationInfoService = new OperationInfoService();
            DataRow row = result.Rows[0];
            // The casts assume the selrolio, operation and id columns are non-null ints; a DBNull or a
            // column of another type throws InvalidCastException.
            selrolio_OperationInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((Int32)row["selrolio"]);
            selrolio_OperationInfo.Operation = operationInfoService.GetOperationInfoById((Int32)row["operation"]);
            // The row's own key is read after both lookups, so a failing lookup throws before Id
            // is read.
            selrolio_OperationInfo.Id = (Int32)row["id"];
            return selrolio_OperationInfo;
        }

        public IList<Selrolio_OperationInfo> GetSelrolio_OperationInfoBySelrolioUserInfo(Int32 selrolio)
        {
            String procedure = "GetSelrolio_OperationInfoBySelrolioUserInfo";
            SqlParameter[] parameters =  {
                new SqlParameter("@selrolio", selrolio)
            };
            // The rows come back in the order the procedure returns them, and the list keeps that
            // order.
            DataTable result = DBHelper.GetTable(procedure, parameters);
            // An empty result gives an empty list, never null, unlike the single-row lookup by id.
            IList<Selrolio_OperationInfo> selrolio_OperationInfoList = new List<Selrolio_OperationInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            OperationInfoService operationInfoService = new OperationInfoService();
            // Each row makes two further service calls. For example, 10 link rows lead to 20
            // lookups after the one query.
            foreach (DataRow row in result.Rows)
            {
                Selrolio_OperationInfo selrolio_OperationInfo = new Selrolio_OperationInfo();
                selrolio_OperationInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((Int32)row["selrolio"]);
                selrolio_OperationInfo.Operation = operationInfoService.GetOperationInfoById((Int32)row["operation"]);
                selrolio_OperationInfo.Id = (Int32)row["id"];
                selrolio_OperationInfoList.Add(selrolio_OperationInfo);
            }
            return selrolio_OperationInfoList;
        }

        /// <summary>
        /// Same row mapping as the lookup by selrolio, filtered by the operation id instead.
        /// </summary>
        public IList<Selrolio_OperationInfo> GetSelrolio_OperationInfoByOperationInfo(Int32 operation)
        {
            String procedure = "GetSelrolio_OperationInfoByOperationInfo";
            SqlParameter[] parameters =  {
                new SqlParameter("@operation", operation)
            };
            DataTable result = DBHelper.GetTable(procedure, parameters);
            IList<Selrolio_OperationInfo> selrolio_OperationInfoList = new List<Selrolio_OperationInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            OperationInfoService operationInfoService = new OperationInfoService();
            foreach (DataRow row in result.Rows)
            {
                Selrolio_OperationInfo selrolio_OperationInfo = new Selrolio_OperationInfo();
                selrolio_OperationInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((Int32)row["selrolio"]);
                selrolio_OperationInfo.Operation = operationInfoService.GetOperationInfoById((Int32)row["operation"]);
                selrolio_OperationInfo.Id = (Int32)row["id"];
                selrolio_OperationInfoList.Add(selrolio_OperationInfo);
            }
            return selrolio_OperationInfoList;
        }

        public IList<Selrolio_OperationInfo> GetSelrolio_OperationInfos()
        {
            String procedure = "GetSelrolio_OperationInfos";
            // An empty array is still passed, so the procedure must take no parameters.
            SqlParameter[] parameters = { };
            // All link rows are loaded, and each one is expanded by the loop below.
            DataTable result = DBHelper.GetTable(procedure, parameters);
            IList<Selrolio_OperationInfo> selrolio_OperationInfoList = new List<Selrolio_OperationInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            OperationInfoService operationInfoService = new OperationInfoService();
            foreach (DataRow row in result.Rows)
            {
                Selrolio_OperationInfo selrolio_OperationInfo = new Selrolio_OperationInfo();
                selrolio_OperationInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((Int32)row["selrolio"]);
                selrolio_OperationInfo.Operation = operationInfoService.GetOperationInfoById((Int32)row["operation"]);
                selrolio_OperationInfo.Id = (Int32)row["id"];
                selrolio_OperationInfoList.Add(selrolio_OperationInfo);
            }
            return selrolio_OperationInfoList;
        }


        public IList<Selrolio_OperationInfo> GetSelrolio_OperationInfoByPages(int pageIndex, int pageSize, out int count)
		{
			String procedure = "GetSelrolio_OperationInfoByPages";
			// The count parameter has no value on the way in. Setting Direction to Output makes
			// ADO.NET read back whatever the procedure assigns to @count.
			SqlParameter countParameter = new SqlParameter();
			countParameter.DbType = DbType.Int32;
            countParameter.ParameterName = "@count";
            countParameter.Direction = ParameterDirection.Output;
			// The output parameter must stay third, because it is read back later by index 2.
			SqlParameter[] parameters =  {
                new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize", pageSize),
                countParameter
            };
            // How pageIndex and pageSize pick rows is decided by the procedure. This method only
            // maps the rows it gets back.
            DataTable result = DBHelper.GetTable(procedure, parameters);
            IList<Selrolio_OperationInfo> selrolio_OperationInfoList = new List<Selrolio_OperationInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            OperationInfoService operationInfoService = new OperationInfoService();
            foreach (DataRow row in result.Rows)
            {
                Selrolio_OperationInfo selrolio_OperationInfo = new Selrolio_OperationInfo();
                selrolio_OperationInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((Int32)row["selrolio"]);
                selrolio_OperationInfo.Operation = operationInfoService.GetOperationInfoById((Int32)row["operation"]);
                selrolio_OperationInfo.Id = (Int32)row["id"];
                selrolio_OperationInfoList.Add(selrolio_OperationInfo);
            }
            // The count is read only after GetTable has run, because output values are filled in
            // by executing the command. A value of 37 becomes "37" and then 37. Text that is not
            // an integer throws FormatException.
            count = Int32.Parse(parameters[2].Value.ToString());
            // The out count is assigned just before the return, so it is set only when every row
            // mapped without an exception.
            return selrolio_OperationInfoList;
		}
	
        /// <summary>
        /// The enum member's name is sent as the field to order by, so renaming a member of
        /// Selrolio_OperationInfoFields changes what the procedure receives.
        /// </summary>
        public IList<Selrolio_OperationInfo> GetSelrolio_OperationInfoBySorted(Selrolio_OperationInfoFields selrolio_OperationInfoFields)
		{
			String procedure = "GetSelrolio_OperationInfoBySorted";
			// ToString on the enum gives the member's name and not its numeric value. The
			// procedure therefore gets text naming the field.
			SqlParameter[] parameters =  {
                new SqlParameter("@orderField", selrolio_OperationInfoFields.ToString())
            };
            DataTable result = DBHelper.GetTable(procedure, parameters);
            IList<Selrolio_OperationInfo> selrolio_OperationInfoList = new List<Selrolio_OperationInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            OperationInfoService operationInfoService = new OperationInfoService();
            foreach (DataRow row in result.Rows)
            {
                Selrolio_OperationInfo selrolio_OperationInfo = new Selrolio_OperationInfo();
                selrolio_OperationInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((Int32)row["selrolio"]);
                selrolio_OperationInfo.Operation = operationInfoService.GetOperationInfoById((Int32)row["operation"]);
                selrolio_OperationInfo.Id = (Int32)row["id"];
                selrolio_OperationInfoList.Add(selrolio_OperationInfo);
            }
            return selrolio_OperationInfoList;
		}
	
        /// <summary>
        /// Both enums are sent as member names. The procedure decides how the field and the
        /// direction text are used in the ordering.
        /// </summary>
        public IList<Selrolio_OperationInfo> GetSelrolio_OperationInfoBySortedAndOrder(Selrolio_OperationInfoFields selrolio_OperationInfoFields, SortOrderEnum sortOrderEnum)
		{
			String procedure = "GetSelrolio_OperationInfoBySortedAndOrder";
			SqlParameter[] parameters =  {
                new SqlParameter("@orderField", selrolio_OperationInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
            };
            // Rows are mapped in the order the procedure returns them, so the sort is preserved in
            // the returned list.
            DataTable result = DBHelper.GetTable(procedure, parameters);
            IList<Selrolio_OperationInfo> selrolio_OperationInfoList = new List<Selrolio_OperationInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            OperationInfoService operationInfoService = new OperationInfoService();
            foreach (DataRow row in result.Rows)
            {
                Selrolio_OperationInfo selrolio_OperationInfo = new Selrolio_OperationInfo();
                selrolio_OperationInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((Int32)row["selrolio"]);
                selrolio_OperationInfo.Operation = operationInfoService.GetOperationInfoById((Int32)row["operation"]);
                selrolio_OperationInfo.Id = (Int32)row["id"];
                selrolio_OperationInfoList.Add(selrolio_OperationInfo);
            }
            return selrolio_OperationInfoList;
        }
	
        #endregion
    }
}

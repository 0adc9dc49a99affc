/*
 * Reads and writes outlet rows through stored procedures, each linked to a Selrolio record by an
 * integer key. Every method names a procedure, builds a SqlParameter array whose names must match
 * that procedure's parameters, and passes it to DBHelper: GetScalar for inserts, ExecuteCommand
 * for updates and deletes, GetTable for reads. Read methods copy each DataRow into a new
 * Model.Selrolio_NetPoint by column name. For each row they also call
 * SelrolioUserInfoService.GetSelrolioUserInfoById to fill Selrolio, so N rows cost N+1 queries.
 * The class has no fields, so calls share no state and may come in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
namespace SQLServerDAL
{
    ///<summary>
    ///Selrolio_NetPoint表数据访问接口的数据访问实现
    ///</summary>
    public class Selrolio_NetPointService : IDAL.ISelrolio_NetPointService
    {
        /// <summary>
        /// Inserts an outlet from a model object through the AddSelrolio_NetPoint stored procedure and
        /// writes the generated key back into the same object.
        /// </summary>
        public Model.Selrolio_NetPoint AddSelrolio_NetPoint(Model.Selrolio_NetPoint selrolio_NetPoint)
        {
            #region SqlParameter Array
            const string procedureName = "AddSelrolio_NetPoint";
            // Selrolio.Id is read while this array is built, so a model whose Selrolio is null
            // throws NullReferenceException before any database call is made.
            SqlParameter[] parms = {
                                        new SqlParameter("@branchName", selrolio_NetPoint.BranchName),
                                        new SqlParameter("@address", selrolio_NetPoint.Address),
                                        new SqlParameter("@linkMen", selrolio_NetPoint.LinkMen),
                                        new SqlParameter("@linkType", selrolio_NetPoint.LinkType),
                                        new SqlParameter("@selrolio", selrolio_NetPoint.Selrolio.Id)
                                   };
            #endregion

            // GetScalar is expected to return the new identity from AddSelrolio_NetPoint; a null
            // result throws on ToString, and a non-integer result makes int.Parse throw. The same
            // object passed in is returned with its Id set.
            selrolio_NetPoint.Id = int.Parse(DBHelper.GetScalar(procedureName,parms).ToString()) ;
            return selrolio_NetPoint;
        }

        /// <summary>
        /// Builds the returned model from the raw values rather than taking one. The linked record
        /// is fetched before the insert runs, so if that lookup throws, no row is written.
        /// </summary>
        public Model.Selrolio_NetPoint AddSelrolio_NetPoint(string branchName,string address,string linkMen,string linkType,int selrolio)
        {
            #region SqlParameter Array
            const string procedureName = "AddSelrolio_NetPoint";
            SqlParameter[] parms = {
                                        new SqlParameter("@branchName", branchName),
                                        new SqlParameter("@address", address),
                                        new SqlParameter("@linkMen", linkMen),
                                        new SqlParameter("@linkType", linkType),
                                        new SqlParameter("@selrolio", selrolio)
							    };
            #endregion

            Model.Selrolio_NetPoint selrolio_NetPoint = new Model.Selrolio_NetPoint();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            // This is a separate database round trip; if no company matches selrolio, Selrolio holds
            // whatever GetSelrolioUserInfoById returns for a missing id.
            selrolio_NetPoint.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById(selrolio);
            selrolio_NetPoint.BranchName = branchName;
            selrolio_NetPoint.Address = address;
            selrolio_NetPoint.LinkMen = linkMen;
            selrolio_NetPoint.LinkType = linkType;
            // The new key is parsed from the scalar the same way as in the model overload. The
            // model's other fields were set from the arguments, not read back from the database.
            selrolio_NetPoint.Id = int.Parse(DBHelper.GetScalar(procedureName,parms).ToString()) ;
            return selrolio_NetPoint;
        }

        /// <summary>
        /// Returns DBHelper.ExecuteCommand's result unchanged. As in the insert, a null Selrolio
        /// throws before the procedure runs.
        /// </summary>
        public int UpdateSelrolio_NetPoint(Model.Selrolio_NetPoint selrolio_NetPoint)
        {
            #region SqlParameter Array
            const string procedureName = "UpdateSelrolio_NetPoint";
            SqlParameter[] parms = {
                                        new SqlParameter("@id", selrolio_NetPoint.Id),
                                        new SqlParameter("@branchName", selrolio_NetPoint.BranchName),
                                        new SqlParameter("@address", selrolio_NetPoint.Address),
                                        new SqlParameter("@linkMen", selrolio_NetPoint.LinkMen),
                                        new SqlParameter("@linkType", selrolio_NetPoint.LinkType),
                                        new SqlParameter("@selrolio", selrolio_NetPoint.Selrolio.Id)
                                   };
            #endregion


            int result = DBHelper.ExecuteCommand(procedureName,parms) ;
            return result;
        }

        /// <summary>
        /// Unlike the raw-value insert, this overload never looks up the linked record. The
        /// caller's selrolio key goes straight to the procedure, and nothing is returned but
        /// ExecuteCommand's result.
        /// </summary>
        public int UpdateSelrolio_NetPoint(int id,string branchName,string address,string linkMen,string linkType,int selrolio)
        {
            #region SqlParameter Array
            const string procedureName = "UpdateSelrolio_NetPoint";
            SqlParameter[] parms = {
                                        new SqlParameter("@id", id),
                                        new SqlParameter("@branchName", branchName),
                                        new SqlParameter("@address", address),
                                        new SqlParameter("@linkMen", linkMen),
                                        new SqlParameter("@linkType", linkType),
                                        new SqlParameter("@selrolio", selrolio)
							    };
            #endregion


            int result = DBHelper.ExecuteCommand(procedureName,parms) ;
            return result;
        }

        /// <summary>
        /// Passes only the key. What is removed, and what the returned number means, both come from
        /// DeleteSelrolio_NetPointById and DBHelper.ExecuteCommand.
        /// </summary>
        public int DeleteSelrolio_NetPointById(int id)
        {
            #region SqlParameter Array
            const string procedureName = "DeleteSelrolio_NetPointById";
            SqlParameter[] parms = {
                                        new SqlParameter("@id", id)
                                   };
            #endregion


            int result = DBHelper.ExecuteCommand(procedureName,parms) ;
            return result;
        }

        /// <summary>
        /// Filters on the linking key rather than the row's own id, so one call can remove every
        /// outlet tied to that Selrolio value.
        /// </summary>
        public int DeleteSelrolio_NetPointBySelrolioUserInfo(int selrolio)
        {
            #region SqlParameter Array
            const string procedureName = "DeleteSelrolio_NetPointBySelrolioUserInfo";
            SqlParameter[] parms = {
                                        new SqlParameter("@selrolio", selrolio)
							    };
            #endregion


            int result = DBHelper.ExecuteCommand(procedureName,parms) ;
            return result;
        }

        public Model.Selrolio_NetPoint GetSelrolio_NetPointById(int id)
        {
            #region SqlParameter Array
            const string procedureName = "GetSelrolio_NetPointById";
            SqlParameter[] parms = {
                                        new SqlParameter("@id", id)
                                   };
            #endregion

            DataTable dt = DBHelper.GetTable(procedureName,parms) ;
            // A missing id yields null rather than an exception, so callers must check the result
            // before using it.
            if (dt.Rows.Count == 0)
            {
                return null;
            }else
            {
                Model.Selrolio_NetPoint selrolio_NetPoint = new Model.Selrolio_NetPoint();
                SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
                // Only the first row is mapped; any further rows the procedure returns are
                // ignored.
                DataRow row = dt.Rows[0];
                // The direct casts need each column present and non-null. A DBNull in selrolio, id
                // or any text column throws InvalidCastException. A misspelled column name makes
                // the DataRow indexer throw ArgumentException.
                selrolio_NetPoint.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                selrolio_NetPoint.Id = (int)row["id"];
                selrolio_NetPoint.BranchName= (string)row["branchName"];
                selrolio_NetPoint.Address= (string)row["address"];
                selrolio_NetPoint.LinkMen= (string)row["linkMen"];
                selrolio_NetPoint.LinkType= (string)row["linkType"];
                return selrolio_NetPoint;
            }
        }

        /// <summary>
        /// Returns an empty list, not null, when the procedure yields no rows. Each row triggers
        /// its own lookup of the linked record.
        /// </summary>
        public System.Collections.Generic.IList<Model.Selrolio_NetPoint> GetSelrolio_NetPointBySelrolioUserInfo(int selrolio)
        {
            #region SqlParameter Array
            const string procedureName = "GetSelrolio_NetPointBySelrolioUserInfo";
            SqlParameter[] parms = {
                                        new SqlParameter("@selrolio", selrolio)
							    };
            #endregion

            DataTable dt = DBHelper.GetTable(procedureName,parms) ;
            List<Model.Selrolio_NetPoint> selrolio_NetPointList = new List<Model.Selrolio_NetPoint>();
            // One service instance is reused across the loop, but it still makes one
            // GetSelrolioUserInfoById call per row. A result of 50 rows means 51 database calls in
            // all.
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                        Model.Selrolio_NetPoint selrolio_NetPoint = new Model.Selrolio_NetPoint();
                selrolio_NetPoint.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                 selrolio_NetPoint.Id = (int)row["id"];
                selrolio_NetPoint.BranchName= (string)row["branchName"];
                selrolio_NetPoint.Address= (string)row["address"];
                selrolio_NetPoint.LinkMen= (string)row["linkMen"];
                selrolio_NetPoint.LinkType= (string)row["linkType"];
                                selrolio_NetPointList.Add(selrolio_NetPoint);
            }
            return selrolio_NetPointList;
                    }

        public System.Collections.Generic.IList<Model.Selrolio_NetPoint> GetSelrolio_NetPoints()
        {
            #region SqlParameter Array
            const string procedureName = "GetSelrolio_NetPoints";
            // The empty array is still handed to GetTable, so the call shape matches the other
            // read methods.
            SqlParameter[] parms = {
							    };
            #endregion

            DataTable dt = DBHelper.GetTable(procedureName,parms) ;
            List<Model.Selrolio_NetPoint> selrolio_NetPointList = new List<Model.Selrolio_NetPoint>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                        Model.Selrolio_NetPoint selrolio_NetPoint = new Model.Selrolio_NetPoint();
                selrolio_NetPoint.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                 selrolio_NetPoint.Id = (int)row["id"];
                selrolio_NetPoint.BranchName= (string)row["branchName"];
                selrolio_NetPoint.Address= (string)row["address"];
                selrolio_NetPoint.LinkMen= (string)row["linkMen"];
                selrolio_NetPoint.LinkType= (string)row["linkType"];
                                selrolio_NetPointList.Add(selrolio_NetPoint);
            }
            return selrolio_NetPointList;
        }

        public System.Collections.Generic.IList<Model.Selrolio_NetPoint> GetSelrolio_NetPointByPages(int pageIndex, int pageSize, out int count)
        {
            #region SqlParameter Array
            const string procedureName = "GetSelrolio_NetPointByPages";
            // @count is declared output-only with no input value. The procedure fills it, and its
            // value can be read only after the command has run.
            SqlParameter outCount = new SqlParameter();
            outCount.DbType = DbType.Int32;
            outCount.ParameterName = "@count";
            outCount.Direction = ParameterDirection.Output;
            SqlParameter[] parms = {
                                        new SqlParameter("@pageIndex", pageIndex),
                                        new SqlParameter("@pageSize", pageSize),
                                        outCount
							    };
            #endregion

            // GetTable runs the command. Only after this line returns does outCount hold the value
            // the procedure set.
            DataTable dt = DBHelper.GetTable(procedureName,parms) ;
            List<Model.Selrolio_NetPoint> selrolio_NetPointList = new List<Model.Selrolio_NetPoint>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                        Model.Selrolio_NetPoint selrolio_NetPoint = new Model.Selrolio_NetPoint();
                selrolio_NetPoint.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                 selrolio_NetPoint.Id = (int)row["id"];
                selrolio_NetPoint.BranchName= (string)row["branchName"];
                selrolio_NetPoint.Address= (string)row["address"];
                selrolio_NetPoint.LinkMen= (string)row["linkMen"];
                selrolio_NetPoint.LinkType= (string)row["linkType"];
                                selrolio_NetPointList.Add(selrolio_NetPoint);
            }
            // Reads the output through position 2 of the array, which is outCount. Reordering or
            // inserting parameters above it would read the wrong one. If the procedure leaves
            // @count unset, this line throws instead of returning a count.
            count = int.Parse(parms[2].Value.ToString());
            return selrolio_NetPointList;
         }

        public System.Collections.Generic.IList<Model.Selrolio_NetPoint> GetSelrolio_NetPointBySorted(Model.Selrolio_NetPointFields selrolio_NetPointFields)
        {
            #region SqlParameter Array
            // Only the enum member's name is sent; the procedure does the sorting. A member named
            // X is sent as the string "X", so renaming a member changes what the procedure
            // receives.
            const string procedureName = "GetSelrolio_NetPointBySorted";
            SqlParameter[] parms = {
                                        new SqlParameter("@orderField", selrolio_NetPointFields.ToString())
							    };
            #endregion

            // The row mapping below matches the other list readers, so the order of the list is
            // whatever order the procedure returned.
            DataTable dt = DBHelper.GetTable(procedureName,parms) ;
            List<Model.Selrolio_NetPoint> selrolio_NetPointList = new List<Model.Selrolio_NetPoint>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                        Model.Selrolio_NetPoint selrolio_NetPoint = new Model.Selrolio_NetPoint();
                selrolio_NetPoint.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                 selrolio_NetPoint.Id = (int)row["id"];
                selrolio_NetPoint.BranchName= (string)row["branchName"];
                selrolio_NetPoint.Address= (string)row["address"];
                selrolio_NetPoint.LinkMen= (string)row["linkMen"];
                selrolio_NetPoint.LinkType= (string)row["linkType"];
                                selrolio_NetPointList.Add(selrolio_NetPoint);
            }
            return selrolio_NetPointList;
        }

        public System.Collections.Generic.IList<Model.Selrolio_NetPoint> GetSelrolio_NetPointBySortedAndOrder(Model.Selrolio_NetPointFields selrolio_NetPointFields, Model.SortOrderEnum sortOrderEnum)
        {
            #region SqlParameter Array
            const string procedureName = "GetSelrolio_NetPointBySortedAndOrder";
            // The sort direction is also sent as the enum member's name, under the parameter name
            // @SortOrderEnum. Both strings must be ones the procedure recognises.
            SqlParameter[] parms = {
                                        new SqlParameter("@orderField", selrolio_NetPointFields.ToString()),
                                        new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
							    };
            #endregion

            DataTable dt = DBHelper.GetTable(procedureName,parms) ;
            List<Model.Selrolio_NetPoint> selrolio_NetPointList = new List<Model.Selrolio_NetPoint>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            // Rows are mapped in the order returned, so the list keeps the sort the procedure
            // applied. The per-row lookup does not reorder them.
            foreach (DataRow row in dt.Rows)
            {
                        Model.Selrolio_NetPoint selrolio_NetPoint = new Model.Selrolio_NetPoint();
                selrolio_NetPoint.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)row["selrolio"]);
                 selrolio_NetPoint.Id = (int)row["id"];
                selrolio_NetPoint.BranchName= (string)row["branchName"];
                selrolio_NetPoint.Address= (string)row["address"];
                selrolio_NetPoint.LinkMen= (string)row["linkMen"];
                selrolio_NetPoint.LinkType= (string)row["linkType"];
                                selrolio_NetPointList.Add(selrolio_NetPoint);
            }
            return selrolio_NetPointList;
        }
    }
}

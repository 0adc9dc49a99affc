/*
 * Maps assessment records between Model.Selrolio_AssessInfo objects and SQL Server stored
 * procedures, using one procedure per operation, each named exactly after its method. Every method
 * builds a SqlParameter array and hands it to DBHelper. GetScalar is used for inserts, and its
 * returned value becomes the new Id. ExecuteCommand is used for updates and deletes, and GetTable
 * for reads. Read methods turn each DataRow into a model by casting the id, estimateContent and
 * replyTime columns, and by resolving the selrolio column into a full owner object through
 * SelrolioUserInfoService. The class has no fields, so calls share no state and may run in any
 * order.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.Collections;

using IDAL;

namespace SQLServerDAL
{
    /// <summary>
    /// Selrolio_AssessInfoService.cs
    /// </summary>
    public class Selrolio_AssessInfoService : ISelrolio_AssessInfoService
    {
        #region ISelrolio_AssessInfoService成员
        /// <summary>
        /// 新增一个Zlgs_AssessInfo对象
        /// </summary>
        public Model.Selrolio_AssessInfo AddSelrolio_AssessInfo(Model.Selrolio_AssessInfo selrolio_AssessInfo)
        {
            // The model's own Id is not sent. It is filled in afterwards from the scalar that the
            // procedure returns.
            string spName = "AddSelrolio_AssessInfo";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                new SqlParameter("@estimateContent", selrolio_AssessInfo.EstimateContent),                
                new SqlParameter("@replyTime", selrolio_AssessInfo.ReplyTime),                
                new SqlParameter("@selrolio", selrolio_AssessInfo.Selrolio.Id)         
            };

            // Selrolio must be set on the model, since only its Id is sent and a null Selrolio throws
            // here.
            object o = DBHelper.GetScalar(spName, spParameters);
            // The scalar is converted through its string form, so any integer-like result works;
            // for example, a decimal 42 becomes "42" and then 42. A null result throws
            // NullReferenceException, and non-integer text throws FormatException.
            selrolio_AssessInfo.Id = int.Parse(o.ToString());
            // The caller's own instance is changed and returned, so the caller's object now holds
            // the new Id.
            return selrolio_AssessInfo;
        }    
        
        /// <summary>
        /// Builds the model from loose values instead of receiving one, and takes the owner as a
        /// bare id.
        /// </summary>
        public Model.Selrolio_AssessInfo AddSelrolio_AssessInfo(string estimateContent, DateTime replyTime, int selrolio)
        {
            string spName = "AddSelrolio_AssessInfo";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                new SqlParameter("@estimateContent", estimateContent),                
                new SqlParameter("@replyTime", replyTime),                
                new SqlParameter("@selrolio", selrolio)         
            };
            Model.Selrolio_AssessInfo selrolio_AssessInfo = new Model.Selrolio_AssessInfo();
            // The owner is resolved before the insert runs, so the insert is still attempted when
            // the lookup finds no user. The returned Selrolio is whatever GetSelrolioUserInfoById
            // gives, unchecked.
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            selrolio_AssessInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById(selrolio);
            selrolio_AssessInfo.EstimateContent = estimateContent;            
            selrolio_AssessInfo.ReplyTime = replyTime;   
            
            // Only the parameter array reaches the database; the model fields set above are not
            // sent.
            object o = DBHelper.GetScalar(spName, spParameters);
            selrolio_AssessInfo.Id = int.Parse(o.ToString());
            return selrolio_AssessInfo;
        }

        /// <summary>
        /// 更新一个Zlgs_AssessInfo对象
        /// </summary>
        public int UpdateSelrolio_AssessInfo(Model.Selrolio_AssessInfo selrolio_AssessInfo)
        {
            // All four fields are sent together, so the caller must fill the whole model first.
            // Selrolio must be non-null for its Id to be read.
            string spName = "UpdateSelrolio_AssessInfo";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                new SqlParameter("@id", selrolio_AssessInfo.Id),
                new SqlParameter("@estimateContent", selrolio_AssessInfo.EstimateContent),                
                new SqlParameter("@replyTime", selrolio_AssessInfo.ReplyTime),                
                new SqlParameter("@selrolio", selrolio_AssessInfo.Selrolio.Id)        
            };

            // DBHelper's integer result is passed back unchanged; this method does not inspect it.
            int result = DBHelper.ExecuteCommand(spName, spParameters);
            return result;
        }
        
        /// <summary>
        /// Targets the same procedure as the model overload, for callers that hold only raw values.
        /// Unlike the raw-value add, no owner lookup is done here.
        /// </summary>
        public int UpdateSelrolio_AssessInfo(int id, string estimateContent, DateTime replyTime, int selrolio)
        {
            string spName = "UpdateSelrolio_AssessInfo";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                new SqlParameter("@id", id),
                new SqlParameter("@estimateContent", estimateContent),                
                new SqlParameter("@replyTime", replyTime),                
                new SqlParameter("@selrolio", selrolio)        
            };

            int result = DBHelper.ExecuteCommand(spName, spParameters);
            return result;
        }

        /// <summary>
        /// 通过Zlgs_AssessInfo对象ID删除一个Zlgs_AssessInfo对象
        /// </summary>
        public int DeleteSelrolio_AssessInfoById(int id)
        {
            // Removes a record by its primary key and returns ExecuteCommand's result as is.
            string spName = "DeleteSelrolio_AssessInfoById";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                new SqlParameter("@id", id)
            };

            int result = DBHelper.ExecuteCommand(spName, spParameters);
            return result;
        }
         
        public int DeleteSelrolio_AssessInfoBySelrolioUserInfo(int selrolio)
        {
            // Filters by the owner's id rather than the record's id, so a single call can cover
            // several assessments of one user.
            string spName = "DeleteSelrolio_AssessInfoBySelrolioUserInfo";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                new SqlParameter("@selrolio", selrolio)
            };

            int result = DBHelper.ExecuteCommand(spName, spParameters);
            return result;
        }

        /// <summary>
        /// 通过Zlgs_AssessInfo对象ID获取Zlgs_AssessInfo对象
        /// </summary>
        public Model.Selrolio_AssessInfo GetSelrolio_AssessInfoById(int id)
        {
            string spName = "GetSelrolio_AssessInfoById";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                new SqlParameter("@id", id)                
            };

            DataTable dataTable = DBHelper.GetTable(spName, spParameters);
            // A missing record yields null rather than an exception, so callers must null-check
            // the result.
            if (dataTable.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                // Only the first row is read; any further rows the procedure returns are ignored.
                DataRow dataRow = dataTable.Rows[0];
                Model.Selrolio_AssessInfo selrolio_AssessInfo = new Model.Selrolio_AssessInfo();                
                SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();                
                // The owner is fetched by a separate call. A DBNull in selrolio, or in any column
                // cast below, makes the cast throw InvalidCastException.
                selrolio_AssessInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dataRow["selrolio"]);                
                selrolio_AssessInfo.Id = (int)dataRow["id"];
                selrolio_AssessInfo.EstimateContent = (string)dataRow["estimateContent"];                
                selrolio_AssessInfo.ReplyTime = (DateTime)dataRow["replyTime"];                               
                return selrolio_AssessInfo;
            }
        }
        
        public IList<Model.Selrolio_AssessInfo> GetSelrolio_AssessInfoBySelrolioUserInfo(int selrolio)
        {
            string spName = "GetSelrolio_AssessInfoBySelrolioUserInfo";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                new SqlParameter("@selrolio", selrolio)                
            };
            // Rows are mapped in the order the procedure returns them. An empty table gives an
            // empty list, never null.
            DataTable dataTable = DBHelper.GetTable(spName, spParameters);            
            List<Model.Selrolio_AssessInfo> selrolio_AssessInfoList = new List<Model.Selrolio_AssessInfo>();            
            // One lookup service is reused across the loop, but each row still makes its own
            // GetSelrolioUserInfoById call. For example, 20 rows mean 21 data calls: one GetTable
            // plus 20 owner lookups.
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                Model.Selrolio_AssessInfo selrolio_AssessInfo = new Model.Selrolio_AssessInfo();     
                    
                selrolio_AssessInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dataRow["selrolio"]);                
                selrolio_AssessInfo.Id = (int)dataRow["id"];
                selrolio_AssessInfo.EstimateContent = (string)dataRow["estimateContent"];                
                selrolio_AssessInfo.ReplyTime = (DateTime)dataRow["replyTime"];                
     
                selrolio_AssessInfoList.Add(selrolio_AssessInfo);
            }
            return selrolio_AssessInfoList;
        }

        /// <summary>
        /// 获取Zlgs_AssessInfo对象集合
        /// </summary>
        public IList<Model.Selrolio_AssessInfo> GetSelrolio_AssessInfos()
        {
            string spName = "GetSelrolio_AssessInfos";
            // The procedure takes no arguments, so an empty array is passed rather than null.
            SqlParameter[] spParameters = new SqlParameter[]
            {
                    
            };
            DataTable dataTable = DBHelper.GetTable(spName, spParameters);            
            List<Model.Selrolio_AssessInfo> selrolio_AssessInfoList = new List<Model.Selrolio_AssessInfo>();            
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                Model.Selrolio_AssessInfo selrolio_AssessInfo = new Model.Selrolio_AssessInfo();     
                    
                selrolio_AssessInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dataRow["selrolio"]);                
                selrolio_AssessInfo.Id = (int)dataRow["id"];
                selrolio_AssessInfo.EstimateContent = (string)dataRow["estimateContent"];                
                selrolio_AssessInfo.ReplyTime = (DateTime)dataRow["replyTime"];                
     
                selrolio_AssessInfoList.Add(selrolio_AssessInfo);
            }
            return selrolio_AssessInfoList;
        }

        /// <summary>
        /// 分页获取Zlgs_AssessInfo对象集合
        /// </summary>
        public IList<Model.Selrolio_AssessInfo> GetSelrolio_AssessInfoByPages(int pageIndex, int pageSize, out int count)
        {
            string spName = "GetSelrolio_AssessInfoByPages";
            // The total comes back through an output-only parameter, which is declared with no
            // starting value.
            SqlParameter countSqlParameter = new SqlParameter() 
            {
                DbType = DbType.Int32, 
                ParameterName = "@count", 
                Direction = ParameterDirection.Output
            };
            // countSqlParameter must stay third, because the count is read back by position as
            // spParameters[2].
            SqlParameter[] spParameters = new SqlParameter[]
            {
                new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize", pageSize),
                countSqlParameter
            };
            DataTable dataTable = DBHelper.GetTable(spName, spParameters);            
            List<Model.Selrolio_AssessInfo> selrolio_AssessInfoList = new List<Model.Selrolio_AssessInfo>();            
            // Each row on the page triggers its own owner lookup, so a pageSize of 10 costs up to
            // 10 extra calls.
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                Model.Selrolio_AssessInfo selrolio_AssessInfo = new Model.Selrolio_AssessInfo();     
                    
                selrolio_AssessInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dataRow["selrolio"]);                
                selrolio_AssessInfo.Id = (int)dataRow["id"];
                selrolio_AssessInfo.EstimateContent = (string)dataRow["estimateContent"];                
                selrolio_AssessInfo.ReplyTime = (DateTime)dataRow["replyTime"];                
     
                selrolio_AssessInfoList.Add(selrolio_AssessInfo);
            }
            // The count is read only after GetTable has run the procedure, since that execution
            // sets the output value. int.Parse throws unless the procedure wrote a number. The
            // value is whatever @count holds and is independent of how many rows are in dataTable.
            count = int.Parse(spParameters[2].Value.ToString());
            return selrolio_AssessInfoList;
        }
        
        /// <summary>
        /// 对Zlgs_AssessInfo集合排序
        /// </summary>
        public  IList<Model.Selrolio_AssessInfo> GetSelrolio_AssessInfoBySorted(Model.Selrolio_AssessInfoFields selrolio_AssessInfoFields)
        {
            // The enum is sent by member name through ToString(), not by numeric value, so
            // renaming a Selrolio_AssessInfoFields member changes the text the procedure receives.
            string spName = "GetSelrolio_AssessInfoBySorted";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                 new SqlParameter("@orderField", selrolio_AssessInfoFields.ToString()),
            };
            DataTable dataTable = DBHelper.GetTable(spName, spParameters);
            List<Model.Selrolio_AssessInfo> selrolio_AssessInfoList = new List<Model.Selrolio_AssessInfo>();            
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            // Rows keep the order the procedure produced; nothing is re-sorted in this code.
            foreach (DataRow dataRow in dataTable.Rows)
            {
                Model.Selrolio_AssessInfo selrolio_AssessInfo = new Model.Selrolio_AssessInfo();     
                    
                selrolio_AssessInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dataRow["selrolio"]);                
                selrolio_AssessInfo.Id = (int)dataRow["id"];
                selrolio_AssessInfo.EstimateContent = (string)dataRow["estimateContent"];                
                selrolio_AssessInfo.ReplyTime = (DateTime)dataRow["replyTime"];                
     
                selrolio_AssessInfoList.Add(selrolio_AssessInfo);
            }
            return selrolio_AssessInfoList;
        }
       
        /// <summary>
        /// 对Zlgs_AssessInfo集合排序
        /// </summary>
        public  IList<Model.Selrolio_AssessInfo> GetSelrolio_AssessInfoBySortedAndOrder(Model.Selrolio_AssessInfoFields selrolio_AssessInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // Both enums travel as their member names, under @orderField and @SortOrderEnum. The
            // procedure therefore receives text, not numbers.
            string spName = "GetSelrolio_AssessInfoBySortedAndOrder";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                 new SqlParameter("@orderField", selrolio_AssessInfoFields.ToString()),
                 new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
            };
            DataTable dataTable = DBHelper.GetTable(spName, spParameters);
            List<Model.Selrolio_AssessInfo> selrolio_AssessInfoList = new List<Model.Selrolio_AssessInfo>();
            SelrolioUserInfoService selrolioUserInfoService = new SelrolioUserInfoService();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                Model.Selrolio_AssessInfo selrolio_AssessInfo = new Model.Selrolio_AssessInfo();     
                    
                selrolio_AssessInfo.Selrolio = selrolioUserInfoService.GetSelrolioUserInfoById((int)dataRow["selrolio"]);                
                selrolio_AssessInfo.Id = (int)dataRow["id"];
                selrolio_AssessInfo.EstimateContent = (string)dataRow["estimateContent"];                
                selrolio_AssessInfo.ReplyTime = (DateTime)dataRow["replyTime"];                
     
                selrolio_AssessInfoList.Add(selrolio_AssessInfo);
            }
            return selrolio_AssessInfoList;
        }
           

        #endregion       
    }
}

/*
 * Moves online message records between Model.Talvanex_MessageOnline objects and SQL Server stored
 * procedures, each procedure sharing its method's name. Each method builds a SqlParameter array
 * and passes it to DBHelper. GetScalar handles inserts, and its result becomes the new Id.
 * ExecuteCommand handles updates and deletes, and GetTable handles reads. Read methods copy the
 * id, content and applyTime columns from each DataRow by direct cast, and replace the talvanex
 * column with a full user object from TalvanexUserInfoService. No fields exist, so calls are
 * independent of one another.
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
    /// Talvanex_MessageOnlineService.cs
    /// </summary>
    public class Talvanex_MessageOnlineService : ITalvanex_MessageOnlineService
    {
        #region ITalvanex_MessageOnlineService成员
        /// <summary>
        /// 新增一个Cfcm_MessageOnline对象
        /// </summary>
        public Model.Talvanex_MessageOnline AddTalvanex_MessageOnline(Model.Talvanex_MessageOnline talvanex_MessageOnline)
        {
            // The message's Id is not among the parameters; it is assigned from the scalar the
            // procedure returns.
            string spName = "AddTalvanex_MessageOnline";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                new SqlParameter("@content", talvanex_MessageOnline.Content),                
                new SqlParameter("@applyTime", talvanex_MessageOnline.ApplyTime),                
                new SqlParameter("@talvanex", talvanex_MessageOnline.Talvanex.Id)         
            };

            // Only the owner's Id is sent, so Talvanex must be set on the model before calling or
            // reading Talvanex.Id throws.
            object o = DBHelper.GetScalar(spName, spParameters);
            // The scalar is parsed from its string form; for example, a decimal 7 becomes "7" and
            // then 7. A null scalar throws NullReferenceException, and text that is not an integer
            // throws FormatException.
            talvanex_MessageOnline.Id = int.Parse(o.ToString());
            // The same object the caller passed in is returned, with its Id now set.
            return talvanex_MessageOnline;
        }    
        
        /// <summary>
        /// Builds the model from separate values, with the owner given as an id rather than an
        /// object.
        /// </summary>
        public Model.Talvanex_MessageOnline AddTalvanex_MessageOnline(string content, DateTime applyTime, int talvanex)
        {
            string spName = "AddTalvanex_MessageOnline";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                new SqlParameter("@content", content),                
                new SqlParameter("@applyTime", applyTime),                
                new SqlParameter("@talvanex", talvanex)         
            };
            Model.Talvanex_MessageOnline talvanex_MessageOnline = new Model.Talvanex_MessageOnline();
            // The owner is looked up before the insert runs, so an id with no matching user still
            // inserts a row; the returned Talvanex is then whatever the lookup gives for a missing id.
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            talvanex_MessageOnline.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById(talvanex);
            talvanex_MessageOnline.Content = content;            
            talvanex_MessageOnline.ApplyTime = applyTime;   
            
            // Only the parameter array is sent; the fields copied onto the model above do not
            // reach the database.
            object o = DBHelper.GetScalar(spName, spParameters);
            talvanex_MessageOnline.Id = int.Parse(o.ToString());
            return talvanex_MessageOnline;
        }

        /// <summary>
        /// 更新一个Cfcm_MessageOnline对象
        /// </summary>
        public int UpdateTalvanex_MessageOnline(Model.Talvanex_MessageOnline talvanex_MessageOnline)
        {
            // Every field is sent, so the caller must fill the whole model first. Talvanex must be
            // non-null for its Id to be read.
            string spName = "UpdateTalvanex_MessageOnline";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                new SqlParameter("@id", talvanex_MessageOnline.Id),
                new SqlParameter("@content", talvanex_MessageOnline.Content),                
                new SqlParameter("@applyTime", talvanex_MessageOnline.ApplyTime),                
                new SqlParameter("@talvanex", talvanex_MessageOnline.Talvanex.Id)        
            };

            // ExecuteCommand's integer is returned as is, with no check made here.
            int result = DBHelper.ExecuteCommand(spName, spParameters);
            return result;
        }
        
        /// <summary>
        /// Uses the same procedure as the model overload, but does no owner lookup, since it
        /// returns only the integer result.
        /// </summary>
        public int UpdateTalvanex_MessageOnline(int id, string content, DateTime applyTime, int talvanex)
        {
            string spName = "UpdateTalvanex_MessageOnline";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                new SqlParameter("@id", id),
                new SqlParameter("@content", content),                
                new SqlParameter("@applyTime", applyTime),                
                new SqlParameter("@talvanex", talvanex)        
            };

            int result = DBHelper.ExecuteCommand(spName, spParameters);
            return result;
        }

        /// <summary>
        /// 通过Cfcm_MessageOnline对象ID删除一个Cfcm_MessageOnline对象
        /// </summary>
        public int DeleteTalvanex_MessageOnlineById(int id)
        {
            // Deletes by the message's own id and returns ExecuteCommand's result unchanged.
            string spName = "DeleteTalvanex_MessageOnlineById";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                new SqlParameter("@id", id)
            };

            int result = DBHelper.ExecuteCommand(spName, spParameters);
            return result;
        }
         
        public int DeleteTalvanex_MessageOnlineByTalvanexUserInfo(int talvanex)
        {
            // Filters on the owner's id, so one call can cover several messages of the same user.
            string spName = "DeleteTalvanex_MessageOnlineByTalvanexUserInfo";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                new SqlParameter("@talvanex", talvanex)
            };

            int result = DBHelper.ExecuteCommand(spName, spParameters);
            return result;
        }

        /// <summary>
        /// 通过Cfcm_MessageOnline对象ID获取Cfcm_MessageOnline对象
        /// </summary>
        public Model.Talvanex_MessageOnline GetTalvanex_MessageOnlineById(int id)
        {
            string spName = "GetTalvanex_MessageOnlineById";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                new SqlParameter("@id", id)                
            };

            DataTable dataTable = DBHelper.GetTable(spName, spParameters);
            // An unknown id gives null instead of throwing, so callers must check the result for
            // null.
            if (dataTable.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                // Only the first row is used; any extra rows the procedure returns are ignored.
                DataRow dataRow = dataTable.Rows[0];
                Model.Talvanex_MessageOnline talvanex_MessageOnline = new Model.Talvanex_MessageOnline();                
                TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();                
                // The owner needs its own lookup call. A DBNull in talvanex, or in any column cast
                // after it, throws InvalidCastException.
                talvanex_MessageOnline.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)dataRow["talvanex"]);                
                talvanex_MessageOnline.Id = (int)dataRow["id"];
                talvanex_MessageOnline.Content = (string)dataRow["content"];                
                talvanex_MessageOnline.ApplyTime = (DateTime)dataRow["applyTime"];                               
                return talvanex_MessageOnline;
            }
        }
        
        public IList<Model.Talvanex_MessageOnline> GetTalvanex_MessageOnlineByTalvanexUserInfo(int talvanex)
        {
            string spName = "GetTalvanex_MessageOnlineByTalvanexUserInfo";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                new SqlParameter("@talvanex", talvanex)                
            };
            // An empty result table yields an empty list, never null, and row order is kept as
            // returned.
            DataTable dataTable = DBHelper.GetTable(spName, spParameters);            
            List<Model.Talvanex_MessageOnline> talvanex_MessageOnlineList = new List<Model.Talvanex_MessageOnline>();            
            // The service is created once per call, but every row does its own
            // GetTalvanexUserInfoById. For example, 15 rows mean 16 data calls: one GetTable plus
            // 15 lookups.
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                Model.Talvanex_MessageOnline talvanex_MessageOnline = new Model.Talvanex_MessageOnline();     
                    
                talvanex_MessageOnline.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)dataRow["talvanex"]);                
                talvanex_MessageOnline.Id = (int)dataRow["id"];
                talvanex_MessageOnline.Content = (string)dataRow["content"];                
                talvanex_MessageOnline.ApplyTime = (DateTime)dataRow["applyTime"];                
     
                talvanex_MessageOnlineList.Add(talvanex_MessageOnline);
            }
            return talvanex_MessageOnlineList;
        }

        /// <summary>
        /// 获取Cfcm_MessageOnline对象集合
        /// </summary>
        public IList<Model.Talvanex_MessageOnline> GetTalvanex_MessageOnlines()
        {
            string spName = "GetTalvanex_MessageOnlines";
            // The procedure takes no arguments, so an empty array is passed instead of null.
            SqlParameter[] spParameters = new SqlParameter[]
            {
                    
            };
            DataTable dataTable = DBHelper.GetTable(spName, spParameters);            
            List<Model.Talvanex_MessageOnline> talvanex_MessageOnlineList = new List<Model.Talvanex_MessageOnline>();            
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                Model.Talvanex_MessageOnline talvanex_MessageOnline = new Model.Talvanex_MessageOnline();     
                    
                talvanex_MessageOnline.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)dataRow["talvanex"]);                
                talvanex_MessageOnline.Id = (int)dataRow["id"];
                talvanex_MessageOnline.Content = (string)dataRow["content"];                
                talvanex_MessageOnline.ApplyTime = (DateTime)dataRow["applyTime"];                
     
                talvanex_MessageOnlineList.Add(talvanex_MessageOnline);
            }
            return talvanex_MessageOnlineList;
        }

        /// <summary>
        /// 分页获取Cfcm_MessageOnline对象集合
        /// </summary>
        public IList<Model.Talvanex_MessageOnline> GetTalvanex_MessageOnlineByPages(int pageIndex, int pageSize, out int count)
        {
            string spName = "GetTalvanex_MessageOnlineByPages";
            // The total arrives in an output-only parameter, which has no value until the
            // procedure runs.
            SqlParameter countSqlParameter = new SqlParameter() 
            {
                DbType = DbType.Int32, 
                ParameterName = "@count", 
                Direction = ParameterDirection.Output
            };
            // countSqlParameter has to remain third, because its value is read back positionally
            // as spParameters[2].
            SqlParameter[] spParameters = new SqlParameter[]
            {
                new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize", pageSize),
                countSqlParameter
            };
            DataTable dataTable = DBHelper.GetTable(spName, spParameters);            
            List<Model.Talvanex_MessageOnline> talvanex_MessageOnlineList = new List<Model.Talvanex_MessageOnline>();            
            // Each row on the page still costs its own owner lookup, so a pageSize of 25 can mean
            // 25 extra calls.
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                Model.Talvanex_MessageOnline talvanex_MessageOnline = new Model.Talvanex_MessageOnline();     
                    
                talvanex_MessageOnline.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)dataRow["talvanex"]);                
                talvanex_MessageOnline.Id = (int)dataRow["id"];
                talvanex_MessageOnline.Content = (string)dataRow["content"];                
                talvanex_MessageOnline.ApplyTime = (DateTime)dataRow["applyTime"];                
     
                talvanex_MessageOnlineList.Add(talvanex_MessageOnline);
            }
            // The count is read after GetTable because that execution is what sets the output
            // value. int.Parse throws if the procedure left it unset or non-numeric. The value
            // comes from @count and need not equal the number of rows in dataTable.
            count = int.Parse(spParameters[2].Value.ToString());
            return talvanex_MessageOnlineList;
        }
        
        /// <summary>
        /// 对Cfcm_MessageOnline集合排序
        /// </summary>
        public  IList<Model.Talvanex_MessageOnline> GetTalvanex_MessageOnlineBySorted(Model.Talvanex_MessageOnlineFields talvanex_MessageOnlineFields)
        {
            // The field enum is passed by member name through ToString(), so renaming a
            // Talvanex_MessageOnlineFields member changes the text sent to the procedure.
            string spName = "GetTalvanex_MessageOnlineBySorted";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                 new SqlParameter("@orderField", talvanex_MessageOnlineFields.ToString()),
            };
            DataTable dataTable = DBHelper.GetTable(spName, spParameters);
            List<Model.Talvanex_MessageOnline> talvanex_MessageOnlineList = new List<Model.Talvanex_MessageOnline>();            
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            // The list keeps the procedure's row order; this code does no sorting of its own.
            foreach (DataRow dataRow in dataTable.Rows)
            {
                Model.Talvanex_MessageOnline talvanex_MessageOnline = new Model.Talvanex_MessageOnline();     
                    
                talvanex_MessageOnline.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)dataRow["talvanex"]);                
                talvanex_MessageOnline.Id = (int)dataRow["id"];
                talvanex_MessageOnline.Content = (string)dataRow["content"];                
                talvanex_MessageOnline.ApplyTime = (DateTime)dataRow["applyTime"];                
     
                talvanex_MessageOnlineList.Add(talvanex_MessageOnline);
            }
            return talvanex_MessageOnlineList;
        }
       
        /// <summary>
        /// 对Cfcm_MessageOnline集合排序
        /// </summary>
        public  IList<Model.Talvanex_MessageOnline> GetTalvanex_MessageOnlineBySortedAndOrder(Model.Talvanex_MessageOnlineFields talvanex_MessageOnlineFields, Model.SortOrderEnum sortOrderEnum)
        {
            // Both the field and the direction are sent as enum member names, so the procedure
            // compares text values, not numbers.
            string spName = "GetTalvanex_MessageOnlineBySortedAndOrder";
            SqlParameter[] spParameters = new SqlParameter[]
            {
                 new SqlParameter("@orderField", talvanex_MessageOnlineFields.ToString()),
                 new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
            };
            DataTable dataTable = DBHelper.GetTable(spName, spParameters);
            List<Model.Talvanex_MessageOnline> talvanex_MessageOnlineList = new List<Model.Talvanex_MessageOnline>();
            TalvanexUserInfoService talvanexUserInfoService = new TalvanexUserInfoService();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                Model.Talvanex_MessageOnline talvanex_MessageOnline = new Model.Talvanex_MessageOnline();     
                    
                talvanex_MessageOnline.Talvanex = talvanexUserInfoService.GetTalvanexUserInfoById((int)dataRow["talvanex"]);                
                talvanex_MessageOnline.Id = (int)dataRow["id"];
                talvanex_MessageOnline.Content = (string)dataRow["content"];                
                talvanex_MessageOnline.ApplyTime = (DateTime)dataRow["applyTime"];                
     
                talvanex_MessageOnlineList.Add(talvanex_MessageOnline);
            }
            return talvanex_MessageOnlineList;
        }
           

        #endregion       
    }
}

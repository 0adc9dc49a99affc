//====================================================================
//此代码由T4模板自动生成
//生成时间 10/17/2014 9:32:38
//对此文件的更改可能会导致不正确的行为，并且如果
//重新生成代码，则所做更改将丢失。
//====================================================================
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic; 

namespace SQLServerDAL
{
    /// <summary>
	///异步公司服务接口方法列表。
	/// </summary>
    public class Bxgs_LoreInfoService:IDAL.IBxgs_LoreInfoService
    {
        /// <summary>
		/// 添加一条异步公司记录
		/// </summary>
        public Model.Bxgs_LoreInfo AddBxgs_LoreInfo(Model.Bxgs_LoreInfo bxgs_LoreInfo)
        {
            // Only the title, content and replyTime values are sent; the Id is left out because
            // this call is what produces it. The parameter names must match the ones the database
            // side expects for AddBxgs_LoreInfo.
            string strProcName = "AddBxgs_LoreInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@title", bxgs_LoreInfo.Title),
					new SqlParameter("@content",bxgs_LoreInfo.Content),
					new SqlParameter("@replyTime", bxgs_LoreInfo.ReplyTime)
					};
            // GetScalar's single value is taken as the new record's id. It goes through ToString
            // and int.Parse, so any numeric type works: a boxed 42 becomes "42" and then 42. A
            // null result throws NullReferenceException before Id is set.
            object result = DBHelper.GetScalar(strProcName, parameters);
            bxgs_LoreInfo.Id = int.Parse(result.ToString());
            // The caller's own instance is returned with Id filled in, so the argument object is
            // changed in place, not copied.
            return bxgs_LoreInfo;
        }
        
        
        /// <summary>
		/// 添加一条异步公司记录
		/// </summary>
        public Model.Bxgs_LoreInfo AddBxgs_LoreInfo(string title, string content, string replyTime)
        {
            string strProcName = "AddBxgs_LoreInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@title", title),
					new SqlParameter("@content",content),
					new SqlParameter("@replyTime", replyTime)					};
			// Unlike the model overload, a fresh model is built from the loose arguments. It is
			// filled before the database call, so the returned object carries exactly the values
			// that were sent, plus the new Id.
			Model.Bxgs_LoreInfo bxgs_LoreInfo=new Model.Bxgs_LoreInfo();
			bxgs_LoreInfo.Title=title;
			bxgs_LoreInfo.Content=content;
			bxgs_LoreInfo.ReplyTime=replyTime;
            object result = DBHelper.GetScalar(strProcName, parameters);
            bxgs_LoreInfo.Id = int.Parse(result.ToString());
            return bxgs_LoreInfo;
        }
        
        
        
        /// <summary>
		/// 更新一条异步公司记录
		/// </summary>
        public int UpdateBxgs_LoreInfo(Model.Bxgs_LoreInfo bxgs_LoreInfo)
        {
            string strProcName = "UpdateBxgs_LoreInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@id", bxgs_LoreInfo.Id),
					new SqlParameter("@title", bxgs_LoreInfo.Title),
					new SqlParameter("@content",bxgs_LoreInfo.Content),
					new SqlParameter("@replyTime", bxgs_LoreInfo.ReplyTime)				};			
            // The int is whatever DBHelper.ExecuteCommand reports, passed through unchanged. Id
            // selects the record, and title, content and replyTime overwrite its stored values.
            int result = DBHelper.ExecuteCommand(strProcName, parameters);
            return result;
        }

        /// <summary>
		/// 更新一条异步公司记录
		/// </summary>
        public int UpdateBxgs_LoreInfo(int id, string title, string content, string replyTime)
        {
            string strProcName = "UpdateBxgs_LoreInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id),
					new SqlParameter("@title", title),
					new SqlParameter("@content", content),
					new SqlParameter("@replyTime", replyTime)
				};			
            // Same command and parameter names as the model overload, taking separate values
            // instead, so both overloads must change together if the update's parameters change.
            int result = DBHelper.ExecuteCommand(strProcName, parameters);
            return result;
        }
        
        

		
         /// <summary>
		/// 删除一条异步公司记录
		/// </summary>
        public int DeleteBxgs_LoreInfoById(int id)
        {

            string strProcName = "DeleteBxgs_LoreInfoById";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)
				};
			// The count from ExecuteCommand is returned as is; an id that matches nothing is not
			// turned into an error here.
			int result = DBHelper.ExecuteCommand(strProcName, parameters);
            return result;
        }
    
    	
        
        /// <summary>
		/// 得到一条异步公司记录
		/// </summary>
        public Model.Bxgs_LoreInfo GetBxgs_LoreInfoById(int id)
        {

            string strProcName = "GetBxgs_LoreInfoById";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)               };
            DataTable result = DBHelper.GetTable(strProcName, parameters);
            // An id with no match gives null rather than an exception, so callers must test the
            // result for null. If several rows come back, only the first is read.
            if (result.Rows.Count == 0)
                return null;

            Model.Bxgs_LoreInfo bxgs_LoreInfo = new Model.Bxgs_LoreInfo();
            DataRow row = result.Rows[0];
					// These direct casts need each column to be present, non-null and of exactly
					// this type. A DBNull in title, content or replyTime raises
					// InvalidCastException, and replyTime must come back as text, not as a date.
					bxgs_LoreInfo.Id = (int)row["id"];
					bxgs_LoreInfo.Title = (string)row["title"];
					bxgs_LoreInfo.Content = (string)row["content"];
					bxgs_LoreInfo.ReplyTime = (string)row["replyTime"];
            return bxgs_LoreInfo;
        }
		 
		/// <summary>
		/// 得到一个对象实体集合
		/// </summary>
        public IList<Model.Bxgs_LoreInfo> GetBxgs_LoreInfos()
        {
                    
            string strProcName = "GetBxgs_LoreInfos";
            // An empty array is still passed, so this query uses the same GetTable call shape as
            // the filtered ones.
            SqlParameter[] parameters = {
            };
            DataTable result = DBHelper.GetTable(strProcName, parameters);
            
            // No rows give an empty list, never null; rows are mapped in the order the table
            // returns them.
            List<Model.Bxgs_LoreInfo> list = new List<Model.Bxgs_LoreInfo>();
            
            foreach (DataRow row in result.Rows)
            {
                Model.Bxgs_LoreInfo bxgs_LoreInfo = new Model.Bxgs_LoreInfo();
					bxgs_LoreInfo.Id = (int)row["id"];
					bxgs_LoreInfo.Title = (string)row["title"];
					bxgs_LoreInfo.Content = (string)row["content"];
					bxgs_LoreInfo.ReplyTime = (string)row["replyTime"];
                list.Add(bxgs_LoreInfo);
            }
            return list;
        }
        
        
        /// <summary>
		/// 得到一个对象实体集合
		/// </summary>
        public IList<Model.Bxgs_LoreInfo> GetBxgs_LoreInfoByPages(int pageIndex, int pageSize, out int count)
        {
                    
            string strProcName = "GetBxgs_LoreInfoByPages";
            // The @count parameter is built on its own because it is an output. Its direction must
            // be set before the command runs, and its value exists only after execution.
            SqlParameter parameter = new SqlParameter(); 
			parameter.DbType = DbType.Int32; 
			parameter.ParameterName = "@count"; 
			parameter.Direction = ParameterDirection.Output; 
            SqlParameter[] parameters = {
                new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize", pageSize),
               	parameter
            };
            DataTable result = DBHelper.GetTable(strProcName, parameters);
            
            List<Model.Bxgs_LoreInfo> list = new List<Model.Bxgs_LoreInfo>();
            
            foreach (DataRow row in result.Rows)
            {
                Model.Bxgs_LoreInfo bxgs_LoreInfo = new Model.Bxgs_LoreInfo();
					bxgs_LoreInfo.Id = (int)row["id"];
					bxgs_LoreInfo.Title = (string)row["title"];
					bxgs_LoreInfo.Content = (string)row["content"];
					bxgs_LoreInfo.ReplyTime = (string)row["replyTime"];
                list.Add(bxgs_LoreInfo);
            }
            // parameters[2] is the @count output, so reordering the array above would read the
            // wrong parameter. It is read only after GetTable returns, and int.Parse throws if the
            // value is not a number.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }
		/// <summary>
		/// 得到一个对象实体集合
		/// </summary>
        public IList<Model.Bxgs_LoreInfo> GetBxgs_LoreInfoBySorted(Model.Bxgs_LoreInfoFields bxgs_LoreInfoFields)
        {
                    
            string strProcName = "GetBxgs_LoreInfoBySorted";
            // The field enum is sent by its member name, not its number, since ToString gives the
            // name; renaming an enum member changes the text the database receives.
            SqlParameter[] parameters = {
             new SqlParameter("@orderField", bxgs_LoreInfoFields.ToString())            };
            DataTable result = DBHelper.GetTable(strProcName, parameters);
            
            List<Model.Bxgs_LoreInfo> list = new List<Model.Bxgs_LoreInfo>();
            
            foreach (DataRow row in result.Rows)
            {
                Model.Bxgs_LoreInfo bxgs_LoreInfo = new Model.Bxgs_LoreInfo();
					bxgs_LoreInfo.Id = (int)row["id"];
					bxgs_LoreInfo.Title = (string)row["title"];
					bxgs_LoreInfo.Content = (string)row["content"];
					bxgs_LoreInfo.ReplyTime = (string)row["replyTime"];
                list.Add(bxgs_LoreInfo);
            }
            return list;
        }
        
        
        /// <summary>
		/// 得到一个对象实体集合
		/// </summary>
        public IList<Model.Bxgs_LoreInfo> GetBxgs_LoreInfoBySortedAndOrder(Model.Bxgs_LoreInfoFields bxgs_LoreInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
                    
            string strProcName = "GetBxgs_LoreInfoBySortedAndOrder";
            // Both enums go out as member names, so the sort column and direction arrive as text,
            // and renaming a member of either enum changes what is sent.
            SqlParameter[] parameters = {
             new SqlParameter("@orderField", bxgs_LoreInfoFields.ToString()),
             new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
            };
            DataTable result = DBHelper.GetTable(strProcName, parameters);
            
            List<Model.Bxgs_LoreInfo> list = new List<Model.Bxgs_LoreInfo>();
            
            foreach (DataRow row in result.Rows)
            {
                Model.Bxgs_LoreInfo bxgs_LoreInfo = new Model.Bxgs_LoreInfo();
					bxgs_LoreInfo.Id = (int)row["id"];
					bxgs_LoreInfo.Title = (string)row["title"];
					bxgs_LoreInfo.Content = (string)row["content"];
					bxgs_LoreInfo.ReplyTime = (string)row["replyTime"];
                list.Add(bxgs_LoreInfo);
            }
            return list;
        }
    }
}

/*
 * Maps rows of a news table to Model.Selrolio_NewsInfo objects and back, running each operation as
 * a named stored procedure through DBHelper with SqlParameter arrays. Writes send title, content,
 * applyTime and the owner's id as @selrolio, and inserts take the new id from the procedure's
 * scalar result. Every read turns each returned row into a model and fills its Selrolio property
 * by calling SelrolioUserInfoService.GetSelrolioUserInfoById with the row's selrolio column. Reads
 * therefore depend on that service and on the columns id, title, content, applyTime and selrolio
 * being present and non-null, since a DBNull value fails the casts with InvalidCastException. The
 * class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace SQLServerDAL
{
   ///<summary>
   /// 数据访问类:Selrolio_NewsInfoService
   ///</summary>
    public class Selrolio_NewsInfoService:IDAL.ISelrolio_NewsInfoService
   {
     
       
        #region  成员方法
        
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public  Model.Selrolio_NewsInfo AddSelrolio_NewsInfo(Model.Selrolio_NewsInfo selrolio_NewsInfo)
        {
		    string procName="AddSelrolio_NewsInfo";
		 	// Only the owner's id goes into @selrolio, so selrolio_NewsInfo.Selrolio must be set;
		 	// a null Selrolio throws NullReferenceException before the database is reached.
		 	SqlParameter[] parameters ={					 
					new SqlParameter("@title", selrolio_NewsInfo.Title),
					new SqlParameter("@content", selrolio_NewsInfo.Content),
					new SqlParameter("@applyTime", selrolio_NewsInfo.ApplyTime),
					new SqlParameter("@selrolio", selrolio_NewsInfo.Selrolio.Id)};
		
			object obj = DBHelper.GetScalar(procName, parameters);
			// The scalar from the procedure becomes the new id and must print as a whole number: a
			// result of 42 sets Id to 42, while text that int.Parse rejects throws
			// FormatException.
			selrolio_NewsInfo.Id = int.Parse(obj.ToString());

            // The caller's own instance comes back with only Id changed; no other field is reread
            // from the database.
            return  selrolio_NewsInfo;		
        }
		 
        /// <summary>
        /// Runs the same insert as the model overload, but takes plain values and builds the
        /// returned model itself.
        /// </summary>
        public  Model.Selrolio_NewsInfo AddSelrolio_NewsInfo(string title, string content, DateTime applyTime, int selrolio)
        {
		    string procName="AddSelrolio_NewsInfo";
		 	SqlParameter[] parameters ={					 
					new SqlParameter("@title", title),
					new SqlParameter("@content", content),
					new SqlParameter("@applyTime", applyTime),
					new SqlParameter("@selrolio", selrolio)};

            // This overload loads the related user record by id, so the returned object carries a
            // full Selrolio instead of only the id that was passed in.
            Model.Selrolio_NewsInfo selrolio_NewsInfo = new Model.Selrolio_NewsInfo();
            SelrolioUserInfoService serobj = new SelrolioUserInfoService();
            selrolio_NewsInfo.Selrolio = serobj.GetSelrolioUserInfoById(selrolio);
            selrolio_NewsInfo.Title = title;
            selrolio_NewsInfo.Content = content;
            selrolio_NewsInfo.ApplyTime = applyTime;
			// The insert runs only after the user lookup above has returned, so a lookup that
			// throws leaves the table untouched. The model's Title, Content and ApplyTime mirror
			// the arguments, not values read back after the insert.
			object obj = DBHelper.GetScalar(procName, parameters);
			selrolio_NewsInfo.Id = int.Parse(obj.ToString());

            return  selrolio_NewsInfo;		
        }
		
			
		/// <summary>
		/// 更新数据
        /// </summary>
        public  int UpdateSelrolio_NewsInfo(Model.Selrolio_NewsInfo selrolio_NewsInfo)
        {
		    string procName="UpdateSelrolio_NewsInfo";
		 	// Every column is sent on each update, keyed by @id. A partial change therefore needs
		 	// a model that still carries the current values of the other fields, including a
		 	// non-null Selrolio.
		 	SqlParameter[] parameters ={					 
					new SqlParameter("@id", selrolio_NewsInfo.Id),
					new SqlParameter("@title", selrolio_NewsInfo.Title),
					new SqlParameter("@content", selrolio_NewsInfo.Content),
					new SqlParameter("@applyTime", selrolio_NewsInfo.ApplyTime),
					new SqlParameter("@selrolio", selrolio_NewsInfo.Selrolio.Id)};

			// The integer from ExecuteCommand is returned as is, without any check here.
			int result = DBHelper.ExecuteCommand(procName, parameters);
            
            return result;            
        }
		
		     
		/// <summary>
		/// 更新数据
        /// </summary>
        public  int UpdateSelrolio_NewsInfo(int id, string title, string content, DateTime applyTime, int selrolio)
        {
		    // Uses the same procedure and parameter names as the model overload; only the source
		    // of the values differs, so both overloads must change together if the procedure's
		    // inputs change.
		    string procName="UpdateSelrolio_NewsInfo";
		 	SqlParameter[] parameters ={					 
					new SqlParameter("@id", id),
					new SqlParameter("@title", title),
					new SqlParameter("@content", content),
					new SqlParameter("@applyTime", applyTime),
					new SqlParameter("@selrolio", selrolio)};

			int result = DBHelper.ExecuteCommand(procName, parameters);
            
            return result;            
        }
		
		
		/// <summary>
		/// 删除一条数据
      	/// </summary>
        public  int DeleteSelrolio_NewsInfoById(int id)
        {
            string procName="DeleteSelrolio_NewsInfoById";
            SqlParameter[] parameters ={					
					new SqlParameter("@id", id)};

            // Returns the integer from ExecuteCommand unchanged.
            int ret=DBHelper.ExecuteCommand(procName, parameters);
            
            return ret;
        }
		/// <summary>
		/// Removes every news item tied to the given selrolio id, not just one row.
		/// </summary>
		public  int DeleteSelrolio_NewsInfoBySelrolioUserInfo(int selrolio)
		{
		    string procName="DeleteSelrolio_NewsInfoBySelrolioUserInfo";
		 	SqlParameter[] parameters ={					 
					new SqlParameter("@selrolio", selrolio)};

			int result = DBHelper.ExecuteCommand(procName, parameters);
            
            return result;

        }
         
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public  Model.Selrolio_NewsInfo GetSelrolio_NewsInfoById(int id)
		{
		    string procName="GetSelrolio_NewsInfoById";
            SqlParameter[] parameters ={					
					new SqlParameter("@id", id)};
			
			DataTable ds=DBHelper.GetTable(procName,parameters);
            Model.Selrolio_NewsInfo selrolio_NewsInfo = new Model.Selrolio_NewsInfo();
			// An empty result returns null rather than the model allocated above. If several rows
			// come back, only the first is used.
			if (ds.Rows.Count > 0)
			{
                SelrolioUserInfoService serobj = new SelrolioUserInfoService();
                DataRow row = ds.Rows[0];
                // Each row starts a separate user lookup by the selrolio column, so n rows cost n
                // extra queries.
                selrolio_NewsInfo.Selrolio = serobj.GetSelrolioUserInfoById((int)row["selrolio"]); 
                selrolio_NewsInfo.Id = (int)row["id"]; 
                selrolio_NewsInfo.Title = (string)row["title"]; 
                selrolio_NewsInfo.Content = (string)row["content"]; 
                selrolio_NewsInfo.ApplyTime = (DateTime)row["applyTime"]; 
			}
            else
            {
                return null;
            }

            return selrolio_NewsInfo;
        }
         
        /// <summary>
        /// Unlike GetSelrolio_NewsInfoById, an owner with no news yields an empty list, not null.
        /// </summary>
        public  IList<Model.Selrolio_NewsInfo> GetSelrolio_NewsInfoBySelrolioUserInfo(int selrolio)
		{
		    string procName="GetSelrolio_NewsInfoBySelrolioUserInfo";
		 	SqlParameter[] parameters ={					 
					new SqlParameter("@selrolio", selrolio)};
			
			DataTable ds=DBHelper.GetTable(procName,parameters);
            IList<Model.Selrolio_NewsInfo> selrolio_NewsInfoList = new List<Model.Selrolio_NewsInfo>();
			if (ds.Rows.Count > 0)
			{
                // One SelrolioUserInfoService serves the whole loop, but it is still called once
                // per row, even when consecutive rows share the same selrolio id.
                SelrolioUserInfoService serobj = new SelrolioUserInfoService();
                foreach( DataRow row in ds.Rows )
				{					
					Model.Selrolio_NewsInfo selrolio_NewsInfo = new Model.Selrolio_NewsInfo();
                    selrolio_NewsInfo.Selrolio = serobj.GetSelrolioUserInfoById((int)row["selrolio"]); 
                    selrolio_NewsInfo.Id = (int)row["id"]; 
                    selrolio_NewsInfo.Title = (string)row["title"]; 
                    selrolio_NewsInfo.Content = (string)row["content"]; 
                    selrolio_NewsInfo.ApplyTime = (DateTime)row["applyTime"]; 
                    selrolio_NewsInfoList.Add(selrolio_NewsInfo);
				}
			}

            return selrolio_NewsInfoList;
		}

        public IList<Model.Selrolio_NewsInfo> GetSelrolio_NewsInfos()
        {
            string procName = "GetSelrolio_NewsInfos";
            // The procedure takes no inputs. An empty table makes the loop run zero times and
            // yields an empty list, even though the user service is created regardless.
            SqlParameter[] parameters = new SqlParameter[0];

            DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Selrolio_NewsInfo> selrolio_NewsInfoList = new List<Model.Selrolio_NewsInfo>();
             SelrolioUserInfoService serobj = new SelrolioUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.Selrolio_NewsInfo selrolio_NewsInfo = new Model.Selrolio_NewsInfo();
                selrolio_NewsInfo.Selrolio = serobj.GetSelrolioUserInfoById((int)row["selrolio"]); 
                selrolio_NewsInfo.Id = (int)row["id"]; 
                selrolio_NewsInfo.Title = (string)row["title"]; 
                selrolio_NewsInfo.Content = (string)row["content"]; 
                selrolio_NewsInfo.ApplyTime = (DateTime)row["applyTime"]; 
                selrolio_NewsInfoList.Add(selrolio_NewsInfo);                
            }
            return selrolio_NewsInfoList;

        }

	    /// <summary>
	    /// 分页获取数据列表
	    /// </summary>
	    public  IList<Model.Selrolio_NewsInfo> GetSelrolio_NewsInfoByPages(int pageIndex,  int pageSize , out int count)
	    {
		    string procName="GetSelrolio_NewsInfoByPages";
		 	// The output parameter has a type and a name but no input value; the procedure fills
		 	// it, and its value reaches the caller through the out argument.
		 	SqlParameter parm = new SqlParameter();
            parm.DbType = DbType.Int32;
            parm.ParameterName = "@count";
            parm.Direction = ParameterDirection.Output;
            
            // parm must stay third in this array, because the total is read back as parameters[2].
            SqlParameter[] parameters ={					
					new SqlParameter("@pageIndex", pageIndex),			       
			        new SqlParameter("@pageSize", pageSize),
                    parm
					};

            // pageIndex and pageSize pass through unchecked, so the procedure alone decides which
            // rows form a page and how out-of-range values behave.
            DataTable ds = DBHelper.GetTable(procName,parameters);
            IList<Model.Selrolio_NewsInfo> selrolio_NewsInfoList = new List<Model.Selrolio_NewsInfo>();
			if (ds.Rows.Count > 0)
			{
                SelrolioUserInfoService serobj = new SelrolioUserInfoService();
                foreach( DataRow row in ds.Rows )
				{					
					Model.Selrolio_NewsInfo selrolio_NewsInfo = new Model.Selrolio_NewsInfo();
                    selrolio_NewsInfo.Selrolio = serobj.GetSelrolioUserInfoById((int)row["selrolio"]); 
                    selrolio_NewsInfo.Id = (int)row["id"]; 
                    selrolio_NewsInfo.Title = (string)row["title"]; 
                    selrolio_NewsInfo.Content = (string)row["content"]; 
                    selrolio_NewsInfo.ApplyTime = (DateTime)row["applyTime"]; 
                    selrolio_NewsInfoList.Add(selrolio_NewsInfo);
				}
			}
            // Read after GetTable returns and assigned on every path, including an empty page. The
            // procedure must set @count to a number, or int.Parse throws.
            count = int.Parse(parameters[2].Value.ToString());
			return selrolio_NewsInfoList;
	    }

        /// <summary>
        /// 根据条件排序获得集合。
        /// </summary>
        public IList<Model.Selrolio_NewsInfo> GetSelrolio_NewsInfoBySorted(Model.Selrolio_NewsInfoFields selrolio_NewsInfoFields)
        {
            string procName = "GetSelrolio_NewsInfoBySorted";

            // The enum's ToString sends the member's name, not its numeric value, and the
            // procedure picks the ordering column from that string. Renaming an enum member
            // therefore changes what the procedure receives.
            SqlParameter[] parameters ={
					new SqlParameter("@orderField", selrolio_NewsInfoFields.ToString())
					};

            DataTable ds = DBHelper.GetTable(procName, parameters);
            IList<Model.Selrolio_NewsInfo> selrolio_NewsInfoList = new List<Model.Selrolio_NewsInfo>();
            if (ds.Rows.Count > 0)
            {
                SelrolioUserInfoService serobj = new SelrolioUserInfoService();
                foreach (DataRow row in ds.Rows)
                {
                    Model.Selrolio_NewsInfo selrolio_NewsInfo = new Model.Selrolio_NewsInfo();
                    selrolio_NewsInfo.Selrolio = serobj.GetSelrolioUserInfoById((int)row["selrolio"]);
                    selrolio_NewsInfo.Id = (int)row["id"];
                    selrolio_NewsInfo.Title = (string)row["title"];
                    selrolio_NewsInfo.Content = (string)row["content"];
                    selrolio_NewsInfo.ApplyTime = (DateTime)row["applyTime"];
                    selrolio_NewsInfoList.Add(selrolio_NewsInfo);
                }
            }

            return selrolio_NewsInfoList;

        }

        public IList<Model.Selrolio_NewsInfo> GetSelrolio_NewsInfoBySortedAndOrder(Model.Selrolio_NewsInfoFields selrolio_NewsInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string procName = "GetSelrolio_NewsInfoBySortedAndOrder";

            // Both enums travel as member names, and the direction comes from @SortOrderEnum. A
            // renamed member in either enum changes the text the procedure must recognise.
            SqlParameter[] parameters ={
					new SqlParameter("@orderField", selrolio_NewsInfoFields.ToString()),
                    new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
					};

            DataTable ds = DBHelper.GetTable(procName, parameters);
            IList<Model.Selrolio_NewsInfo> selrolio_NewsInfoList = new List<Model.Selrolio_NewsInfo>();
            if (ds.Rows.Count > 0)
            {
                SelrolioUserInfoService serobj = new SelrolioUserInfoService();
                foreach (DataRow row in ds.Rows)
                {
                    Model.Selrolio_NewsInfo selrolio_NewsInfo = new Model.Selrolio_NewsInfo();
                    selrolio_NewsInfo.Selrolio = serobj.GetSelrolioUserInfoById((int)row["selrolio"]);
                    selrolio_NewsInfo.Id = (int)row["id"];
                    selrolio_NewsInfo.Title = (string)row["title"];
                    selrolio_NewsInfo.Content = (string)row["content"];
                    selrolio_NewsInfo.ApplyTime = (DateTime)row["applyTime"];
                    selrolio_NewsInfoList.Add(selrolio_NewsInfo);
                }
            }

            return selrolio_NewsInfoList;
        }
		#endregion  成员方法
   }
}

/*
 * Stores and loads UsedCar_NewsInfo records through named stored procedures run by DBHelper. Each
 * operation follows the same steps: build a SqlParameter array, call GetScalar, ExecuteCommand or
 * GetTable, then map the result. A news item refers to a branch by its integer id in the
 * usedCarBranch column. Writes send only that id, while reads turn it back into a branch object
 * through UsedCarBranchInfoService.GetUsedCarBranchInfoById. Every list read therefore makes one
 * GetUsedCarBranchInfoById call per returned row on top of its own query. The class has no fields,
 * so its methods share no state.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;

namespace SQLServerDAL
{
	/// <summary>
	/// UsedCar_NewsInfoService
	/// </summary>
	public class UsedCar_NewsInfoService : IDAL.IUsedCar_NewsInfoService
	{
        
        /// <summary>
        /// The model must carry a non-null UsedCarBranch, since only its Id is sent; a null branch
        /// throws NullReferenceException before any database call. The generated key is written
        /// into the caller's object, which is also returned.
        /// </summary>
        public Model.UsedCar_NewsInfo AddUsedCar_NewsInfo(Model.UsedCar_NewsInfo usedCar_NewsInfo)
        {

            string procName = "AddUsedCar_NewsInfo";
            SqlParameter[] parameters ={  
										   new SqlParameter("@title",usedCar_NewsInfo.Title),
										   new SqlParameter("@content",usedCar_NewsInfo.Content),
										   new SqlParameter("@applyTime",usedCar_NewsInfo.ApplyTime),
										   new SqlParameter("@usedCarBranch",usedCar_NewsInfo.UsedCarBranch.Id)};
            // The scalar must print as a plain integer for int.Parse to succeed; the parsed value
            // becomes Id.
            object obj = DBHelper.GetScalar(procName, parameters);
            usedCar_NewsInfo.Id = int.Parse(obj.ToString());
            return usedCar_NewsInfo;
        }




        public Model.UsedCar_NewsInfo AddUsedCar_NewsInfo(
            string title,
            string content,
            DateTime applyTime,
            int usedCarBranch)
        {

            string procName = "AddUsedCar_NewsInfo";
            SqlParameter[] parameters =
            {  
				new SqlParameter("@title", title),
				new SqlParameter("@content", content),
				new SqlParameter("@applyTime", applyTime),
				new SqlParameter("@usedCarBranch", usedCarBranch)
			};
            Model.UsedCar_NewsInfo usedCar_NewsInfo = new Model.UsedCar_NewsInfo();
            // The branch object is fetched before the insert runs, so the returned model carries
            // whatever the lookup gives for this id. The insert itself still sends the raw
            // integer.
            SQLServerDAL.UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            usedCar_NewsInfo.UsedCarBranch = usedCarBranchInfoService.GetUsedCarBranchInfoById(usedCarBranch);
            usedCar_NewsInfo.Title = title;
            usedCar_NewsInfo.Content = content;
            usedCar_NewsInfo.ApplyTime = applyTime;
            
            object obj = DBHelper.GetScalar(procName, parameters);
            usedCar_NewsInfo.Id = int.Parse(obj.ToString());
            return usedCar_NewsInfo;
        }
		
		
		/// <summary>
        /// 修改
        /// </summary>
        /// <param name="usedCar_NewsInfo">修改的模型</param>
        public int UpdateUsedCar_NewsInfo(Model.UsedCar_NewsInfo usedCar_NewsInfo)
		{
			// Overwrites every column of the row with this Id using the model's values. As with
			// the insert, UsedCarBranch must be non-null because its Id is read here.
			string procName = "UpdateUsedCar_NewsInfo";
            SqlParameter[] parameters ={   
										   new SqlParameter("@id",usedCar_NewsInfo.Id),
										   new SqlParameter("@title",usedCar_NewsInfo.Title),
										   new SqlParameter("@content",usedCar_NewsInfo.Content),
										   new SqlParameter("@applyTime",usedCar_NewsInfo.ApplyTime),
										   new SqlParameter("@usedCarBranch",usedCar_NewsInfo.UsedCarBranch.Id)};
            int ret = DBHelper.ExecuteCommand(procName, parameters);
            return ret;
		}

        public int UpdateUsedCar_NewsInfo(
            int id,
            string title,
            string content,
            DateTime applyTime,
            int usedCarBranch)
        {
            // Takes the branch id directly, so no branch object is needed. The parameter names
            // match those of the model overload.
            string procName = "UpdateUsedCar_NewsInfo";
            SqlParameter[] parameters ={   
										   new SqlParameter("@id",id),
										   new SqlParameter("@title",title),
										   new SqlParameter("@content",content),
										   new SqlParameter("@applyTime",applyTime),
										   new SqlParameter("@usedCarBranch",usedCarBranch)};
            int ret = DBHelper.ExecuteCommand(procName, parameters);
            return ret;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id">删除的编号</param>
        public int DeleteUsedCar_NewsInfoById(int id)
        {
            string procName = "DeleteUsedCar_NewsInfoById";
            SqlParameter[] parameters ={
										new SqlParameter("@id",id)};
            int ret = DBHelper.ExecuteCommand(procName, parameters);
            return ret;
        }
		
		 /// <summary>
        /// 删除
        /// </summary>
        /// <param name="usedCarBranch">所属分店编号</param>
        public int DeleteUsedCar_NewsInfoByUsedCarBranchInfo(int usedCarBranch)
        {
            // Selects rows by their branch id rather than by news id, so a branch's news can be
            // removed without loading it first. The int from ExecuteCommand is returned as is.
            string procName = "DeleteUsedCar_NewsInfoByUsedCarBranchInfo";
            SqlParameter[] parameters ={
										new SqlParameter("@usedCarBranch",usedCarBranch)};
            int ret = DBHelper.ExecuteCommand(procName, parameters);
            return ret;
        }

        public Model.UsedCar_NewsInfo GetUsedCar_NewsInfoById(int id)
        {
			string procName = "GetUsedCar_NewsInfoById";
            SqlParameter[] parameters ={
										new SqlParameter("@id",id)};
            DataTable dt = DBHelper.GetTable(procName, parameters);
            // Returns null when no row matched; otherwise only the first row is mapped.
            if (dt.Rows.Count == 0)
                return null;
			 
			 Model.UsedCar_NewsInfo usedCar_NewsInfo = new Model.UsedCar_NewsInfo();
            
			UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            DataRow row = dt.Rows[0];
			// The branch is looked up from the row's usedCarBranch value before the other fields
			// are copied. That column and id must hold non-null ints, and applyTime a non-null
			// DateTime, or the unboxing casts throw InvalidCastException.
			usedCar_NewsInfo.UsedCarBranch =usedCarBranchInfoService.GetUsedCarBranchInfoById((int)row["usedCarBranch"]);
			usedCar_NewsInfo.Id = (int)row["id"];
			usedCar_NewsInfo.Title = (string)row["title"];
			usedCar_NewsInfo.Content = (string)row["content"];
			usedCar_NewsInfo.ApplyTime = (DateTime)row["applyTime"];
            return usedCar_NewsInfo;
        }
		 public IList<Model.UsedCar_NewsInfo>  GetUsedCar_NewsInfoByUsedCarBranchInfo(int usedCarBranch)
        {
			string procName = "GetUsedCar_NewsInfoByUsedCarBranchInfo";
            SqlParameter[] parameters ={
										new SqlParameter("@usedCarBranch",usedCarBranch)};
            DataTable dt = DBHelper.GetTable(procName, parameters);
			 IList<Model.UsedCar_NewsInfo> list = new List<Model.UsedCar_NewsInfo>();
            // One service instance serves the whole loop, but it still gets a separate
            // GetUsedCarBranchInfoById call per row, so 50 rows mean 50 lookups after the query.
            UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.UsedCar_NewsInfo usedCar_NewsInfo = new Model.UsedCar_NewsInfo();
				usedCar_NewsInfo.UsedCarBranch =usedCarBranchInfoService.GetUsedCarBranchInfoById((int)row["usedCarBranch"]);
				usedCar_NewsInfo.Id = (int)row["id"];
				usedCar_NewsInfo.Title = (string)row["title"];
				usedCar_NewsInfo.Content = (string)row["content"];
				usedCar_NewsInfo.ApplyTime = (DateTime)row["applyTime"];
                list.Add(usedCar_NewsInfo);
            }
            return list;			     
        }
       public IList<Model.UsedCar_NewsInfo> GetUsedCar_NewsInfos()
        {
            string procName = "GetUsedCar_NewsInfos";
            SqlParameter[] parameters = new SqlParameter[0];
            DataTable dt = DBHelper.GetTable(procName, parameters);
            IList<Model.UsedCar_NewsInfo> list = new List<Model.UsedCar_NewsInfo>();
            // Uses the same mapping as the branch-filtered list; an empty table gives an empty
            // list.
            UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.UsedCar_NewsInfo usedCar_NewsInfo = new Model.UsedCar_NewsInfo();
				usedCar_NewsInfo.UsedCarBranch =usedCarBranchInfoService.GetUsedCarBranchInfoById((int)row["usedCarBranch"]);
				usedCar_NewsInfo.Id = (int)row["id"];
				usedCar_NewsInfo.Title = (string)row["title"];
				usedCar_NewsInfo.Content = (string)row["content"];
				usedCar_NewsInfo.ApplyTime = (DateTime)row["applyTime"];
                list.Add(usedCar_NewsInfo);
            }
            return list;
        }

        public IList<Model.UsedCar_NewsInfo> GetUsedCar_NewsInfoByPages(int pageIndex, int pageSize, out int count)
        {
			string procName = "GetUsedCar_NewsInfoByPages";
			SqlParameter  countParem = new SqlParameter();
            countParem.DbType = DbType.Int32;
            countParem.ParameterName = "@count";
            countParem.Direction = ParameterDirection.Output;

            SqlParameter[] parameters ={  
										   new SqlParameter("@pageIndex",pageIndex),
										   new SqlParameter("@pageSize",pageSize),
										   countParem
			                           };
           
            DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.UsedCar_NewsInfo> list = new List<Model.UsedCar_NewsInfo>();
            // Creates a single branch service outside the loop and reuses it for every row on the
            // page.
            UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.UsedCar_NewsInfo usedCar_NewsInfo = new Model.UsedCar_NewsInfo();
				usedCar_NewsInfo.UsedCarBranch =usedCarBranchInfoService.GetUsedCarBranchInfoById((int)row["usedCarBranch"]);
				usedCar_NewsInfo.Id = (int)row["id"];
				usedCar_NewsInfo.Title = (string)row["title"];
				usedCar_NewsInfo.Content = (string)row["content"];
				usedCar_NewsInfo.ApplyTime = (DateTime)row["applyTime"];  
				list.Add(usedCar_NewsInfo);
            }
            // countParem sits at index 2 and is read only after GetTable has run the procedure.
            // Reordering the array, or a procedure that leaves @count unset, makes this parse
            // throw.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }

        public IList<Model.UsedCar_NewsInfo> GetUsedCar_NewsInfoBySorted(Model.UsedCar_NewsInfoFields usedCar_NewsInfoFields)
        {
            string procName = "GetUsedCar_NewsInfoBySorted";
            // The field enum is sent by member name, so the procedure must recognise every name in
            // UsedCar_NewsInfoFields, and renaming a member changes the column it receives.
            SqlParameter[] parameters ={
                                        new SqlParameter("@orderField",usedCar_NewsInfoFields.ToString())
                                      };
            DataTable dt = DBHelper.GetTable(procName,parameters);
			
			 IList<Model.UsedCar_NewsInfo> list = new List<Model.UsedCar_NewsInfo>();
            UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.UsedCar_NewsInfo usedCar_NewsInfo = new Model.UsedCar_NewsInfo();
				usedCar_NewsInfo.UsedCarBranch =usedCarBranchInfoService.GetUsedCarBranchInfoById((int)row["usedCarBranch"]);
				usedCar_NewsInfo.Id = (int)row["id"];
				usedCar_NewsInfo.Title = (string)row["title"];
				usedCar_NewsInfo.Content = (string)row["content"];
				usedCar_NewsInfo.ApplyTime = (DateTime)row["applyTime"];
				
				
                list.Add(usedCar_NewsInfo);
            }
            return list;			
        }
		
		

        public IList<Model.UsedCar_NewsInfo> GetUsedCar_NewsInfoBySortedAndOrder(Model.UsedCar_NewsInfoFields usedCar_NewsInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
            string procName = "GetUsedCar_NewsInfoBySortedAndOrder";
            // The sort field and the direction are both passed as enum member names. Because rows
            // are appended as read, the list keeps the procedure's order.
            SqlParameter[] parameters ={
                                        new SqlParameter("@orderField",usedCar_NewsInfoFields.ToString()),
                                        new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
                                      };
            DataTable dt = DBHelper.GetTable(procName,parameters);
			
			 IList<Model.UsedCar_NewsInfo> list = new List<Model.UsedCar_NewsInfo>();
            UsedCarBranchInfoService usedCarBranchInfoService = new UsedCarBranchInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.UsedCar_NewsInfo usedCar_NewsInfo = new Model.UsedCar_NewsInfo();
				usedCar_NewsInfo.UsedCarBranch =usedCarBranchInfoService.GetUsedCarBranchInfoById((int)row["usedCarBranch"]);
				usedCar_NewsInfo.Id = (int)row["id"];
				usedCar_NewsInfo.Title = (string)row["title"];
				usedCar_NewsInfo.Content = (string)row["content"];
				usedCar_NewsInfo.ApplyTime = (DateTime)row["applyTime"];
				
				
                list.Add(usedCar_NewsInfo);
            }
            return list;			
        }
	}
}

/*
 * Stores and reads satisfaction-count records, each holding four integer counts and a link to one
 * CfjgUserInfo, by calling named stored procedures through DBHelper with SqlParameter arrays.
 * Inserts take a scalar from the procedure and parse it into the record's Id, while updates and
 * deletes pass back DBHelper.ExecuteCommand's integer unchanged. Every read turns DataTable rows
 * into model objects and fills Cfjg with a separate GetCfjgUserInfoById call for each row, so a
 * list of N rows costs N more lookups. The paged read also returns a total count through an output
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using IDAL;
using Model;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:Cfjg_ContentmentInfoService
	/// </summary>
	public class Cfjg_ContentmentInfoService:ICfjg_ContentmentInfoService
	{   
		/// <summary>
		/// Reads cfjg_ContentmentInfo.Cfjg.Id, so Cfjg must be set before the call or a
		/// NullReferenceException is thrown before anything is sent. The procedure's scalar is
		/// turned into text and parsed as int; if the scalar comes back null, obj.ToString()
		/// throws, and text that is not a whole number makes int.Parse throw.
		/// </summary>
		public Model.Cfjg_ContentmentInfo AddCfjg_ContentmentInfo(Model.Cfjg_ContentmentInfo cfjg_ContentmentInfo)
		{
			
			string proc="AddCfjg_ContentmentInfo";
			SqlParameter[] parameters = { 
					new SqlParameter("@contentmentMuch", cfjg_ContentmentInfo.ContentmentMuch),
					new SqlParameter("@contentment", cfjg_ContentmentInfo.Contentment),
					new SqlParameter("@contentmentCommon", cfjg_ContentmentInfo.ContentmentCommon),
					new SqlParameter("@contentmentNone", cfjg_ContentmentInfo.ContentmentNone),
                	new SqlParameter("@cfjg", cfjg_ContentmentInfo.Cfjg.Id)};
			 object obj=DBHelper.GetScalar(proc,parameters);
			 					
					// The new Id is written onto the instance the caller passed in, and that same
					// instance is returned, so the caller's object changes.
					cfjg_ContentmentInfo.Id =int.Parse(obj.ToString());
            return cfjg_ContentmentInfo;
		}
		
		
        /// <summary>
        /// Takes raw values instead of a model and builds the returned object itself; cfjg is the
        /// user's id and goes to the same insert procedure as the model-based overload.
        /// </summary>
        public Model.Cfjg_ContentmentInfo AddCfjg_ContentmentInfo(int contentmentMuch,int contentment,int contentmentCommon,int contentmentNone,int cfjg)
        {
			
			string proc="AddCfjg_ContentmentInfo";
			SqlParameter[] parameters = { 
					new SqlParameter("@contentmentMuch", contentmentMuch),
					new SqlParameter("@contentment", contentment),
					new SqlParameter("@contentmentCommon", contentmentCommon),
					new SqlParameter("@contentmentNone", contentmentNone),
                	new SqlParameter("@cfjg", cfjg)};
					Model.Cfjg_ContentmentInfo cfjg_ContentmentInfo=new Model.Cfjg_ContentmentInfo();
					CfjgUserInfoService cfjgUserInfoService=new CfjgUserInfoService();
					// The full user is loaded before the insert runs, so if this lookup throws, no
					// row is written.
					cfjg_ContentmentInfo.Cfjg=cfjgUserInfoService.GetCfjgUserInfoById(cfjg);
					cfjg_ContentmentInfo.ContentmentMuch=contentmentMuch;
					cfjg_ContentmentInfo.Contentment=contentment;
					cfjg_ContentmentInfo.ContentmentCommon=contentmentCommon;
					cfjg_ContentmentInfo.ContentmentNone=contentmentNone;
			object obj=DBHelper.GetScalar(proc,parameters);
					cfjg_ContentmentInfo.Id =int.Parse(obj.ToString());
            return cfjg_ContentmentInfo;
        }
        
        
        
        /// <summary>
        /// Sends the Id along with every column, so the row is chosen by Id and all its values are
        /// overwritten. Cfjg must be non-null. The result is ExecuteCommand's integer, passed
        /// through as is.
        /// </summary>
        public int UpdateCfjg_ContentmentInfo(Model.Cfjg_ContentmentInfo cfjg_ContentmentInfo)
        {
        	string proc="UpdateCfjg_ContentmentInfo";
			SqlParameter[] parameters = { 
					new SqlParameter("@id", cfjg_ContentmentInfo.Id),
					new SqlParameter("@contentmentMuch", cfjg_ContentmentInfo.ContentmentMuch),
					new SqlParameter("@contentment", cfjg_ContentmentInfo.Contentment),
					new SqlParameter("@contentmentCommon", cfjg_ContentmentInfo.ContentmentCommon),
					new SqlParameter("@contentmentNone", cfjg_ContentmentInfo.ContentmentNone),
                	new SqlParameter("@cfjg", cfjg_ContentmentInfo.Cfjg.Id)};
        					int result=DBHelper.ExecuteCommand(proc,parameters);
			return result;
        }
        
        
        /// <summary>
        /// Same procedure as the model-based overload, with each value given as a separate
        /// argument; no model object is built or loaded.
        /// </summary>
        public int UpdateCfjg_ContentmentInfo(int id,int contentmentMuch, int contentment, int contentmentCommon, int contentmentNone, int cfjg)
        {
        	string proc="UpdateCfjg_ContentmentInfo";
			SqlParameter[] parameters = { 
					new SqlParameter("@id", id),
					new SqlParameter("@contentmentMuch", contentmentMuch),
					new SqlParameter("@contentment", contentment),
					new SqlParameter("@contentmentCommon", contentmentCommon),
					new SqlParameter("@contentmentNone", contentmentNone),
                	new SqlParameter("@cfjg", cfjg)};
        					int result=DBHelper.ExecuteCommand(proc,parameters);
			return result;
        }
        
        
            
        /// <summary>
        /// Deletes by record id and passes ExecuteCommand's integer back to the caller.
        /// </summary>
        public int DeleteCfjg_ContentmentInfoById(int id)
        {
        	string proc="DeleteCfjg_ContentmentInfoById";
			SqlParameter[] parameters = { 
					new SqlParameter("@id", id)};
        					int result=DBHelper.ExecuteCommand(proc,parameters);
			return result;
        }
        
        
        /// <summary>
        /// Deletes by the linked user's id rather than by record id, so one call may touch several
        /// records.
        /// </summary>
        public int DeleteCfjg_ContentmentInfoByCfjgUserInfo(int cfjg)
        {
        	string proc="DeleteCfjg_ContentmentInfoByCfjgUserInfo";
			SqlParameter[] parameters = { 
					new SqlParameter("@cfjg", cfjg)};
        					int result=DBHelper.ExecuteCommand(proc,parameters);
			return result;
        }
        
        
        /// <summary>
        /// Returns null when the procedure gives back no rows; when it gives back more than one,
        /// only the first is mapped.
        /// </summary>
        public Model.Cfjg_ContentmentInfo GetCfjg_ContentmentInfoById(int id)
        {
        	string proc="GetCfjg_ContentmentInfoById";
			SqlParameter[] parameters = { 
					new SqlParameter("@id", id)};
        					DataTable table=DBHelper.GetTable(proc,parameters);
        					if(table.Rows.Count==0)
        					{
        						return null;
        					}
        					else
        					{
        						Model.Cfjg_ContentmentInfo cfjg_ContentmentInfo=new Model.Cfjg_ContentmentInfo();
        						 CfjgUserInfoService cfjgUserInfoService=new CfjgUserInfoService();				
        						DataRow dr=table.Rows[0];
        						  // Each (int) cast needs a non-null integer column; a DBNull
        						  // value throws InvalidCastException instead of leaving a
        						  // default.
        						  cfjg_ContentmentInfo.Cfjg=cfjgUserInfoService.GetCfjgUserInfoById((int)dr["cfjg"]);
        					 			
        					 						cfjg_ContentmentInfo.Id=(int)dr["id"];
				 		
				 						cfjg_ContentmentInfo.ContentmentMuch=(int)dr["contentmentMuch"];
				 		
				 						cfjg_ContentmentInfo.Contentment=(int)dr["contentment"];
				 		
				 						cfjg_ContentmentInfo.ContentmentCommon=(int)dr["contentmentCommon"];
				 		
				 						cfjg_ContentmentInfo.ContentmentNone=(int)dr["contentmentNone"];
				 		
        						return cfjg_ContentmentInfo;
        					}
        }
        
        
        /// <summary>
        /// Returns an empty list rather than null when no rows match. One CfjgUserInfoService
        /// instance is shared by the loop, but each row still makes its own lookup.
        /// </summary>
        public IList<Model.Cfjg_ContentmentInfo> GetCfjg_ContentmentInfoByCfjgUserInfo(int cfjg)
        {
        	string proc="GetCfjg_ContentmentInfoByCfjgUserInfo";
			SqlParameter[] parameters = { 
					new SqlParameter("@cfjg", cfjg)};
        					DataTable table=DBHelper.GetTable(proc,parameters);
        					IList<Model.Cfjg_ContentmentInfo> list=new List<Model.Cfjg_ContentmentInfo>();
        					CfjgUserInfoService cfjgUserInfoService=new CfjgUserInfoService();				
			        		foreach(DataRow dr in table.Rows)
					{	
						Model.Cfjg_ContentmentInfo cfjg_ContentmentInfo=new Model.Cfjg_ContentmentInfo();
					 
							  // For every record, the linked user is fetched by the cfjg column
							  // read from the row itself.
							  cfjg_ContentmentInfo.Cfjg=cfjgUserInfoService.GetCfjgUserInfoById((int)dr["cfjg"]);
						
						cfjg_ContentmentInfo.Id=(int)dr["id"];
				 		
				 						cfjg_ContentmentInfo.ContentmentMuch=(int)dr["contentmentMuch"];
				 		
				 						cfjg_ContentmentInfo.Contentment=(int)dr["contentment"];
				 		
				 						cfjg_ContentmentInfo.ContentmentCommon=(int)dr["contentmentCommon"];
				 		
				 						cfjg_ContentmentInfo.ContentmentNone=(int)dr["contentmentNone"];
				 		
						list.Add(cfjg_ContentmentInfo);								
					}
							return list;
        }
        
        
        /// <summary>
        /// The empty parameter array means the procedure is called with no arguments.
        /// </summary>
        public IList<Model.Cfjg_ContentmentInfo> GetCfjg_ContentmentInfos()
        {
        	string proc="GetCfjg_ContentmentInfos";
			SqlParameter[] parameters = { 
					};
        					DataTable table=DBHelper.GetTable(proc,parameters);
        					IList<Model.Cfjg_ContentmentInfo> list=new List<Model.Cfjg_ContentmentInfo>();
        					CfjgUserInfoService cfjgUserInfoService=new CfjgUserInfoService();				
			        		foreach(DataRow dr in table.Rows)
					{	
						Model.Cfjg_ContentmentInfo cfjg_ContentmentInfo=new Model.Cfjg_ContentmentInfo();
					 
							  cfjg_ContentmentInfo.Cfjg=cfjgUserInfoService.GetCfjgUserInfoById((int)dr["cfjg"]);
						
						cfjg_ContentmentInfo.Id=(int)dr["id"];
				 		
				 						cfjg_ContentmentInfo.ContentmentMuch=(int)dr["contentmentMuch"];
				 		
				 						cfjg_ContentmentInfo.Contentment=(int)dr["contentment"];
				 		
				 						cfjg_ContentmentInfo.ContentmentCommon=(int)dr["contentmentCommon"];
				 		
				 						cfjg_ContentmentInfo.ContentmentNone=(int)dr["contentmentNone"];
				 		
						list.Add(cfjg_ContentmentInfo);								
					}
							return list;
        }
        
        
        /// <summary>
        /// pageIndex and pageSize are passed unchanged, so how they are counted and which rows make
        /// up a page is up to the procedure. count is set only after the rows are mapped, so if a
        /// row throws, count is never assigned.
        /// </summary>
        public IList<Model.Cfjg_ContentmentInfo> GetCfjg_ContentmentInfoByPages(int pageIndex, int pageSize, out int count)
        {
        	string proc="GetCfjg_ContentmentInfoByPages";
			// The output parameter has no value until the procedure has run; it is declared as
			// Int32 with Output direction so DBHelper can return the total row count through it.
			SqlParameter outputPara = new SqlParameter();
            outputPara.DbType = DbType.Int32;
            outputPara.ParameterName = "@count";
            outputPara.Direction = ParameterDirection.Output;
			// outputPara must stay third in this array, because the count is later read back as
			// parameters[2].
			SqlParameter[] parameters = { 
					new SqlParameter("@pageIndex", pageIndex),
					new SqlParameter("@pageSize", pageSize),
					outputPara};
        					DataTable table=DBHelper.GetTable(proc,parameters);
        					IList<Model.Cfjg_ContentmentInfo> list=new List<Model.Cfjg_ContentmentInfo>();
        					CfjgUserInfoService cfjgUserInfoService=new CfjgUserInfoService();				
			        		foreach(DataRow dr in table.Rows)
					{	
						Model.Cfjg_ContentmentInfo cfjg_ContentmentInfo=new Model.Cfjg_ContentmentInfo();
					 
							  cfjg_ContentmentInfo.Cfjg=cfjgUserInfoService.GetCfjgUserInfoById((int)dr["cfjg"]);
						
						cfjg_ContentmentInfo.Id=(int)dr["id"];
				 		
				 						cfjg_ContentmentInfo.ContentmentMuch=(int)dr["contentmentMuch"];
				 		
				 						cfjg_ContentmentInfo.Contentment=(int)dr["contentment"];
				 		
				 						cfjg_ContentmentInfo.ContentmentCommon=(int)dr["contentmentCommon"];
				 		
				 						cfjg_ContentmentInfo.ContentmentNone=(int)dr["contentmentNone"];
				 		
						list.Add(cfjg_ContentmentInfo);								
					}
							// Reads the output value by its place in the array and parses its
							// text; if the procedure leaves it unset, the value does not parse and
							// int.Parse throws.
							count=int.Parse(parameters[2].Value.ToString());
							return list;
        }
        
        /// <summary>
        /// The sort field is sent as its enum member's name, which ToString() gives as text, so the
        /// procedure has to accept those names as column keys.
        /// </summary>
        public IList<Model.Cfjg_ContentmentInfo> GetCfjg_ContentmentInfoBySorted(Model.Cfjg_ContentmentInfoFields cfjg_ContentmentInfoFields)
        {
        	string proc="GetCfjg_ContentmentInfoBySorted";
			SqlParameter[] parameters = { 
					new SqlParameter("@orderField", cfjg_ContentmentInfoFields.ToString())};
        					DataTable table=DBHelper.GetTable(proc,parameters);
        					IList<Model.Cfjg_ContentmentInfo> list=new List<Model.Cfjg_ContentmentInfo>();
        					CfjgUserInfoService cfjgUserInfoService=new CfjgUserInfoService();				
			        		foreach(DataRow dr in table.Rows)
					{	
						Model.Cfjg_ContentmentInfo cfjg_ContentmentInfo=new Model.Cfjg_ContentmentInfo();
					 
							  cfjg_ContentmentInfo.Cfjg=cfjgUserInfoService.GetCfjgUserInfoById((int)dr["cfjg"]);
						
						cfjg_ContentmentInfo.Id=(int)dr["id"];
				 		
				 						cfjg_ContentmentInfo.ContentmentMuch=(int)dr["contentmentMuch"];
				 		
				 						cfjg_ContentmentInfo.Contentment=(int)dr["contentment"];
				 		
				 						cfjg_ContentmentInfo.ContentmentCommon=(int)dr["contentmentCommon"];
				 		
				 						cfjg_ContentmentInfo.ContentmentNone=(int)dr["contentmentNone"];
				 		
						list.Add(cfjg_ContentmentInfo);								
					}
							return list;
        }
        
        /// <summary>
        /// Both the sort field and the sort direction are sent as enum member names, so renaming a
        /// member in either enum changes the text the procedure receives.
        /// </summary>
        public IList<Model.Cfjg_ContentmentInfo> GetCfjg_ContentmentInfoBySortedAndOrder(Model.Cfjg_ContentmentInfoFields cfjg_ContentmentInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
        	string proc="GetCfjg_ContentmentInfoBySortedAndOrder";
			SqlParameter[] parameters = { 
					new SqlParameter("@orderField", cfjg_ContentmentInfoFields.ToString()),
					new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
        					DataTable table=DBHelper.GetTable(proc,parameters);
        					IList<Model.Cfjg_ContentmentInfo> list=new List<Model.Cfjg_ContentmentInfo>();
        					CfjgUserInfoService cfjgUserInfoService=new CfjgUserInfoService();				
			        		foreach(DataRow dr in table.Rows)
					{	
						Model.Cfjg_ContentmentInfo cfjg_ContentmentInfo=new Model.Cfjg_ContentmentInfo();
					 
							  cfjg_ContentmentInfo.Cfjg=cfjgUserInfoService.GetCfjgUserInfoById((int)dr["cfjg"]);
						
						cfjg_ContentmentInfo.Id=(int)dr["id"];
				 		
				 						cfjg_ContentmentInfo.ContentmentMuch=(int)dr["contentmentMuch"];
				 		
				 						cfjg_ContentmentInfo.Contentment=(int)dr["contentment"];
				 		
				 						cfjg_ContentmentInfo.ContentmentCommon=(int)dr["contentmentCommon"];
				 		
				 						cfjg_ContentmentInfo.ContentmentNone=(int)dr["contentmentNone"];
				 		
						list.Add(cfjg_ContentmentInfo);								
					}
							return list;
        }
    }
}

/*
 * Stores and reads message records by calling named SQL Server stored procedures through DBHelper,
 * with every parameter built as a SqlParameter. Inserts read the new key back from a scalar
 * result, updates and deletes hand back DBHelper.ExecuteCommand's count unchanged, and reads turn
 * each DataTable row into a Model.Midalio_MessageInfo. Each read resolves the row's midalio column
 * into a user object through a fresh MidalioUserInfoService, so loading messages also depends on
 * that service. The paired Add and Update overloads call the same procedures with the same
 * parameter names; one reads values from a model, the other takes them raw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model;
using IDAL;

namespace SQLServerDAL
{
	using System.Data.SqlClient;
	/// <summary>
	/// 数据访问类:Midalio_MessageInfoService
	/// </summary>
	public class Midalio_MessageInfoService:IMidalio_MessageInfoService
	{
		
		/// <summary>
		/// Inserts a message through the stored procedure and writes the new key back into the same
		/// object it returns. The caller must set Midalio, because its Id is read here and a null Midalio
		/// throws before anything is sent.
		/// </summary>
		public Model.Midalio_MessageInfo AddMidalio_MessageInfo(Model.Midalio_MessageInfo midalio_MessageInfo){
			                         
            string sqlName="AddMidalio_MessageInfo";
			object reval;

			SqlParameter[] parameters = {
					new SqlParameter("@title", midalio_MessageInfo.Title),
					new SqlParameter("@content", midalio_MessageInfo.Content),
					new SqlParameter("@messageTime", midalio_MessageInfo.MessageTime),
					new SqlParameter("@midalio", midalio_MessageInfo.Midalio.Id)};
				

            // The procedure's scalar result is taken as the new row's key; if no value comes back,
            // reval is null and the ToString call below throws before the object is changed.
            reval=DBHelper.GetScalar(sqlName, parameters);
           
            // The key goes through text so that any numeric scalar type parses: a scalar of 42
            // becomes "42" and then 42, while text that is not a whole number makes int.Parse
            // throw FormatException.
            midalio_MessageInfo.Id=int.Parse(reval.ToString());
           
            return  midalio_MessageInfo;
        }

        /// <summary>
        /// Takes the user's id directly, so unlike the overload above it needs no Midalio object,
        /// and it returns a new model filled from its arguments rather than from the stored row.
        /// </summary>
        public Model.Midalio_MessageInfo AddMidalio_MessageInfo(string title, string content, DateTime messageTime, int midalio)
        {
			                         
            string sqlName="AddMidalio_MessageInfo";
			object reval;

			SqlParameter[] parameters = {
					new SqlParameter("@title", title),
					new SqlParameter("@content", content),
					new SqlParameter("@messageTime", messageTime),
					new SqlParameter("@midalio", midalio)};
				
			
			Model.Midalio_MessageInfo  midalio_MessageInfo=new Model.Midalio_MessageInfo();
			
			MidalioUserInfoService objMidalioUserInfoDAL=new MidalioUserInfoService();
			// The user lookup runs before the insert, so Midalio on the result reflects whatever that
			// lookup returns for an unknown id.
			midalio_MessageInfo.Midalio=objMidalioUserInfoDAL.GetMidalioUserInfoById(midalio);
			
			midalio_MessageInfo.Title=title;
			midalio_MessageInfo.Content=content;
			midalio_MessageInfo.MessageTime=messageTime;
			
            // As in the other overload, the key comes from the scalar result through its text, so
            // a missing or non-integer value throws after the user lookup has already run.
            reval=DBHelper.GetScalar(sqlName, parameters);
            midalio_MessageInfo.Id=int.Parse(reval.ToString());
         
            return  midalio_MessageInfo;
        }

		
		/// <summary>
		/// Returns the count reported by DBHelper.ExecuteCommand. Zero means no row matched the id.
		/// The Midalio reference must not be null.
		/// </summary>
		public int UpdateMidalio_MessageInfo(Model.Midalio_MessageInfo midalio_MessageInfo){

			string sqlName="UpdateMidalio_MessageInfo";
			int reval=0;
			
			SqlParameter[] parameters = {new SqlParameter("@id",midalio_MessageInfo.Id),
					new SqlParameter("@title", midalio_MessageInfo.Title),
					new SqlParameter("@content", midalio_MessageInfo.Content),
					new SqlParameter("@messageTime", midalio_MessageInfo.MessageTime),
					new SqlParameter("@midalio", midalio_MessageInfo.Midalio.Id)};
          	reval =DBHelper.ExecuteCommand(sqlName, parameters);
           
            return reval;
        }

        /// <summary>
        /// Sends the same procedure and parameter names as the model-based overload but takes the
        /// user id as a plain int, so there is no Midalio reference to dereference; the result is
        /// again DBHelper's count.
        /// </summary>
        public int UpdateMidalio_MessageInfo(int id, string title, string content, DateTime messageTime, int midalio)
        {
            string sqlName="UpdateMidalio_MessageInfo";
			int reval=0;
			
			SqlParameter[] parameters = {new SqlParameter("@id", id),
					new SqlParameter("@title", title),
					new SqlParameter("@content", content),
					new SqlParameter("@messageTime", messageTime),
					new SqlParameter("@midalio", midalio)};
          	reval =DBHelper.ExecuteCommand(sqlName, parameters);
           
            return reval;
        }

		
		/// <summary>
		/// The count from DBHelper.ExecuteCommand is returned as is; nothing here checks it, so the
		/// caller decides what an unmatched id means.
		/// </summary>
		public int DeleteMidalio_MessageInfoById(int id){
			
			string sqlName="DeleteMidalio_MessageInfoById";
			int reval=0;
			
			SqlParameter[] parameters = {new SqlParameter("@id",id)};
										
            reval =DBHelper.ExecuteCommand(sqlName ,parameters);
          
            return reval;
        }

        public int DeleteMidalio_MessageInfoByMidalioUserInfo(int midalio)
        {
            string sqlName = "DeleteMidalio_MessageInfoByMidalioUserInfo";
            int reval = 0;
            SqlParameter[] parameters = { new SqlParameter("@midalio", midalio) };
            reval = DBHelper.ExecuteCommand(sqlName, parameters);
            return reval;
        }
		
		public Model.Midalio_MessageInfo GetMidalio_MessageInfoById(int id){
					
            string sqlName="GetMidalio_MessageInfoById";
			
			SqlParameter[] parameters = {new SqlParameter("@id",id)};


			DataTable dt=DBHelper.GetTable(sqlName,parameters);
			// An unknown id gives an empty table and a null result, so callers must check for
			// null; when several rows come back, only the first is used.
			if(dt.Rows.Count==0){
				return null;
			}
			Model.Midalio_MessageInfo midalio_MessageInfo=new Model.Midalio_MessageInfo();
			
			// The user service is created on each call and used once, after the empty-table check,
			// so an unknown message id makes no user lookup.
			MidalioUserInfoService objMidalioUserInfoDAL=new MidalioUserInfoService();
			DataRow row=dt.Rows[0];
			// Each column is read with a direct cast. A DBNull in midalio, title, content or
			// messageTime throws InvalidCastException rather than giving a null field.
			midalio_MessageInfo.Midalio=objMidalioUserInfoDAL.GetMidalioUserInfoById((int)row["midalio"]);
			midalio_MessageInfo.Id=(int)row["id"];
			midalio_MessageInfo.Title=(string)row["title"];
			midalio_MessageInfo.Content=(string)row["content"];
			midalio_MessageInfo.MessageTime=(DateTime)row["messageTime"];

			return midalio_MessageInfo;
        }
		
		/// <summary>
		/// Always returns a list, which is empty rather than null when the user has no rows.
		/// </summary>
		public IList<Midalio_MessageInfo> GetMidalio_MessageInfoByMidalioUserInfo(int midalio){
			string sqlName="GetMidalio_MessageInfoByMidalioUserInfo";

			SqlParameter[] parameters = {new SqlParameter("@midalio",midalio)};
			DataTable dt=DBHelper.GetTable(sqlName,parameters);
			List<Model.Midalio_MessageInfo> midalio_MessageInfoList=new List<Midalio_MessageInfo>();
			
			MidalioUserInfoService objMidalioUserInfoDAL=new MidalioUserInfoService();
			// The loop keeps the table's row order, so any ordering comes from the procedure; each
			// row costs one GetMidalioUserInfoById call, so 50 rows make 50 lookups.
			foreach(DataRow row in dt.Rows){
				Model.Midalio_MessageInfo midalio_MessageInfo=new Model.Midalio_MessageInfo();
				
				midalio_MessageInfo.Midalio=objMidalioUserInfoDAL.GetMidalioUserInfoById((int)row["midalio"]);
				midalio_MessageInfo.Id=(int)row["id"];
				midalio_MessageInfo.Title=(string)row["title"];
				midalio_MessageInfo.Content=(string)row["content"];
				midalio_MessageInfo.MessageTime=(DateTime)row["messageTime"];
				midalio_MessageInfoList.Add(midalio_MessageInfo);
			}

			return midalio_MessageInfoList;
		}
		
		public IList<Model.Midalio_MessageInfo> GetMidalio_MessageInfos(){
					
            string sqlName="GetMidalio_MessageInfos";
			
			// The procedure takes no arguments; an empty array keeps the call in the same form as
			// the other reads.
			SqlParameter[] parameters = {};


			DataTable dt=DBHelper.GetTable(sqlName,parameters);
			List<Model.Midalio_MessageInfo> midalio_MessageInfoList=new List<Midalio_MessageInfo>();
			
			MidalioUserInfoService objMidalioUserInfoDAL=new MidalioUserInfoService();
			foreach(DataRow row in dt.Rows){
				Model.Midalio_MessageInfo midalio_MessageInfo=new Model.Midalio_MessageInfo();
				
				midalio_MessageInfo.Midalio=objMidalioUserInfoDAL.GetMidalioUserInfoById((int)row["midalio"]);
				midalio_MessageInfo.Id=(int)row["id"];
				midalio_MessageInfo.Title=(string)row["title"];
				midalio_MessageInfo.Content=(string)row["content"];
				midalio_MessageInfo.MessageTime=(DateTime)row["messageTime"];
				midalio_MessageInfoList.Add(midalio_MessageInfo);
			}

			return midalio_MessageInfoList;
        }
		
		public IList<Model.Midalio_MessageInfo> GetMidalio_MessageInfoByPages(int pageIndex, int pageSize, out int count){
            string sqlName="GetMidalio_MessageInfoByPages";
			
			// The value of @count is expected back from the procedure, which is why it is declared
			// with an Int32 type and an Output direction and carries no input value.
			SqlParameter resultCount=new SqlParameter();
			resultCount.DbType =DbType.Int32;
			resultCount.ParameterName ="@count";
			resultCount.Direction=System.Data.ParameterDirection.Output;
			
			
			SqlParameter[] parameters = {
				new SqlParameter("@pageIndex",pageIndex),
					new SqlParameter("@pageSize",pageSize),
					resultCount
			};

			// pageIndex and pageSize are passed through unchecked, so whether pages start at 0 or
			// 1, and how zero or negative sizes behave, is left to the procedure.
			DataTable dt=DBHelper.GetTable(sqlName,parameters);
			List<Model.Midalio_MessageInfo> midalio_MessageInfoList=new List<Midalio_MessageInfo>();
			
			MidalioUserInfoService objMidalioUserInfoDAL=new MidalioUserInfoService();
			foreach(DataRow row in dt.Rows){
				Model.Midalio_MessageInfo midalio_MessageInfo=new Model.Midalio_MessageInfo();
				
				midalio_MessageInfo.Midalio=objMidalioUserInfoDAL.GetMidalioUserInfoById((int)row["midalio"]);
				midalio_MessageInfo.Id=(int)row["id"];
				midalio_MessageInfo.Title=(string)row["title"];
				midalio_MessageInfo.Content=(string)row["content"];
				midalio_MessageInfo.MessageTime=(DateTime)row["messageTime"];
				midalio_MessageInfoList.Add(midalio_MessageInfo);
			}

			// parameters[2] is resultCount, so this index must change if the array above is
			// reordered; a DBNull value turns into an empty string, and int.Parse then throws
			// FormatException.
			count=int.Parse(parameters[2].Value.ToString());
			return midalio_MessageInfoList;
        }

        /// <summary>
        /// The enum member name is passed as text, so the procedure must accept exactly these names
        /// as column names. Renaming a Midalio_MessageInfoFields member changes the value sent.
        /// </summary>
        public IList<Model.Midalio_MessageInfo> GetMidalio_MessageInfoBySorted(Midalio_MessageInfoFields midalio_MessageInfoFields)
        {
            string sqlName ="GetMidalio_MessageInfoBySorted";
            SqlParameter[] parameters ={
				                            new SqlParameter ("@orderField", midalio_MessageInfoFields.ToString())
			                            };

            DataTable dt = DBHelper.GetTable(sqlName, parameters);
            List<Model.Midalio_MessageInfo> midalio_MessageInfoList = new List<Midalio_MessageInfo>();

            MidalioUserInfoService objMidalioUserInfoDAL = new MidalioUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.Midalio_MessageInfo midalio_MessageInfo = new Model.Midalio_MessageInfo();

                midalio_MessageInfo.Midalio = objMidalioUserInfoDAL.GetMidalioUserInfoById((int)row["midalio"]);
                midalio_MessageInfo.Id = (int)row["id"];
                midalio_MessageInfo.Title = (string)row["title"];
                midalio_MessageInfo.Content = (string)row["content"];
                midalio_MessageInfo.MessageTime = (DateTime)row["messageTime"];
                midalio_MessageInfoList.Add(midalio_MessageInfo);
            }

            return midalio_MessageInfoList;
        }

        public IList<Model.Midalio_MessageInfo> GetMidalio_MessageInfoBySortedAndOrder(Midalio_MessageInfoFields midalio_MessageInfoFields, SortOrderEnum sortOrderEnum)
        {
            string sqlName = "GetMidalio_MessageInfoBySortedAndOrder";
            SqlParameter[] parameters ={
				                            new SqlParameter ("@orderField", midalio_MessageInfoFields.ToString()),
				                            new SqlParameter ("@SortOrderEnum", sortOrderEnum.ToString())
			                            };

            DataTable dt = DBHelper.GetTable(sqlName, parameters);
            List<Model.Midalio_MessageInfo> midalio_MessageInfoList = new List<Midalio_MessageInfo>();

            MidalioUserInfoService objMidalioUserInfoDAL = new MidalioUserInfoService();
            foreach (DataRow row in dt.Rows)
            {
                Model.Midalio_MessageInfo midalio_MessageInfo = new Model.Midalio_MessageInfo();

                midalio_MessageInfo.Midalio = objMidalioUserInfoDAL.GetMidalioUserInfoById((int)row["midalio"]);
                midalio_MessageInfo.Id = (int)row["id"];
                midalio_MessageInfo.Title = (string)row["title"];
                midalio_MessageInfo.Content = (string)row["content"];
                midalio_MessageInfo.MessageTime = (DateTime)row["messageTime"];
                midalio_MessageInfoList.Add(midalio_MessageInfo);
            }

            return midalio_MessageInfoList;
        }
	}
}

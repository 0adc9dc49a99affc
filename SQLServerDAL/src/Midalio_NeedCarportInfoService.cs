/*
 * Reads and writes Midalio_NeedCarportInfo records in SQL Server by calling stored procedures
 * through DBHelper, with one procedure per operation. Each method builds a SqlParameter array
 * whose names must match that procedure's parameters. Inserts then call GetScalar, updates and
 * deletes call ExecuteCommand, and reads call GetTable. Every read copies the same six columns
 * (id, address, linkMen, linkTel, remark, replyTime) into new model objects, so renaming a column
 * in the database means changing each read method. The class has no fields, so calls share no
 * state and may run in any order.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;

namespace SQLServerDAL
{
	/// <summary>
	/// Midalio_NeedCarportInfoService
	/// </summary>
	public class Midalio_NeedCarportInfoService : IDAL.IMidalio_NeedCarportInfoService
	{
        /// <summary>
        /// Inserts the model's five data fields and writes the new key back into the same object,
        /// so the caller's instance is changed as well as returned. Id is not sent; it comes from
        /// the scalar the procedure returns.
        /// </summary>
        public Model.Midalio_NeedCarportInfo AddMidalio_NeedCarportInfo(Model.Midalio_NeedCarportInfo midalio_NeedCarportInfo)
        {
            string procName = "AddMidalio_NeedCarportInfo";
            SqlParameter[] parameters ={  
										   new SqlParameter("@address",midalio_NeedCarportInfo.Address),
										   new SqlParameter("@linkMen",midalio_NeedCarportInfo.LinkMen),
										   new SqlParameter("@linkTel",midalio_NeedCarportInfo.LinkTel),
										   new SqlParameter("@remark",midalio_NeedCarportInfo.Remark),
										   new SqlParameter("@replyTime",midalio_NeedCarportInfo.ReplyTime)};
            // The scalar is turned into text and parsed, so it must print as a plain integer such
            // as "42". A value such as "42.0" makes int.Parse throw FormatException, and Id is
            // then left unset.
            object obj = DBHelper.GetScalar(procName, parameters);
            midalio_NeedCarportInfo.Id = int.Parse(obj.ToString());
            return midalio_NeedCarportInfo;
        }


        /// <summary>
        /// Performs the same insert from loose values but builds a fresh model, so no caller object
        /// is modified. The model's fields are filled before the database call, but Id is set only
        /// if the call and the parse both succeed.
        /// </summary>
        public Model.Midalio_NeedCarportInfo AddMidalio_NeedCarportInfo(
            string address,
            string linkMen,
            string linkTel,
            string remark,
            string replyTime)
        {

            string procName = "AddMidalio_NeedCarportInfo";
            SqlParameter[] parameters ={  
										   new SqlParameter("@address",address),
										   new SqlParameter("@linkMen",linkMen),
										   new SqlParameter("@linkTel",linkTel),
										   new SqlParameter("@remark",remark),
										   new SqlParameter("@replyTime",replyTime)};
            Model.Midalio_NeedCarportInfo midalio_NeedCarportInfo = new Model.Midalio_NeedCarportInfo();
            midalio_NeedCarportInfo.Address = address;
            midalio_NeedCarportInfo.LinkMen = linkMen;
            midalio_NeedCarportInfo.LinkTel = linkTel;
            midalio_NeedCarportInfo.Remark = remark;
            midalio_NeedCarportInfo.ReplyTime = replyTime;
            object obj = DBHelper.GetScalar(procName, parameters);
            midalio_NeedCarportInfo.Id = int.Parse(obj.ToString());
            return midalio_NeedCarportInfo;
        }
		
		/// <summary>
        /// 修改
        /// </summary>
        /// <param name="midalio_NeedCarportInfo">修改的模型</param>
        public int UpdateMidalio_NeedCarportInfo(Model.Midalio_NeedCarportInfo midalio_NeedCarportInfo)
		{
			// Sends the model's Id together with all five data fields, so every column is
			// overwritten from the model, not only the changed ones. The int from
			// DBHelper.ExecuteCommand is returned unchanged.
			string procName = "UpdateMidalio_NeedCarportInfo";
            SqlParameter[] parameters ={   
										   new SqlParameter("@id",midalio_NeedCarportInfo.Id),
										   new SqlParameter("@address",midalio_NeedCarportInfo.Address),
										   new SqlParameter("@linkMen",midalio_NeedCarportInfo.LinkMen),
										   new SqlParameter("@linkTel",midalio_NeedCarportInfo.LinkTel),
										   new SqlParameter("@remark",midalio_NeedCarportInfo.Remark),
										   new SqlParameter("@replyTime",midalio_NeedCarportInfo.ReplyTime)};
            int ret = DBHelper.ExecuteCommand(procName, parameters);
            return ret;
		}


        public int UpdateMidalio_NeedCarportInfo(
            int id ,
            string address,
            string linkMen,
            string linkTel,
            string remark,
            string replyTime)
        {
			// Builds the same six parameters under the same names as the model overload, so both
			// overloads reach the procedure in the same way.
			string procName = "UpdateMidalio_NeedCarportInfo";
            SqlParameter[] parameters ={   
										   new SqlParameter("@id",id),
										   new SqlParameter("@address",address),
										   new SqlParameter("@linkMen",linkMen),
										   new SqlParameter("@linkTel",linkTel),
										   new SqlParameter("@remark",remark),
										   new SqlParameter("@replyTime",replyTime)};
        
            int ret = DBHelper.ExecuteCommand(procName, parameters);
            return ret;
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id">删除的编号</param>
        public int DeleteMidalio_NeedCarportInfoById(int id)
        {
            // Deletes by key only, and returns the int from ExecuteCommand as is, so callers judge
            // the outcome from it.
            string procName = "DeleteMidalio_NeedCarportInfoById";
            SqlParameter[] parameters ={
										new SqlParameter("@id",id)};
            int ret = DBHelper.ExecuteCommand(procName, parameters);
            return ret;
        }


        public Model.Midalio_NeedCarportInfo GetMidalio_NeedCarportInfoById(int id)
        {
			string procName = "GetMidalio_NeedCarportInfoById";
            SqlParameter[] parameters ={
										new SqlParameter("@id",id)};
            DataTable dt = DBHelper.GetTable(procName, parameters);
            // An empty table means no row matched this id, and the method returns null rather than
            // an empty model. If the procedure returns several rows, only the first is read.
            if (dt.Rows.Count == 0)
                return null;
            Model.Midalio_NeedCarportInfo midalio_NeedCarportInfo = new Model.Midalio_NeedCarportInfo();
            
            DataRow row = dt.Rows[0];
			// Each cast needs the column to hold a non-null value of exactly that type. A DBNull
			// in remark makes the string cast throw InvalidCastException, and an id column stored
			// as anything other than int fails the unboxing.
			midalio_NeedCarportInfo.Id = (int)row["id"];
			midalio_NeedCarportInfo.Address = (string)row["address"];
			midalio_NeedCarportInfo.LinkMen = (string)row["linkMen"];
			midalio_NeedCarportInfo.LinkTel = (string)row["linkTel"];
			midalio_NeedCarportInfo.Remark = (string)row["remark"];
			midalio_NeedCarportInfo.ReplyTime = (string)row["replyTime"];
            return midalio_NeedCarportInfo;
        }
        #region Midalio_NeedCarportInfo成员

        public IList<Model.Midalio_NeedCarportInfo> GetMidalio_NeedCarportInfos()
        {
            string procName = "GetMidalio_NeedCarportInfos";
            // Passes an empty array because this procedure takes no parameters. When the table has
            // no rows, the result is an empty list, not null.
            SqlParameter[] parameters = new SqlParameter[0];
            DataTable dt = DBHelper.GetTable(procName, parameters);
            IList<Model.Midalio_NeedCarportInfo> list = new List<Model.Midalio_NeedCarportInfo>();
            foreach (DataRow row in dt.Rows)
            {
                Model.Midalio_NeedCarportInfo midalio_NeedCarportInfo = new Model.Midalio_NeedCarportInfo();
				midalio_NeedCarportInfo.Id = (int)row["id"];
				midalio_NeedCarportInfo.Address = (string)row["address"];
				midalio_NeedCarportInfo.LinkMen = (string)row["linkMen"];
				midalio_NeedCarportInfo.LinkTel = (string)row["linkTel"];
				midalio_NeedCarportInfo.Remark = (string)row["remark"];
				midalio_NeedCarportInfo.ReplyTime = (string)row["replyTime"];
                list.Add(midalio_NeedCarportInfo);
            }
            return list;
        }

        public IList<Model.Midalio_NeedCarportInfo> GetMidalio_NeedCarportInfoByPages(int pageIndex, int pageSize, out int count)
        {
			string procName = "GetMidalio_NeedCarportInfoByPages";
			// @count is an output-only parameter with no input value; the procedure fills it
			// during the query.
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
            List<Model.Midalio_NeedCarportInfo> list = new List<Model.Midalio_NeedCarportInfo>();
            foreach (DataRow row in dt.Rows)
            {
                Model.Midalio_NeedCarportInfo midalio_NeedCarportInfo = new Model.Midalio_NeedCarportInfo();
				midalio_NeedCarportInfo.Id = (int)row["id"];
				midalio_NeedCarportInfo.Address = (string)row["address"];
				midalio_NeedCarportInfo.LinkMen = (string)row["linkMen"];
				midalio_NeedCarportInfo.LinkTel = (string)row["linkTel"];
				midalio_NeedCarportInfo.Remark = (string)row["remark"];
				midalio_NeedCarportInfo.ReplyTime = (string)row["replyTime"];  
				list.Add(midalio_NeedCarportInfo);
            }
            // parameters[2] is the same object as countParem, so its value exists only after
            // GetTable has run the procedure. Moving countParem elsewhere in the array breaks this
            // index. If the procedure leaves @count unset, the parse throws instead of returning
            // 0.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }

        /// <summary>
        /// The enum name is sent as text, so the procedure has to recognise each member name of
        /// Midalio_NeedCarportInfoFields. Renaming a member changes the sort column the procedure
        /// receives.
        /// </summary>
        public IList<Model.Midalio_NeedCarportInfo> GetMidalio_NeedCarportInfoBySorted(Model.Midalio_NeedCarportInfoFields midalio_NeedCarportInfoFields)
        {
            string procName = "GetMidalio_NeedCarportInfoBySorted";
            SqlParameter[] parameters ={
                                        new SqlParameter("@orderField",midalio_NeedCarportInfoFields.ToString())
                                      };
            DataTable dt = DBHelper.GetTable(procName,parameters);
			
			 // Rows are appended in table order, so the list keeps whatever order the procedure
			 // sorted them into.
			 IList<Model.Midalio_NeedCarportInfo> list = new List<Model.Midalio_NeedCarportInfo>();
            foreach (DataRow row in dt.Rows)
            {
                Model.Midalio_NeedCarportInfo midalio_NeedCarportInfo = new Model.Midalio_NeedCarportInfo();
				
				midalio_NeedCarportInfo.Id = (int)row["id"];
				midalio_NeedCarportInfo.Address = (string)row["address"];
				midalio_NeedCarportInfo.LinkMen = (string)row["linkMen"];
				midalio_NeedCarportInfo.LinkTel = (string)row["linkTel"];
				midalio_NeedCarportInfo.Remark = (string)row["remark"];
				midalio_NeedCarportInfo.ReplyTime = (string)row["replyTime"];
				
				
                list.Add(midalio_NeedCarportInfo);
            }
            return list;			
        }
		
		

        public IList<Model.Midalio_NeedCarportInfo> GetMidalio_NeedCarportInfoBySortedAndOrder(Model.Midalio_NeedCarportInfoFields midalio_NeedCarportInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
            // Both enums are sent as their member names, so @SortOrderEnum receives the
            // SortOrderEnum name as text. The procedure must accept each of those names as a
            // direction, and renaming a member of either enum changes what it receives.
            string procName = "GetMidalio_NeedCarportInfoBySortedAndOrder";
            SqlParameter[] parameters ={
                                        new SqlParameter("@orderField",midalio_NeedCarportInfoFields.ToString()),
                                        new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
                                      };
            DataTable dt = DBHelper.GetTable(procName,parameters);
			
			 IList<Model.Midalio_NeedCarportInfo> list = new List<Model.Midalio_NeedCarportInfo>();
            foreach (DataRow row in dt.Rows)
            {
                Model.Midalio_NeedCarportInfo midalio_NeedCarportInfo = new Model.Midalio_NeedCarportInfo();
				
				midalio_NeedCarportInfo.Id = (int)row["id"];
				midalio_NeedCarportInfo.Address = (string)row["address"];
				midalio_NeedCarportInfo.LinkMen = (string)row["linkMen"];
				midalio_NeedCarportInfo.LinkTel = (string)row["linkTel"];
				midalio_NeedCarportInfo.Remark = (string)row["remark"];
				midalio_NeedCarportInfo.ReplyTime = (string)row["replyTime"];
				
				
                list.Add(midalio_NeedCarportInfo);
            }
            return list;			
        }

		#endregion

    }
}

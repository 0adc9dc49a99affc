/*
 * Maps rows with id and leixingName columns to Model.Selrolio_carTypeInfo objects through named
 * stored procedures run by DBHelper. Inserts take the new id from the procedure's scalar result,
 * while updates and deletes return ExecuteCommand's integer unchanged. Reads build one model per
 * returned row with no lookups into other services. The single-item read returns null when nothing
 * matches, list reads return an empty list, and the paged read also reports a total through an
 * output parameter.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace SQLServerDAL
{
   ///<summary>
   /// 数据访问类:Selrolio_carTypeInfoService
   ///</summary>
    public class Selrolio_carTypeInfoService : IDAL.ISelrolio_carTypeInfoService
   {
        #region  成员方法
        
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public  Model.Selrolio_carTypeInfo AddSelrolio_carTypeInfo(Model.Selrolio_carTypeInfo selrolio_carTypeInfo)
        {
		    string procName="AddSelrolio_carTypeInfo";
		 	// @leixingName is the only input; the id is assigned by the procedure and returned as
		 	// a scalar.
		 	SqlParameter[] parameters ={					 
					new SqlParameter("@leixingName", selrolio_carTypeInfo.LeixingName)};
		
			object obj = DBHelper.GetScalar(procName, parameters);
			// The scalar must print as a whole number: 7 sets Id to 7, while anything int.Parse
			// rejects throws FormatException and leaves Id unchanged.
			selrolio_carTypeInfo.Id = int.Parse(obj.ToString());

            return  selrolio_carTypeInfo;		
        }
		 
        public  Model.Selrolio_carTypeInfo AddSelrolio_carTypeInfo(string leixingName)
        {
		    string procName="AddSelrolio_carTypeInfo";
		 	SqlParameter[] parameters ={					 
					new SqlParameter("@leixingName", leixingName)};

            // The model is built from the argument before the insert; if GetScalar throws, this
            // object is never returned.
            Model.Selrolio_carTypeInfo selrolio_carTypeInfo = new Model.Selrolio_carTypeInfo();
            selrolio_carTypeInfo.LeixingName = leixingName;
			object obj = DBHelper.GetScalar(procName, parameters);
			selrolio_carTypeInfo.Id = int.Parse(obj.ToString());

            return  selrolio_carTypeInfo;		
        }
		
			
		/// <summary>
		/// 更新数据
        /// </summary>
        public  int UpdateSelrolio_carTypeInfo(Model.Selrolio_carTypeInfo selrolio_carTypeInfo)
        {
		    string procName="UpdateSelrolio_carTypeInfo";
		 	// Both fields are sent every time, keyed by @id, so the model must carry the name to
		 	// keep as well as the id to match.
		 	SqlParameter[] parameters ={					 
					new SqlParameter("@id", selrolio_carTypeInfo.Id),
					new SqlParameter("@leixingName", selrolio_carTypeInfo.LeixingName)};

			int result = DBHelper.ExecuteCommand(procName, parameters);
            
            return result;            
        }
		
		     
		/// <summary>
		/// 更新数据
        /// </summary>
        public  int UpdateSelrolio_carTypeInfo(int id, string leixingName)
        {
		    // Mirrors the model overload parameter for parameter; both overloads must change
		    // together with the procedure.
		    string procName="UpdateSelrolio_carTypeInfo";
		 	SqlParameter[] parameters ={					 
					new SqlParameter("@id", id),
					new SqlParameter("@leixingName", leixingName)};

			int result = DBHelper.ExecuteCommand(procName, parameters);
            
            return result;            
        }
		
		
		/// <summary>
		/// 删除一条数据
      	/// </summary>
        public  int DeleteSelrolio_carTypeInfoById(int id)
        {
            string procName="DeleteSelrolio_carTypeInfoById";
            SqlParameter[] parameters ={					
					new SqlParameter("@id", id)};

            // The integer from ExecuteCommand is returned without interpretation.
            int ret=DBHelper.ExecuteCommand(procName, parameters);
            
            return ret;
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public  Model.Selrolio_carTypeInfo GetSelrolio_carTypeInfoById(int id)
		{
		    string procName="GetSelrolio_carTypeInfoById";
		 	SqlParameter[] parameters ={					
					new SqlParameter("@id", id)};
			
			DataTable ds=DBHelper.GetTable(procName,parameters);
            Model.Selrolio_carTypeInfo selrolio_carTypeInfo = new Model.Selrolio_carTypeInfo();
			// No row gives null instead of the model created above; with several rows, only the
			// first is read.
			if (ds.Rows.Count > 0)
			{
                DataRow row = ds.Rows[0];
                selrolio_carTypeInfo.Id = (int)row["id"]; 
                // A DBNull leixingName fails this string cast with InvalidCastException.
                selrolio_carTypeInfo.LeixingName = (string)row["leixingName"]; 
			}
            else
            {
                return null;
            }

            return selrolio_carTypeInfo;
        }
         

        public IList<Model.Selrolio_carTypeInfo> GetSelrolio_carTypeInfos()
        {
            string procName = "GetSelrolio_carTypeInfos";
            // The procedure takes no inputs; an empty table yields an empty list.
            SqlParameter[] parameters = new SqlParameter[0];

            DataTable dt = DBHelper.GetTable(procName, parameters);
            List<Model.Selrolio_carTypeInfo> selrolio_carTypeInfoList = new List<Model.Selrolio_carTypeInfo>();
            foreach (DataRow row in dt.Rows)
            {
                Model.Selrolio_carTypeInfo selrolio_carTypeInfo = new Model.Selrolio_carTypeInfo();
                selrolio_carTypeInfo.Id = (int)row["id"]; 
                selrolio_carTypeInfo.LeixingName = (string)row["leixingName"]; 
                selrolio_carTypeInfoList.Add(selrolio_carTypeInfo);                
            }
            return selrolio_carTypeInfoList;

        }

	    /// <summary>
	    /// 分页获取数据列表
	    /// </summary>
	    public  IList<Model.Selrolio_carTypeInfo> GetSelrolio_carTypeInfoByPages(int pageIndex,  int pageSize , out int count)
	    {
		    string procName="GetSelrolio_carTypeInfoByPages";
		 	// Filled by the procedure rather than by the caller; its value becomes the out count.
		 	SqlParameter parm = new SqlParameter();
            parm.DbType = DbType.Int32;
            parm.ParameterName = "@count";
            parm.Direction = ParameterDirection.Output;
            
            // parm must remain at index 2, where the count is read back.
            SqlParameter[] parameters ={					
					new SqlParameter("@pageIndex", pageIndex),			       
			        new SqlParameter("@pageSize", pageSize),
                    parm
					};

            DataTable ds = DBHelper.GetTable(procName,parameters);
            IList<Model.Selrolio_carTypeInfo> selrolio_carTypeInfoList = new List<Model.Selrolio_carTypeInfo>();
			if (ds.Rows.Count > 0)
			{
                foreach( DataRow row in ds.Rows )
				{					
					Model.Selrolio_carTypeInfo selrolio_carTypeInfo = new Model.Selrolio_carTypeInfo();
                    selrolio_carTypeInfo.Id = (int)row["id"]; 
                    selrolio_carTypeInfo.LeixingName = (string)row["leixingName"]; 
                    selrolio_carTypeInfoList.Add(selrolio_carTypeInfo);
				}
			}
            // Assigned even when the page is empty. The procedure must set @count to a number, or
            // int.Parse throws.
            count = int.Parse(parameters[2].Value.ToString());
			return selrolio_carTypeInfoList;
	    }

        /// <summary>
        /// 根据条件排序获得集合。
        /// </summary>
        public IList<Model.Selrolio_carTypeInfo> GetSelrolio_carTypeInfoBySorted(Model.Selrolio_carTypeInfoFields selrolio_carTypeInfoFields)
        {
            string procName = "GetSelrolio_carTypeInfoBySorted";

            // ToString sends the enum member's name, so the procedure must recognise each name as
            // a sort column.
            SqlParameter[] parameters ={
					new SqlParameter("@orderField", selrolio_carTypeInfoFields.ToString())
					};

            DataTable ds = DBHelper.GetTable(procName, parameters);
            IList<Model.Selrolio_carTypeInfo> selrolio_carTypeInfoList = new List<Model.Selrolio_carTypeInfo>();
            if (ds.Rows.Count > 0)
            {
                foreach (DataRow row in ds.Rows)
                {
                    Model.Selrolio_carTypeInfo selrolio_carTypeInfo = new Model.Selrolio_carTypeInfo();
                    selrolio_carTypeInfo.Id = (int)row["id"];
                    selrolio_carTypeInfo.LeixingName = (string)row["leixingName"];
                    selrolio_carTypeInfoList.Add(selrolio_carTypeInfo);
                }
            }

            return selrolio_carTypeInfoList;

        }

        public IList<Model.Selrolio_carTypeInfo> GetSelrolio_carTypeInfoBySortedAndOrder(Model.Selrolio_carTypeInfoFields selrolio_carTypeInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            string procName = "GetSelrolio_carTypeInfoBySortedAndOrder";

            // The field and direction both go as enum member names, and the procedure interprets
            // both strings.
            SqlParameter[] parameters ={
					new SqlParameter("@orderField", selrolio_carTypeInfoFields.ToString()),
                    new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
					};

            DataTable ds = DBHelper.GetTable(procName, parameters);
            IList<Model.Selrolio_carTypeInfo> selrolio_carTypeInfoList = new List<Model.Selrolio_carTypeInfo>();
            if (ds.Rows.Count > 0)
            {
                foreach (DataRow row in ds.Rows)
                {
                    Model.Selrolio_carTypeInfo selrolio_carTypeInfo = new Model.Selrolio_carTypeInfo();
                    selrolio_carTypeInfo.Id = (int)row["id"];
                    selrolio_carTypeInfo.LeixingName = (string)row["leixingName"];
                    selrolio_carTypeInfoList.Add(selrolio_carTypeInfo);
                }
            }

            return selrolio_carTypeInfoList;
        }
		#endregion  成员方法
   }
}

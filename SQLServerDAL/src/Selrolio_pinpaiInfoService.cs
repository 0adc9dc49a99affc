//====================================================================
//此代码由T4模板自动生成
//生成时间 8/14/2014 8:32:26 PM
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
	///品牌信息服务接口方法列表。
	/// </summary>
    public class Selrolio_pinpaiInfoService:IDAL.ISelrolio_pinpaiInfoService
    {
        /// <summary>
		/// 添加一条品牌信息记录
		/// </summary>
        public Model.Selrolio_pinpaiInfo AddSelrolio_pinpaiInfo(Model.Selrolio_pinpaiInfo selrolio_pinpaiInfo)
        {
            // Only pinpaiName and pinpaiLogo are bound; Id is omitted because the insert itself
            // yields it, and these parameter names have to match what AddSelrolio_pinpaiInfo
            // expects.
            string strProcName = "AddSelrolio_pinpaiInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@pinpaiName", selrolio_pinpaiInfo.PinpaiName),
					new SqlParameter("@pinpaiLogo",selrolio_pinpaiInfo.PinpaiLogo)
					};
            // The scalar result becomes the new id by way of ToString and int.Parse, so the
            // database may return any numeric type; for example a boxed 7 becomes "7" and then 7.
            // A null scalar throws NullReferenceException and Id stays unset.
            object result = DBHelper.GetScalar(strProcName, parameters);
            selrolio_pinpaiInfo.Id = int.Parse(result.ToString());
            // The same object the caller passed in is returned, now carrying its Id, so the
            // caller's reference sees the change too.
            return selrolio_pinpaiInfo;
        }
        
        
        /// <summary>
		/// 添加一条品牌信息记录
		/// </summary>
        public Model.Selrolio_pinpaiInfo AddSelrolio_pinpaiInfo(string pinpaiName, string pinpaiLogo)
        {
            string strProcName = "AddSelrolio_pinpaiInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@pinpaiName", pinpaiName),
					new SqlParameter("@pinpaiLogo",pinpaiLogo)					};
			// This overload creates its own model from the two strings and fills it before the
			// insert, so the object returned matches what was written, with Id added afterwards.
			Model.Selrolio_pinpaiInfo selrolio_pinpaiInfo=new Model.Selrolio_pinpaiInfo();
			selrolio_pinpaiInfo.PinpaiName=pinpaiName;
			selrolio_pinpaiInfo.PinpaiLogo=pinpaiLogo;
            object result = DBHelper.GetScalar(strProcName, parameters);
            selrolio_pinpaiInfo.Id = int.Parse(result.ToString());
            return selrolio_pinpaiInfo;
        }
        
        
        
        /// <summary>
		/// 更新一条品牌信息记录
		/// </summary>
        public int UpdateSelrolio_pinpaiInfo(Model.Selrolio_pinpaiInfo selrolio_pinpaiInfo)
        {
            string strProcName = "UpdateSelrolio_pinpaiInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@id", selrolio_pinpaiInfo.Id),
					new SqlParameter("@pinpaiName", selrolio_pinpaiInfo.PinpaiName),
					new SqlParameter("@pinpaiLogo",selrolio_pinpaiInfo.PinpaiLogo)				};			
            // The result of DBHelper.ExecuteCommand is handed back untouched. Id picks the record,
            // while name and logo replace what is stored.
            int result = DBHelper.ExecuteCommand(strProcName, parameters);
            return result;
        }

        /// <summary>
		/// 更新一条品牌信息记录
		/// </summary>
        public int UpdateSelrolio_pinpaiInfo(int id, string pinpaiName, string pinpaiLogo)
        {
            // Mirrors the model overload with separate arguments; the command name and the three
            // parameter names must stay identical between the two.
            string strProcName = "UpdateSelrolio_pinpaiInfo";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id),
					new SqlParameter("@pinpaiName", pinpaiName),
					new SqlParameter("@pinpaiLogo", pinpaiLogo)
				};			
            int result = DBHelper.ExecuteCommand(strProcName, parameters);
            return result;
        }
        
        

		
         /// <summary>
		/// 删除一条品牌信息记录
		/// </summary>
        public int DeleteSelrolio_pinpaiInfoById(int id)
        {

            string strProcName = "DeleteSelrolio_pinpaiInfoById";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)
				};
			// The count from ExecuteCommand is returned directly, and a missing id is not reported
			// as an exception by this method.
			int result = DBHelper.ExecuteCommand(strProcName, parameters);
            return result;
        }
    
    	
        
        /// <summary>
		/// 得到一条品牌信息记录
		/// </summary>
        public Model.Selrolio_pinpaiInfo GetSelrolio_pinpaiInfoById(int id)
        {

            string strProcName = "GetSelrolio_pinpaiInfoById";
            SqlParameter[] parameters = {
					new SqlParameter("@id", id)               };
            DataTable result = DBHelper.GetTable(strProcName, parameters);
            // A lookup that finds nothing returns null, so every caller needs a null check. Extra
            // rows beyond the first are ignored.
            if (result.Rows.Count == 0)
                return null;

            Model.Selrolio_pinpaiInfo selrolio_pinpaiInfo = new Model.Selrolio_pinpaiInfo();
            DataRow row = result.Rows[0];
				// Each cast assumes a non-null value of exactly that type. A DBNull in pinpaiName
				// or pinpaiLogo, for example a brand saved without a logo, raises
				// InvalidCastException here.
				selrolio_pinpaiInfo.Id = (int)row["id"];
				selrolio_pinpaiInfo.PinpaiName = (string)row["pinpaiName"];
				selrolio_pinpaiInfo.PinpaiLogo = (string)row["pinpaiLogo"];
            return selrolio_pinpaiInfo;
        }
		 
		/// <summary>
		/// 得到一个对象实体集合
		/// </summary>
        public IList<Model.Selrolio_pinpaiInfo> GetSelrolio_pinpaiInfos()
        {
                    
            string strProcName = "GetSelrolio_pinpaiInfos";
            // The parameter array is empty but still supplied, matching how every other query in
            // this class calls GetTable.
            SqlParameter[] parameters = {
            };
            DataTable result = DBHelper.GetTable(strProcName, parameters);
            
            // With zero rows the method returns an empty list rather than null, and rows keep the
            // order in which the table supplies them.
            List<Model.Selrolio_pinpaiInfo> list = new List<Model.Selrolio_pinpaiInfo>();
            
            foreach (DataRow row in result.Rows)
            {
                Model.Selrolio_pinpaiInfo selrolio_pinpaiInfo = new Model.Selrolio_pinpaiInfo();

				selrolio_pinpaiInfo.Id = (int)row["id"];
				selrolio_pinpaiInfo.PinpaiName = (string)row["pinpaiName"];
				selrolio_pinpaiInfo.PinpaiLogo = (string)row["pinpaiLogo"];
                list.Add(selrolio_pinpaiInfo);
            }
            return list;
        }
        
        
        /// <summary>
		/// 得到一个对象实体集合
		/// </summary>
        public IList<Model.Selrolio_pinpaiInfo> GetSelrolio_pinpaiInfoByPages(int pageIndex, int pageSize, out int count)
        {
                    
            string strProcName = "GetSelrolio_pinpaiInfoByPages";
            // @count is an output parameter, so it is created separately to set its type and
            // direction before execution; it holds a value only once the command has run.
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
            
            List<Model.Selrolio_pinpaiInfo> list = new List<Model.Selrolio_pinpaiInfo>();
            
            foreach (DataRow row in result.Rows)
            {
                Model.Selrolio_pinpaiInfo selrolio_pinpaiInfo = new Model.Selrolio_pinpaiInfo();

				selrolio_pinpaiInfo.Id = (int)row["id"];
				selrolio_pinpaiInfo.PinpaiName = (string)row["pinpaiName"];
				selrolio_pinpaiInfo.PinpaiLogo = (string)row["pinpaiLogo"];
                list.Add(selrolio_pinpaiInfo);
            }
            // Index 2 refers to the @count output only because of the array order above. The value
            // is read after GetTable completes, and int.Parse fails if it is not a number.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }
		/// <summary>
		/// 得到一个对象实体集合
		/// </summary>
        public IList<Model.Selrolio_pinpaiInfo> GetSelrolio_pinpaiInfoBySorted(Model.Selrolio_pinpaiInfoFields selrolio_pinpaiInfoFields)
        {
                    
            string strProcName = "GetSelrolio_pinpaiInfoBySorted";
            SqlParameter[] parameters = {
             new SqlParameter("@orderField", selrolio_pinpaiInfoFields.ToString())            };
            DataTable result = DBHelper.GetTable(strProcName, parameters);
            
            List<Model.Selrolio_pinpaiInfo> list = new List<Model.Selrolio_pinpaiInfo>();
            
            foreach (DataRow row in result.Rows)
            {
                Model.Selrolio_pinpaiInfo selrolio_pinpaiInfo = new Model.Selrolio_pinpaiInfo();

				selrolio_pinpaiInfo.Id = (int)row["id"];
				selrolio_pinpaiInfo.PinpaiName = (string)row["pinpaiName"];
				selrolio_pinpaiInfo.PinpaiLogo = (string)row["pinpaiLogo"];
                list.Add(selrolio_pinpaiInfo);
            }
            return list;
        }
        
        
        /// <summary>
		/// 得到一个对象实体集合
		/// </summary>
        public IList<Model.Selrolio_pinpaiInfo> GetSelrolio_pinpaiInfoBySortedAndOrder(Model.Selrolio_pinpaiInfoFields selrolio_pinpaiInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
                    
            string strProcName = "GetSelrolio_pinpaiInfoBySortedAndOrder";
            // The sort field and the SortOrderEnum value are both sent as enum member names;
            // changing either enum's member names changes the strings the database gets.
            SqlParameter[] parameters = {
             new SqlParameter("@orderField", selrolio_pinpaiInfoFields.ToString()),
             new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
            };
            DataTable result = DBHelper.GetTable(strProcName, parameters);
            
            List<Model.Selrolio_pinpaiInfo> list = new List<Model.Selrolio_pinpaiInfo>();
            
            foreach (DataRow row in result.Rows)
            {
                Model.Selrolio_pinpaiInfo selrolio_pinpaiInfo = new Model.Selrolio_pinpaiInfo();

				selrolio_pinpaiInfo.Id = (int)row["id"];
				selrolio_pinpaiInfo.PinpaiName = (string)row["pinpaiName"];
				selrolio_pinpaiInfo.PinpaiLogo = (string)row["pinpaiLogo"];
                list.Add(selrolio_pinpaiInfo);
            }
            return list;
        }
    }
}

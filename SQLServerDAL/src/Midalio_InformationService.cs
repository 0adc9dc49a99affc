/*
 * Moves Midalio_Information records between SQL Server stored procedures and model objects through
 * DBHelper. Inserts run GetScalar and parse its result into the new Id, updates and deletes return
 * ExecuteCommand's affected-row count, and reads copy the id, title, content and replyTime columns
 * of each DataTable row into a new object. Unlike the need service, no other service is called, so
 * each read makes one database call. Nothing is kept between calls.
 */
using System;
using System.Collections.Generic;

using IDAL;
using Model;
using System.Data;
using System.Data.SqlClient;

namespace SQLServerDAL
{
	/// <summary>
	/// 网元动词信息服务
	/// </summary>
	public class Midalio_InformationService : IMidalio_InformationService
	{
		#region IMidalio_InformationService 成员

        #region AddMidalio_Information
        /// <summary>
        /// 添加单个实例
        /// </summary>
        /// <param name="midalio_Information">网元动词实例实例</param>
        /// <returns>含有记录编号的网元动词对象</returns>
		public Midalio_Information AddMidalio_Information(Midalio_Information midalio_Information)
		{
            //创建执行存储过程的参数
            string procName = "AddMidalio_Information";
            // The object's Title, Content and ReplyTime are sent as they are; replyTime travels as
            // a string, not a date.
            SqlParameter[] parameters = 
            {
                new SqlParameter("@title",midalio_Information.Title),                
                new SqlParameter("@content",midalio_Information.Content),                
                new SqlParameter("@replyTime",midalio_Information.ReplyTime)                
            };
            //执行存储过程，获取标量值
            object value = DBHelper.GetScalar(procName, parameters);
             // The scalar result becomes the new Id after a text round trip. A null result throws
             // at ToString, and non-integer text makes int.Parse throw.
             midalio_Information.Id = int.Parse(value.ToString());
             // The caller's own instance is returned with its Id filled in.
             return midalio_Information;
		}


        /// <summary>
        /// 添加单个实例。
        /// </summary>
        /// <param name="title">网元动词标题</param>
        /// <param name="content">网元动词内容</param>
        /// <param name="replyTime">回复日期</param>
        /// <returns>含有记录编号的网元动词对象</returns> 
        public Midalio_Information AddMidalio_Information (string title,string content,string replyTime )
        {
            //创建执行存储过程的参数
            string procName = "AddMidalio_Information";
            // The same procedure and parameter names as the object overload, built from plain
            // strings.
            SqlParameter[] parameters =
            {
                new SqlParameter("@title",title),                
                new SqlParameter("@content",content),                
                new SqlParameter("@replyTime",replyTime)                
            };
            // The object is filled from the arguments, not read back from the database, so it
            // holds exactly what was sent, plus the new Id.
            Midalio_Information  midalio_Information  = new Midalio_Information ();
            midalio_Information.Title = title;
            midalio_Information.Content = content;
            midalio_Information.ReplyTime = replyTime;
            //执行存储过程，获取标量值
            object value = DBHelper.GetScalar(procName, parameters);
            // The same parse as the other insert: the procedure's scalar must be an integer in
            // text form.
            midalio_Information.Id = int.Parse(value.ToString());
            return midalio_Information;
        }

        #endregion

        #region UpdateMidalio_Information
        /// <summary>
        /// 更新单个实例
        /// </summary>
        /// <param name="midalio_Information">要更新的网元动词实例实例</param>
        /// <returns>更新影响的行数</returns>
		public int UpdateMidalio_Information(Midalio_Information midalio_Information)
		{
            //创建执行存储过程的参数
            string procName = "UpdateMidalio_Information";
            // @id picks the row, and every other column is overwritten with the object's current
            // values.
            SqlParameter[] parameters = 
            {
			    new SqlParameter("@id",midalio_Information.Id),				
                new SqlParameter("@title",midalio_Information.Title),                
                new SqlParameter("@content",midalio_Information.Content),                
                new SqlParameter("@replyTime",midalio_Information.ReplyTime)                
            };
            //执行存储过程，获取影响的行数
            int ret = DBHelper.ExecuteCommand(procName,parameters);
            // A return of 0 means the procedure reported no row matching @id.
            return ret;
		}

        /// <summary>
        /// 更新单个实例
        /// </summary>
        /// <param name="id">要更新的网元动词编号</param>
        /// <param name="title">网元动词标题</param>
        /// <param name="content">网元动词内容</param>
        /// <param name="replyTime">回复日期</param>
        /// <returns>更新影响的行数</returns>
		public int UpdateMidalio_Information(int id, string title, string content, string replyTime)
		{
            //创建执行存储过程的参数
            string procName = "UpdateMidalio_Information";
            // Same as the object overload, taking each column as a separate argument.
            SqlParameter[] parameters = 
            {
			    new SqlParameter("@id",id),
                new SqlParameter("@title",title),                
                new SqlParameter("@content",content),                
                new SqlParameter("@replyTime",replyTime)                
            };
            //执行存储过程，获取影响的行数
            int ret = DBHelper.ExecuteCommand(procName,parameters);
            return ret;
		}
        #endregion

        #region DeleteMidalio_InformationById
        /// <summary>
        /// 通过实例编号删除该网元动词实例
        /// </summary>
        /// <param name="id">要删除网元动词实例的编号</param>
        /// <returns>删除影响的行数</returns>
		public int DeleteMidalio_InformationById(int id)
		{
            //创建执行存储过程的参数
            string procName = "DeleteMidalio_InformationById";
            // Deletes by record number; the returned count shows whether a row matched.
            SqlParameter[] parameters = 
            {
			    new SqlParameter("@id",id)
            };
            //执行存储过程，获取影响的行数
            int ret = DBHelper.ExecuteCommand(procName,parameters);
            return ret;
		}
        #endregion

        #region GetMidalio_InformationById
        /// <summary>
        /// 通过实例编号查询并返回该网元动词实例
        /// </summary>
        /// <param name="id">要查询网元动词实例的编号</param>
        /// <returns>要查询的网元动词实例</returns>
		public Midalio_Information GetMidalio_InformationById(int id)
		{
            //创建执行存储过程的参数
            string procName = "GetMidalio_InformationById";
            SqlParameter[] parameters = 
            {
			    new SqlParameter("@id",id)
            };            
            
            // An empty table is the not-found case and turns into null below.
            DataTable table = DBHelper.GetTable(procName, parameters);
            if(table.Rows.Count==0)
            {
                // Callers must check for null when the id is unknown.
                return null;
            }
            else
            {
                //封装网元动词信息
                Midalio_Information midalio_Information = new Midalio_Information();
                // Only the first row is read, even if the procedure returns more.
                DataRow row = table.Rows[0];
                midalio_Information.Id = (int)row["id"];
                // Each column is cast directly, so a DBNull in title, content or replyTime throws
                // InvalidCastException; replyTime must also be stored as text for its (string)
                // cast.
                midalio_Information.Title  = (string)row["title"];
                midalio_Information.Content = (string)row["content"];
                midalio_Information.ReplyTime  = (string)row["replyTime"];
                return midalio_Information;
            }
		}
        #endregion

        #region GetMidalio_Informations
        /// <summary>
        /// 获取所有网元动词实例
        /// </summary>
        /// <returns>返回的所有网元动词实例</returns>
		public IList<Midalio_Information> GetMidalio_Informations()
		{
			// Reads every record in one call, with no extra lookups.
			string procName="GetMidalio_Informations";
            SqlParameter[] parameters =
            {    
            };
            // The full table is loaded before mapping, and the list below keeps its row order.
            DataTable table = DBHelper.GetTable(procName, parameters);
            List<Midalio_Information> list = new List<Midalio_Information>();
            //封装网元动词信息
            foreach (DataRow row in table.Rows)
            {   
                Midalio_Information midalio_Information = new Midalio_Information();
                midalio_Information.Id = (int)row["id"];
                midalio_Information.Title  = (string)row["title"];
                midalio_Information.Content = (string)row["content"];
                midalio_Information.ReplyTime  = (string)row["replyTime"];
                list.Add(midalio_Information);
            }
            // The list is empty, never null, when the table has no rows.
            return list;

		}
        #endregion

        #region GetMidalio_InformationByPages
        /// <summary>
        /// 分页获取网元动词实例。
        /// </summary>
        /// <param name="pageIndex">当前页码（从第 1 页开始）</param>
        /// <param name="pageSize">每页记录数</param>
        /// <returns>返回网元动词实例列表</returns>
		public IList<Midalio_Information> GetMidalio_InformationByPages(int pageIndex,int pageSize,out int count)
		{
            // Pages start at 1, as documented. The total count comes back through the @count
            // output parameter.
            string procName = "GetMidalio_InformationByPages";
            SqlParameter pm = new SqlParameter();
            pm.DbType = DbType.Int32;
            pm.ParameterName = "@count";
            // Marked as Output so the procedure can set it. Its position at index 2 is what the
            // read at the end of the method depends on.
            pm.Direction = ParameterDirection.Output;
			SqlParameter[] parameters = 
            {
				new SqlParameter("@pageIndex",pageIndex),
                new SqlParameter("@pageSize",pageSize),
                pm
            };
			// Only the requested page's rows arrive in the table.
			DataTable table=DBHelper.GetTable(procName,parameters);
            List<Midalio_Information> list = new List<Midalio_Information>();
            //封装网元动词信息
            foreach (DataRow row in table.Rows)
            {   
                Midalio_Information midalio_Information = new Midalio_Information();
                midalio_Information.Id = (int)row["id"];
                midalio_Information.Title  = (string)row["title"];
                midalio_Information.Content = (string)row["content"];
                midalio_Information.ReplyTime  = (string)row["replyTime"];
                list.Add(midalio_Information);
            }
            // Reads @count by position, so the parameter order must stay as built. A null or
            // DBNull value makes this line throw.
            count = int.Parse(parameters[2].Value.ToString());
            return list;
        }
        #endregion

        #region GetMidalio_InformationBySorted
        /// <summary>
        /// 按照实例的某个字段对其排序。（可用于分页）
        /// </summary>
        /// <param name="midalio_InformationFields">使用字段对网元动词进行排序</param>
        /// <returns>返回排序后的网元动词实例列表</returns>
		public IList<Midalio_Information> GetMidalio_InformationBySorted(Midalio_InformationFields midalio_InformationFields)
		{
            // Sorts by the column named by the enum's text.
            string procName = "GetMidalio_InformationBySorted";
            SqlParameter[] parameters = 
            {                
                new SqlParameter("@orderField",midalio_InformationFields.ToString()),
            };
            // The procedure returns the rows already ordered, and the loop keeps that order.
            DataTable table = DBHelper.GetTable(procName, parameters);
            List<Midalio_Information> list = new List<Midalio_Information>();
            //封装网元动词信息
            foreach (DataRow row in table.Rows)
            {   
                Midalio_Information midalio_Information = new Midalio_Information();
                midalio_Information.Id = (int)row["id"];
                midalio_Information.Title  = (string)row["title"];
                midalio_Information.Content = (string)row["content"];
                midalio_Information.ReplyTime  = (string)row["replyTime"];
                list.Add(midalio_Information);
            }
            return list;
		}
        #endregion

        #region GetMidalio_InformationBySortedAndOrder
        /// <summary>
        /// 按照实例的某个字段的某个方式排序，
        /// 如将网元动词按照标识号递增方式排序等等。（可用于分页）
        /// </summary>
        /// <param name="midalio_InformationFields">使用字段对网元动词进行排序</param>
        /// <param name=" sortOrderEnum">递增和递减枚举</param>
        /// <returns>返回排序后的网元动词实例列表</returns>
		public IList<Midalio_Information> GetMidalio_InformationBySortedAndOrder(Midalio_InformationFields midalio_InformationFields, SortOrderEnum sortOrderEnum)
		{
            // Sends both the column and the direction as enum member names.
            string procName = "GetMidalio_InformationBySortedAndOrder";
            SqlParameter[] parameters = 
            {                
                new SqlParameter("@orderField",midalio_InformationFields.ToString()),
                new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())                
            };
            // The order of the returned rows is decided entirely by the procedure.
            DataTable table = DBHelper.GetTable(procName, parameters);
            List<Midalio_Information> list = new List<Midalio_Information>();
            //封装网元动词信息
            foreach (DataRow row in table.Rows)
            {   
                Midalio_Information midalio_Information = new Midalio_Information();
                midalio_Information.Id = (int)row["id"];
                midalio_Information.Title  = (string)row["title"];
                midalio_Information.Content = (string)row["content"];
                midalio_Information.ReplyTime  = (string)row["replyTime"];
                list.Add(midalio_Information);
            }
            // Each row's columns go through the same casts as the other reads, so the same
            // non-null rule applies.
            return list;
		}
        #endregion

		#endregion
	}
}

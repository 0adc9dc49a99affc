/*
 * Maps the job-type table's commands to Dorlarel_JobTypeInfo objects through DBHelper. Each method
 * names a command, wraps its arguments as SqlParameter values and hands them to
 * DBHelper.GetScalar, ExecuteCommand or GetTable. Inserts read the new key back from the scalar
 * result and store it on the object they return, while updates and deletes return ExecuteCommand's
 * integer unchanged. Every read builds objects from the "id" and "typeName" columns with direct
 * casts, and the single-row lookup gives null when nothing comes back. The class keeps no state,
 * so its methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using IDAL;
using System.Data.SqlClient;
using Model;
namespace SQLServerDAL
{
	/// <summary>
	/// 表Hyrc_JobTypeInfo数据访问实现类
	/// </summary>
	public class Dorlarel_JobTypeInfoService : IDorlarel_JobTypeInfoService
	{
		#region Add

        /// <summary>
        /// 添加 根据Hyrc_JobTypeInfo
        /// </summary>
        /// <returns>Dorlarel_JobTypeInfo</returns>
		public Model.Dorlarel_JobTypeInfo AddDorlarel_JobTypeInfo(Model.Dorlarel_JobTypeInfo dorlarel_JobTypeInfo)
		{
			// Only TypeName is sent to the command. Any Id already on the object is ignored here
			// and overwritten below.
			string commandText = "AddDorlarel_JobTypeInfo";
            SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@typeName",dorlarel_JobTypeInfo.TypeName)
                                  };
			// The scalar result is taken as the new row's key. It goes through ToString and
			// int.Parse, so a numeric 7 of any type becomes "7" and then 7. A null result throws
			// NullReferenceException and non-integer text throws FormatException, and in both
			// cases the caller's object keeps its old Id.
			object id = DBHelper.GetScalar(commandText, parm);
			// The caller's own instance is changed in place and returned, so the argument and the
			// return value are the same object.
			dorlarel_JobTypeInfo.Id = int.Parse(id.ToString());
			return dorlarel_JobTypeInfo;
		}

        /// <summary>
        /// 添加 根据职业类别名
        /// </summary>
        /// <returns>Dorlarel_JobTypeInfo</returns>
        public Model.Dorlarel_JobTypeInfo AddDorlarel_JobTypeInfo(string typeName)
        {
			string commandText = "AddDorlarel_JobTypeInfo";
            SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@typeName",typeName)
                                  };
			// Unlike the overload above, this one builds a fresh object. Its TypeName is the
			// caller's text, not anything read back from the table.
			Model.Dorlarel_JobTypeInfo dorlarel_JobTypeInfo = new Model.Dorlarel_JobTypeInfo();
			dorlarel_JobTypeInfo.TypeName = typeName;
			object id = DBHelper.GetScalar(commandText, parm);
			dorlarel_JobTypeInfo.Id = int.Parse(id.ToString());
            return dorlarel_JobTypeInfo;		
        }

		#endregion

		#region Update

        /// <summary>
        /// 更新 根据职业类别实体类
        /// </summary>
        /// <returns>int</returns>
        public int UpdateDorlarel_JobTypeInfo(Model.Dorlarel_JobTypeInfo dorlarel_JobTypeInfo)
		{
             // Id selects the row and TypeName is its new value. Both come from the object, so an
             // object whose Id was never set sends 0.
             string commandText = "UpdateDorlarel_JobTypeInfo";
            SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@id",dorlarel_JobTypeInfo.Id),

						  new SqlParameter("@typeName",dorlarel_JobTypeInfo.TypeName)
                                  };
			int result = DBHelper.ExecuteCommand(commandText, parm);
			return result;
		}

        /// <summary>
        /// 更新 根据职业类别Id,职业类别名
        /// </summary>
        /// <returns>int</returns>
        public int UpdateDorlarel_JobTypeInfo(int id,string typeName)
        {
			// Uses the same command and parameter names as the object overload, for callers that
			// hold only the key and the name.
			string commandText = "UpdateDorlarel_JobTypeInfo";
            SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@id",id),

						  new SqlParameter("@typeName",typeName)
                                  };
			int result = DBHelper.ExecuteCommand(commandText, parm);
            return result;
        }


#endregion

		#region Delete
        /// <summary>
        /// 删除 根据职业类别Id
        /// </summary>
        /// <returns>int</returns>
		public int DeleteDorlarel_JobTypeInfoById(int id)
		{
			string commandText = "DeleteDorlarel_JobTypeInfoById";
            SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@id",id)
                                  };
			int result = DBHelper.ExecuteCommand(commandText, parm);
			return result;
		}

		#endregion

        #region GetModel
        /// <summary>
        /// 获得一个Hyrc_JobTypeInfo实体
        /// </summary>
		public Model.Dorlarel_JobTypeInfo GetDorlarel_JobTypeInfoById(int id)
		{
			// The command is expected to return at most one matching row.
			string commandText = "GetDorlarel_JobTypeInfoById";
            SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@id",id)
                                  };
			System.Data.DataTable dt = DBHelper.GetTable(commandText, parm);
			// A missing row is reported as null rather than as an exception, so callers must check
			// the result before using it.
			if (dt.Rows.Count == 0)
			    return null;
			Model.Dorlarel_JobTypeInfo dorlarel_JobTypeInfo = new Model.Dorlarel_JobTypeInfo();
			// Only the first row is read, and any further rows are ignored.
			System.Data.DataRow row = dt.Rows[0];
			// Direct casts require the columns to hold int and string. A DBNull value throws
			// InvalidCastException.
			dorlarel_JobTypeInfo.Id = (int)row["id"];
			dorlarel_JobTypeInfo.TypeName = (string)row["typeName"];
			return dorlarel_JobTypeInfo;
		}

        #endregion


		#region GetModelList


		/// <summary>
        /// 获得Hyrc_JobTypeInfo实体列表
        /// </summary>
		/// <returns></returns>
		public IList<Model.Dorlarel_JobTypeInfo> GetDorlarel_JobTypeInfos()
		{
			string commandText = "GetDorlarel_JobTypeInfos";
        	// An empty array runs the command with no arguments.
        	SqlParameter[] parm = new SqlParameter[] {};
			System.Data.DataTable dt = DBHelper.GetTable(commandText, parm);
			// An empty result gives an empty list, never null.
			List<Model.Dorlarel_JobTypeInfo> listhyrc_JobTypeInfo = new List<Model.Dorlarel_JobTypeInfo>();
			foreach (System.Data.DataRow row in dt.Rows)
			{
				Model.Dorlarel_JobTypeInfo dorlarel_JobTypeInfo = new Model.Dorlarel_JobTypeInfo();
				dorlarel_JobTypeInfo.Id = (int)row["id"];
				dorlarel_JobTypeInfo.TypeName = (string)row["typeName"];
				listhyrc_JobTypeInfo.Add(dorlarel_JobTypeInfo);
			}
			return listhyrc_JobTypeInfo;
		}


        /// <summary>
        /// 获得一个Hyrc_JobTypeInfo实体列（带分页）
        /// </summary>
		public IList<Model.Dorlarel_JobTypeInfo> GetDorlarel_JobTypeInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string commandText = "GetDorlarel_JobTypeInfoByPages";
			// An Int32 output parameter with no value set, so that the command can report a total
			// count alongside the page of rows.
			SqlParameter countpm = new SqlParameter();
			countpm.DbType = System.Data.DbType.Int32;
			countpm.ParameterName = "@count";
			countpm.Direction = System.Data.ParameterDirection.Output;
			// The position matters: countpm is third, and the count is read back later by index 2.
			SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@pageIndex", pageIndex),
						  new SqlParameter("@pageSize", pageSize),
						  countpm
                                  };
			System.Data.DataTable dt = DBHelper.GetTable(commandText, parm);
			List<Model.Dorlarel_JobTypeInfo> listhyrc_JobTypeInfo = new List<Model.Dorlarel_JobTypeInfo>();
			foreach (System.Data.DataRow row in dt.Rows)
			{
				Model.Dorlarel_JobTypeInfo dorlarel_JobTypeInfo = new Model.Dorlarel_JobTypeInfo();
				dorlarel_JobTypeInfo.Id = (int)row["id"];
				dorlarel_JobTypeInfo.TypeName = (string)row["typeName"];
				listhyrc_JobTypeInfo.Add(dorlarel_JobTypeInfo);
			}
			// This is read only after GetTable has run, because ADO.NET fills output values once
			// the command executes. Reading parm[2] ties this line to the array order above, so
			// moving countpm would read a page parameter instead. A null Value throws here.
			count = int.Parse(parm[2].Value.ToString());
			return listhyrc_JobTypeInfo;
		}


        /// <summary>
        /// 获得排序的Hyrc_JobTypeInfo实体列
        /// </summary>
		public IList<Model.Dorlarel_JobTypeInfo> GetDorlarel_JobTypeInfoBySorted(Model.Dorlarel_JobTypeInfoFields dorlarel_JobTypeInfoFields)
		{
			string commandText = "GetDorlarel_JobTypeInfoBySorted";
			// The field enum is sent by member name, so the Dorlarel_JobTypeInfoFields names must
			// match the column names the procedure accepts.
			SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@orderField", dorlarel_JobTypeInfoFields.ToString()),
                                  };
			System.Data.DataTable dt = DBHelper.GetTable(commandText, parm);
			List<Model.Dorlarel_JobTypeInfo> listhyrc_JobTypeInfo = new List<Model.Dorlarel_JobTypeInfo>();
			foreach (System.Data.DataRow row in dt.Rows)
			{
				Model.Dorlarel_JobTypeInfo dorlarel_JobTypeInfo = new Model.Dorlarel_JobTypeInfo();
				dorlarel_JobTypeInfo.Id = (int)row["id"];
				dorlarel_JobTypeInfo.TypeName = (string)row["typeName"];
				listhyrc_JobTypeInfo.Add(dorlarel_JobTypeInfo);
			}
			return listhyrc_JobTypeInfo;
		}


        /// <summary>
        /// 获得排序的Hyrc_JobTypeInfo实体列（可指定升降序）
        /// </summary>
		public IList<Model.Dorlarel_JobTypeInfo> GetDorlarel_JobTypeInfoBySortedAndOrder(Model.Dorlarel_JobTypeInfoFields dorlarel_JobTypeInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			string commandText = "GetDorlarel_JobTypeInfoBySortedAndOrder";
			// Both enums are sent as member names, so SortOrderEnum's names must also be the words
			// the command accepts for the direction.
			SqlParameter[] parm = new SqlParameter[] {
						  new SqlParameter("@orderField", dorlarel_JobTypeInfoFields.ToString()),
						  new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
                                  };
			System.Data.DataTable dt = DBHelper.GetTable(commandText, parm);
			List<Model.Dorlarel_JobTypeInfo> listhyrc_JobTypeInfo = new List<Model.Dorlarel_JobTypeInfo>();
			foreach (System.Data.DataRow row in dt.Rows)
			{
				Model.Dorlarel_JobTypeInfo dorlarel_JobTypeInfo = new Model.Dorlarel_JobTypeInfo();
				dorlarel_JobTypeInfo.Id = (int)row["id"];
				dorlarel_JobTypeInfo.TypeName = (string)row["typeName"];
				listhyrc_JobTypeInfo.Add(dorlarel_JobTypeInfo);
			}
			return listhyrc_JobTypeInfo;
		}
 
		#endregion

}
}

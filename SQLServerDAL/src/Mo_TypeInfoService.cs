/*
 * Maps rows of the Mo_TypeInfo table to Mo_TypeInfo objects by handing a named command and a
 * SqlParameter array to DBHelper. Inserts use GetScalar and parse its result into the new Id.
 * Updates and deletes return the int from ExecuteCommand as it is. Reads use GetTable and copy the
 * id and Mo_TypeName columns of each row into a new object. The class keeps no fields, so its
 * methods can be called in any order.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using IDAL;
using Model;

namespace SQLServerDAL
{
	/// <summary>
	/// Data access class of table[Mo_TypeInfo].创建时间：2016-05-01 18:09
	/// </summary>
	public class Mo_TypeInfoService: IMo_TypeInfoService
	{
		#region IMo_TypeInfoService成员
	
		/// <summary>
		/// add table[Mo_TypeInfo] row fuction
		/// </summary>
		public Mo_TypeInfo AddMo_TypeInfo(Mo_TypeInfo mo_TypeInfo)
		{
			// The scalar from the insert is taken as the new row's id, and that Id is written onto
			// the same object that was passed in. The caller's instance is therefore changed and
			// then returned.
			string sql = "AddMo_TypeInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@Mo_TypeName", mo_TypeInfo.Mo_TypeName)};
			object returnValue = DBHelper.GetScalar(sql, parameters);
			// Int32.Parse works on the scalar's text, so the scalar must be integer text. A null
			// scalar throws NullReferenceException and non-numeric text throws FormatException,
			// and in both cases Id stays unset.
			mo_TypeInfo.Id = Int32.Parse(returnValue.ToString());
			return mo_TypeInfo;
		}
		
		/// <summary>
		/// AddMo_TypeInfo fuction 根据Model数据表参数插入表数据
		/// </summary>
		public Mo_TypeInfo AddMo_TypeInfo(string mo_TypeName)
		{
			// The object is built from the name alone, so only its Id depends on what the database
			// returns.
			string sql = "AddMo_TypeInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@Mo_TypeName", mo_TypeName)};
			Mo_TypeInfo mo_TypeInfo = new Mo_TypeInfo();	
			mo_TypeInfo.Mo_TypeName = mo_TypeName;
			object returnValue = DBHelper.GetScalar(sql, parameters);
			mo_TypeInfo.Id = Int32.Parse(returnValue.ToString());
			return mo_TypeInfo;
		}

		/// <summary>
		/// update table[Mo_TypeInfo] row fuction
		/// </summary>
		public int UpdateMo_TypeInfo(Mo_TypeInfo mo_TypeInfo)
		{
			string sql = "UpdateMo_TypeInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@id", mo_TypeInfo.Id),
				new SqlParameter("@Mo_TypeName", mo_TypeInfo.Mo_TypeName)};
			// Passes back the int from DBHelper.ExecuteCommand without checking it.
			return DBHelper.ExecuteCommand(sql, parameters);
		}
		
		/// <summary>
		/// UpdateMo_TypeInfo fuction 根据参数更新表数据
		/// </summary>
		public int UpdateMo_TypeInfo(int id,string mo_TypeName)
		{
			string sql = "UpdateMo_TypeInfo";
			SqlParameter[] parameters = {
				new SqlParameter("@id", id),
				new SqlParameter("@Mo_TypeName", mo_TypeName)};
			return DBHelper.ExecuteCommand(sql, parameters);
		}

		/// <summary>
		/// delete table[Mo_TypeInfo] row fuction
		/// </summary>
		public int DeleteMo_TypeInfoById(int id)
		{
			string sql = "DeleteMo_TypeInfoById";
			SqlParameter[] parameters = {
				new SqlParameter("@id", id)
			};
			return DBHelper.ExecuteCommand(sql, parameters);
		}

		/// <summary>
		/// 获得数据实体mo_TypeInfo fuction通过Id字段查询
		/// </summary>
		public Mo_TypeInfo GetMo_TypeInfoById(int id)
		{
			string sql = "GetMo_TypeInfoById";
			SqlParameter[] parameters = {
				new SqlParameter("@id", id)		};
			DataTable dt = DBHelper.GetTable(sql, parameters);
			// An id with no matching row gives null instead of an exception, so callers must check
			// for null. If several rows come back, only the first is read.
			if (dt.Rows.Count == 0)//没有信息
			{
				return null;
			}
			Mo_TypeInfo mo_TypeInfo = new Mo_TypeInfo();
			DataRow dr = dt.Rows[0];

			// The direct casts need both columns to be non-null, because a DBNull value throws
			// InvalidCastException.
			mo_TypeInfo.Id = (int) dr["id"];
			mo_TypeInfo.Mo_TypeName = (string) dr["Mo_TypeName"];

			return mo_TypeInfo;
		}

		/// <summary>
		/// SelectMo_TypeInfos fuction
		/// </summary>
		public IList<Mo_TypeInfo> GetMo_TypeInfos()
		{
			string sql = "GetMo_TypeInfos";
			// An empty array is still passed, so GetTable gets the same call shape as in the other
			// reads.
			SqlParameter[] parameters = {};
			DataTable dt = DBHelper.GetTable(sql, parameters);
			List<Mo_TypeInfo> mo_TypeInfoList = new List<Mo_TypeInfo>();
			foreach (DataRow dr in dt.Rows)
			{
				Mo_TypeInfo mo_TypeInfo = new Mo_TypeInfo();
				mo_TypeInfo.Id = (int) dr["id"];
				mo_TypeInfo.Mo_TypeName = (string) dr["Mo_TypeName"];

				mo_TypeInfoList.Add(mo_TypeInfo);
			}

			return mo_TypeInfoList;
		}

		/// <summary>
		/// GetMo_TypeInfoByPages fuction 根据分页进行查询，同时带出总记录数
		/// </summary>
		public IList<Mo_TypeInfo> GetMo_TypeInfoByPages(int pageIndex, int pageSize, out int count)
		{
			string sql = "GetMo_TypeInfoByPages";
			// An output parameter only holds a value after the command has run, which is why count
			// is read after GetTable returns.
			SqlParameter prmCount = new SqlParameter();			
			prmCount.DbType = DbType.Int32;
			prmCount.ParameterName = "@count";
			prmCount.Direction = ParameterDirection.Output;			
			SqlParameter[] parameters = 
					{ new SqlParameter("@pageIndex", pageIndex),
						new SqlParameter("@pageSize", pageSize), prmCount };
			DataTable dt = DBHelper.GetTable(sql, parameters);
			List<Mo_TypeInfo> mo_TypeInfoList = new List<Mo_TypeInfo>();
			foreach (DataRow dr in dt.Rows)
			{
				Mo_TypeInfo mo_TypeInfo = new Mo_TypeInfo();
				mo_TypeInfo.Id = (int) dr["id"];
				mo_TypeInfo.Mo_TypeName = (string) dr["Mo_TypeName"];

				mo_TypeInfoList.Add(mo_TypeInfo);
			}
			// parameters[2] is prmCount only because of its place in the array. If the array is
			// reordered, this index must change with it.
			count = int.Parse(parameters[2].Value.ToString());			
			return mo_TypeInfoList;
		}
		
		/// <summary>
		/// GetMo_TypeInfoBySorted fuction 根据指定字段排序进行查询
		/// </summary>
		public IList<Mo_TypeInfo> GetMo_TypeInfoBySorted(Mo_TypeInfoFields mo_TypeInfoFields)
		{
			string sql = "GetMo_TypeInfoBySorted";
			SqlParameter[] parameters = 
					{ new SqlParameter("@orderField", mo_TypeInfoFields.ToString())};
			DataTable dt = DBHelper.GetTable(sql, parameters);
			List<Mo_TypeInfo> mo_TypeInfoList = new List<Mo_TypeInfo>();
			foreach (DataRow dr in dt.Rows)
			{
				Mo_TypeInfo mo_TypeInfo = new Mo_TypeInfo();
				mo_TypeInfo.Id = (int) dr["id"];
				mo_TypeInfo.Mo_TypeName = (string) dr["Mo_TypeName"];

				mo_TypeInfoList.Add(mo_TypeInfo);
			}
			return mo_TypeInfoList;
		}

		/// <summary>
		/// GetMo_TypeInfoBySortedAndOrder fuction 根据指定字段排序进行查询
		/// </summary>
		public IList<Mo_TypeInfo> GetMo_TypeInfoBySortedAndOrder(Mo_TypeInfoFields mo_TypeInfoFields,SortOrderEnum sortOrderEnum)
		{
			string sql = "GetMo_TypeInfoBySortedAndOrder";
			SqlParameter[] parameters = 
					{ new SqlParameter("@orderField", mo_TypeInfoFields.ToString()),
						new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) };
			DataTable dt = DBHelper.GetTable(sql, parameters);
			List<Mo_TypeInfo> mo_TypeInfoList = new List<Mo_TypeInfo>();
			foreach (DataRow dr in dt.Rows)
			{
				Mo_TypeInfo mo_TypeInfo = new Mo_TypeInfo();
				mo_TypeInfo.Id = (int) dr["id"];
				mo_TypeInfo.Mo_TypeName = (string) dr["Mo_TypeName"];

				mo_TypeInfoList.Add(mo_TypeInfo);
			}
			return mo_TypeInfoList;
		}
		#endregion		
	}
}

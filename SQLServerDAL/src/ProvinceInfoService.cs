/*
 * Reads and writes ProvinceInfo records through DBHelper, with one database routine per method.
 * Each routine is named by the string in sql and is given the SqlParameter array pt. Reads turn
 * each DataRow's id and ProvinceName columns into a new Model.ProvinceInfo. The class keeps no
 * state, so its methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using IDAL;
using Model;

namespace SQLServerDAL
{
	/// <summary>
	/// ProvinceInfo服务类
	/// </summary>
	public class ProvinceInfoService : IProvinceInfoService
	{	
		/// <summary>
		/// 增加一条ProvinceInfo数据
		/// </summary>
		public Model.ProvinceInfo AddProvinceInfo(Model.ProvinceInfo provinceInfo)
		{
			string sql=@"AddProvinceInfo";
			SqlParameter[] pt = new SqlParameter[]{
				new SqlParameter("@ProvinceName", provinceInfo.ProvinceName)};
			// GetScalar's result is taken as the new row's id. A null scalar makes obj.ToString()
			// throw, and a non-numeric one makes int.Parse throw. The instance passed in gets the
			// Id and is returned, so the caller's own reference sees it too.
			object obj=DBHelper.GetScalar(sql,pt);
			provinceInfo.Id=int.Parse(obj.ToString());
			return provinceInfo;
		}
		/// <summary>
		/// 增加一条ProvinceInfo数据
		/// </summary>
		public Model.ProvinceInfo AddProvinceInfo(string provinceName)
		{
			string sql=@"AddProvinceInfo";
			SqlParameter[] pt = new SqlParameter[]{
				new SqlParameter("@ProvinceName", provinceName)};
			// Unlike the other overload, this one builds a fresh ProvinceInfo, so its Id comes
			// only from the scalar below.
			Model.ProvinceInfo provinceInfo=new Model.ProvinceInfo();
			provinceInfo.ProvinceName=provinceName;
			object obj=DBHelper.GetScalar(sql,pt);
			provinceInfo.Id=int.Parse(obj.ToString());
			return provinceInfo;
		}
///<summary>
		///修改一条ProvinceInfo数据
		///</summary>
		public int UpdateProvinceInfo(Model.ProvinceInfo provinceInfo)
		{	
			string sql=@"UpdateProvinceInfo";
			SqlParameter[] pt = new SqlParameter[]{
				new SqlParameter("@id", provinceInfo.Id),
				new SqlParameter("@ProvinceName", provinceInfo.ProvinceName)	
			};
			// The int from DBHelper.ExecuteCommand is handed back unchanged. Both
			// UpdateProvinceInfo overloads send the same two parameters, so equal id and name give
			// equal calls.
			int result=DBHelper.ExecuteCommand(sql, pt);
			return result;
		}
	    /// <summary>
		///修改ProvinceInfo一条数据
		/// </summary>
		public int UpdateProvinceInfo(int id, string provinceName)
		{
			string sql=@"UpdateProvinceInfo";
			SqlParameter[] pt = new SqlParameter[]{
				new SqlParameter("@id", id),
				new SqlParameter("@ProvinceName", provinceName)
			};
			int result=DBHelper.ExecuteCommand(sql, pt);
			return result;
		}
		
		/// <summary>
		/// 删除一条ProvinceInfo数据
		/// </summary>
		public int DeleteProvinceInfoById(int id)
		{
			string sql=@"DeleteProvinceInfoById";
			SqlParameter[] pt = new SqlParameter[]{
			new SqlParameter("@id", id)			};
			int result =DBHelper.ExecuteCommand(sql, pt);
			return result;
		}
		
		/// <summary>
		/// 查寻一条ProvinceInfo数据	
		/// </summary>
		public Model.ProvinceInfo GetProvinceInfoById(int id)
		{	
			string sql=@"GetProvinceInfoById";
			SqlParameter[] pt = new SqlParameter[]{
			new SqlParameter("@id", id)			};
			System.Data.DataTable dt =DBHelper.GetTable(sql, pt);	
			// No matching row gives null rather than an exception, so callers must check for it.
			// If several rows come back, only the first is read.
			if(dt.Rows.Count == 0){
				return null;
			}
			Model.ProvinceInfo provinceInfo=new Model.ProvinceInfo();
	
DataRow dr = dt.Rows[0];
			// These casts unbox directly, so a NULL id or ProvinceName (DBNull), or a column of
			// another SQL type, throws InvalidCastException.
			provinceInfo.Id=(int)dr["id"];
provinceInfo.ProvinceName=(string)dr["ProvinceName"];
return provinceInfo;
		}

		/// <summary>
		/// 查寻ProvinceInfo表所有数据	
		/// </summary>
		public IList<Model.ProvinceInfo> GetProvinceInfos()
		{	
			string sql=@"GetProvinceInfos";
SqlParameter[] pt =new SqlParameter[]{};
			System.Data.DataTable dt =DBHelper.GetTable(sql, pt);	
IList<Model.ProvinceInfo> list=new List<Model.ProvinceInfo>();
			// An empty result set yields an empty list, never null.
			foreach(DataRow dr in dt.Rows)
			{
				Model.ProvinceInfo provinceInfo=new Model.ProvinceInfo();
provinceInfo.Id=(int)dr["id"];
provinceInfo.ProvinceName=(string)dr["ProvinceName"];
list.Add(provinceInfo);
			}
			return list;
        }
        /// <summary>
		/// 按分页查询ProvinceInfo表数据
		/// </summary>
		public IList<Model.ProvinceInfo> GetProvinceInfoByPages(int pageIndex, int pageSize,out int count)
		{	
			string sql=@"GetProvinceInfoByPages";
            // @count is an output parameter that the routine fills and that is read back after
            // GetTable returns. It sits at index 2 of pt, and the read below depends on that
            // position.
            SqlParameter parameter = new SqlParameter();
            parameter.DbType = DbType.Int32;
            parameter.ParameterName = "@count";
            parameter.Direction = ParameterDirection.Output;

			SqlParameter[] pt = new SqlParameter[]{
                new SqlParameter("@pageIndex", pageIndex),  
                new SqlParameter("@pageSize", pageSize),
                parameter
            };
			System.Data.DataTable dt =DBHelper.GetTable(sql, pt);	
            IList<Model.ProvinceInfo> list=new List<Model.ProvinceInfo>();
			foreach(DataRow dr in dt.Rows)
			{
				Model.ProvinceInfo provinceInfo=new Model.ProvinceInfo();
                provinceInfo.Id = (int)dr["id"];
                provinceInfo.ProvinceName = (string)dr["ProvinceName"];
                list.Add(provinceInfo);
			}
            // A NULL @count leaves Value as DBNull, which int.Parse cannot read, so the call
            // throws after the rows are already mapped.
            count = int.Parse(pt[2].Value.ToString());
            return list;
        }
		/// <summary>
		/// 按指定字段排序
		/// </summary>
		public IList<Model.ProvinceInfo> GetProvinceInfoBySorted(Model.ProvinceInfoFields provinceInfoFields)
		{	
			string sql=@"GetProvinceInfoBySorted";
			SqlParameter[] pt = new SqlParameter[]{
			new SqlParameter("@orderField", provinceInfoFields.ToString())			};
			System.Data.DataTable dt =DBHelper.GetTable(sql, pt);	
IList<Model.ProvinceInfo> list=new List<Model.ProvinceInfo>();
			foreach(DataRow dr in dt.Rows)
			{
				Model.ProvinceInfo provinceInfo=new Model.ProvinceInfo();
provinceInfo.Id=(int)dr["id"];
provinceInfo.ProvinceName=(string)dr["ProvinceName"];
list.Add(provinceInfo);
			}
			return list;
        }
		
		/// <summary>
		/// 按指定字段及指定排序方向排序
		/// </summary>
		public IList<Model.ProvinceInfo> GetProvinceInfoBySortedAndOrder(Model.ProvinceInfoFields provinceInfoFields, Model.SortOrderEnum sortOrderEnum)
		{	
			string sql=@"GetProvinceInfoBySortedAndOrder";
			SqlParameter[] pt = new SqlParameter[]{
			new SqlParameter("@orderField", provinceInfoFields.ToString()),
			new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())			};
			System.Data.DataTable dt =DBHelper.GetTable(sql, pt);	
IList<Model.ProvinceInfo> list=new List<Model.ProvinceInfo>();
			foreach(DataRow dr in dt.Rows)
			{
				Model.ProvinceInfo provinceInfo=new Model.ProvinceInfo();
provinceInfo.Id=(int)dr["id"];
provinceInfo.ProvinceName=(string)dr["ProvinceName"];
list.Add(provinceInfo);
			}
			return list;
		}
	}
}

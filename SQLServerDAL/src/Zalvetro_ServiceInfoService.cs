/*
 * Maps Zalvetro_ServiceInfo rows (serviceName, price and a zalvetro key) to and from
 * Model.Zalvetro_ServiceInfo through DBHelper, with one named routine per method. Writes send the
 * key as an int, taken from the linked object's Id when a model is passed. Reads turn the key back
 * into a full object by asking ZalvetroUserInfoService for it. Paging returns a figure through an
 * output parameter, and one delete removes rows by zalvetro key. No state is kept between calls.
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
	/// Zalvetro_ServiceInfo服务类
	/// </summary>
	public class Zalvetro_ServiceInfoService : IZalvetro_ServiceInfoService
	{	
		/// <summary>
		/// 增加一条Cscc_ServiceInfo数据
		/// </summary>
		public Model.Zalvetro_ServiceInfo AddZalvetro_ServiceInfo(Model.Zalvetro_ServiceInfo zalvetro_ServiceInfo)
		{
			string sql=@"AddZalvetro_ServiceInfo";
			// zalvetro_ServiceInfo.Zalvetro must be set, because its Id is read while pt is built.
			// A null Zalvetro throws NullReferenceException before DBHelper is reached, so nothing
			// is written.
			SqlParameter[] pt = new SqlParameter[]{
				new SqlParameter("@serviceName", zalvetro_ServiceInfo.ServiceName),
				new SqlParameter("@price", zalvetro_ServiceInfo.Price),
				new SqlParameter("@zalvetro", zalvetro_ServiceInfo.Zalvetro.Id)};
			object obj=DBHelper.GetScalar(sql,pt);
			// The scalar from AddZalvetro_ServiceInfo must be the new id; a null or non-numeric result
			// throws here after the row may already be written.
			zalvetro_ServiceInfo.Id=int.Parse(obj.ToString());
			return zalvetro_ServiceInfo;
		}
		/// <summary>
		/// 增加一条Cscc_ServiceInfo数据
		/// </summary>
		public Model.Zalvetro_ServiceInfo AddZalvetro_ServiceInfo(string serviceName, decimal price, int zalvetro)
		{
			string sql=@"AddZalvetro_ServiceInfo";
			// Here the key arrives as a plain int, so no linked object is needed to insert. For
			// example, AddZalvetro_ServiceInfo("x", 9.5m, 3) sends @zalvetro = 3 and looks up user
			// 3 only to fill the returned object.
			SqlParameter[] pt = new SqlParameter[]{
				new SqlParameter("@serviceName", serviceName),
				new SqlParameter("@price", price),
				new SqlParameter("@zalvetro", zalvetro)};
			Model.Zalvetro_ServiceInfo zalvetro_ServiceInfo=new Model.Zalvetro_ServiceInfo();
				ZalvetroUserInfoService zalvetroUserInfoService=new ZalvetroUserInfoService();
			// The provider record is loaded before the insert, so a missing zalvetro user leaves Zalvetro
			// null here while the insert still runs with the raw id.
			zalvetro_ServiceInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById(zalvetro);
			zalvetro_ServiceInfo.ServiceName=serviceName;
			zalvetro_ServiceInfo.Price=price;
			// The scalar is parsed as the new id, as in the other overload, but the object
			// returned is new, not one the caller holds.
			object obj=DBHelper.GetScalar(sql,pt);
			zalvetro_ServiceInfo.Id=int.Parse(obj.ToString());
			return zalvetro_ServiceInfo;
		}
///<summary>
		///修改一条Cscc_ServiceInfo数据
		///</summary>
		public int UpdateZalvetro_ServiceInfo(Model.Zalvetro_ServiceInfo zalvetro_ServiceInfo)
		{	
			string sql=@"UpdateZalvetro_ServiceInfo";
			// Zalvetro.Id is read here as in the model-taking add, so a null Zalvetro throws
			// before the update is sent.
			SqlParameter[] pt = new SqlParameter[]{
				new SqlParameter("@id", zalvetro_ServiceInfo.Id),
				new SqlParameter("@serviceName", zalvetro_ServiceInfo.ServiceName),
				new SqlParameter("@price", zalvetro_ServiceInfo.Price),
				new SqlParameter("@zalvetro", zalvetro_ServiceInfo.Zalvetro.Id)	
			};
			int result=DBHelper.ExecuteCommand(sql, pt);
			return result;
		}
	    /// <summary>
		///修改Cscc_ServiceInfo一条数据
		/// </summary>
		public int UpdateZalvetro_ServiceInfo(int id, string serviceName, decimal price, int zalvetro)
		{
			string sql=@"UpdateZalvetro_ServiceInfo";
			// Parameter names and order match the model overload, so both send identical values
			// for equal inputs. The result is DBHelper.ExecuteCommand's int, passed back
			// unchanged.
			SqlParameter[] pt = new SqlParameter[]{
				new SqlParameter("@id", id),
				new SqlParameter("@serviceName", serviceName),
				new SqlParameter("@price", price),
				new SqlParameter("@zalvetro", zalvetro)
			};
			int result=DBHelper.ExecuteCommand(sql, pt);
			return result;
		}
		
		/// <summary>
		/// 删除一条Cscc_ServiceInfo数据
		/// </summary>
		public int DeleteZalvetro_ServiceInfoById(int id)
		{
			string sql=@"DeleteZalvetro_ServiceInfoById";
			SqlParameter[] pt = new SqlParameter[]{
			new SqlParameter("@id", id)			};
			int result =DBHelper.ExecuteCommand(sql, pt);
			return result;
		}
		
		/// <summary>
		/// 删除外键cscc等于CsccUserInfo的数据	
		/// </summary>
		public int DeleteZalvetro_ServiceInfoByZalvetroUserInfo(int zalvetro)
		{
			// This takes the raw zalvetro key rather than a user object, so it needs no lookup and
			// runs even for a key with no user record.
			string sql=@"DeleteZalvetro_ServiceInfoByZalvetroUserInfo";
			SqlParameter[] pt = new SqlParameter[]{
			new SqlParameter("@zalvetro", zalvetro)			};
			// Removes every offering whose zalvetro foreign key matches and returns how many rows
			// went; 0 is returned when the provider has none.
			int result = DBHelper.ExecuteCommand(sql, pt);
			return result;
		}
		
		/// <summary>
		/// 查寻一条Cscc_ServiceInfo数据	
		/// </summary>
		public Model.Zalvetro_ServiceInfo GetZalvetro_ServiceInfoById(int id)
		{	
			string sql=@"GetZalvetro_ServiceInfoById";
			SqlParameter[] pt = new SqlParameter[]{
			new SqlParameter("@id", id)			};
			System.Data.DataTable dt =DBHelper.GetTable(sql, pt);	
			// An empty result returns null before any ZalvetroUserInfoService is created, so a
			// missing id costs a single query.
			if(dt.Rows.Count == 0){
				return null;
			}
			Model.Zalvetro_ServiceInfo zalvetro_ServiceInfo=new Model.Zalvetro_ServiceInfo();
	ZalvetroUserInfoService zalvetroUserInfoService=new ZalvetroUserInfoService();
DataRow dr = dt.Rows[0];
			// Each row triggers a separate GetZalvetroUserInfoById call, so loading the linked
			// provider costs one extra query per offering.
			zalvetro_ServiceInfo.Zalvetro=zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
// These casts unbox directly. A NULL column, or a price column whose type does not map to decimal,
// throws InvalidCastException. The zalvetro column above must also hold an int.
zalvetro_ServiceInfo.Id=(int)dr["id"];
zalvetro_ServiceInfo.ServiceName=(string)dr["serviceName"];
zalvetro_ServiceInfo.Price=(decimal)dr["price"];
return zalvetro_ServiceInfo;
		}
		
			/// <summary>
		/// 按外键 zalvetro 查询 Zalvetro_ServiceInfo 表	
		/// </summary>
		public IList<Model.Zalvetro_ServiceInfo> GetZalvetro_ServiceInfoByZalvetroUserInfo(int zalvetro)
		{	
			string sql=@"GetZalvetro_ServiceInfoByZalvetroUserInfo";
			SqlParameter[] pt = new SqlParameter[]{
			new SqlParameter("@zalvetro", zalvetro)			};
			System.Data.DataTable dt =DBHelper.GetTable(sql, pt);	
IList<Model.Zalvetro_ServiceInfo> list=new List<Model.Zalvetro_ServiceInfo>();
// One ZalvetroUserInfoService is created per call and reused for every row. An empty result gives
// an empty list and makes no lookups.
ZalvetroUserInfoService zalvetroUserInfoService=new ZalvetroUserInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Model.Zalvetro_ServiceInfo zalvetro_ServiceInfo=new Model.Zalvetro_ServiceInfo();
zalvetro_ServiceInfo.Zalvetro=zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
zalvetro_ServiceInfo.Id=(int)dr["id"];
zalvetro_ServiceInfo.ServiceName=(string)dr["serviceName"];
zalvetro_ServiceInfo.Price=(decimal)dr["price"];
list.Add(zalvetro_ServiceInfo);
			}
			return list;
		}

		/// <summary>
		/// 查寻Cscc_ServiceInfo表所有数据	
		/// </summary>
		public IList<Model.Zalvetro_ServiceInfo> GetZalvetro_ServiceInfos()
		{	
			string sql=@"GetZalvetro_ServiceInfos";
// No parameters are sent, and the list keeps whatever row order the routine returns.
SqlParameter[] pt =new SqlParameter[]{};
			System.Data.DataTable dt =DBHelper.GetTable(sql, pt);	
IList<Model.Zalvetro_ServiceInfo> list=new List<Model.Zalvetro_ServiceInfo>();
			ZalvetroUserInfoService zalvetroUserInfoService=new ZalvetroUserInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Model.Zalvetro_ServiceInfo zalvetro_ServiceInfo=new Model.Zalvetro_ServiceInfo();
zalvetro_ServiceInfo.Zalvetro=zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
zalvetro_ServiceInfo.Id=(int)dr["id"];
zalvetro_ServiceInfo.ServiceName=(string)dr["serviceName"];
zalvetro_ServiceInfo.Price=(decimal)dr["price"];
list.Add(zalvetro_ServiceInfo);
			}
			return list;
        }
        /// <summary>
		/// 按分页查询Cscc_ServiceInfo表数据
		/// </summary>
		public IList<Model.Zalvetro_ServiceInfo> GetZalvetro_ServiceInfoByPages(int pageIndex, int pageSize,out int count)
		{	
			string sql=@"GetZalvetro_ServiceInfoByPages";
            // The routine sets @count, which is read after GetTable returns. It must stay at index
            // 2 of pt for the read below.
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
            IList<Model.Zalvetro_ServiceInfo> list=new List<Model.Zalvetro_ServiceInfo>();
			ZalvetroUserInfoService zalvetroUserInfoService=new ZalvetroUserInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Model.Zalvetro_ServiceInfo zalvetro_ServiceInfo=new Model.Zalvetro_ServiceInfo();
                zalvetro_ServiceInfo.Zalvetro = zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
                zalvetro_ServiceInfo.Id = (int)dr["id"];
                zalvetro_ServiceInfo.ServiceName = (string)dr["serviceName"];
                zalvetro_ServiceInfo.Price = (decimal)dr["price"];
                list.Add(zalvetro_ServiceInfo);
			}
            // count is assigned only after every row has been mapped, including each linked-user
            // lookup. A NULL @count makes int.Parse throw, and the out value is then never set.
            count = int.Parse(pt[2].Value.ToString());
            return list;
        }
		/// <summary>
		/// 按指定字段排序
		/// </summary>
		public IList<Model.Zalvetro_ServiceInfo> GetZalvetro_ServiceInfoBySorted(Model.Zalvetro_ServiceInfoFields zalvetro_ServiceInfoFields)
		{	
			string sql=@"GetZalvetro_ServiceInfoBySorted";
			SqlParameter[] pt = new SqlParameter[]{
			new SqlParameter("@orderField", zalvetro_ServiceInfoFields.ToString())			};
			System.Data.DataTable dt =DBHelper.GetTable(sql, pt);	
IList<Model.Zalvetro_ServiceInfo> list=new List<Model.Zalvetro_ServiceInfo>();
			ZalvetroUserInfoService zalvetroUserInfoService=new ZalvetroUserInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Model.Zalvetro_ServiceInfo zalvetro_ServiceInfo=new Model.Zalvetro_ServiceInfo();
zalvetro_ServiceInfo.Zalvetro=zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
zalvetro_ServiceInfo.Id=(int)dr["id"];
zalvetro_ServiceInfo.ServiceName=(string)dr["serviceName"];
zalvetro_ServiceInfo.Price=(decimal)dr["price"];
list.Add(zalvetro_ServiceInfo);
			}
			return list;
        }
		
		/// <summary>
		/// 按指定字段及指定排序方向排序
		/// </summary>
		public IList<Model.Zalvetro_ServiceInfo> GetZalvetro_ServiceInfoBySortedAndOrder(Model.Zalvetro_ServiceInfoFields zalvetro_ServiceInfoFields, Model.SortOrderEnum sortOrderEnum)
		{	
			string sql=@"GetZalvetro_ServiceInfoBySortedAndOrder";
			SqlParameter[] pt = new SqlParameter[]{
			new SqlParameter("@orderField", zalvetro_ServiceInfoFields.ToString()),
			new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())			};
			System.Data.DataTable dt =DBHelper.GetTable(sql, pt);	
IList<Model.Zalvetro_ServiceInfo> list=new List<Model.Zalvetro_ServiceInfo>();
			ZalvetroUserInfoService zalvetroUserInfoService=new ZalvetroUserInfoService();
			foreach(DataRow dr in dt.Rows)
			{
				Model.Zalvetro_ServiceInfo zalvetro_ServiceInfo=new Model.Zalvetro_ServiceInfo();
zalvetro_ServiceInfo.Zalvetro=zalvetroUserInfoService.GetZalvetroUserInfoById((int)dr["zalvetro"]);
zalvetro_ServiceInfo.Id=(int)dr["id"];
zalvetro_ServiceInfo.ServiceName=(string)dr["serviceName"];
zalvetro_ServiceInfo.Price=(decimal)dr["price"];
list.Add(zalvetro_ServiceInfo);
			}
			return list;
		}
	}
}

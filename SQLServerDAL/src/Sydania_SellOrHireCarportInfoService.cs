/*
 * Reads and writes car-park sale or hire listings through stored database commands, with DBHelper
 * running each command and the SydaniaUserInfoService and TransactInfoService classes filling in
 * the two linked objects. Every write method builds a SqlParameter array from either an entity or
 * loose values and hands it to DBHelper.GetScalar or DBHelper.ExecuteCommand. Every read method
 * gets a DataTable from DBHelper.GetTable and turns each row into a Sydania_SellOrHireCarportInfo.
 * While doing so it makes one user lookup and one transact lookup per row. The paged read also
 * returns a total count through an output parameter, which is read back after the table is filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Model;
using IDAL;

namespace SQLServerDAL
{
	/// <summary>
	/// 服务类Cyhy_SellOrHireCarportInfoService。 
	/// </summary>
	public class Sydania_SellOrHireCarportInfoService : ISydania_SellOrHireCarportInfoService
	{
		/// <summary>
		/// 增加一个Cyhy_SellOrHireCarportInfo实体。 
		/// </summary>
		/// <param name="sydania_SellOrHireCarportInfo">Sydania_SellOrHireCarportInfo实体</param>
		/// <returns>Sydania_SellOrHireCarportInfo</returns>
		public Sydania_SellOrHireCarportInfo AddSydania_SellOrHireCarportInfo( Sydania_SellOrHireCarportInfo sydania_SellOrHireCarportInfo)
		{ 
			//*****************begin*******************
			string sqlCommandText = "AddSydania_SellOrHireCarportInfo";    
			// Sydania and Transact must be non-null on the passed entity, since only their Id values
			// are sent. A null reference throws before anything reaches the database. A string
			// property left null gives a parameter whose Value is null, which ADO.NET does not
			// send at all. The procedure then fails unless it declares a default for that
			// parameter.
			SqlParameter[] parameters = 
			{
				new SqlParameter("@sydania",sydania_SellOrHireCarportInfo.Sydania.Id),
				new SqlParameter("@carportAddress",sydania_SellOrHireCarportInfo.CarportAddress),
				new SqlParameter("@hirePrice",sydania_SellOrHireCarportInfo.HirePrice),
				new SqlParameter("@sellPrice",sydania_SellOrHireCarportInfo.SellPrice),
				new SqlParameter("@carportRemark",sydania_SellOrHireCarportInfo.CarportRemark),
				new SqlParameter("@transact",sydania_SellOrHireCarportInfo.Transact.Id),
				new SqlParameter("@img",sydania_SellOrHireCarportInfo.Img)
			};
			// The command's single scalar result is taken as the new row's id and written back
			// onto the entity the caller passed in, so the caller's own object is changed as well
			// as returned.
			object o=DBHelper.GetScalar(sqlCommandText,parameters);
			// Going through ToString before int.Parse accepts any boxed numeric whose text is a
			// whole number, so a long or decimal 12 becomes 12 where a direct (int) cast would
			// throw. A null scalar throws NullReferenceException here. A DBNull scalar gives an
			// empty string, which makes int.Parse throw FormatException.
			sydania_SellOrHireCarportInfo.Id=int.Parse(o.ToString());
			return sydania_SellOrHireCarportInfo;
		}
		
		/// <summary>
		/// 增加一个Cyhy_SellOrHireCarportInfo实体。 
		/// </summary>
		public Sydania_SellOrHireCarportInfo AddSydania_SellOrHireCarportInfo(int sydania, string carportAddress, decimal hirePrice, decimal sellPrice, string carportRemark, int transact, string img)
		{ 
			//*****************begin*******************
			string sqlCommandText = "AddSydania_SellOrHireCarportInfo";    
			// The parameter names and set match the entity overload above. Both overloads call the
			// same command and must stay in step if a column is added or renamed.
			SqlParameter[] parameters = 
			{
				new SqlParameter("@sydania",sydania),
				new SqlParameter("@carportAddress",carportAddress),
				new SqlParameter("@hirePrice",hirePrice),
				new SqlParameter("@sellPrice",sellPrice),
				new SqlParameter("@carportRemark",carportRemark),
				new SqlParameter("@transact",transact),
				new SqlParameter("@img",img)
			};
			// The entity is built before the insert so the return value carries the linked objects
			// as well as the raw fields.
			Sydania_SellOrHireCarportInfo sydania_SellOrHireCarportInfo=new Sydania_SellOrHireCarportInfo();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			// These two lookups run before the insert is sent. The ids passed to the insert come
			// from the arguments, not from the looked-up objects, so the insert still goes ahead
			// whatever these calls return.
			sydania_SellOrHireCarportInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById(sydania);
			sydania_SellOrHireCarportInfo.Transact=transactInfoService.GetTransactInfoById(transact);
			sydania_SellOrHireCarportInfo.CarportAddress=carportAddress;
			sydania_SellOrHireCarportInfo.HirePrice=hirePrice;
			sydania_SellOrHireCarportInfo.SellPrice=sellPrice;
			sydania_SellOrHireCarportInfo.CarportRemark=carportRemark;
			sydania_SellOrHireCarportInfo.Img=img;
			// Only the id comes back from the database. All other fields on the returned entity
			// are the caller's arguments, not values re-read from the stored row.
			object o=DBHelper.GetScalar(sqlCommandText,parameters);
			sydania_SellOrHireCarportInfo.Id=int.Parse(o.ToString());
			return sydania_SellOrHireCarportInfo;
		}

		/// <summary>
		/// 更新一个Cyhy_SellOrHireCarportInfo实体。 
		/// </summary>
		/// <param name="sydania_SellOrHireCarportInfo">Sydania_SellOrHireCarportInfo实体</param>
		/// <returns>影响行数</returns>
		public int UpdateSydania_SellOrHireCarportInfo( Sydania_SellOrHireCarportInfo sydania_SellOrHireCarportInfo)
		{ 
			//*****************begin*******************
			string sqlCommandText = "UpdateSydania_SellOrHireCarportInfo";
			SqlParameter[] parameters = 
			{
				new SqlParameter("@id",sydania_SellOrHireCarportInfo.Id),
				new SqlParameter("@sydania",sydania_SellOrHireCarportInfo.Sydania.Id),
				new SqlParameter("@carportAddress",sydania_SellOrHireCarportInfo.CarportAddress),
				new SqlParameter("@hirePrice",sydania_SellOrHireCarportInfo.HirePrice),
				new SqlParameter("@sellPrice",sydania_SellOrHireCarportInfo.SellPrice),
				new SqlParameter("@carportRemark",sydania_SellOrHireCarportInfo.CarportRemark),
				new SqlParameter("@transact",sydania_SellOrHireCarportInfo.Transact.Id),
				new SqlParameter("@img",sydania_SellOrHireCarportInfo.Img)
			};
			// The result of DBHelper.ExecuteCommand is returned unchanged, so callers that test
			// for success rely on whatever count that helper reports.
			int result=DBHelper.ExecuteCommand(sqlCommandText,parameters);
			return result;
		}

		/// <summary>
		/// 更新一个Cyhy_SellOrHireCarportInfo实体。 
		/// </summary>
		/// <returns>影响行数</returns>
		public int UpdateSydania_SellOrHireCarportInfo(int id, int sydania, string carportAddress, decimal hirePrice, decimal sellPrice, string carportRemark, int transact, string img)
		{ 
			//*****************begin*******************
			string sqlCommandText = "UpdateSydania_SellOrHireCarportInfo";
			SqlParameter[] parameters = 
			{
				new SqlParameter("@id",id),
				new SqlParameter("@sydania",sydania),
				new SqlParameter("@carportAddress",carportAddress),
				new SqlParameter("@hirePrice",hirePrice),
				new SqlParameter("@sellPrice",sellPrice),
				new SqlParameter("@carportRemark",carportRemark),
				new SqlParameter("@transact",transact),
				new SqlParameter("@img",img)
			};
			// Unlike the entity overload, this one never touches Sydania or Transact objects, so
			// it has no null-reference risk from missing linked entities.
			int result=DBHelper.ExecuteCommand(sqlCommandText,parameters);
			return result;
		}

		/// <summary>
		/// 删除一个Cyhy_SellOrHireCarportInfo实体。 
		/// </summary>
		/// <param name="id">int</param>
		/// <returns>影响行数</returns>
		public int DeleteSydania_SellOrHireCarportInfoById( int id)
		{ 
			//*****************begin*******************
			string sqlCommandText = "DeleteSydania_SellOrHireCarportInfoById";
			// The id is the listing's own key, unlike the two delete methods below, which take a
			// linked user id or transact id.
			SqlParameter[] parameters = 
			{
				new SqlParameter("@id",id)
			};
			int result=DBHelper.ExecuteCommand(sqlCommandText,parameters);
			return result;
		}
		
		/// <summary>
		/// 删除一个Cyhy_SellOrHireCarportInfo实体。 
		/// </summary>
		public int DeleteSydania_SellOrHireCarportInfoBySydaniaUserInfo( int sydania)
		{ 
			//*****************begin*******************
			string sqlCommandText = "DeleteSydania_SellOrHireCarportInfoBySydaniaUserInfo";
			// The argument is a user id, not a listing id. The command is keyed on the sydania
			// column, so the count returned can cover more than one listing.
			SqlParameter[] parameters = 
			{
				new SqlParameter("@sydania",sydania)
			};
			int result=DBHelper.ExecuteCommand(sqlCommandText,parameters);
			return result;
		}
		
		/// <summary>
		/// 删除一个Cyhy_SellOrHireCarportInfo实体。 
		/// </summary>
		public int DeleteSydania_SellOrHireCarportInfoByTransactInfo( int transact)
		{ 
			//*****************begin*******************
			string sqlCommandText = "DeleteSydania_SellOrHireCarportInfoByTransactInfo";
			// Same pattern as the user-keyed delete, but keyed on the transact column.
			SqlParameter[] parameters = 
			{
				new SqlParameter("@transact",transact)
			};
			int result=DBHelper.ExecuteCommand(sqlCommandText,parameters);
			return result;
		}
		

		/// <summary>
		/// 得到一个Cyhy_SellOrHireCarportInfo实体。 
		/// </summary>
		/// <param name="id">int</param>
		/// <returns>Sydania_SellOrHireCarportInfo</returns>
		public Sydania_SellOrHireCarportInfo GetSydania_SellOrHireCarportInfoById( int id)
		{ 
			//*****************begin*******************
			string sqlCommandText = "GetSydania_SellOrHireCarportInfoById";
			SqlParameter[] parameters = 
			{
				new SqlParameter("@id",id)
			};
			// The whole result set is loaded into memory before any mapping starts.
			DataTable dt=DBHelper.GetTable(sqlCommandText,parameters);
			// An empty result gives null here, while the list methods below give an empty list for
			// no rows. Callers must test for null only on this method.
			if(dt.Rows.Count == 0)
				return null;
			Sydania_SellOrHireCarportInfo sydania_SellOrHireCarportInfo=new Sydania_SellOrHireCarportInfo();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			// Only the first row is mapped. Any further rows the command returns are ignored.
			DataRow dr = dt.Rows[0];
			// Each direct cast throws InvalidCastException when the column holds DBNull or another
			// type. So sydania, transact, id, carportAddress, hirePrice, sellPrice, carportRemark and
			// img must all be non-null in the row. The two service lookups add two more database
			// round trips to this read.
			sydania_SellOrHireCarportInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
			sydania_SellOrHireCarportInfo.Transact=transactInfoService.GetTransactInfoById((int)dr["transact"]);
			sydania_SellOrHireCarportInfo.Id=(int)dr["id"];
			sydania_SellOrHireCarportInfo.CarportAddress=(string)dr["carportAddress"];
			sydania_SellOrHireCarportInfo.HirePrice=(decimal)dr["hirePrice"];
			sydania_SellOrHireCarportInfo.SellPrice=(decimal)dr["sellPrice"];
			sydania_SellOrHireCarportInfo.CarportRemark=(string)dr["carportRemark"];
			sydania_SellOrHireCarportInfo.Img=(string)dr["img"];
			//*****************end*******************
			return sydania_SellOrHireCarportInfo;
		}
		
		/// <summary>
		/// 得到Cyhy_SellOrHireCarportInfo实体列表。 
		/// </summary>
		public IList<Sydania_SellOrHireCarportInfo> GetSydania_SellOrHireCarportInfoBySydaniaUserInfo( int sydania)
		{ 
			//*****************begin*******************
			string sqlCommandText = "GetSydania_SellOrHireCarportInfoBySydaniaUserInfo";
			SqlParameter[] parameters = 
			{
				new SqlParameter("@sydania",sydania)
			};
			// The row mapping below is copied in each list method. A column change must be made in
			// all five loops and in the single-row read above.
			DataTable dt=DBHelper.GetTable(sqlCommandText,parameters);
			List<Sydania_SellOrHireCarportInfo> list=new List<Sydania_SellOrHireCarportInfo>();
			// Both services are created once per call and reused for every row, so the cost per
			// row is the two lookups, not new service objects.
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			Sydania_SellOrHireCarportInfo sydania_SellOrHireCarportInfo;
			// Each row triggers two further lookups. For example, 50 rows cost 1 + 50 × 2 = 101
			// database reads in total. No rows gives an empty list, never null.
			foreach(DataRow dr in dt.Rows)
			{
				sydania_SellOrHireCarportInfo=new Sydania_SellOrHireCarportInfo();
				sydania_SellOrHireCarportInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
				sydania_SellOrHireCarportInfo.Transact=transactInfoService.GetTransactInfoById((int)dr["transact"]);
				sydania_SellOrHireCarportInfo.Id=(int)dr["id"];
				sydania_SellOrHireCarportInfo.CarportAddress=(string)dr["carportAddress"];
				sydania_SellOrHireCarportInfo.HirePrice=(decimal)dr["hirePrice"];
				sydania_SellOrHireCarportInfo.SellPrice=(decimal)dr["sellPrice"];
				sydania_SellOrHireCarportInfo.CarportRemark=(string)dr["carportRemark"];
				sydania_SellOrHireCarportInfo.Img=(string)dr["img"];
				list.Add(sydania_SellOrHireCarportInfo);
			}
			//*****************end*******************
			return list;
		}
		
		/// <summary>
		/// 得到Cyhy_SellOrHireCarportInfo实体列表。 
		/// </summary>
		public IList<Sydania_SellOrHireCarportInfo> GetSydania_SellOrHireCarportInfoByTransactInfo( int transact)
		{ 
			//*****************begin*******************
			string sqlCommandText = "GetSydania_SellOrHireCarportInfoByTransactInfo";
			SqlParameter[] parameters = 
			{
				new SqlParameter("@transact",transact)
			};
			// Same mapping as the user-keyed list, filtered instead on the transact column.
			DataTable dt=DBHelper.GetTable(sqlCommandText,parameters);
			List<Sydania_SellOrHireCarportInfo> list=new List<Sydania_SellOrHireCarportInfo>();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			Sydania_SellOrHireCarportInfo sydania_SellOrHireCarportInfo;
			foreach(DataRow dr in dt.Rows)
			{
				sydania_SellOrHireCarportInfo=new Sydania_SellOrHireCarportInfo();
				sydania_SellOrHireCarportInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
				sydania_SellOrHireCarportInfo.Transact=transactInfoService.GetTransactInfoById((int)dr["transact"]);
				sydania_SellOrHireCarportInfo.Id=(int)dr["id"];
				sydania_SellOrHireCarportInfo.CarportAddress=(string)dr["carportAddress"];
				sydania_SellOrHireCarportInfo.HirePrice=(decimal)dr["hirePrice"];
				sydania_SellOrHireCarportInfo.SellPrice=(decimal)dr["sellPrice"];
				sydania_SellOrHireCarportInfo.CarportRemark=(string)dr["carportRemark"];
				sydania_SellOrHireCarportInfo.Img=(string)dr["img"];
				list.Add(sydania_SellOrHireCarportInfo);
			}
			//*****************end*******************
			return list;
		}
		
		
		/// <summary>
		/// 得到所有Cyhy_SellOrHireCarportInfo实体。 
		/// </summary>
		/// <returns>Sydania_SellOrHireCarportInfo</returns>
		public IList<Sydania_SellOrHireCarportInfo> GetSydania_SellOrHireCarportInfos()
		{ 
			//*****************begin*******************
			string sqlCommandText = "GetSydania_SellOrHireCarportInfos";
			// An empty array is passed rather than null, so DBHelper gets a valid, zero-length
			// parameter list.
			SqlParameter[] parameters = 
			{	
			};
			// Every listing is returned, and each row still costs two linked lookups, so the time
			// for this call grows with the table size.
			DataTable dt=DBHelper.GetTable(sqlCommandText,parameters);
			List<Sydania_SellOrHireCarportInfo> list=new List<Sydania_SellOrHireCarportInfo>();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			Sydania_SellOrHireCarportInfo sydania_SellOrHireCarportInfo;
			foreach(DataRow dr in dt.Rows)
			{
				sydania_SellOrHireCarportInfo=new Sydania_SellOrHireCarportInfo();
				sydania_SellOrHireCarportInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
				sydania_SellOrHireCarportInfo.Transact=transactInfoService.GetTransactInfoById((int)dr["transact"]);
				sydania_SellOrHireCarportInfo.Id=(int)dr["id"];
				sydania_SellOrHireCarportInfo.CarportAddress=(string)dr["carportAddress"];
				sydania_SellOrHireCarportInfo.HirePrice=(decimal)dr["hirePrice"];
				sydania_SellOrHireCarportInfo.SellPrice=(decimal)dr["sellPrice"];
				sydania_SellOrHireCarportInfo.CarportRemark=(string)dr["carportRemark"];
				sydania_SellOrHireCarportInfo.Img=(string)dr["img"];
				list.Add(sydania_SellOrHireCarportInfo);
			}
			//*****************end*******************
			return list;
		}

		/// <summary>
		/// 分页及模糊查询,获得数据列表。
		/// </summary>
		/// <param name="pageIndex">当前页</param>
		/// <param name="pageSize">每页显示条数</param>
		/// <param name="count">总数量</param>
		/// <returns>Sydania_SellOrHireCarportInfo</returns>
		public IList<Sydania_SellOrHireCarportInfo> GetSydania_SellOrHireCarportInfoByPages(int pageIndex, int pageSize,out int count)
		{ 
			//*****************begin*******************
			string sqlCommandText = "GetSydania_SellOrHireCarportInfoByPages";
			// The count parameter gets no value going in. Its DbType is set to Int32 so the output
			// value comes back as an integer.
			SqlParameter countPara=new SqlParameter();
			countPara.DbType=DbType.Int32;
			countPara.ParameterName="@count";
			// Marking the parameter as Output makes ADO.NET copy the command's value into
			// countPara.Value once the command has finished. countPara is the third array element,
			// which is why the count is later read from parameters[2].
			countPara.Direction=ParameterDirection.Output;
			SqlParameter[] parameters = 
			{	
				new SqlParameter("@pageIndex",pageIndex),
				new SqlParameter("@pageSize",pageSize),
				countPara
			};
			// The count is read only after this call and the mapping loop have finished, when the
			// output value is available. A DBNull count gives an empty string and makes int.Parse
			// throw FormatException. The count can be larger than the number of rows in the
			// returned page, because the list holds only one page.
			DataTable dt=DBHelper.GetTable(sqlCommandText,parameters);
			List<Sydania_SellOrHireCarportInfo> list=new List<Sydania_SellOrHireCarportInfo>();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			Sydania_SellOrHireCarportInfo sydania_SellOrHireCarportInfo;
			// pageIndex and pageSize are passed on unchecked. How they become a row range is left
			// entirely to the database command.
			foreach(DataRow dr in dt.Rows)
			{
				sydania_SellOrHireCarportInfo=new Sydania_SellOrHireCarportInfo();
				sydania_SellOrHireCarportInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
				sydania_SellOrHireCarportInfo.Transact=transactInfoService.GetTransactInfoById((int)dr["transact"]);
				sydania_SellOrHireCarportInfo.Id=(int)dr["id"];
				sydania_SellOrHireCarportInfo.CarportAddress=(string)dr["carportAddress"];
				sydania_SellOrHireCarportInfo.HirePrice=(decimal)dr["hirePrice"];
				sydania_SellOrHireCarportInfo.SellPrice=(decimal)dr["sellPrice"];
				sydania_SellOrHireCarportInfo.CarportRemark=(string)dr["carportRemark"];
				sydania_SellOrHireCarportInfo.Img=(string)dr["img"];
				list.Add(sydania_SellOrHireCarportInfo);
			}
			//*****************end*******************
			count = int.Parse(parameters[2].Value.ToString());
			return list;
		}

		/// <summary>
		/// 得到一个Cyhy_SellOrHireCarportInfo实体列表。 
		/// </summary>
		/// <param name="sydania_SellOrHireCarportInfoFields">排序字段</param>
		/// <returns>Sydania_SellOrHireCarportInfo</returns>
		public IList<Sydania_SellOrHireCarportInfo> GetSydania_SellOrHireCarportInfoBySorted(Sydania_SellOrHireCarportInfoFields sydania_SellOrHireCarportInfoFields)
		{ 
			//*****************begin*******************
			string sqlCommandText = "GetSydania_SellOrHireCarportInfoBySorted";
			// The sort field is sent as the enum member's name, not its numeric value. A value
			// that is not a defined member has no name, so its number goes as text, for example
			// "7".
			SqlParameter[] parameters = 
			{
				new SqlParameter("@orderField",sydania_SellOrHireCarportInfoFields.ToString())
			};
			// The order of the returned list is exactly the order of the rows in the table, since
			// the loop below neither sorts nor filters.
			DataTable dt=DBHelper.GetTable(sqlCommandText,parameters);
			List<Sydania_SellOrHireCarportInfo> list=new List<Sydania_SellOrHireCarportInfo>();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			Sydania_SellOrHireCarportInfo sydania_SellOrHireCarportInfo;
			foreach(DataRow dr in dt.Rows)
			{
				sydania_SellOrHireCarportInfo=new Sydania_SellOrHireCarportInfo();
				sydania_SellOrHireCarportInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
				sydania_SellOrHireCarportInfo.Transact=transactInfoService.GetTransactInfoById((int)dr["transact"]);
				sydania_SellOrHireCarportInfo.Id=(int)dr["id"];
				sydania_SellOrHireCarportInfo.CarportAddress=(string)dr["carportAddress"];
				sydania_SellOrHireCarportInfo.HirePrice=(decimal)dr["hirePrice"];
				sydania_SellOrHireCarportInfo.SellPrice=(decimal)dr["sellPrice"];
				sydania_SellOrHireCarportInfo.CarportRemark=(string)dr["carportRemark"];
				sydania_SellOrHireCarportInfo.Img=(string)dr["img"];
				list.Add(sydania_SellOrHireCarportInfo);
			}
			//*****************end*******************
			return list;
		}

		/// <summary>
		/// 得到一个Cyhy_SellOrHireCarportInfo实体列表。 
		/// </summary>
		/// <param name="sydania_SellOrHireCarportInfoFields">排序字段</param>
		/// <param name="sortOrderEnum">排序顺序</param>
		/// <returns>Sydania_SellOrHireCarportInfo</returns>
		public IList<Sydania_SellOrHireCarportInfo> GetSydania_SellOrHireCarportInfoBySortedAndOrder(Sydania_SellOrHireCarportInfoFields sydania_SellOrHireCarportInfoFields, SortOrderEnum sortOrderEnum)
		{ 
			//*****************begin*******************
			string sqlCommandText = "GetSydania_SellOrHireCarportInfoBySortedAndOrder";
			// Both enums go as their member names. Note the parameter name @SortOrderEnum, which
			// the command must declare with that exact name.
			SqlParameter[] parameters = 
			{
				new SqlParameter("@orderField",sydania_SellOrHireCarportInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
			};
			DataTable dt=DBHelper.GetTable(sqlCommandText,parameters);
			List<Sydania_SellOrHireCarportInfo> list=new List<Sydania_SellOrHireCarportInfo>();
			SydaniaUserInfoService sydaniaUserInfoService = new SydaniaUserInfoService();
			TransactInfoService transactInfoService = new TransactInfoService();
			Sydania_SellOrHireCarportInfo sydania_SellOrHireCarportInfo;
			// Mapping and the per-row lookups are the same as in the other list methods, so the
			// sort order set by the command is kept in the returned list.
			foreach(DataRow dr in dt.Rows)
			{
				sydania_SellOrHireCarportInfo=new Sydania_SellOrHireCarportInfo();
				sydania_SellOrHireCarportInfo.Sydania=sydaniaUserInfoService.GetSydaniaUserInfoById((int)dr["sydania"]);
				sydania_SellOrHireCarportInfo.Transact=transactInfoService.GetTransactInfoById((int)dr["transact"]);
				sydania_SellOrHireCarportInfo.Id=(int)dr["id"];
				sydania_SellOrHireCarportInfo.CarportAddress=(string)dr["carportAddress"];
				sydania_SellOrHireCarportInfo.HirePrice=(decimal)dr["hirePrice"];
				sydania_SellOrHireCarportInfo.SellPrice=(decimal)dr["sellPrice"];
				sydania_SellOrHireCarportInfo.CarportRemark=(string)dr["carportRemark"];
				sydania_SellOrHireCarportInfo.Img=(string)dr["img"];
				list.Add(sydania_SellOrHireCarportInfo);
			}
			//*****************end*******************
			return list;
		}
	}
}

//C#后台服务器接口处理者实现类


using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Model;
using IDAL;




namespace SQLServerDAL
{
	    /// <summary>
		/// 业务逻辑数据访问层CyhyUserInfoService类的SQLServer实现
		/// </summary>

	/// <summary>
	/// SydaniaUserInfoService的DAL实现类，SydaniaUserInfoService的所有的DB方法在该实现类里
	/// </summary>
	public class SydaniaUserInfoService : ISydaniaUserInfoService
	{
		   
				/// <summary>
				/// 添加新纪录CyhyUserInfo
				/// </summary>
				/// <param name="sydaniaUserInfo">这个是要插入的CyhyUserInfo实体数据</param> 
				/// <returns>返回CyhyUserInfo</returns>
				public Model.SydaniaUserInfo AddSydaniaUserInfo(Model.SydaniaUserInfo sydaniaUserInfo)
				{
						     //SQLServer存储过程名
		             string cmdText = "AddSydaniaUserInfo";
			         // Parameter names must match the ones declared by the procedure
			         // "AddSydaniaUserInfo". Province, City, Mo_Admin and Area must not be null,
			         // because their Id is read directly.
			         SqlParameter[] parameters = {
						 new SqlParameter("@province", sydaniaUserInfo.Province.Id),
						 new SqlParameter("@city", sydaniaUserInfo.City.Id),
						 new SqlParameter("@mo_Admin", sydaniaUserInfo.Mo_Admin.Id),
						 new SqlParameter("@area", sydaniaUserInfo.Area.Id),
						 new SqlParameter("@xingming", sydaniaUserInfo.Xingming),
						 new SqlParameter("@sex", sydaniaUserInfo.Sex),
						 new SqlParameter("@dizhi", sydaniaUserInfo.Dizhi),
						 new SqlParameter("@lxfs", sydaniaUserInfo.Lxfs),
						 new SqlParameter("@age", sydaniaUserInfo.Age),
						 new SqlParameter("@nickname", sydaniaUserInfo.Nickname),
						 new SqlParameter("@xingxianglogo", sydaniaUserInfo.Xingxianglogo),
						 new SqlParameter("@bozhujiyu", sydaniaUserInfo.Bozhujiyu),
						 new SqlParameter("@blogclick", sydaniaUserInfo.Blogclick)
					};
					// GetScalar returns one value from the procedure, and that value is used as
					// the new record's id. It is turned into text and then parsed, so any integer
					// type works: a boxed 42 becomes "42" and then 42. A null result makes
					// ToString throw NullReferenceException, and text that is not a whole number
					// makes int.Parse throw FormatException.
					object result=DBHelper.GetScalar(cmdText, parameters);
					// The entity passed in is changed in place and the same reference is returned,
					// so the caller's own object carries the new Id afterwards.
					sydaniaUserInfo.Id = int.Parse(result.ToString());
					return sydaniaUserInfo;
				}
				   
				/// <summary>
				/// 添加新纪录CyhyUserInfo
				/// </summary>
				/// <returns>返回CyhyUserInfo</returns>
				public Model.SydaniaUserInfo AddSydaniaUserInfo(int province, int city, int mo_Admin, int area, string xingming, bool sex, string dizhi, string lxfs, int age, string nickname, string xingxianglogo, string bozhujiyu, int blogclick)
				{
						     //SQLServer存储过程名
		             string cmdText = "AddSydaniaUserInfo";
			         // Both overloads use the same thirteen parameters with the same names and
			         // order, because both run the same procedure. A parameter added to one list
			         // must also be added to the other.
			         SqlParameter[] parameters = {
						 new SqlParameter("@province", province),
						 new SqlParameter("@city", city),
						 new SqlParameter("@mo_Admin", mo_Admin),
						 new SqlParameter("@area", area),
						 new SqlParameter("@xingming", xingming),
						 new SqlParameter("@sex", sex),
						 new SqlParameter("@dizhi", dizhi),
						 new SqlParameter("@lxfs", lxfs),
						 new SqlParameter("@age", age),
						 new SqlParameter("@nickname", nickname),
						 new SqlParameter("@xingxianglogo", xingxianglogo),
						 new SqlParameter("@bozhujiyu", bozhujiyu),
						 new SqlParameter("@blogclick", blogclick)
					};
					// Unlike the entity overload, this one builds the entity it returns from the
					// raw arguments. That is why the four related objects have to be fetched by id
					// before it can be returned.
					Model.SydaniaUserInfo model=new Model.SydaniaUserInfo();
					// A new service object is created for each related type on every call. Nothing
					// is kept or shared between calls.
					ProvinceInfoService provinceInfoService=new ProvinceInfoService();
					CityInfoService cityInfoService=new CityInfoService();
					Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
					AreaInfoService areaInfoService=new AreaInfoService();
					
					// These four lookups run before the insert, so an exception from any of them
					// ends the method before anything is written. Nothing here checks that an id
					// refers to an existing row; the model holds whatever each lookup returns.
					model.Province=provinceInfoService.GetProvinceInfoById(province);
					model.City=cityInfoService.GetCityInfoById(city);
					model.Mo_Admin=mo_AdminInfoService.GetMo_AdminInfoById(mo_Admin);
					model.Area=areaInfoService.GetAreaInfoById(area);
					model.Xingming=xingming;
					model.Sex=sex;
					model.Dizhi=dizhi;
					model.Lxfs=lxfs;
					model.Age=age;
					model.Nickname=nickname;
					model.Xingxianglogo=xingxianglogo;
					model.Bozhujiyu=bozhujiyu;
					model.Blogclick=blogclick;
					// The insert runs only after the model is filled in, and Id is the last field
					// set. If GetScalar or the parse throws, the model, complete except for Id, is
					// never returned.
					object result=DBHelper.GetScalar(cmdText, parameters);
					// The value is parsed the same way as in the entity overload, so the same null
					// and format rules apply to what the procedure returns.
					model.Id = int.Parse(result.ToString());
					return model;
				}
				
				/// <summary>
				/// 更新一条数据CyhyUserInfo
				/// </summary>
				/// <param name="sydaniaUserInfo">这个是要更新的CyhyUserInfo实体数据</param> 
				/// <returns>返回影响行数</returns>
				public int UpdateSydaniaUserInfo(Model.SydaniaUserInfo sydaniaUserInfo)
				{
						     //SQLServer存储过程名
		             string cmdText = "UpdateSydaniaUserInfo";
			         // This list matches the insert list except for the leading @id, which picks
			         // the record to change. All thirteen data fields are sent on every call, not
			         // only the changed ones. Province, City, Mo_Admin and Area are dereferenced
			         // here too, so they must be non-null, as for the insert.
			         SqlParameter[] parameters = {
						 new SqlParameter("@id", sydaniaUserInfo.Id),
						 new SqlParameter("@province", sydaniaUserInfo.Province.Id),
						 new SqlParameter("@city", sydaniaUserInfo.City.Id),
						 new SqlParameter("@mo_Admin", sydaniaUserInfo.Mo_Admin.Id),
						 new SqlParameter("@area", sydaniaUserInfo.Area.Id),
						 new SqlParameter("@xingming", sydaniaUserInfo.Xingming),
						 new SqlParameter("@sex", sydaniaUserInfo.Sex),
						 new SqlParameter("@dizhi", sydaniaUserInfo.Dizhi),
						 new SqlParameter("@lxfs", sydaniaUserInfo.Lxfs),
						 new SqlParameter("@age", sydaniaUserInfo.Age),
						 new SqlParameter("@nickname", sydaniaUserInfo.Nickname),
						 new SqlParameter("@xingxianglogo", sydaniaUserInfo.Xingxianglogo),
						 new SqlParameter("@bozhujiyu", sydaniaUserInfo.Bozhujiyu),
						 new SqlParameter("@blogclick", sydaniaUserInfo.Blogclick)
					};
					// The count from ExecuteCommand is returned unchanged. Nothing here checks
					// that exactly one row changed, so a caller that needs that must test the
					// value itself.
					int rowAffected=DBHelper.ExecuteCommand(cmdText, parameters);
					return rowAffected;
				}
				   
				/// <summary>
				/// 更新一条数据CyhyUserInfo
				/// </summary>
				/// <returns>返回影响行数</returns>
				public int UpdateSydaniaUserInfo(int id, int province, int city, int mo_Admin, int area, string xingming, bool sex, string dizhi, string lxfs, int age, string nickname, string xingxianglogo, string bozhujiyu, int blogclick)
				{
						     //SQLServer存储过程名
		             string cmdText = "UpdateSydaniaUserInfo";
			         // This list must stay in step with the entity overload of UpdateSydaniaUserInfo,
			         // since both call the same procedure.
			         SqlParameter[] parameters = {
						 new SqlParameter("@id", id),
						 new SqlParameter("@province", province),
						 new SqlParameter("@city", city),
						 new SqlParameter("@mo_Admin", mo_Admin),
						 new SqlParameter("@area", area),
						 new SqlParameter("@xingming", xingming),
						 new SqlParameter("@sex", sex),
						 new SqlParameter("@dizhi", dizhi),
						 new SqlParameter("@lxfs", lxfs),
						 new SqlParameter("@age", age),
						 new SqlParameter("@nickname", nickname),
						 new SqlParameter("@xingxianglogo", xingxianglogo),
						 new SqlParameter("@bozhujiyu", bozhujiyu),
						 new SqlParameter("@blogclick", blogclick)
					};
					// This uses the same procedure and returns the affected-row count the same way
					// as the entity overload. The two overloads differ only in where the values
					// come from.
					int rowAffected=DBHelper.ExecuteCommand(cmdText, parameters);
					return rowAffected;				
				}
		   				
		   		/// <summary>
				/// 删除一条数据CyhyUserInfo
				/// </summary>
				public int DeleteSydaniaUserInfoById(int id)
				{
		            //SQLServer存储过程名
		             string cmdText = "DeleteSydaniaUserInfoById";
			         // Only the key is sent, and no related service is called. Any effect on
			         // linked province, city, Mo_Admin or area rows is therefore up to the
			         // procedure.
			         SqlParameter[] parameters = {
						 new SqlParameter("@id", id)
					};
					int rowAffected=DBHelper.ExecuteCommand(cmdText, parameters);
					return rowAffected;
				}
		
		   		/// <summary>
				/// 按照外键（模型ProvinceInfo类的属性）删除记录CyhyUserInfo
				/// </summary>		
				public int DeleteSydaniaUserInfoByProvinceInfo(int province)
				{
		            //SQLServer存储过程名
		             string cmdText = "DeleteSydaniaUserInfoByProvinceInfo";
			         // The value is a ProvinceInfo id, not a SydaniaUserInfo id. Because the call
			         // is keyed on the foreign key, the returned count can cover several records
			         // at once.
			         SqlParameter[] parameters = {
						 new SqlParameter("@province", province)
					};
					int rowAffected=DBHelper.ExecuteCommand(cmdText, parameters);
					return rowAffected;
				}
		   		/// <summary>
				/// 按照外键（模型CityInfo类的属性）删除记录CyhyUserInfo
				/// </summary>		
				public int DeleteSydaniaUserInfoByCityInfo(int city)
				{
		            //SQLServer存储过程名
		             string cmdText = "DeleteSydaniaUserInfoByCityInfo";
			         // As in the province variant, the argument is a CityInfo id. Passing a
			         // SydaniaUserInfo id here by mistake would match against the city key
			         // instead.
			         SqlParameter[] parameters = {
						 new SqlParameter("@city", city)
					};
					int rowAffected=DBHelper.ExecuteCommand(cmdText, parameters);
					return rowAffected;
				}
		   		/// <summary>
				/// 按照外键（模型Mo_AdminInfo类的属性）删除记录CyhyUserInfo
				/// </summary>		
				public int DeleteSydaniaUserInfoByMo_AdminInfo(int mo_Admin)
				{
		            //SQLServer存储过程名
		             string cmdText = "DeleteSydaniaUserInfoByMo_AdminInfo";
			         // This takes a Mo_AdminInfo id. The number returned is however many records
			         // ExecuteCommand reports as affected for that key.
			         SqlParameter[] parameters = {
						 new SqlParameter("@mo_Admin", mo_Admin)
					};
					int rowAffected=DBHelper.ExecuteCommand(cmdText, parameters);
					return rowAffected;
				}
		   		/// <summary>
				/// 按照外键（模型AreaInfo类的属性）删除记录CyhyUserInfo
				/// </summary>		
				public int DeleteSydaniaUserInfoByAreaInfo(int area)
				{
		            //SQLServer存储过程名
		             string cmdText = "DeleteSydaniaUserInfoByAreaInfo";
			         // This is the area case of the four foreign-key deletes. Each of them sends a
			         // single parameter and returns the affected-row count unchanged.
			         SqlParameter[] parameters = {
						 new SqlParameter("@area", area)
					};
					int rowAffected=DBHelper.ExecuteCommand(cmdText, parameters);
					return rowAffected;
				}
		   
		   
				/// <summary>
				/// 查询一条CyhyUserInfo记录
				/// </summary>
				/// <param name="id"> id</param>
				/// <returns>SydaniaUserInfo</returns>
				public Model.SydaniaUserInfo GetSydaniaUserInfoById(int id)
				{
			            //SQLServer存储过程名 
		                string cmdText = "GetSydaniaUserInfoById";
					    // Only the record id is sent. The result set must have columns named
					    // exactly as read below, because every value is read from the row by
					    // column name.
					    SqlParameter[] parameters = {
										new SqlParameter("@id", id)
									};
					    DataTable dt = DBHelper.GetTable(cmdText,parameters);
						// An id with no match gives null rather than an exception, so callers must
						// check for null. The list methods below return an empty list instead.
						if (dt.Rows.Count == 0)
						{
							return null;
						}
					
						// The services are created only after a row is found, so a missing id
						// costs just the one query.
						Model.SydaniaUserInfo sydaniaUserInfo=new Model.SydaniaUserInfo();
						ProvinceInfoService provinceInfoService=new ProvinceInfoService();
						CityInfoService cityInfoService=new CityInfoService();
						Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
						AreaInfoService areaInfoService=new AreaInfoService();
						
						// Only the first row is read; if the procedure ever returned more than one
						// row, the others would be ignored.
						DataRow row = dt.Rows[0];
						// Each foreign-key column is unboxed with (int), which needs an Int32. A
						// DBNull, or a smallint or bigint column that arrives as Int16 or Int64,
						// throws InvalidCastException. Each of these four assignments also makes a
						// further call into another service.
						sydaniaUserInfo.Province=provinceInfoService.GetProvinceInfoById((int)row["province"]);
						sydaniaUserInfo.City=cityInfoService.GetCityInfoById((int)row["city"]);
						sydaniaUserInfo.Mo_Admin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
						sydaniaUserInfo.Area=areaInfoService.GetAreaInfoById((int)row["area"]);
						sydaniaUserInfo.Id = (int)row["id"];
						// The (string) casts accept an empty string but throw InvalidCastException
						// on DBNull, so these text columns must hold a value in every row read.
						sydaniaUserInfo.Xingming =(string)row["xingming"];
						// (bool) needs the column to arrive as a Boolean, as an SQL bit column
						// does. An int column holding 0 or 1 would not unbox to bool.
						sydaniaUserInfo.Sex = (bool)row["sex"];
						sydaniaUserInfo.Dizhi =(string)row["dizhi"];
						sydaniaUserInfo.Lxfs =(string)row["lxfs"];
						sydaniaUserInfo.Age = (int)row["age"];
						sydaniaUserInfo.Nickname =(string)row["nickname"];
						sydaniaUserInfo.Xingxianglogo =(string)row["xingxianglogo"];
						sydaniaUserInfo.Bozhujiyu =(string)row["bozhujiyu"];
						sydaniaUserInfo.Blogclick = (int)row["blogclick"];
						return sydaniaUserInfo;					
				}
				
				
				/// <summary>
				/// 按照外键（模型ProvinceInfo类的属性）查询记录CyhyUserInfo
				/// </summary>
	
				public IList<Model.SydaniaUserInfo> GetSydaniaUserInfoByProvinceInfo(int province)
				{
						     //SQLServer存储过程名
		             string cmdText = "GetSydaniaUserInfoByProvinceInfo";
			         SqlParameter[] parameters = {
						 new SqlParameter("@province", province)
					};
					DataTable dt=DBHelper.GetTable(cmdText, parameters);
					
					// The list is created before the loop, so a province with no records gives an
					// empty list, never null.
					IList<Model.SydaniaUserInfo> sydaniaUserInfoList=new List<Model.SydaniaUserInfo>();
					// The four services are created once and reused for every row. The mapping
					// still costs four lookups per row, so 25 rows mean the query plus 100 lookup
					// calls.
					ProvinceInfoService provinceInfoService=new ProvinceInfoService();
						CityInfoService cityInfoService=new CityInfoService();
						Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
						AreaInfoService areaInfoService=new AreaInfoService();
					
					// The variable is declared outside the loop, but it gets a new instance at the
					// start of each pass. Reusing one instance would fill the list with references
					// to a single object holding the last row.
					Model.SydaniaUserInfo sydaniaUserInfo;
					foreach (DataRow row in dt.Rows)
					{
						sydaniaUserInfo=new Model.SydaniaUserInfo();
						
						// The mapping is the same as in GetSydaniaUserInfoById, with the same
						// casting rules. A DBNull or non-Int32 key in any row throws and aborts
						// the whole list, not just that row.
						sydaniaUserInfo.Province=provinceInfoService.GetProvinceInfoById((int)row["province"]);
						sydaniaUserInfo.City=cityInfoService.GetCityInfoById((int)row["city"]);
						sydaniaUserInfo.Mo_Admin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
						sydaniaUserInfo.Area=areaInfoService.GetAreaInfoById((int)row["area"]);
						sydaniaUserInfo.Id = (int)row["id"];
						sydaniaUserInfo.Xingming =(string)row["xingming"];
						sydaniaUserInfo.Sex = (bool)row["sex"];
						sydaniaUserInfo.Dizhi =(string)row["dizhi"];
						sydaniaUserInfo.Lxfs =(string)row["lxfs"];
						sydaniaUserInfo.Age = (int)row["age"];
						sydaniaUserInfo.Nickname =(string)row["nickname"];
						sydaniaUserInfo.Xingxianglogo =(string)row["xingxianglogo"];
						sydaniaUserInfo.Bozhujiyu =(string)row["bozhujiyu"];
						sydaniaUserInfo.Blogclick = (int)row["blogclick"];
						
						// Rows are added in the order the procedure returns them; nothing here
						// sorts them.
						sydaniaUserInfoList.Add(sydaniaUserInfo);
					}
					return sydaniaUserInfoList;
				}
				/// <summary>
				/// 按照外键（模型CityInfo类的属性）查询记录CyhyUserInfo
				/// </summary>
	
				public IList<Model.SydaniaUserInfo> GetSydaniaUserInfoByCityInfo(int city)
				{
						     //SQLServer存储过程名
		             string cmdText = "GetSydaniaUserInfoByCityInfo";
			         // The records are filtered by city id. The mapping below is a copy of the
			         // province version, so a column change has to be made in every copy,
			         // including GetSydaniaUserInfoById.
			         SqlParameter[] parameters = {
						 new SqlParameter("@city", city)
					};
					DataTable dt=DBHelper.GetTable(cmdText, parameters);
					
					IList<Model.SydaniaUserInfo> sydaniaUserInfoList=new List<Model.SydaniaUserInfo>();
					ProvinceInfoService provinceInfoService=new ProvinceInfoService();
						CityInfoService cityInfoService=new CityInfoService();
						Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
						AreaInfoService areaInfoService=new AreaInfoService();
					
					Model.SydaniaUserInfo sydaniaUserInfo;
					// An empty result skips the loop, and the method returns the empty list
					// created above.
					foreach (DataRow row in dt.Rows)
					{
						sydaniaUserInfo=new Model.SydaniaUserInfo();
						
						sydaniaUserInfo.Province=provinceInfoService.GetProvinceInfoById((int)row["province"]);
						sydaniaUserInfo.City=cityInfoService.GetCityInfoById((int)row["city"]);
						sydaniaUserInfo.Mo_Admin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
						sydaniaUserInfo.Area=areaInfoService.GetAreaInfoById((int)row["area"]);
						sydaniaUserInfo.Id = (int)row["id"];
						sydaniaUserInfo.Xingming =(string)row["xingming"];
						sydaniaUserInfo.Sex = (bool)row["sex"];
						sydaniaUserInfo.Dizhi =(string)row["dizhi"];
						sydaniaUserInfo.Lxfs =(string)row["lxfs"];
						sydaniaUserInfo.Age = (int)row["age"];
						sydaniaUserInfo.Nickname =(string)row["nickname"];
						sydaniaUserInfo.Xingxianglogo =(string)row["xingxianglogo"];
						sydaniaUserInfo.Bozhujiyu =(string)row["bozhujiyu"];
						sydaniaUserInfo.Blogclick = (int)row["blogclick"];
						
						sydaniaUserInfoList.Add(sydaniaUserInfo);
					}
					return sydaniaUserInfoList;
				}
				/// <summary>
				/// 按照外键（模型Mo_AdminInfo类的属性）查询记录CyhyUserInfo
				/// </summary>
	
				public IList<Model.SydaniaUserInfo> GetSydaniaUserInfoByMo_AdminInfo(int mo_Admin)
				{
						     //SQLServer存储过程名
		             string cmdText = "GetSydaniaUserInfoByMo_AdminInfo";
			         // The records are filtered by Mo_AdminInfo id. The parameter name matches the
			         // one used by the insert, update and delete calls for the same key.
			         SqlParameter[] parameters = {
						 new SqlParameter("@mo_Admin", mo_Admin)
					};
					DataTable dt=DBHelper.GetTable(cmdText, parameters);
					
					IList<Model.SydaniaUserInfo> sydaniaUserInfoList=new List<Model.SydaniaUserInfo>();
					ProvinceInfoService provinceInfoService=new ProvinceInfoService();
						CityInfoService cityInfoService=new CityInfoService();
						Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
						AreaInfoService areaInfoService=new AreaInfoService();
					
					Model.SydaniaUserInfo sydaniaUserInfo;
					// Each pass builds a separate entity and fetches its four related objects,
					// even when several rows share the same Mo_AdminInfo id.
					foreach (DataRow row in dt.Rows)
					{
						sydaniaUserInfo=new Model.SydaniaUserInfo();
						
						sydaniaUserInfo.Province=provinceInfoService.GetProvinceInfoById((int)row["province"]);
						sydaniaUserInfo.City=cityInfoService.GetCityInfoById((int)row["city"]);
						sydaniaUserInfo.Mo_Admin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
						sydaniaUserInfo.Area=areaInfoService.GetAreaInfoById((int)row["area"]);
						sydaniaUserInfo.Id = (int)row["id"];
						sydaniaUserInfo.Xingming =(string)row["xingming"];
						sydaniaUserInfo.Sex = (bool)row["sex"];
						sydaniaUserInfo.Dizhi =(string)row["dizhi"];
						sydaniaUserInfo.Lxfs =(string)row["lxfs"];
						sydaniaUserInfo.Age = (int)row["age"];
						sydaniaUserInfo.Nickname =(string)row["nickname"];
						sydaniaUserInfo.Xingxianglogo =(string)row["xingxianglogo"];
						sydaniaUserInfo.Bozhujiyu =(string)row["bozhujiyu"];
						sydaniaUserInfo.Blogclick = (int)row["blogclick"];
						
						sydaniaUserInfoList.Add(sydaniaUserInfo);
					}
					return sydaniaUserInfoList;
				}
				/// <summary>
				/// 按照外键（模型AreaInfo类的属性）查询记录CyhyUserInfo
				/// </summary>
	
				public IList<Model.SydaniaUserInfo> GetSydaniaUserInfoByAreaInfo(int area)
				{
						     //SQLServer存储过程名
		             string cmdText = "GetSydaniaUserInfoByAreaInfo";
			         // The records are filtered by area id. Everything after the query is the same
			         // row-to-entity mapping used by the other list methods.
			         SqlParameter[] parameters = {
						 new SqlParameter("@area", area)
					};
					DataTable dt=DBHelper.GetTable(cmdText, parameters);
					
					IList<Model.SydaniaUserInfo> sydaniaUserInfoList=new List<Model.SydaniaUserInfo>();
					ProvinceInfoService provinceInfoService=new ProvinceInfoService();
						CityInfoService cityInfoService=new CityInfoService();
						Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
						AreaInfoService areaInfoService=new AreaInfoService();
					
					Model.SydaniaUserInfo sydaniaUserInfo;
					// A row whose column types differ from the expected casts stops the whole call
					// with InvalidCastException. No partial list is returned.
					foreach (DataRow row in dt.Rows)
					{
						sydaniaUserInfo=new Model.SydaniaUserInfo();
						
						sydaniaUserInfo.Province=provinceInfoService.GetProvinceInfoById((int)row["province"]);
						sydaniaUserInfo.City=cityInfoService.GetCityInfoById((int)row["city"]);
						sydaniaUserInfo.Mo_Admin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
						sydaniaUserInfo.Area=areaInfoService.GetAreaInfoById((int)row["area"]);
						sydaniaUserInfo.Id = (int)row["id"];
						sydaniaUserInfo.Xingming =(string)row["xingming"];
						sydaniaUserInfo.Sex = (bool)row["sex"];
						sydaniaUserInfo.Dizhi =(string)row["dizhi"];
						sydaniaUserInfo.Lxfs =(string)row["lxfs"];
						sydaniaUserInfo.Age = (int)row["age"];
						sydaniaUserInfo.Nickname =(string)row["nickname"];
						sydaniaUserInfo.Xingxianglogo =(string)row["xingxianglogo"];
						sydaniaUserInfo.Bozhujiyu =(string)row["bozhujiyu"];
						sydaniaUserInfo.Blogclick = (int)row["blogclick"];
						
						sydaniaUserInfoList.Add(sydaniaUserInfo);
					}
					return sydaniaUserInfoList;
				}
						   
		    
		   
		   		/// <summary>
				/// 查询所有CyhyUserInfo记录
				/// </summary>
				/// <returns>IList<SydaniaUserInfo></returns>
				public IList<Model.SydaniaUserInfo> GetSydaniaUserInfos()
				{
						     //SQLServer存储过程名
		             string cmdText = "GetSydaniaUserInfos";
			         // An empty parameter array is still passed, so GetTable is called the same
			         // way as everywhere else. No filter value is sent.
			         SqlParameter[] parameters = {};
					DataTable dt=DBHelper.GetTable(cmdText, parameters);
					
					IList<Model.SydaniaUserInfo> sydaniaUserInfoList=new List<Model.SydaniaUserInfo>();
					ProvinceInfoService provinceInfoService=new ProvinceInfoService();
						CityInfoService cityInfoService=new CityInfoService();
						Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
						AreaInfoService areaInfoService=new AreaInfoService();
					
					Model.SydaniaUserInfo sydaniaUserInfo;
					// On a large table, the per-row lookups far outnumber the single query: 1,000
					// rows mean 4,000 lookup calls.
					foreach (DataRow row in dt.Rows)
					{
						sydaniaUserInfo=new Model.SydaniaUserInfo();
						
						sydaniaUserInfo.Province=provinceInfoService.GetProvinceInfoById((int)row["province"]);
						sydaniaUserInfo.City=cityInfoService.GetCityInfoById((int)row["city"]);
						sydaniaUserInfo.Mo_Admin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
						sydaniaUserInfo.Area=areaInfoService.GetAreaInfoById((int)row["area"]);
						sydaniaUserInfo.Id = (int)row["id"];
						sydaniaUserInfo.Xingming =(string)row["xingming"];
						sydaniaUserInfo.Sex = (bool)row["sex"];
						sydaniaUserInfo.Dizhi =(string)row["dizhi"];
						sydaniaUserInfo.Lxfs =(string)row["lxfs"];
						sydaniaUserInfo.Age = (int)row["age"];
						sydaniaUserInfo.Nickname =(string)row["nickname"];
						sydaniaUserInfo.Xingxianglogo =(string)row["xingxianglogo"];
						sydaniaUserInfo.Bozhujiyu =(string)row["bozhujiyu"];
						sydaniaUserInfo.Blogclick = (int)row["blogclick"];
						
						sydaniaUserInfoList.Add(sydaniaUserInfo);
					}
					return sydaniaUserInfoList;
				}
				
				
				/// <summary>
				/// 分页查询CyhyUserInfo
				/// </summary>
				/// <param name="pageIndex">页码索引</param>
				/// <param name="pageSize">页面大小</param>
				/// <param name="count">out返回,总记录数</param>
				/// <returns>IList<SydaniaUserInfo></returns>
				public IList<Model.SydaniaUserInfo> GetSydaniaUserInfoByPages(int pageIndex, int pageSize, out int count)
				{
						     //SQLServer存储过程名
		             string cmdText = "GetSydaniaUserInfoByPages";
			         // The third parameter has no input value, only an Int32 type and Output
			         // direction, and it receives the total. Its position matters, because the
			         // total is read back as parameters[2]. Putting another parameter before it
			         // would read the wrong one.
			         SqlParameter[] parameters = {
						new SqlParameter("@pageIndex", pageIndex),
						new SqlParameter("@pageSize",pageSize),
						new SqlParameter()
						{
							DbType = DbType.Int32,
							ParameterName = "@count",
							Direction = ParameterDirection.Output
						}
					};
					// The page rows and the total both come from this single call, and the total
					// is read only after it returns.
					DataTable dt=DBHelper.GetTable(cmdText, parameters);
					
					IList<Model.SydaniaUserInfo> sydaniaUserInfoList=new List<Model.SydaniaUserInfo>();
					ProvinceInfoService provinceInfoService=new ProvinceInfoService();
						CityInfoService cityInfoService=new CityInfoService();
						Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
						AreaInfoService areaInfoService=new AreaInfoService();
					
					Model.SydaniaUserInfo sydaniaUserInfo;
					// Only the rows of the current page are mapped, so a page of 20 rows costs 80
					// lookups.
					foreach (DataRow row in dt.Rows)
					{
						sydaniaUserInfo=new Model.SydaniaUserInfo();
						
						sydaniaUserInfo.Province=provinceInfoService.GetProvinceInfoById((int)row["province"]);
						sydaniaUserInfo.City=cityInfoService.GetCityInfoById((int)row["city"]);
						sydaniaUserInfo.Mo_Admin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
						sydaniaUserInfo.Area=areaInfoService.GetAreaInfoById((int)row["area"]);
						sydaniaUserInfo.Id = (int)row["id"];
						sydaniaUserInfo.Xingming =(string)row["xingming"];
						sydaniaUserInfo.Sex = (bool)row["sex"];
						sydaniaUserInfo.Dizhi =(string)row["dizhi"];
						sydaniaUserInfo.Lxfs =(string)row["lxfs"];
						sydaniaUserInfo.Age = (int)row["age"];
						sydaniaUserInfo.Nickname =(string)row["nickname"];
						sydaniaUserInfo.Xingxianglogo =(string)row["xingxianglogo"];
						sydaniaUserInfo.Bozhujiyu =(string)row["bozhujiyu"];
						sydaniaUserInfo.Blogclick = (int)row["blogclick"];
						
						sydaniaUserInfoList.Add(sydaniaUserInfo);
					}
					// count is the total number of records, not the number of pages. For example,
					// 53 records with pageSize 10 give count 53, and a caller that wants pages
					// computes (53 + 10 - 1) / 10 = 6. If the procedure leaves @count unset,
					// ToString or int.Parse throws.
					count = int.Parse(parameters[2].Value.ToString());
					return sydaniaUserInfoList;
				}
				
				/// <summary>
				/// 单字段排序查询CyhyUserInfo
				/// </summary>
				/// <param name="sydaniaUserInfoFields">排序字段名</param>
				/// <returns>IList<SydaniaUserInfo></returns>
				public IList<Model.SydaniaUserInfo> GetSydaniaUserInfoBySorted(SydaniaUserInfoFields sydaniaUserInfoFields)
				{
						     //SQLServer存储过程名
		             string cmdText = "GetSydaniaUserInfoBySorted";
			         // The enum member's name is sent as text, so renaming a member of
			         // SydaniaUserInfoFields changes the value the procedure receives.
			         SqlParameter[] parameters = {
						 new SqlParameter("@orderField", sydaniaUserInfoFields.ToString())
					};
					// The procedure receives only the field name. No direction is sent, unlike in
					// GetSydaniaUserInfoBySortedAndOrder, so the direction is whatever the
					// procedure applies by default.
					DataTable dt=DBHelper.GetTable(cmdText, parameters);
					
					IList<Model.SydaniaUserInfo> sydaniaUserInfoList=new List<Model.SydaniaUserInfo>();
					ProvinceInfoService provinceInfoService=new ProvinceInfoService();
						CityInfoService cityInfoService=new CityInfoService();
						Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
						AreaInfoService areaInfoService=new AreaInfoService();
					
					Model.SydaniaUserInfo sydaniaUserInfo;
					// Rows keep the order they are returned in, so the sort done by the procedure
					// carries through to the list.
					foreach (DataRow row in dt.Rows)
					{
						sydaniaUserInfo=new Model.SydaniaUserInfo();
						
						sydaniaUserInfo.Province=provinceInfoService.GetProvinceInfoById((int)row["province"]);
						sydaniaUserInfo.City=cityInfoService.GetCityInfoById((int)row["city"]);
						sydaniaUserInfo.Mo_Admin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
						sydaniaUserInfo.Area=areaInfoService.GetAreaInfoById((int)row["area"]);
						sydaniaUserInfo.Id = (int)row["id"];
						sydaniaUserInfo.Xingming =(string)row["xingming"];
						sydaniaUserInfo.Sex = (bool)row["sex"];
						sydaniaUserInfo.Dizhi =(string)row["dizhi"];
						sydaniaUserInfo.Lxfs =(string)row["lxfs"];
						sydaniaUserInfo.Age = (int)row["age"];
						sydaniaUserInfo.Nickname =(string)row["nickname"];
						sydaniaUserInfo.Xingxianglogo =(string)row["xingxianglogo"];
						sydaniaUserInfo.Bozhujiyu =(string)row["bozhujiyu"];
						sydaniaUserInfo.Blogclick = (int)row["blogclick"];
						
						sydaniaUserInfoList.Add(sydaniaUserInfo);
					}
					return sydaniaUserInfoList;
				}
				/// <summary>
				/// 单字段排序查询CyhyUserInfo
				/// </summary>
				/// <param name="sydaniaUserInfoFields">排序字段名</param>
				/// <param name="sortOrderEnum">升序/降序</param>
				/// <returns>IList<SydaniaUserInfo></returns>
				public IList<Model.SydaniaUserInfo> GetSydaniaUserInfoBySortedAndOrder(SydaniaUserInfoFields sydaniaUserInfoFields, SortOrderEnum sortOrderEnum)
				{
						     //SQLServer存储过程名
		             string cmdText = "GetSydaniaUserInfoBySortedAndOrder";
			         // Both enums are sent as their member names. An enum value with no named
			         // member is sent as its digits instead: (SortOrderEnum)7 goes out as "7", and
			         // the procedure receives that as text like any other value.
			         SqlParameter[] parameters = {
						 new SqlParameter("@orderField", sydaniaUserInfoFields.ToString()),
						 new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())
					};
					// One call returns the rows already sorted by both the field and the direction
					// sent above.
					DataTable dt=DBHelper.GetTable(cmdText, parameters);
					
					IList<Model.SydaniaUserInfo> sydaniaUserInfoList=new List<Model.SydaniaUserInfo>();
					ProvinceInfoService provinceInfoService=new ProvinceInfoService();
						CityInfoService cityInfoService=new CityInfoService();
						Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
						AreaInfoService areaInfoService=new AreaInfoService();
					
					Model.SydaniaUserInfo sydaniaUserInfo;
					// The same per-row mapping and lookups apply here, and the list keeps the
					// procedure's order, so the requested direction carries through to the result.
					foreach (DataRow row in dt.Rows)
					{
						sydaniaUserInfo=new Model.SydaniaUserInfo();
						
						sydaniaUserInfo.Province=provinceInfoService.GetProvinceInfoById((int)row["province"]);
						sydaniaUserInfo.City=cityInfoService.GetCityInfoById((int)row["city"]);
						sydaniaUserInfo.Mo_Admin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["mo_Admin"]);
						sydaniaUserInfo.Area=areaInfoService.GetAreaInfoById((int)row["area"]);
						sydaniaUserInfo.Id = (int)row["id"];
						sydaniaUserInfo.Xingming =(string)row["xingming"];
						sydaniaUserInfo.Sex = (bool)row["sex"];
						sydaniaUserInfo.Dizhi =(string)row["dizhi"];
						sydaniaUserInfo.Lxfs =(string)row["lxfs"];
						sydaniaUserInfo.Age = (int)row["age"];
						sydaniaUserInfo.Nickname =(string)row["nickname"];
						sydaniaUserInfo.Xingxianglogo =(string)row["xingxianglogo"];
						sydaniaUserInfo.Bozhujiyu =(string)row["bozhujiyu"];
						sydaniaUserInfo.Blogclick = (int)row["blogclick"];
						
						sydaniaUserInfoList.Add(sydaniaUserInfo);
					}
					return sydaniaUserInfoList;
				}
		   
	}
}

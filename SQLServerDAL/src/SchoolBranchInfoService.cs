/*
 * Maps school branch records between SchoolBranchInfo objects and the database through DBHelper,
 * with one named command per operation. Writes pack entity or scalar values into SqlParameter
 * arrays. Inserts return the entity with its new identity, and updates and deletes return
 * DBHelper's integer result. Reads turn each DataTable row into a SchoolBranchInfo. The fuller
 * reads resolve the province, city and admin keys by calling ProvinceInfoService, CityInfoService
 * and Mo_AdminInfoService once per row. The class has no fields, so its methods share no state and
 * may be called in any order.
 */
using System;
		using System.Collections.Generic;
		using System.Data;
		using System.Data.SqlClient;
		using System.Collections;
		using Model;
		using IDAL;
		namespace SQLServerDAL
		{
			/// <summary>
			///巡校分部服务类
			/// </summary>
			public class SchoolBranchInfoService : ISchoolBranchInfoService
			{
				/// <summary>
				/// 往数据库中添加巡校分部(AddSchoolBranchInfo)
				/// </summary>
				/// <param name="schoolBranchInfo">待添加的巡校分部</param>
				/// <returns>返回完成添加后的巡校分部，通过返回值可以取得新添加巡校分部的ID等属性信息</returns>
				public SchoolBranchInfo AddSchoolBranchInfo(SchoolBranchInfo schoolBranchInfo)
				{
					// DBHelper receives this name rather than SQL text, so the statement that runs
					// is defined outside this class and must answer to this exact name.
					string sqlString="AddSchoolBranchInfo";
					// Parameter names must match what the named command expects, spelling
					// included. Province, City and MoAdmin contribute only their Id, so each must
					// be non-null or the initializer throws NullReferenceException before the
					// database is reached. Id is not sent; it comes back from the insert below.
					SqlParameter[] parameters ={
 
					new SqlParameter("@province",schoolBranchInfo.Province.Id),new SqlParameter("@city",schoolBranchInfo.City.Id),new SqlParameter("@schoolName",schoolBranchInfo.SchoolName),new SqlParameter("@address",schoolBranchInfo.Address),new SqlParameter("@linkMen",schoolBranchInfo.LinkMen),new SqlParameter("@linkTel",schoolBranchInfo.LinkTel),new SqlParameter("@linkMobile",schoolBranchInfo.LinkMobile),new SqlParameter("@postNum",schoolBranchInfo.PostNum),new SqlParameter("@url",schoolBranchInfo.Url),new SqlParameter("@emai",schoolBranchInfo.Emai),new SqlParameter("@fax",schoolBranchInfo.Fax),new SqlParameter("@intro",schoolBranchInfo.Intro),new SqlParameter("@speciality",schoolBranchInfo.Speciality),new SqlParameter("@click",schoolBranchInfo.Click),new SqlParameter("@logo",schoolBranchInfo.Logo),new SqlParameter("@registTime",schoolBranchInfo.RegistTime),new SqlParameter("@isFaithUser",schoolBranchInfo.IsFaithUser),new SqlParameter("@isDiamondUser",schoolBranchInfo.IsDiamondUser),new SqlParameter("@userMoney",schoolBranchInfo.UserMoney),new SqlParameter("@moAdmin",schoolBranchInfo.MoAdmin.Id)
					};
					// The single value DBHelper returns is treated as the new row's identity.
					object id=DBHelper.GetScalar(sqlString,parameters);
					
					// Parsing through ToString also accepts integer-valued results of other
					// numeric types; for example a decimal 42 becomes "42" and then Id 42. A null
					// result throws NullReferenceException, and a non-numeric one throws
					// FormatException.
					schoolBranchInfo.Id=int.Parse(id.ToString());

					// The same instance passed in is returned, now carrying its Id, so any other
					// reference to it sees the new Id too.
					return schoolBranchInfo;
				}
				/// <summary>
				/// 往数据库中添加巡校分部(AddSchoolBranchInfo)，If you do not have the entity to the parameters of the method,Overloaded AddSchoolBranchInfo method
				/// </summary>
				/// <param name="province">province,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="city">city,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="schoolName">SchoolName,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="address">Address,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="linkMen">LinkMen,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="linkTel">LinkTel,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="linkMobile">LinkMobile,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="postNum">PostNum,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="url">Url,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="emai">Emai,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="fax">Fax,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="intro">Intro,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="speciality">Speciality,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="click">Click,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="logo">Logo,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="registTime">RegistTime,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="isFaithUser">IsFaithUser,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="isDiamondUser">IsDiamondUser,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="userMoney">UserMoney,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="moAdmin">MoAdmin,This parameters will use to create Model.SchoolBranchInfo</param>

				/// <returns>返回完成添加后的巡校分部，通过返回值可以取得新添加巡校分部的ID等属性信息</returns>
				public SchoolBranchInfo AddSchoolBranchInfo(int province,int city,string schoolName,string address,string linkMen,string linkTel,string linkMobile,int postNum,string url,string emai,string fax,string intro,string speciality,int click,string logo,DateTime registTime,bool isFaithUser,bool isDiamondUser,int userMoney,int moAdmin)
				{
					// This uses the same command as the entity overload, so both parameter lists
					// must stay in step with that command.
					string sqlString="AddSchoolBranchInfo";
					// The raw ids go straight into the parameters, so what the lookups below
					// return has no effect on what gets inserted.
					SqlParameter[] parameters ={
 
					new SqlParameter("@province",province),new SqlParameter("@city",city),new SqlParameter("@schoolName",schoolName),new SqlParameter("@address",address),new SqlParameter("@linkMen",linkMen),new SqlParameter("@linkTel",linkTel),new SqlParameter("@linkMobile",linkMobile),new SqlParameter("@postNum",postNum),new SqlParameter("@url",url),new SqlParameter("@emai",emai),new SqlParameter("@fax",fax),new SqlParameter("@intro",intro),new SqlParameter("@speciality",speciality),new SqlParameter("@click",click),new SqlParameter("@logo",logo),new SqlParameter("@registTime",registTime),new SqlParameter("@isFaithUser",isFaithUser),new SqlParameter("@isDiamondUser",isDiamondUser),new SqlParameter("@userMoney",userMoney),new SqlParameter("@moAdmin",moAdmin)
					};
					// The entity is built only to be returned; it plays no part in the insert
					// itself.
					SchoolBranchInfo schoolBranchInfo=new SchoolBranchInfo();
				 // Fresh helper services are created for this call alone; nothing is shared with
				 // other methods.
				 ProvinceInfoService provinceInfoService=new ProvinceInfoService();CityInfoService cityInfoService=new CityInfoService();Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
					// The three lookups run before the insert, so an exception from any of them
					// ends the method with nothing written. Whatever they return is stored on the
					// entity as is.
					schoolBranchInfo.Province=provinceInfoService.GetProvinceInfoById(province);schoolBranchInfo.City=cityInfoService.GetCityInfoById(city);schoolBranchInfo.MoAdmin=mo_AdminInfoService.GetMo_AdminInfoById(moAdmin);schoolBranchInfo.SchoolName=schoolName;schoolBranchInfo.Address=address;schoolBranchInfo.LinkMen=linkMen;schoolBranchInfo.LinkTel=linkTel;schoolBranchInfo.LinkMobile=linkMobile;schoolBranchInfo.PostNum=postNum;schoolBranchInfo.Url=url;schoolBranchInfo.Emai=emai;schoolBranchInfo.Fax=fax;schoolBranchInfo.Intro=intro;schoolBranchInfo.Speciality=speciality;schoolBranchInfo.Click=click;schoolBranchInfo.Logo=logo;schoolBranchInfo.RegistTime=registTime;schoolBranchInfo.IsFaithUser=isFaithUser;schoolBranchInfo.IsDiamondUser=isDiamondUser;schoolBranchInfo.UserMoney=userMoney;
					// From here on the logic matches the entity overload: the returned value
					// becomes the Id, with the same parse rules.
					object id=DBHelper.GetScalar(sqlString,parameters);
					
					schoolBranchInfo.Id=int.Parse(id.ToString());

					// Unlike the entity overload, this returns an object the caller did not hold
					// before.
					return schoolBranchInfo;
				}
				/// <summary>
				/// 更改巡校分部
				/// </summary>
				/// <param name="schoolBranchInfo">待更新的巡校分部</param>
				/// <returns>执行结果</returns>
				public int UpdateSchoolBranchInfo(SchoolBranchInfo schoolBranchInfo)
				{

					// The update sends every column. A partly filled entity, such as one returned
					// by the name or top-10 searches, would therefore send its unset properties
					// along with the rest.
					string sqlString="UpdateSchoolBranchInfo";
					// @id selects the row. The other parameters mirror the insert, with the same
					// non-null requirement on Province, City and MoAdmin.
					SqlParameter[] parameters ={
 
					new SqlParameter("@id",schoolBranchInfo.Id),new SqlParameter("@province",schoolBranchInfo.Province.Id),new SqlParameter("@city",schoolBranchInfo.City.Id),new SqlParameter("@schoolName",schoolBranchInfo.SchoolName),new SqlParameter("@address",schoolBranchInfo.Address),new SqlParameter("@linkMen",schoolBranchInfo.LinkMen),new SqlParameter("@linkTel",schoolBranchInfo.LinkTel),new SqlParameter("@linkMobile",schoolBranchInfo.LinkMobile),new SqlParameter("@postNum",schoolBranchInfo.PostNum),new SqlParameter("@url",schoolBranchInfo.Url),new SqlParameter("@emai",schoolBranchInfo.Emai),new SqlParameter("@fax",schoolBranchInfo.Fax),new SqlParameter("@intro",schoolBranchInfo.Intro),new SqlParameter("@speciality",schoolBranchInfo.Speciality),new SqlParameter("@click",schoolBranchInfo.Click),new SqlParameter("@logo",schoolBranchInfo.Logo),new SqlParameter("@registTime",schoolBranchInfo.RegistTime),new SqlParameter("@isFaithUser",schoolBranchInfo.IsFaithUser),new SqlParameter("@isDiamondUser",schoolBranchInfo.IsDiamondUser),new SqlParameter("@userMoney",schoolBranchInfo.UserMoney),new SqlParameter("@moAdmin",schoolBranchInfo.MoAdmin.Id)
					};
					// The integer from DBHelper.ExecuteCommand is passed back unchanged; its
					// meaning is whatever that helper reports for the command.
					int ret=DBHelper.ExecuteCommand(sqlString,parameters);

					return ret;
				}
				/// <summary>
				/// 更改巡校分部，If you do not have the entity to the parameters of the method,Overloaded UpdateSchoolBranchInfo method
				/// </summary>
				/// <param name="id">Id,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="province">province,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="city">city,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="schoolName">SchoolName,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="address">Address,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="linkMen">LinkMen,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="linkTel">LinkTel,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="linkMobile">LinkMobile,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="postNum">PostNum,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="url">Url,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="emai">Emai,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="fax">Fax,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="intro">Intro,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="speciality">Speciality,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="click">Click,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="logo">Logo,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="registTime">RegistTime,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="isFaithUser">IsFaithUser,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="isDiamondUser">IsDiamondUser,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="userMoney">UserMoney,This parameters will use to create Model.SchoolBranchInfo</param>
				/// <param name="moAdmin">MoAdmin,This parameters will use to create Model.SchoolBranchInfo</param>

				/// <returns>执行结果</returns>
				public int UpdateSchoolBranchInfo(int id,int province,int city,string schoolName,string address,string linkMen,string linkTel,string linkMobile,int postNum,string url,string emai,string fax,string intro,string speciality,int click,string logo,DateTime registTime,bool isFaithUser,bool isDiamondUser,int userMoney,int moAdmin)
				{

					// This mirrors the entity overload but needs neither an entity nor lookups, so
					// no navigation property can be null here.
					string sqlString="UpdateSchoolBranchInfo";
					SqlParameter[] parameters ={
 
					new SqlParameter("@id",id),new SqlParameter("@province",province),new SqlParameter("@city",city),new SqlParameter("@schoolName",schoolName),new SqlParameter("@address",address),new SqlParameter("@linkMen",linkMen),new SqlParameter("@linkTel",linkTel),new SqlParameter("@linkMobile",linkMobile),new SqlParameter("@postNum",postNum),new SqlParameter("@url",url),new SqlParameter("@emai",emai),new SqlParameter("@fax",fax),new SqlParameter("@intro",intro),new SqlParameter("@speciality",speciality),new SqlParameter("@click",click),new SqlParameter("@logo",logo),new SqlParameter("@registTime",registTime),new SqlParameter("@isFaithUser",isFaithUser),new SqlParameter("@isDiamondUser",isDiamondUser),new SqlParameter("@userMoney",userMoney),new SqlParameter("@moAdmin",moAdmin)
					};
					// Returns the same kind of result as the entity overload.
					int ret=DBHelper.ExecuteCommand(sqlString,parameters);

					return ret;
				}
				/// <summary>
				/// 按巡校分部标识Id删除巡校分部
				/// </summary>
				/// <param name="id"> 巡校分部标识Id</param>
                
				/// <returns>执行结果</returns>
				public  int DeleteSchoolBranchInfoById(int id)
				{
					// Deletes by key. An id with no matching row still reaches the database, and
					// its result is returned as is.
					string sqlString="DeleteSchoolBranchInfoById";
					SqlParameter[] parameters ={
 
					new SqlParameter("@id",id)
					};
					int ret=DBHelper.ExecuteCommand(sqlString,parameters);

					return ret;
				}
				 
				/// <summary>
				/// 按省份删除对应的巡校分部
				/// </summary>
				/// <param name="province">Province对应实体的Id</param>
				/// <returns>执行结果</returns>
				public int DeleteSchoolBranchInfoByProvinceInfo(int province)
			    {
					// This removes every branch whose province matches, not just one. The integer
					// returned is the command's result, not a record of what was removed.
					string sqlString="DeleteSchoolBranchInfoByProvinceInfo";
					SqlParameter[] parameters ={
 
					new SqlParameter("@province",province)
					};
					int ret=DBHelper.ExecuteCommand(sqlString,parameters);

					return ret;
				}
				 
				/// <summary>
				/// 按市删除对应的巡校分部
				/// </summary>
				/// <param name="city">City对应实体的Id</param>
				/// <returns>执行结果</returns>
				public int DeleteSchoolBranchInfoByCityInfo(int city)
			    {
					// City counterpart of the province delete, reaching every matching row in the
					// same way.
					string sqlString="DeleteSchoolBranchInfoByCityInfo";
					SqlParameter[] parameters ={
 
					new SqlParameter("@city",city)
					};
					int ret=DBHelper.ExecuteCommand(sqlString,parameters);

					return ret;
				}
				 
				/// <summary>
				/// 按管理员删除对应的巡校分部
				/// </summary>
				/// <param name="moAdmin">MoAdmin对应实体的Id</param>
				/// <returns>执行结果</returns>
				public int DeleteSchoolBranchInfoByMo_AdminInfo(int moAdmin)
			    {
					// Removes every branch tied to the given admin id.
					string sqlString="DeleteSchoolBranchInfoByMo_AdminInfo";
					SqlParameter[] parameters ={
 
					new SqlParameter("@moAdmin",moAdmin)
					};
					int ret=DBHelper.ExecuteCommand(sqlString,parameters);

					return ret;
				}
				  
				/// <summary>
				/// 按巡校分部标识Id查找巡校分部
				/// </summary>
				/// <param name="id"> 巡校分部标识Id</param>
                
				/// <returns>Id对应的实体</returns>
				public SchoolBranchInfo GetSchoolBranchInfoById(int id)
				{
					// Single-row read. The full mapping here is the same one the list queries
					// repeat for each row.
					string sqlString="GetSchoolBranchInfoById";
					SqlParameter[] parameters ={
 
					new SqlParameter("@id", id)
					};
					// GetTable yields all rows the command returns; only the first one is used
					// below.
					DataTable table=DBHelper.GetTable(sqlString,parameters);
					// No match yields null rather than an empty entity, so callers must check
					// before using the result.
					if(table.Rows.Count==0)
					{
						return null;
					}
					// The entity is created only after the empty check, so no lookup services are
					// made for a missing id.
					SchoolBranchInfo schoolBranchInfo= new SchoolBranchInfo();

					 // These services add three extra calls for the one row read.
					 ProvinceInfoService provinceInfoService=new ProvinceInfoService();CityInfoService cityInfoService=new CityInfoService();Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
					// If the command returns several rows for one id, only the first is used and
					// the rest are ignored.
					DataRow row=table.Rows[0];
					// Each cast unboxes the column value directly, so the column must hold exactly
					// an int. A DBNull or another numeric type such as long throws
					// InvalidCastException.
					schoolBranchInfo.Province=provinceInfoService.GetProvinceInfoById((int)row["province"]);
					schoolBranchInfo.City=cityInfoService.GetCityInfoById((int)row["city"]);
					// The admin key is resolved through its own service like province and city, so
					// the moAdmin column must also unbox as int.
					schoolBranchInfo.MoAdmin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
					schoolBranchInfo.Id=(int)row["id"];
					// String casts throw InvalidCastException on DBNull, so every text column read
					// here, fax and url included, must be non-null in the stored row.
					schoolBranchInfo.SchoolName=(string)row["schoolName"];
					schoolBranchInfo.Address=(string)row["address"];
					schoolBranchInfo.LinkMen=(string)row["linkMen"];
					schoolBranchInfo.LinkTel=(string)row["linkTel"];
					schoolBranchInfo.LinkMobile=(string)row["linkMobile"];
					schoolBranchInfo.PostNum=(int)row["postNum"];
					schoolBranchInfo.Url=(string)row["url"];
					schoolBranchInfo.Emai=(string)row["emai"];
					schoolBranchInfo.Fax=(string)row["fax"];
					schoolBranchInfo.Intro=(string)row["intro"];
					schoolBranchInfo.Speciality=(string)row["speciality"];
					schoolBranchInfo.Click=(int)row["click"];
					schoolBranchInfo.Logo=(string)row["logo"];
					// registTime must come back as a DateTime value for this unbox to succeed.
					schoolBranchInfo.RegistTime=(DateTime)row["registTime"];
					// The flag columns unbox to bool, and a NULL there fails the same way.
					schoolBranchInfo.IsFaithUser=(bool)row["isFaithUser"];
					schoolBranchInfo.IsDiamondUser=(bool)row["isDiamondUser"];
					schoolBranchInfo.UserMoney=(int)row["userMoney"];
					// Every property that the insert writes is filled here, so this entity can be
					// passed straight back to UpdateSchoolBranchInfo.
					return schoolBranchInfo;
				}
				 
				/// <summary>
				/// 按省份查找对应的巡校分部
				/// </summary>
				/// <param name="province">Province对应实体的Id</param>
				/// <returns>Province对应的实体集合</returns>
				public IList<SchoolBranchInfo> GetSchoolBranchInfoByProvinceInfo(int province)
			    {
					// The list queries use the same row mapping as GetSchoolBranchInfoById but
					// keep every row.
					string sqlString="GetSchoolBranchInfoByProvinceInfo";
					SqlParameter[] parameters ={
 
					new SqlParameter("@province", province)
					};
					// The province id only filters the rows. The lookups below use each row's own
					// column values.
					DataTable table=DBHelper.GetTable(sqlString,parameters);
					// An empty result gives an empty list, never null.
					IList<SchoolBranchInfo> schoolBranchInfoList=new List<SchoolBranchInfo>();

					 // One set of helper services serves all rows, but each row still triggers
					 // three lookups; for example, 20 rows mean 60 extra calls.
					 ProvinceInfoService provinceInfoService=new ProvinceInfoService();CityInfoService cityInfoService=new CityInfoService();Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
					// Rows are added in the order the command returns them.
					foreach(DataRow row in table.Rows )
					{
					SchoolBranchInfo schoolBranchInfo = new SchoolBranchInfo();
					schoolBranchInfo.Province=provinceInfoService.GetProvinceInfoById((int)row["province"]);
					schoolBranchInfo.City=cityInfoService.GetCityInfoById((int)row["city"]);
					schoolBranchInfo.MoAdmin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
					schoolBranchInfo.Id=(int)row["id"];
					schoolBranchInfo.SchoolName=(string)row["schoolName"];
					schoolBranchInfo.Address=(string)row["address"];
					schoolBranchInfo.LinkMen=(string)row["linkMen"];
					schoolBranchInfo.LinkTel=(string)row["linkTel"];
					schoolBranchInfo.LinkMobile=(string)row["linkMobile"];
					schoolBranchInfo.PostNum=(int)row["postNum"];
					schoolBranchInfo.Url=(string)row["url"];
					schoolBranchInfo.Emai=(string)row["emai"];
					schoolBranchInfo.Fax=(string)row["fax"];
					schoolBranchInfo.Intro=(string)row["intro"];
					schoolBranchInfo.Speciality=(string)row["speciality"];
					schoolBranchInfo.Click=(int)row["click"];
					schoolBranchInfo.Logo=(string)row["logo"];
					schoolBranchInfo.RegistTime=(DateTime)row["registTime"];
					schoolBranchInfo.IsFaithUser=(bool)row["isFaithUser"];
					schoolBranchInfo.IsDiamondUser=(bool)row["isDiamondUser"];
					schoolBranchInfo.UserMoney=(int)row["userMoney"];
						// Each row produces a new entity and none are merged, so duplicate rows
						// give duplicate entries.
						schoolBranchInfoList.Add( schoolBranchInfo);
					}
					return schoolBranchInfoList;
				}
				 
				/// <summary>
				/// 按市查找对应的巡校分部
				/// </summary>
				/// <param name="city">City对应实体的Id</param>
				/// <returns>City对应的实体集合</returns>
				public IList<SchoolBranchInfo> GetSchoolBranchInfoByCityInfo(int city)
			    {
					// City filter; the mapping and empty-result rules match the province query.
					string sqlString="GetSchoolBranchInfoByCityInfo";
					SqlParameter[] parameters ={
 
					new SqlParameter("@city", city)
					};
					DataTable table=DBHelper.GetTable(sqlString,parameters);
					IList<SchoolBranchInfo> schoolBranchInfoList=new List<SchoolBranchInfo>();

					 ProvinceInfoService provinceInfoService=new ProvinceInfoService();CityInfoService cityInfoService=new CityInfoService();Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
					// Each row costs the three lookups before its own fields are copied.
					foreach(DataRow row in table.Rows )
					{
					SchoolBranchInfo schoolBranchInfo = new SchoolBranchInfo();
					schoolBranchInfo.Province=provinceInfoService.GetProvinceInfoById((int)row["province"]);
					schoolBranchInfo.City=cityInfoService.GetCityInfoById((int)row["city"]);
					schoolBranchInfo.MoAdmin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
					schoolBranchInfo.Id=(int)row["id"];
					schoolBranchInfo.SchoolName=(string)row["schoolName"];
					schoolBranchInfo.Address=(string)row["address"];
					schoolBranchInfo.LinkMen=(string)row["linkMen"];
					schoolBranchInfo.LinkTel=(string)row["linkTel"];
					schoolBranchInfo.LinkMobile=(string)row["linkMobile"];
					schoolBranchInfo.PostNum=(int)row["postNum"];
					schoolBranchInfo.Url=(string)row["url"];
					schoolBranchInfo.Emai=(string)row["emai"];
					schoolBranchInfo.Fax=(string)row["fax"];
					schoolBranchInfo.Intro=(string)row["intro"];
					schoolBranchInfo.Speciality=(string)row["speciality"];
					schoolBranchInfo.Click=(int)row["click"];
					schoolBranchInfo.Logo=(string)row["logo"];
					schoolBranchInfo.RegistTime=(DateTime)row["registTime"];
					schoolBranchInfo.IsFaithUser=(bool)row["isFaithUser"];
					schoolBranchInfo.IsDiamondUser=(bool)row["isDiamondUser"];
					schoolBranchInfo.UserMoney=(int)row["userMoney"];
						schoolBranchInfoList.Add( schoolBranchInfo);
					}
					return schoolBranchInfoList;
				}
				 
				/// <summary>
				/// 按管理员查找对应的巡校分部
				/// </summary>
				/// <param name="moAdmin">MoAdmin对应实体的Id</param>
				/// <returns>MoAdmin对应的实体集合</returns>
				public IList<SchoolBranchInfo> GetSchoolBranchInfoByMo_AdminInfo(int moAdmin)
			    {
					// Admin filter; the mapping is the same as in the other list queries.
					string sqlString="GetSchoolBranchInfoByMo_AdminInfo";
					SqlParameter[] parameters ={
 
					new SqlParameter("@moAdmin", moAdmin)
					};
					DataTable table=DBHelper.GetTable(sqlString,parameters);
					IList<SchoolBranchInfo> schoolBranchInfoList=new List<SchoolBranchInfo>();

					 ProvinceInfoService provinceInfoService=new ProvinceInfoService();CityInfoService cityInfoService=new CityInfoService();Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
					foreach(DataRow row in table.Rows )
					{
					SchoolBranchInfo schoolBranchInfo = new SchoolBranchInfo();
					schoolBranchInfo.Province=provinceInfoService.GetProvinceInfoById((int)row["province"]);
					schoolBranchInfo.City=cityInfoService.GetCityInfoById((int)row["city"]);
					schoolBranchInfo.MoAdmin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
					schoolBranchInfo.Id=(int)row["id"];
					schoolBranchInfo.SchoolName=(string)row["schoolName"];
					schoolBranchInfo.Address=(string)row["address"];
					schoolBranchInfo.LinkMen=(string)row["linkMen"];
					schoolBranchInfo.LinkTel=(string)row["linkTel"];
					schoolBranchInfo.LinkMobile=(string)row["linkMobile"];
					schoolBranchInfo.PostNum=(int)row["postNum"];
					schoolBranchInfo.Url=(string)row["url"];
					schoolBranchInfo.Emai=(string)row["emai"];
					schoolBranchInfo.Fax=(string)row["fax"];
					schoolBranchInfo.Intro=(string)row["intro"];
					schoolBranchInfo.Speciality=(string)row["speciality"];
					schoolBranchInfo.Click=(int)row["click"];
					schoolBranchInfo.Logo=(string)row["logo"];
					schoolBranchInfo.RegistTime=(DateTime)row["registTime"];
					schoolBranchInfo.IsFaithUser=(bool)row["isFaithUser"];
					schoolBranchInfo.IsDiamondUser=(bool)row["isDiamondUser"];
					schoolBranchInfo.UserMoney=(int)row["userMoney"];
						schoolBranchInfoList.Add( schoolBranchInfo);
					}
					return schoolBranchInfoList;
				}
				/// <summary>
				/// 查询全部的巡校分部
				/// </summary>
				/// <returns>巡校分部的集合</returns>
				public IList<SchoolBranchInfo> GetSchoolBranchInfos()
				{
					// Unfiltered read of every branch, where the per-row lookups grow with the
					// table size.
					string sqlString="GetSchoolBranchInfos";
					// The command takes no parameters, so an empty array is passed.
					SqlParameter[] parameters ={
 
					};
					DataTable table=DBHelper.GetTable(sqlString,parameters);
					IList<SchoolBranchInfo> schoolBranchInfoList=new List<SchoolBranchInfo>();

					 ProvinceInfoService provinceInfoService=new ProvinceInfoService();CityInfoService cityInfoService=new CityInfoService();Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
					foreach(DataRow row in table.Rows )
					{
					SchoolBranchInfo schoolBranchInfo = new SchoolBranchInfo();
					schoolBranchInfo.Province=provinceInfoService.GetProvinceInfoById((int)row["province"]);
					schoolBranchInfo.City=cityInfoService.GetCityInfoById((int)row["city"]);
					schoolBranchInfo.MoAdmin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
					schoolBranchInfo.Id=(int)row["id"];
					schoolBranchInfo.SchoolName=(string)row["schoolName"];
					schoolBranchInfo.Address=(string)row["address"];
					schoolBranchInfo.LinkMen=(string)row["linkMen"];
					schoolBranchInfo.LinkTel=(string)row["linkTel"];
					schoolBranchInfo.LinkMobile=(string)row["linkMobile"];
					schoolBranchInfo.PostNum=(int)row["postNum"];
					schoolBranchInfo.Url=(string)row["url"];
					schoolBranchInfo.Emai=(string)row["emai"];
					schoolBranchInfo.Fax=(string)row["fax"];
					schoolBranchInfo.Intro=(string)row["intro"];
					schoolBranchInfo.Speciality=(string)row["speciality"];
					schoolBranchInfo.Click=(int)row["click"];
					schoolBranchInfo.Logo=(string)row["logo"];
					schoolBranchInfo.RegistTime=(DateTime)row["registTime"];
					schoolBranchInfo.IsFaithUser=(bool)row["isFaithUser"];
					schoolBranchInfo.IsDiamondUser=(bool)row["isDiamondUser"];
					schoolBranchInfo.UserMoney=(int)row["userMoney"];
						schoolBranchInfoList.Add( schoolBranchInfo);
					}
					return schoolBranchInfoList;
				}
				/// <summary>
				/// 分页查询巡校分部
				/// </summary>
				///<param name="pageIndex">页码</param>
				///<param name="pageSize">每页大小</param>
				///<param name="count">用来返回总记录数的参数</param>
				///<returns>巡校分部的集合</returns>
				public IList<SchoolBranchInfo> GetSchoolBranchInfoByPages(int pageIndex,int pageSize,out int count)
				{
					// Paging returns a page of rows plus a total count, and the count travels back
					// through an output parameter.
					string sqlString="GetSchoolBranchInfoByPages";
					// This parameter is built separately because its direction must be set to
					// Output. The name-and-value constructor used elsewhere creates input
					// parameters.
					SqlParameter countParameter=new SqlParameter();
					// An Int32 output needs no Size, unlike variable-length output types.
					countParameter.DbType=DbType.Int32;
					countParameter.ParameterName = "@count";
					countParameter.Direction = ParameterDirection.Output;
					// countParameter must stay third, because the count is read back below by
					// index 2, not by name.
					SqlParameter[] parameters ={
 
					new SqlParameter("@pageIndex",pageIndex),new SqlParameter("@pageSize",pageSize),countParameter
					};
					// Which rows form the page depends on how the command reads pageIndex and
					// pageSize; nothing is computed here.
					DataTable table=DBHelper.GetTable(sqlString,parameters);
					IList<SchoolBranchInfo> schoolBranchInfoList=new List<SchoolBranchInfo>();

					 ProvinceInfoService provinceInfoService=new ProvinceInfoService();CityInfoService cityInfoService=new CityInfoService();Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
					foreach(DataRow row in table.Rows )
					{
					SchoolBranchInfo schoolBranchInfo = new SchoolBranchInfo();
					schoolBranchInfo.Province=provinceInfoService.GetProvinceInfoById((int)row["province"]);
					schoolBranchInfo.City=cityInfoService.GetCityInfoById((int)row["city"]);
					schoolBranchInfo.MoAdmin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
					schoolBranchInfo.Id=(int)row["id"];
					schoolBranchInfo.SchoolName=(string)row["schoolName"];
					schoolBranchInfo.Address=(string)row["address"];
					schoolBranchInfo.LinkMen=(string)row["linkMen"];
					schoolBranchInfo.LinkTel=(string)row["linkTel"];
					schoolBranchInfo.LinkMobile=(string)row["linkMobile"];
					schoolBranchInfo.PostNum=(int)row["postNum"];
					schoolBranchInfo.Url=(string)row["url"];
					schoolBranchInfo.Emai=(string)row["emai"];
					schoolBranchInfo.Fax=(string)row["fax"];
					schoolBranchInfo.Intro=(string)row["intro"];
					schoolBranchInfo.Speciality=(string)row["speciality"];
					schoolBranchInfo.Click=(int)row["click"];
					schoolBranchInfo.Logo=(string)row["logo"];
					schoolBranchInfo.RegistTime=(DateTime)row["registTime"];
					schoolBranchInfo.IsFaithUser=(bool)row["isFaithUser"];
					schoolBranchInfo.IsDiamondUser=(bool)row["isDiamondUser"];
					schoolBranchInfo.UserMoney=(int)row["userMoney"];
						schoolBranchInfoList.Add( schoolBranchInfo);
					}
						// The count is read only after GetTable has finished, once the command has
						// set its output. If @count is left unset or is non-numeric, ToString or
						// int.Parse throws and no list is returned. It holds the total the command
						// reports, for example 53, even when this page holds 10 rows.
						count=int.Parse(parameters[2].Value.ToString());
					// count is assigned before this return, as the out parameter requires on every
					// completing path.
					return schoolBranchInfoList;
				}
				/// <summary>
				/// 查询经排序的巡校分部
				/// </summary>
				///<param name="schoolBranchInfoFields">枚举值，可以赋予Id,Name等等，该枚举的属性个数和排序的字段个数是一样多的，用于动态给定排序的字段</param>
				///<returns>巡校分部的集合</returns>
				public IList<SchoolBranchInfo> GetSchoolBranchInfoBySorted(Model.SchoolBranchInfoFields schoolBranchInfoFields)
			    {
					// The sort key is chosen by enum member name rather than by column position.
					string sqlString="GetSchoolBranchInfoBySorted";
					// ToString yields the member name; for example, a member Id becomes the string
					// "Id". Enum members must therefore match what the command accepts as sort
					// fields, and renaming a member changes the value sent.
					SqlParameter[] parameters ={
 
					new SqlParameter("@orderField",schoolBranchInfoFields.ToString())
					};
					DataTable table=DBHelper.GetTable(sqlString,parameters);
					IList<SchoolBranchInfo> schoolBranchInfoList=new List<SchoolBranchInfo>();

					 ProvinceInfoService provinceInfoService=new ProvinceInfoService();CityInfoService cityInfoService=new CityInfoService();Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
					// The mapping is the same as in the unsorted queries, and the list keeps the
					// command's order.
					foreach(DataRow row in table.Rows )
					{
					SchoolBranchInfo schoolBranchInfo = new SchoolBranchInfo();
					schoolBranchInfo.Province=provinceInfoService.GetProvinceInfoById((int)row["province"]);
					schoolBranchInfo.City=cityInfoService.GetCityInfoById((int)row["city"]);
					schoolBranchInfo.MoAdmin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
					schoolBranchInfo.Id=(int)row["id"];
					schoolBranchInfo.SchoolName=(string)row["schoolName"];
					schoolBranchInfo.Address=(string)row["address"];
					schoolBranchInfo.LinkMen=(string)row["linkMen"];
					schoolBranchInfo.LinkTel=(string)row["linkTel"];
					schoolBranchInfo.LinkMobile=(string)row["linkMobile"];
					schoolBranchInfo.PostNum=(int)row["postNum"];
					schoolBranchInfo.Url=(string)row["url"];
					schoolBranchInfo.Emai=(string)row["emai"];
					schoolBranchInfo.Fax=(string)row["fax"];
					schoolBranchInfo.Intro=(string)row["intro"];
					schoolBranchInfo.Speciality=(string)row["speciality"];
					schoolBranchInfo.Click=(int)row["click"];
					schoolBranchInfo.Logo=(string)row["logo"];
					schoolBranchInfo.RegistTime=(DateTime)row["registTime"];
					schoolBranchInfo.IsFaithUser=(bool)row["isFaithUser"];
					schoolBranchInfo.IsDiamondUser=(bool)row["isDiamondUser"];
					schoolBranchInfo.UserMoney=(int)row["userMoney"];
						schoolBranchInfoList.Add( schoolBranchInfo);
					}
					return schoolBranchInfoList;
				}
				/// <summary>
				/// 查询经排序的巡校分部
				/// </summary>
				///<param name="schoolBranchInfoFields">枚举值，可以赋予Id,Name等等，该枚举的属性个数和排序的字段个数是一样多的，用于动态给定排序的字段</param>
				///<param name="sortOrderEnum">枚举值，可以赋予 DESC ASC 该枚举的属性代表了排序是顺序还是倒序</param>
				///<returns>巡校分部的集合</returns>
				public IList<SchoolBranchInfo> GetSchoolBranchInfoBySortedAndOrder(Model.SchoolBranchInfoFields schoolBranchInfoFields,Model.SortOrderEnum sortOrderEnum)
			    {
					// Adds a direction to the sorted query.
					string sqlString="GetSchoolBranchInfoBySortedAndOrder";
					// Both enums are sent as member names, so the direction members must be names
					// the command recognises.
					SqlParameter[] parameters ={
 
					new SqlParameter("@orderField",schoolBranchInfoFields.ToString()),new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
					};
					DataTable table=DBHelper.GetTable(sqlString,parameters);
					IList<SchoolBranchInfo> schoolBranchInfoList=new List<SchoolBranchInfo>();

					 ProvinceInfoService provinceInfoService=new ProvinceInfoService();CityInfoService cityInfoService=new CityInfoService();Mo_AdminInfoService mo_AdminInfoService=new Mo_AdminInfoService();
					foreach(DataRow row in table.Rows )
					{
					SchoolBranchInfo schoolBranchInfo = new SchoolBranchInfo();
					schoolBranchInfo.Province=provinceInfoService.GetProvinceInfoById((int)row["province"]);
					schoolBranchInfo.City=cityInfoService.GetCityInfoById((int)row["city"]);
					schoolBranchInfo.MoAdmin=mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
					schoolBranchInfo.Id=(int)row["id"];
					schoolBranchInfo.SchoolName=(string)row["schoolName"];
					schoolBranchInfo.Address=(string)row["address"];
					schoolBranchInfo.LinkMen=(string)row["linkMen"];
					schoolBranchInfo.LinkTel=(string)row["linkTel"];
					schoolBranchInfo.LinkMobile=(string)row["linkMobile"];
					schoolBranchInfo.PostNum=(int)row["postNum"];
					schoolBranchInfo.Url=(string)row["url"];
					schoolBranchInfo.Emai=(string)row["emai"];
					schoolBranchInfo.Fax=(string)row["fax"];
					schoolBranchInfo.Intro=(string)row["intro"];
					schoolBranchInfo.Speciality=(string)row["speciality"];
					schoolBranchInfo.Click=(int)row["click"];
					schoolBranchInfo.Logo=(string)row["logo"];
					schoolBranchInfo.RegistTime=(DateTime)row["registTime"];
					schoolBranchInfo.IsFaithUser=(bool)row["isFaithUser"];
					schoolBranchInfo.IsDiamondUser=(bool)row["isDiamondUser"];
					schoolBranchInfo.UserMoney=(int)row["userMoney"];
						schoolBranchInfoList.Add( schoolBranchInfo);
					}
					return schoolBranchInfoList;
				}
				/// <summary>
				/// 根据学校名称和省份查询对应的巡校分部
				/// </summary>
				///<param name="schoolName">学校名称</param>
				///<param name="province">省份ID</param>
				///<returns>Schoolname对于的学校集合</returns>
				public IList<SchoolBranchInfo> GetSchoolBranchInfoBySchoolNameAndProvince(string schoolName,int province) 
				{
					// Searches by name within a province and returns slim entities.
					string sqlString="GetSchoolBranchInfoBySchoolNameAndProvince";
					// How schoolName is matched is up to the command; the string is passed
					// unchanged.
					SqlParameter[] parameters ={
 
					new SqlParameter("@schoolName",schoolName),new SqlParameter("@province",province)
					};
					DataTable table=DBHelper.GetTable(sqlString,parameters);
					IList<SchoolBranchInfo> schoolBranchInfoList=new List<SchoolBranchInfo>();

					 // No admin service is created here, so MoAdmin is never filled for these
					 // results.
					 ProvinceInfoService provinceInfoService=new ProvinceInfoService();CityInfoService cityInfoService=new CityInfoService();
					foreach(DataRow row in table.Rows )
					{
					// Only Province, City, Id, SchoolName and LinkMen are set, and every other
					// property keeps the value a new SchoolBranchInfo starts with. These objects
					// suit listing, not UpdateSchoolBranchInfo.
					SchoolBranchInfo schoolBranchInfo = new SchoolBranchInfo();
					schoolBranchInfo.Province=provinceInfoService.GetProvinceInfoById((int)row["province"]);
					schoolBranchInfo.City=cityInfoService.GetCityInfoById((int)row["city"]);
					schoolBranchInfo.Id=(int)row["id"];
					schoolBranchInfo.SchoolName=(string)row["schoolName"];
					// Only the columns read here need to exist in the result; other columns may be
					// absent without error.
					schoolBranchInfo.LinkMen=(string)row["linkMen"];
						schoolBranchInfoList.Add( schoolBranchInfo);
					}
					return schoolBranchInfoList;
				}
				/// <summary>
				/// 根据学校名称和市查询对应的巡校分部
				/// </summary>
				///<param name="schoolName">学校名称</param>
				///<param name="city">市ID</param>
				///<returns>Schoolname对于的学校集合</returns>
				public IList<SchoolBranchInfo> GetSchoolBranchInfoBySchoolNameAndCity(string schoolName,int city) 
				{
					// City counterpart of the province name search, with the same slim mapping.
					string sqlString="GetSchoolBranchInfoBySchoolNameAndCity";
					SqlParameter[] parameters ={
 
					new SqlParameter("@schoolName",schoolName),new SqlParameter("@city",city)
					};
					DataTable table=DBHelper.GetTable(sqlString,parameters);
					IList<SchoolBranchInfo> schoolBranchInfoList=new List<SchoolBranchInfo>();

					 // Province is still looked up for each row even though the filter is by city.
					 ProvinceInfoService provinceInfoService=new ProvinceInfoService();CityInfoService cityInfoService=new CityInfoService();
					foreach(DataRow row in table.Rows )
					{
					SchoolBranchInfo schoolBranchInfo = new SchoolBranchInfo();
					schoolBranchInfo.Province=provinceInfoService.GetProvinceInfoById((int)row["province"]);
					schoolBranchInfo.City=cityInfoService.GetCityInfoById((int)row["city"]);
					schoolBranchInfo.Id=(int)row["id"];
					schoolBranchInfo.SchoolName=(string)row["schoolName"];
					schoolBranchInfo.LinkMen=(string)row["linkMen"];
						schoolBranchInfoList.Add( schoolBranchInfo);
					}
					return schoolBranchInfoList;
				}
				/// <summary>
				/// 根据市ID查询对应热门学校的前10条记录
				/// </summary>
				///<param name="city">市ID</param>
				///<returns>City对于热门学校的前10条记录的集合</returns>
				public IList<SchoolBranchInfo> GetSchoolBranchInfoTop10ByCityInfo(int city)
				{
					// The limit of ten is not enforced here; the list holds however many rows the
					// command returns.
					string sqlString="GetSchoolBranchInfoTop10ByCityInfo";
					SqlParameter[] parameters ={
 
					new SqlParameter("@city",city)
					};
					DataTable table=DBHelper.GetTable(sqlString,parameters);
					IList<SchoolBranchInfo> schoolBranchInfoList=new List<SchoolBranchInfo>();

					// No lookup services are used at all. Each entity carries only Id and
					// SchoolName, so Province, City and MoAdmin stay unset.
					foreach(DataRow row in table.Rows )
					{
					SchoolBranchInfo schoolBranchInfo = new SchoolBranchInfo();
					// The result needs only the id and schoolName columns.
					schoolBranchInfo.Id=(int)row["id"];
					schoolBranchInfo.SchoolName=(string)row["schoolName"];
						schoolBranchInfoList.Add( schoolBranchInfo);
					}
					return schoolBranchInfoList;
				}
				/// <summary>
				/// 根据省份Id查询对应热门学校的前10条记录
				/// </summary>
				///<param name="province">省份ID</param>
				///<returns>Province对于热门学校的前10条记录的集合</returns>
				public IList<SchoolBranchInfo> GetSchoolBranchInfoTop10ByProvinceInfo(int province)
				{
					// Province counterpart of the city top-10 query, with the same rules.
					string sqlString="GetSchoolBranchInfoTop10ByProvinceInfo";
					SqlParameter[] parameters ={
 
					new SqlParameter("@province",province)
					};
					DataTable table=DBHelper.GetTable(sqlString,parameters);
					IList<SchoolBranchInfo> schoolBranchInfoList=new List<SchoolBranchInfo>();

					// The list keeps the command's row order; no sorting happens here.
					foreach(DataRow row in table.Rows )
					{
					SchoolBranchInfo schoolBranchInfo = new SchoolBranchInfo();
					schoolBranchInfo.Id=(int)row["id"];
					schoolBranchInfo.SchoolName=(string)row["schoolName"];
						schoolBranchInfoList.Add( schoolBranchInfo);
					}
					// Returns an empty list, never null, when the province has no rows.
					return schoolBranchInfoList;
				}
							 
			}
			}

/*
 * Maps used-car branch records between the Model.UsedCarBranchInfo entity and the database, behind
 * the IUsedCarBranchInfoService contract. Every method names a database routine in sqlstring,
 * packs its inputs into a SqlParameter array, and passes both to the static DBHelper: GetScalar
 * for inserts, ExecuteCommand for updates and deletes, and GetTable for reads. Reads turn each
 * returned DataRow into an entity. They then resolve its Province, City, MoAdmin and Area
 * references by id through ProvinceInfoService, CityInfoService, Mo_AdminInfoService and
 * AreaInfoService. The class holds no fields, so calls share no state and need no set order.
 */
using System;
using System.Collections.Generic;
using Model;
using System.Data.SqlClient;
using System.Data;
using IDAL;


namespace SQLServerDAL
{
    ///<summary>
    ///此类提供名称空间Model中的实体类UsedCarBranchInfo的数据访问。
    ///数据表对应UsedCarBranchInfo
    ///</summary>
    public class UsedCarBranchInfoService : IUsedCarBranchInfoService	
    {
						
		/// <summary>
		/// 添加UsedCarBranchInfo实体
		/// </summary>
		/// <param name="usedCarBranchInfo">实体信息</param>
		/// <returns>返回一个实体类</returns>
		public Model.UsedCarBranchInfo AddUsedCarBranchInfo(Model.UsedCarBranchInfo usedCarBranchInfo)
		{
            // The string is a routine name, not SQL text; each @name below must match a parameter
            // that routine declares, or the call fails in the database.
            string sqlstring = @"AddUsedCarBranchInfo";
            // Reference properties supply only their Id, so Province, City, MoAdmin and Area must
            // all be non-null on the entity or building this array throws NullReferenceException.
            // A null string property gives a parameter whose Value is null, which SqlClient treats
            // as not supplied rather than as SQL NULL.
            SqlParameter[] parameters =
			{
				new SqlParameter("@branchName",usedCarBranchInfo.BranchName),
				new SqlParameter("@introduce",usedCarBranchInfo.Introduce),
				new SqlParameter("@province",usedCarBranchInfo.Province.Id),
				new SqlParameter("@city",usedCarBranchInfo.City.Id),
				new SqlParameter("@linkMen",usedCarBranchInfo.LinkMen),
				new SqlParameter("@linkTel",usedCarBranchInfo.LinkTel),
				new SqlParameter("@fax",usedCarBranchInfo.Fax),
				new SqlParameter("@mobile",usedCarBranchInfo.Mobile),
				new SqlParameter("@address",usedCarBranchInfo.Address),
				new SqlParameter("@postNum",usedCarBranchInfo.PostNum),
				new SqlParameter("@moAdmin",usedCarBranchInfo.MoAdmin.Id),
				new SqlParameter("@logo",usedCarBranchInfo.Logo),
				new SqlParameter("@click",usedCarBranchInfo.Click),
				new SqlParameter("@isFaithUser",usedCarBranchInfo.IsFaithUser),
				new SqlParameter("@isAuditing",usedCarBranchInfo.IsAuditing),
				new SqlParameter("@isDiamondUser",usedCarBranchInfo.IsDiamondUser),
				new SqlParameter("@userMoney",usedCarBranchInfo.UserMoney),
				new SqlParameter("@area",usedCarBranchInfo.Area.Id),
			};

            // The single value DBHelper.GetScalar hands back is taken as the key of the newly
            // inserted row.
            object obj = DBHelper.GetScalar(sqlstring, parameters);      
            // Going through ToString lets any numeric result parse, e.g. a decimal 12 becomes "12"
            // and then 12. A null result throws NullReferenceException, a DBNull result becomes an
            // empty string so int.Parse throws FormatException, and a value beyond int range
            // throws OverflowException.
            usedCarBranchInfo.Id = int.Parse(obj.ToString());
			// The caller's own object is returned with Id now set, so the argument itself has been
			// changed, not copied.
			return usedCarBranchInfo;	
							
		}
		
		/// <summary>
		/// 添加UsedCarBranchInfo实体
		/// </summary>
		/// <param name="branchName">branchName</param>
		/// <param name="introduce">introduce</param>
		/// <param name="province">province</param>
		/// <param name="city">city</param>
		/// <param name="linkMen">linkMen</param>
		/// <param name="linkTel">linkTel</param>
		/// <param name="fax">fax</param>
		/// <param name="mobile">mobile</param>
		/// <param name="address">address</param>
		/// <param name="postNum">postNum</param>
		/// <param name="moAdmin">moAdmin</param>
		/// <param name="logo">logo</param>
		/// <param name="click">click</param>
		/// <param name="isFaithUser">isFaithUser</param>
		/// <param name="isAuditing">isAuditing</param>
		/// <param name="isDiamondUser">isDiamondUser</param>
		/// <param name="userMoney">userMoney</param>
		/// <param name="area">area</param>
		/// <returns>返回一个实体类</returns>			
		public Model.UsedCarBranchInfo AddUsedCarBranchInfo(string branchName,string introduce,int province,int city,string linkMen,string linkTel,string fax,string mobile,string address,string postNum,int moAdmin,string logo,int click,bool isFaithUser,bool isAuditing,bool isDiamondUser,int userMoney,int area)
		{
            // Same routine and same parameter names as the entity overload, but the raw ids are
            // bound directly, so no reference objects need to exist before the call.
            string sqlstring = @"AddUsedCarBranchInfo";
            SqlParameter[] parameters =
			{
				new SqlParameter("@branchName",branchName),
				new SqlParameter("@introduce",introduce),
				new SqlParameter("@province",province),
				new SqlParameter("@city",city),
				new SqlParameter("@linkMen",linkMen),
				new SqlParameter("@linkTel",linkTel),
				new SqlParameter("@fax",fax),
				new SqlParameter("@mobile",mobile),
				new SqlParameter("@address",address),
				new SqlParameter("@postNum",postNum),
				new SqlParameter("@moAdmin",moAdmin),
				new SqlParameter("@logo",logo),
				new SqlParameter("@click",click),
				new SqlParameter("@isFaithUser",isFaithUser),
				new SqlParameter("@isAuditing",isAuditing),
				new SqlParameter("@isDiamondUser",isDiamondUser),
				new SqlParameter("@userMoney",userMoney),
				new SqlParameter("@area",area),
			};
			
			// The entity is assembled before the insert runs; if any later step throws, it is
			// dropped and the caller gets only the exception.
			Model.UsedCarBranchInfo usedCarBranchInfo = new Model.UsedCarBranchInfo();
            // Four lookups follow, each a call into another service made on every insert. What a
            // reference holds when an id has no match is decided by that service's Get…ById
            // method.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			usedCarBranchInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            CityInfoService cityInfoService = new CityInfoService();
			usedCarBranchInfo.City = cityInfoService.GetCityInfoById(city);
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			usedCarBranchInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById(moAdmin);
            AreaInfoService areaInfoService = new AreaInfoService();
			// Area is resolved here because the entity-based Update reads Area.Id; a returned
			// entity can go back through that method only if all four lookups gave non-null
			// references.
			usedCarBranchInfo.Area = areaInfoService.GetAreaInfoById(area);
			// Plain fields are copied straight from the arguments; Id stays unset until the insert
			// reports the new key.
			usedCarBranchInfo.BranchName = branchName;
			usedCarBranchInfo.Introduce = introduce;
			usedCarBranchInfo.LinkMen = linkMen;
			usedCarBranchInfo.LinkTel = linkTel;
			usedCarBranchInfo.Fax = fax;
			usedCarBranchInfo.Mobile = mobile;
			usedCarBranchInfo.Address = address;
			usedCarBranchInfo.PostNum = postNum;
			usedCarBranchInfo.Logo = logo;
			usedCarBranchInfo.Click = click;
			usedCarBranchInfo.IsFaithUser = isFaithUser;
			usedCarBranchInfo.IsAuditing = isAuditing;
			usedCarBranchInfo.IsDiamondUser = isDiamondUser;
			usedCarBranchInfo.UserMoney = userMoney;
			
			
			// The insert runs only after all four lookups have returned, so an exception in any
			// lookup means no row is written.
			object obj = DBHelper.GetScalar(sqlstring, parameters);
			// Same ToString-then-int.Parse conversion as the entity overload, failing the same way
			// on null, DBNull or out-of-range results.
			usedCarBranchInfo.Id = int.Parse(obj.ToString());
			
			return usedCarBranchInfo;
		}
		
		/// <summary>
		/// 更新UsedCarBranchInfo实体
		/// </summary>
		/// <param name="usedCarBranchInfo"> 实体信息</param>
		/// <returns>更新是否成功</returns>		
		public int UpdateUsedCarBranchInfo(Model.UsedCarBranchInfo usedCarBranchInfo)
		{
			// Sends the same values as the add routine plus @id, which identifies the row to
			// change.
			string sqlstring = @"UpdateUsedCarBranchInfo";
            // As with the insert, Province, City, MoAdmin and Area must be non-null because only
            // their Ids are read here.
            SqlParameter[] parameters =
			{
				new SqlParameter("@id",usedCarBranchInfo.Id),
				new SqlParameter("@branchName",usedCarBranchInfo.BranchName),
				new SqlParameter("@introduce",usedCarBranchInfo.Introduce),
				new SqlParameter("@province",usedCarBranchInfo.Province.Id),
				new SqlParameter("@city",usedCarBranchInfo.City.Id),
				new SqlParameter("@linkMen",usedCarBranchInfo.LinkMen),
				new SqlParameter("@linkTel",usedCarBranchInfo.LinkTel),
				new SqlParameter("@fax",usedCarBranchInfo.Fax),
				new SqlParameter("@mobile",usedCarBranchInfo.Mobile),
				new SqlParameter("@address",usedCarBranchInfo.Address),
				new SqlParameter("@postNum",usedCarBranchInfo.PostNum),
				new SqlParameter("@moAdmin",usedCarBranchInfo.MoAdmin.Id),
				new SqlParameter("@logo",usedCarBranchInfo.Logo),
				new SqlParameter("@click",usedCarBranchInfo.Click),
				new SqlParameter("@isFaithUser",usedCarBranchInfo.IsFaithUser),
				new SqlParameter("@isAuditing",usedCarBranchInfo.IsAuditing),
				new SqlParameter("@isDiamondUser",usedCarBranchInfo.IsDiamondUser),
				new SqlParameter("@userMoney",usedCarBranchInfo.UserMoney),
				new SqlParameter("@area",usedCarBranchInfo.Area.Id),
			};			
            // The int from DBHelper.ExecuteCommand is handed back unchanged; this method does not
            // check it, so judging success is left to the caller.
            int result = DBHelper.ExecuteCommand(sqlstring, parameters);
			return result;	
		}
		
				
		/// <summary>
		/// 更新UsedCarBranchInfo实体
		/// </summary>
		/// <param name="id">id</param>
		/// <param name="branchName">branchName</param>
		/// <param name="introduce">introduce</param>
		/// <param name="province">province</param>
		/// <param name="city">city</param>
		/// <param name="linkMen">linkMen</param>
		/// <param name="linkTel">linkTel</param>
		/// <param name="fax">fax</param>
		/// <param name="mobile">mobile</param>
		/// <param name="address">address</param>
		/// <param name="postNum">postNum</param>
		/// <param name="moAdmin">moAdmin</param>
		/// <param name="logo">logo</param>
		/// <param name="click">click</param>
		/// <param name="isFaithUser">isFaithUser</param>
		/// <param name="isAuditing">isAuditing</param>
		/// <param name="isDiamondUser">isDiamondUser</param>
		/// <param name="userMoney">userMoney</param>
		/// <param name="area">area</param>
		/// <returns>更新是否成功</returns>			
		public int UpdateUsedCarBranchInfo(int id,string branchName,string introduce,int province,int city,string linkMen,string linkTel,string fax,string mobile,string address,string postNum,int moAdmin,string logo,int click,bool isFaithUser,bool isAuditing,bool isDiamondUser,int userMoney,int area)
		{
			// Primitive form of the update: the same parameters taken from arguments, with no
			// reference lookups, so the only database work is the one command.
			string sqlstring = @"UpdateUsedCarBranchInfo";
             SqlParameter[] parameters =
			{
				new SqlParameter("@id",id),
				new SqlParameter("@branchName",branchName),
				new SqlParameter("@introduce",introduce),
				new SqlParameter("@province",province),
				new SqlParameter("@city",city),
				new SqlParameter("@linkMen",linkMen),
				new SqlParameter("@linkTel",linkTel),
				new SqlParameter("@fax",fax),
				new SqlParameter("@mobile",mobile),
				new SqlParameter("@address",address),
				new SqlParameter("@postNum",postNum),
				new SqlParameter("@moAdmin",moAdmin),
				new SqlParameter("@logo",logo),
				new SqlParameter("@click",click),
				new SqlParameter("@isFaithUser",isFaithUser),
				new SqlParameter("@isAuditing",isAuditing),
				new SqlParameter("@isDiamondUser",isDiamondUser),
				new SqlParameter("@userMoney",userMoney),
				new SqlParameter("@area",area),
			};
			
            // Passed through unchanged, as in the entity overload.
            int result = DBHelper.ExecuteCommand(sqlstring, parameters);
			return result;
		}

		/// <summary>
		/// 删除UsedCarBranchInfo实体
		/// </summary>
		/// <param name="id">Id</param>
		/// <returns>删除是否成功</returns>
		public int DeleteUsedCarBranchInfoById(int id)
		{
			// Deletes by primary key, with @id as the only input.
			string sqlstring = @"DeleteUsedCarBranchInfoById";
            SqlParameter[] parameters =
			{
				new SqlParameter("@id",id),
			};
            // The result of ExecuteCommand is returned without interpretation.
            int result = DBHelper.ExecuteCommand(sqlstring, parameters);
			return result;			
		}
		/// <summary>
		/// 按一对一(province)删除UsedCarBranchInfo实体
		/// </summary>
		/// <param name="province">省份</param>
		/// <returns>删除是否成功</returns>
		public int DeleteUsedCarBranchInfoByProvinceInfo(int province)
		{
			// Deletes by province id. GetUsedCarBranchInfoByProvinceInfo returns a list for the
			// same key, so this one call can remove several branches at once.
			string sqlstring = @"DeleteUsedCarBranchInfoByProvinceInfo";
            SqlParameter[] parameters =
			{
				new SqlParameter("@province",province),
			};
			
            // Passed through unchanged, like the other deletes.
            int result = DBHelper.ExecuteCommand(sqlstring, parameters);			
			return result;
		}
		/// <summary>
		/// 按一对一(city)删除UsedCarBranchInfo实体
		/// </summary>
		/// <param name="city">city市</param>
		/// <returns>删除是否成功</returns>
		public int DeleteUsedCarBranchInfoByCityInfo(int city)
		{
			// Same pattern keyed on city id; the matching read returns a list, so more than one
			// branch can be removed.
			string sqlstring = @"DeleteUsedCarBranchInfoByCityInfo";
            SqlParameter[] parameters =
			{
				new SqlParameter("@city",city),
			};
			
            int result = DBHelper.ExecuteCommand(sqlstring, parameters);			
			return result;
		}
		/// <summary>
		/// 按一对一(moAdmin)删除UsedCarBranchInfo实体
		/// </summary>
		/// <param name="moAdmin">moAdmin</param>
		/// <returns>删除是否成功</returns>
		public int DeleteUsedCarBranchInfoByMo_AdminInfo(int moAdmin)
		{
			// Same pattern keyed on the moAdmin id; the matching read returns a list, so several
			// rows may be affected.
			string sqlstring = @"DeleteUsedCarBranchInfoByMo_AdminInfo";
            SqlParameter[] parameters =
			{
				new SqlParameter("@moAdmin",moAdmin),
			};
			
            int result = DBHelper.ExecuteCommand(sqlstring, parameters);			
			return result;
		}
		/// <summary>
		/// 按一对一(area)删除UsedCarBranchInfo实体
		/// </summary>
		/// <param name="area">area</param>
		/// <returns>删除是否成功</returns>
		public int DeleteUsedCarBranchInfoByAreaInfo(int area)
		{
			// Same pattern keyed on area id; the matching read returns a list, so several rows may
			// be affected.
			string sqlstring = @"DeleteUsedCarBranchInfoByAreaInfo";
            SqlParameter[] parameters =
			{
				new SqlParameter("@area",area),
			};
			
            int result = DBHelper.ExecuteCommand(sqlstring, parameters);			
			return result;
		}
				
		/// <summary>
		/// 得到UsedCarBranchInfo实体
		/// </summary>
		/// <param name="id">Id</param>
		/// <returns>UsedCarBranchInfo实体</returns>		
		public Model.UsedCarBranchInfo GetUsedCarBranchInfoById(int id)
		{
			// Reads a single branch by id and builds a fully populated entity, references
			// included.
			string sqlstring = @"GetUsedCarBranchInfoById";
            SqlParameter[] parameters =
			{
				new SqlParameter("@id",id),
			};
			
           // GetTable returns the whole result set, but only its first row is used below; any
           // further rows are ignored.
           DataTable dataTable = DBHelper.GetTable(sqlstring, parameters);
			// An unknown id returns null here, unlike the list reads, which return an empty list,
			// so callers of this method must check for null.
			if(dataTable.Rows.Count == 0)
			{
				return null;
			}
			Model.UsedCarBranchInfo usedCarBranchInfo = new Model.UsedCarBranchInfo();
			// The helper services are created once per call and used for the four reference
			// lookups.
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			// Every column read below must exist and be non-NULL. Casting DBNull.Value to int,
			// string or bool throws InvalidCastException. The unboxing casts also need the exact
			// stored type: a smallint column arrives as short and fails the (int) cast.
			DataRow dr = dataTable.Rows[0];					
			// References are resolved first, each by id through its own service, so one read costs
			// the table query plus four further service calls.
			usedCarBranchInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
			usedCarBranchInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
			usedCarBranchInfo.MoAdmin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
			usedCarBranchInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
			// Scalar columns are then copied by name; these names must match the columns the
			// routine returns, or DataRow throws ArgumentException.
			usedCarBranchInfo.Id =(int)dr["id"];
			usedCarBranchInfo.BranchName =(string)dr["branchName"];
			usedCarBranchInfo.Introduce =(string)dr["introduce"];
			usedCarBranchInfo.LinkMen =(string)dr["linkMen"];
			usedCarBranchInfo.LinkTel =(string)dr["linkTel"];
			usedCarBranchInfo.Fax =(string)dr["fax"];
			usedCarBranchInfo.Mobile =(string)dr["mobile"];
			usedCarBranchInfo.Address =(string)dr["address"];
			usedCarBranchInfo.PostNum =(string)dr["postNum"];
			usedCarBranchInfo.Logo =(string)dr["logo"];
			usedCarBranchInfo.Click =(int)dr["click"];
			usedCarBranchInfo.IsFaithUser =(bool)dr["isFaithUser"];
			usedCarBranchInfo.IsAuditing =(bool)dr["isAuditing"];
			usedCarBranchInfo.IsDiamondUser =(bool)dr["isDiamondUser"];
			usedCarBranchInfo.UserMoney =(int)dr["userMoney"];
			
			return usedCarBranchInfo;
		}

		/// <summary>
		/// 得到一个对象实体，按一对一(province)
		/// </summary>
		/// <param name="province">省份</param>
		/// <returns>UsedCarBranchInfo实体集合</returns>		
		public IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByProvinceInfo(int province)
		{
			// Returns all branches for one province as fully populated entities.
			string sqlstring = @"GetUsedCarBranchInfoByProvinceInfo";
            SqlParameter[] parameters =
			{
				new SqlParameter("@province",province),
			};
			
            DataTable dataTable = DBHelper.GetTable(sqlstring, parameters);
			// The list starts empty, so a province with no rows yields an empty list, not null.
			List<Model.UsedCarBranchInfo> usedCarBranchInfoList = new List<Model.UsedCarBranchInfo>();
			// The four helper services are created once and shared by every row in the loop.
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			// For each row, four reference lookups come before the field copies; with 10 rows that
			// is 40 service calls on top of the one table read.
			foreach (DataRow dr in dataTable.Rows)
			{
				Model.UsedCarBranchInfo usedCarBranchInfo = new Model.UsedCarBranchInfo();
				usedCarBranchInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				usedCarBranchInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
				usedCarBranchInfo.MoAdmin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
				usedCarBranchInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				// Same column-to-property mapping as GetUsedCarBranchInfoById, with the same
				// non-NULL and exact-type requirements for each column.
				usedCarBranchInfo.Id =(int)dr["id"];
				usedCarBranchInfo.BranchName =(string)dr["branchName"];
				usedCarBranchInfo.Introduce =(string)dr["introduce"];
				usedCarBranchInfo.LinkMen =(string)dr["linkMen"];
				usedCarBranchInfo.LinkTel =(string)dr["linkTel"];
				usedCarBranchInfo.Fax =(string)dr["fax"];
				usedCarBranchInfo.Mobile =(string)dr["mobile"];
				usedCarBranchInfo.Address =(string)dr["address"];
				usedCarBranchInfo.PostNum =(string)dr["postNum"];
				usedCarBranchInfo.Logo =(string)dr["logo"];
				usedCarBranchInfo.Click =(int)dr["click"];
				usedCarBranchInfo.IsFaithUser =(bool)dr["isFaithUser"];
				usedCarBranchInfo.IsAuditing =(bool)dr["isAuditing"];
				usedCarBranchInfo.IsDiamondUser =(bool)dr["isDiamondUser"];
				usedCarBranchInfo.UserMoney =(int)dr["userMoney"];
				usedCarBranchInfoList.Add(usedCarBranchInfo);
			}
			return usedCarBranchInfoList;
		}

		/// <summary>
		/// 得到一个对象实体，按一对一(city)
		/// </summary>
		/// <param name="city">city市</param>
		/// <returns>UsedCarBranchInfo实体集合</returns>		
		public IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByCityInfo(int city)
		{
			// Returns all branches for one city, built exactly as in the province read.
			string sqlstring = @"GetUsedCarBranchInfoByCityInfo";
            SqlParameter[] parameters =
			{
				new SqlParameter("@city",city),
			};
			
            DataTable dataTable = DBHelper.GetTable(sqlstring, parameters);
			// No matching rows gives an empty list rather than null.
			List<Model.UsedCarBranchInfo> usedCarBranchInfoList = new List<Model.UsedCarBranchInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			// Four lookups per row again, so the cost grows with the number of branches in the
			// city.
			foreach (DataRow dr in dataTable.Rows)
			{
				Model.UsedCarBranchInfo usedCarBranchInfo = new Model.UsedCarBranchInfo();
				usedCarBranchInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				usedCarBranchInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
				usedCarBranchInfo.MoAdmin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
				usedCarBranchInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				usedCarBranchInfo.Id =(int)dr["id"];
				usedCarBranchInfo.BranchName =(string)dr["branchName"];
				usedCarBranchInfo.Introduce =(string)dr["introduce"];
				usedCarBranchInfo.LinkMen =(string)dr["linkMen"];
				usedCarBranchInfo.LinkTel =(string)dr["linkTel"];
				usedCarBranchInfo.Fax =(string)dr["fax"];
				usedCarBranchInfo.Mobile =(string)dr["mobile"];
				usedCarBranchInfo.Address =(string)dr["address"];
				usedCarBranchInfo.PostNum =(string)dr["postNum"];
				usedCarBranchInfo.Logo =(string)dr["logo"];
				usedCarBranchInfo.Click =(int)dr["click"];
				usedCarBranchInfo.IsFaithUser =(bool)dr["isFaithUser"];
				usedCarBranchInfo.IsAuditing =(bool)dr["isAuditing"];
				usedCarBranchInfo.IsDiamondUser =(bool)dr["isDiamondUser"];
				usedCarBranchInfo.UserMoney =(int)dr["userMoney"];
				usedCarBranchInfoList.Add(usedCarBranchInfo);
			}
			return usedCarBranchInfoList;
		}

		/// <summary>
		/// 得到一个对象实体，按一对一(moAdmin)
		/// </summary>
		/// <param name="moAdmin">moAdmin</param>
		/// <returns>UsedCarBranchInfo实体集合</returns>		
		public IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByMo_AdminInfo(int moAdmin)
		{
			// Returns all branches tied to one moAdmin id, fully populated.
			string sqlstring = @"GetUsedCarBranchInfoByMo_AdminInfo";
            SqlParameter[] parameters =
			{
				new SqlParameter("@moAdmin",moAdmin),
			};
			
            DataTable dataTable = DBHelper.GetTable(sqlstring, parameters);
			// No matching rows gives an empty list rather than null.
			List<Model.UsedCarBranchInfo> usedCarBranchInfoList = new List<Model.UsedCarBranchInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			// Each row repeats the same four reference lookups and the same strict column casts.
			foreach (DataRow dr in dataTable.Rows)
			{
				Model.UsedCarBranchInfo usedCarBranchInfo = new Model.UsedCarBranchInfo();
				usedCarBranchInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				usedCarBranchInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
				usedCarBranchInfo.MoAdmin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
				usedCarBranchInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				usedCarBranchInfo.Id =(int)dr["id"];
				usedCarBranchInfo.BranchName =(string)dr["branchName"];
				usedCarBranchInfo.Introduce =(string)dr["introduce"];
				usedCarBranchInfo.LinkMen =(string)dr["linkMen"];
				usedCarBranchInfo.LinkTel =(string)dr["linkTel"];
				usedCarBranchInfo.Fax =(string)dr["fax"];
				usedCarBranchInfo.Mobile =(string)dr["mobile"];
				usedCarBranchInfo.Address =(string)dr["address"];
				usedCarBranchInfo.PostNum =(string)dr["postNum"];
				usedCarBranchInfo.Logo =(string)dr["logo"];
				usedCarBranchInfo.Click =(int)dr["click"];
				usedCarBranchInfo.IsFaithUser =(bool)dr["isFaithUser"];
				usedCarBranchInfo.IsAuditing =(bool)dr["isAuditing"];
				usedCarBranchInfo.IsDiamondUser =(bool)dr["isDiamondUser"];
				usedCarBranchInfo.UserMoney =(int)dr["userMoney"];
				usedCarBranchInfoList.Add(usedCarBranchInfo);
			}
			return usedCarBranchInfoList;
		}

		/// <summary>
		/// 得到一个对象实体，按一对一(area)
		/// </summary>
		/// <param name="area">area</param>
		/// <returns>UsedCarBranchInfo实体集合</returns>		
		public IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByAreaInfo(int area)
		{
			// Returns all branches for one area, fully populated.
			string sqlstring = @"GetUsedCarBranchInfoByAreaInfo";
            SqlParameter[] parameters =
			{
				new SqlParameter("@area",area),
			};
			
            DataTable dataTable = DBHelper.GetTable(sqlstring, parameters);
			// No matching rows gives an empty list rather than null.
			List<Model.UsedCarBranchInfo> usedCarBranchInfoList = new List<Model.UsedCarBranchInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			// Each row repeats the same four reference lookups and the same strict column casts.
			foreach (DataRow dr in dataTable.Rows)
			{
				Model.UsedCarBranchInfo usedCarBranchInfo = new Model.UsedCarBranchInfo();
				usedCarBranchInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				usedCarBranchInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
				usedCarBranchInfo.MoAdmin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
				usedCarBranchInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				usedCarBranchInfo.Id =(int)dr["id"];
				usedCarBranchInfo.BranchName =(string)dr["branchName"];
				usedCarBranchInfo.Introduce =(string)dr["introduce"];
				usedCarBranchInfo.LinkMen =(string)dr["linkMen"];
				usedCarBranchInfo.LinkTel =(string)dr["linkTel"];
				usedCarBranchInfo.Fax =(string)dr["fax"];
				usedCarBranchInfo.Mobile =(string)dr["mobile"];
				usedCarBranchInfo.Address =(string)dr["address"];
				usedCarBranchInfo.PostNum =(string)dr["postNum"];
				usedCarBranchInfo.Logo =(string)dr["logo"];
				usedCarBranchInfo.Click =(int)dr["click"];
				usedCarBranchInfo.IsFaithUser =(bool)dr["isFaithUser"];
				usedCarBranchInfo.IsAuditing =(bool)dr["isAuditing"];
				usedCarBranchInfo.IsDiamondUser =(bool)dr["isDiamondUser"];
				usedCarBranchInfo.UserMoney =(int)dr["userMoney"];
				usedCarBranchInfoList.Add(usedCarBranchInfo);
			}
			return usedCarBranchInfoList;
		}

		/// <summary>
		/// 得到全部UsedCarBranchInfo列表
		/// </summary>
		/// <returns>UsedCarBranchInfo集合</returns>		
		public IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfos()
		{
			// Reads every branch with no filter.
			string sqlstring = @"GetUsedCarBranchInfos";
            // The array is empty, but it is still passed, so GetTable is called with the same two
            // arguments as in the filtered reads.
            SqlParameter[] parameters =
			{
			};
			
            DataTable dataTable = DBHelper.GetTable(sqlstring, parameters);
			List<Model.UsedCarBranchInfo> usedCarBranchInfoList = new List<Model.UsedCarBranchInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			// For n rows this makes 4n reference lookups, so the cost grows with the size of the
			// whole table.
			foreach (DataRow dr in dataTable.Rows)
			{
				Model.UsedCarBranchInfo usedCarBranchInfo = new Model.UsedCarBranchInfo();
				usedCarBranchInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				usedCarBranchInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
				usedCarBranchInfo.MoAdmin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
				usedCarBranchInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				usedCarBranchInfo.Id =(int)dr["id"];
				usedCarBranchInfo.BranchName =(string)dr["branchName"];
				usedCarBranchInfo.Introduce =(string)dr["introduce"];
				usedCarBranchInfo.LinkMen =(string)dr["linkMen"];
				usedCarBranchInfo.LinkTel =(string)dr["linkTel"];
				usedCarBranchInfo.Fax =(string)dr["fax"];
				usedCarBranchInfo.Mobile =(string)dr["mobile"];
				usedCarBranchInfo.Address =(string)dr["address"];
				usedCarBranchInfo.PostNum =(string)dr["postNum"];
				usedCarBranchInfo.Logo =(string)dr["logo"];
				usedCarBranchInfo.Click =(int)dr["click"];
				usedCarBranchInfo.IsFaithUser =(bool)dr["isFaithUser"];
				usedCarBranchInfo.IsAuditing =(bool)dr["isAuditing"];
				usedCarBranchInfo.IsDiamondUser =(bool)dr["isDiamondUser"];
				usedCarBranchInfo.UserMoney =(int)dr["userMoney"];
				usedCarBranchInfoList.Add(usedCarBranchInfo);
			}
			return usedCarBranchInfoList;
		}

		
		
		/// <summary>
		/// 得到一个UsedCarBranchInfo列表，分页
		/// </summary>
		/// <param name="pageIndex">第几页</param>
		/// <param name="pageSize">每页大小</param>
		/// <param name="count">总记录</param>
		/// <returns>UsedCarBranchInfo集合</returns>
        public IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByPages(int pageIndex, int pageSize, out int count)
		{	
		  // Paged read: the routine returns one page of rows and reports a total through the
		  // @count output parameter.
		  string sqlstring = @"GetUsedCarBranchInfoByPages";

          // Declared with no value; DbType Int32 fixes its type and Direction Output lets the
          // routine write the total back into Value.
          SqlParameter pCount = new SqlParameter()
          {
          	DbType = DbType.Int32,
          	ParameterName = "@count",
              Direction = ParameterDirection.Output,
          };

          // pCount must stay at index 2, because the count is read back through parameters[2]
          // rather than through the pCount variable.
          SqlParameter[] parameters =
 		  {
 			new SqlParameter("@pageIndex",pageIndex),
 			new SqlParameter("@pageSize",pageSize),
 			pCount
 		  };

          // Output values are filled only once the routine has run, so the count can be read only
          // after GetTable returns.
          DataTable dataTable = DBHelper.GetTable(sqlstring, parameters);
 		  List<Model.UsedCarBranchInfo> usedCarBranchInfoList = new List<Model.UsedCarBranchInfo>();
 		  ProvinceInfoService provinceInfoService = new ProvinceInfoService();
		  CityInfoService cityInfoService = new CityInfoService();
		  Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
		  AreaInfoService areaInfoService = new AreaInfoService();
 		  // Rows are mapped exactly as in the other full reads, with four reference lookups each.
 		  foreach (DataRow dr in dataTable.Rows)
 		  {
 			  Model.UsedCarBranchInfo usedCarBranchInfo = new Model.UsedCarBranchInfo();
			  usedCarBranchInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
			  usedCarBranchInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
			  usedCarBranchInfo.MoAdmin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
			  usedCarBranchInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
 			  usedCarBranchInfo.Id =(int)dr["id"];
 			  usedCarBranchInfo.BranchName =(string)dr["branchName"];
 			  usedCarBranchInfo.Introduce =(string)dr["introduce"];
 			  usedCarBranchInfo.LinkMen =(string)dr["linkMen"];
 			  usedCarBranchInfo.LinkTel =(string)dr["linkTel"];
 			  usedCarBranchInfo.Fax =(string)dr["fax"];
 			  usedCarBranchInfo.Mobile =(string)dr["mobile"];
 			  usedCarBranchInfo.Address =(string)dr["address"];
 			  usedCarBranchInfo.PostNum =(string)dr["postNum"];
 			  usedCarBranchInfo.Logo =(string)dr["logo"];
 			  usedCarBranchInfo.Click =(int)dr["click"];
 			  usedCarBranchInfo.IsFaithUser =(bool)dr["isFaithUser"];
 			  usedCarBranchInfo.IsAuditing =(bool)dr["isAuditing"];
 			  usedCarBranchInfo.IsDiamondUser =(bool)dr["isDiamondUser"];
 			  usedCarBranchInfo.UserMoney =(int)dr["userMoney"];
 			  usedCarBranchInfoList.Add(usedCarBranchInfo);
 		  }

 		  // Uses the same ToString conversion as the inserts. A DBNull count becomes an empty
 		  // string and int.Parse throws FormatException, so the routine must always set @count.
 		  // The count is the routine's total, independent of how many rows this page holds.
 		  count = int.Parse(parameters[2].Value.ToString());
 		  return usedCarBranchInfoList;
		}
		
		/// <summary>
		/// 获取排序后的顶级实体
		/// </summary>
		/// <param name="usedCarBranchInfoFields">排序字段</param>
		/// <returns>UsedCarBranchInfo集合</returns>		
		public IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoBySorted(UsedCarBranchInfoFields usedCarBranchInfoFields)
		{
			// The enum is sent as its member name through ToString, not as its number. Renaming a
			// UsedCarBranchInfoFields member changes the text the routine receives, and a value
			// with no named member is sent as its digits.
			string sqlstring = @"GetUsedCarBranchInfoBySorted";
            SqlParameter[] parameters =
			{
				new SqlParameter("@orderField",usedCarBranchInfoFields.ToString()),
			};
			
            // Rows are returned in the order the routine produces them; no sorting happens here.
            DataTable dataTable = DBHelper.GetTable(sqlstring, parameters);
			List<Model.UsedCarBranchInfo> usedCarBranchInfoList = new List<Model.UsedCarBranchInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			// Each row gets the same four lookups and strict casts as the unsorted reads.
			foreach (DataRow dr in dataTable.Rows)
			{
				Model.UsedCarBranchInfo usedCarBranchInfo = new Model.UsedCarBranchInfo();
				usedCarBranchInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				usedCarBranchInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
				usedCarBranchInfo.MoAdmin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
				usedCarBranchInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				usedCarBranchInfo.Id =(int)dr["id"];
				usedCarBranchInfo.BranchName =(string)dr["branchName"];
				usedCarBranchInfo.Introduce =(string)dr["introduce"];
				usedCarBranchInfo.LinkMen =(string)dr["linkMen"];
				usedCarBranchInfo.LinkTel =(string)dr["linkTel"];
				usedCarBranchInfo.Fax =(string)dr["fax"];
				usedCarBranchInfo.Mobile =(string)dr["mobile"];
				usedCarBranchInfo.Address =(string)dr["address"];
				usedCarBranchInfo.PostNum =(string)dr["postNum"];
				usedCarBranchInfo.Logo =(string)dr["logo"];
				usedCarBranchInfo.Click =(int)dr["click"];
				usedCarBranchInfo.IsFaithUser =(bool)dr["isFaithUser"];
				usedCarBranchInfo.IsAuditing =(bool)dr["isAuditing"];
				usedCarBranchInfo.IsDiamondUser =(bool)dr["isDiamondUser"];
				usedCarBranchInfo.UserMoney =(int)dr["userMoney"];
 			    usedCarBranchInfoList.Add(usedCarBranchInfo);
			}
			return usedCarBranchInfoList;
		}
		
		/// <summary>
		/// 获取排序后的顶级实体
		/// </summary>
		/// <param name="usedCarBranchInfoFields">排序字段</param>
		/// <param name="sortOrderEnum">升/降排序枚举</param>
		/// <returns>UsedCarBranchInfo集合</returns>
		public IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoBySortedAndOrder(UsedCarBranchInfoFields usedCarBranchInfoFields, SortOrderEnum sortOrderEnum)
		{
			// Both enums travel as member-name text, so the routine receives the field and the
			// direction as strings.
			string sqlstring = @"GetUsedCarBranchInfoBySortedAndOrder";
            SqlParameter[] parameters =
			{
				new SqlParameter("@orderField",usedCarBranchInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString()),
			};
			
            // The order comes entirely from the routine; this method only maps rows.
            DataTable dataTable = DBHelper.GetTable(sqlstring, parameters);
			List<Model.UsedCarBranchInfo> usedCarBranchInfoList = new List<Model.UsedCarBranchInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
			AreaInfoService areaInfoService = new AreaInfoService();
			// Each row gets the same four lookups and strict casts as the other full reads.
			foreach (DataRow dr in dataTable.Rows)
			{
				Model.UsedCarBranchInfo usedCarBranchInfo = new Model.UsedCarBranchInfo();
				usedCarBranchInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				usedCarBranchInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
				usedCarBranchInfo.MoAdmin =mo_AdminInfoService.GetMo_AdminInfoById((int)dr["moAdmin"]);
				usedCarBranchInfo.Area =areaInfoService.GetAreaInfoById((int)dr["area"]);
				usedCarBranchInfo.Id =(int)dr["id"];
				usedCarBranchInfo.BranchName =(string)dr["branchName"];
				usedCarBranchInfo.Introduce =(string)dr["introduce"];
				usedCarBranchInfo.LinkMen =(string)dr["linkMen"];
				usedCarBranchInfo.LinkTel =(string)dr["linkTel"];
				usedCarBranchInfo.Fax =(string)dr["fax"];
				usedCarBranchInfo.Mobile =(string)dr["mobile"];
				usedCarBranchInfo.Address =(string)dr["address"];
				usedCarBranchInfo.PostNum =(string)dr["postNum"];
				usedCarBranchInfo.Logo =(string)dr["logo"];
				usedCarBranchInfo.Click =(int)dr["click"];
				usedCarBranchInfo.IsFaithUser =(bool)dr["isFaithUser"];
				usedCarBranchInfo.IsAuditing =(bool)dr["isAuditing"];
				usedCarBranchInfo.IsDiamondUser =(bool)dr["isDiamondUser"];
				usedCarBranchInfo.UserMoney =(int)dr["userMoney"];
 			    usedCarBranchInfoList.Add(usedCarBranchInfo);
			}
			return usedCarBranchInfoList;
		}
	
		/// <summary>
		/// 得到一个对象实体，按一对一(province)
		/// </summary>
		/// <param name="province">省份</param>
		/// <returns>UsedCarBranchInfo实体集合</returns>		
		public IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByProvinceInfoNotAll(int province)
		{
			// Light read by province: only Province, City, Id and BranchName are filled on each
			// entity.
			string sqlstring = @"GetUsedCarBranchInfoByProvinceInfoNotAll";
            SqlParameter[] parameters =
			{
				new SqlParameter("@province",province),
			};
			
            // Only the province, city, id and branchName columns are read, so the routine need
            // return no others.
            DataTable dataTable = DBHelper.GetTable(sqlstring, parameters);
			List<Model.UsedCarBranchInfo> usedCarBranchInfoList = new List<Model.UsedCarBranchInfo>();
			// Only two helper services are created because MoAdmin and Area are not resolved here.
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			foreach (DataRow dr in dataTable.Rows)
			{
				// MoAdmin, Area and the other properties keep whatever the Model constructor gives
				// them. Before such an entity goes to the entity-based Update, MoAdmin and Area
				// must be set, since their Ids are read there.
				Model.UsedCarBranchInfo usedCarBranchInfo = new Model.UsedCarBranchInfo();
				usedCarBranchInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				usedCarBranchInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
				usedCarBranchInfo.Id =(int)dr["id"];
				usedCarBranchInfo.BranchName =(string)dr["branchName"];
				usedCarBranchInfoList.Add(usedCarBranchInfo);
			}
			return usedCarBranchInfoList;
		}

		/// <summary>
		/// 得到一个对象实体，按一对一(city)
		/// </summary>
		/// <param name="city">city市</param>
		/// <returns>UsedCarBranchInfo实体集合</returns>		
		public IList<Model.UsedCarBranchInfo> GetUsedCarBranchInfoByCityInfoNotAll(int city)
		{
			// Light read by city, with the same four-field mapping as the province variant.
			string sqlstring = @"GetUsedCarBranchInfoByCityInfoNotAll";
            SqlParameter[] parameters =
			{
				new SqlParameter("@city",city),
			};
			
            // Only the province, city, id and branchName columns are read from each row.
            DataTable dataTable = DBHelper.GetTable(sqlstring, parameters);
			List<Model.UsedCarBranchInfo> usedCarBranchInfoList = new List<Model.UsedCarBranchInfo>();
			ProvinceInfoService provinceInfoService = new ProvinceInfoService();
			CityInfoService cityInfoService = new CityInfoService();
			// Two lookups per row instead of four, as only Province and City are resolved.
			foreach (DataRow dr in dataTable.Rows)
			{
				// As in the province variant, the remaining properties keep their constructor
				// defaults.
				Model.UsedCarBranchInfo usedCarBranchInfo = new Model.UsedCarBranchInfo();
				usedCarBranchInfo.Province =provinceInfoService.GetProvinceInfoById((int)dr["province"]);
				usedCarBranchInfo.City =cityInfoService.GetCityInfoById((int)dr["city"]);
				usedCarBranchInfo.Id =(int)dr["id"];
				usedCarBranchInfo.BranchName =(string)dr["branchName"];
				usedCarBranchInfoList.Add(usedCarBranchInfo);
			}
			return usedCarBranchInfoList;
		}

	}
}

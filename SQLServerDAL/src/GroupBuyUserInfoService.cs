/*
 * Maps group-buy user records between Model.GroupBuyUserInfo objects and the database through the
 * static DBHelper, passing a fixed command name and a SqlParameter array for each operation.
 * Writes send the Ids of the nested Province, City and GroupBuy objects as plain integers. Reads
 * take the province, city and groupBuy integer columns back and load each nested object through
 * ProvinceInfoService, CityInfoService and GroupBuyInfoService. Inserts read the new id from the
 * scalar result, updates and deletes hand back the count from DBHelper.ExecuteCommand, and lookups
 * return a single object, null or a list. The class holds no fields, so every call is independent
 * and builds its helper services afresh.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using IDAL;
using Model;
namespace SQLServerDAL
{
   /// <summary>
   /// Stateless implementation of IDAL.IGroupBuyUserInfoService. The parameter names written here
   /// must match those the named commands expect, because nothing in this class checks them.
   /// </summary>
   public  class GroupBuyUserInfoService: IDAL.IGroupBuyUserInfoService
    {
        #region  成员方法
        ///<summary>
        ///增加一条记录GroupBuyUserInfo
        ///</summary>
        ///<param name="groupBuyUserInfo">GroupBuyUserInfo</param>
        ///<returns>返回GroupBuyUserInfo</returns>
        public Model.GroupBuyUserInfo AddGroupBuyUserInfo(Model.GroupBuyUserInfo groupBuyUserInfo)
        {
            //返回自动增长的值

		    string procedureName="AddGroupBuyUserInfo";
		    // Province, City and GroupBuy are dereferenced before any database work, so a record
		    // with any of them null throws NullReferenceException here and nothing is inserted. Id
		    // is not sent, because the insert supplies it.
		    SqlParameter[] parameters=new SqlParameter[] 
						{ 
                            new SqlParameter("@userName",groupBuyUserInfo.UserName), 
                            new SqlParameter("@province",groupBuyUserInfo.Province.Id), 
                            new SqlParameter("@city",groupBuyUserInfo.City.Id), 
                            new SqlParameter("@linkTel",groupBuyUserInfo.LinkTel), 
                            new SqlParameter("@groupBuy",groupBuyUserInfo.GroupBuy.Id)
						 };
            // The scalar result is taken as the new row's id. For a returned value of 42, the next
            // line sets Id to 42, and the same object, now carrying its id, is returned to the
            // caller.
            object result=DBHelper.GetScalar(procedureName,parameters);

		    // result.ToString() throws NullReferenceException if GetScalar returns null. int.Parse
		    // throws FormatException if the text is not an integer, for example the empty string
		    // that DBNull produces.
		    groupBuyUserInfo.Id = int.Parse(result.ToString());
		    return groupBuyUserInfo;
		}
        ///<summary>
        ///外部重载添加方法，增加一条记录GroupBuyUserInfo
        ///</summary>
        ///<param name="userName">userName</param>
        ///<param name="province">province</param>
        ///<param name="city">city</param>
        ///<param name="linkTel">linkTel</param>
        ///<param name="groupBuy">groupBuy</param>
        ///<returns>返回GroupBuyUserInfo</returns>
        public Model.GroupBuyUserInfo AddGroupBuyUserInfo(string userName,int province,int city,string linkTel,int groupBuy)
        {
            //返回自动增长的值
            string procedureName="AddGroupBuyUserInfo";
            // Uses the same command and parameter names as the object overload, but the three
            // foreign keys arrive as raw ints, so no nested object has to be non-null here.
            SqlParameter[] parameters=new SqlParameter[] 
						{ 
                            new SqlParameter ("@userName",userName), 
                            new SqlParameter ("@province",province), 
                            new SqlParameter ("@city",city), 
                            new SqlParameter ("@linkTel",linkTel), 
                            new SqlParameter ("@groupBuy",groupBuy)
						 };
            // The returned object is built locally because the caller supplied only values. Its
            // nested objects are filled from separate lookups, not from the insert.
            Model.GroupBuyUserInfo groupBuyUserInfo=new Model.GroupBuyUserInfo();
            ProvinceInfoService provinceInfoService=new ProvinceInfoService();
            CityInfoService cityInfoService=new CityInfoService();
            GroupBuyInfoService groupBuyInfoService=new GroupBuyInfoService();
            // These three lookups run before the insert, so if one throws, the insert never
            // happens. The nested objects hold whatever those services return for the given ids,
            // and the insert itself does not compare them.
            groupBuyUserInfo.Province=provinceInfoService.GetProvinceInfoById(province);
            groupBuyUserInfo.City=cityInfoService.GetCityInfoById(city);
            groupBuyUserInfo.GroupBuy=groupBuyInfoService.GetGroupBuyInfoById(groupBuy);
            groupBuyUserInfo.UserName=userName;
            groupBuyUserInfo.LinkTel=linkTel;
            // Id is set last, after the insert, and follows the same parsing rules as the other
            // overload: a null or non-integer scalar throws and no object is returned.
            object result=DBHelper.GetScalar(procedureName,parameters);
            groupBuyUserInfo.Id = int.Parse(result.ToString());
            return groupBuyUserInfo;
        }
        ///<summary>
        ///修改一条记录GroupBuyUserInfo
        ///</summary>
        ///<param name="groupBuyUserInfo">GroupBuyUserInfo</param>
        ///<returns>受影响的行数</returns>
		public  int  UpdateGroupBuyUserInfo(Model.GroupBuyUserInfo groupBuyUserInfo)
		{
            string procedureName="UpdateGroupBuyUserInfo";
		    // All six columns are sent, so the whole row is overwritten from the object. Nested
		    // Province, City and GroupBuy must be non-null, or the Id access throws before the
		    // update runs.
		    SqlParameter[] parameters=new SqlParameter[] 
						{ 
                                                        new SqlParameter("@id",groupBuyUserInfo.Id), 
                            new SqlParameter("@userName",groupBuyUserInfo.UserName), 
                            new SqlParameter("@province",groupBuyUserInfo.Province.Id), 
                            new SqlParameter("@city",groupBuyUserInfo.City.Id), 
                            new SqlParameter("@linkTel",groupBuyUserInfo.LinkTel), 
                            new SqlParameter("@groupBuy",groupBuyUserInfo.GroupBuy.Id)
						 };
		    // The count from ExecuteCommand is passed back unchanged. No exception is raised here
		    // when it is zero, so callers decide what a zero means.
		    int result=DBHelper.ExecuteCommand(procedureName,parameters);
		    return result; 
		}
        ///<summary>
        ///修改一条记录GroupBuyUserInfo
        ///</summary>
        ///<param name="id">id</param>
        ///<param name="userName">userName</param>
        ///<param name="province">province</param>
        ///<param name="city">city</param>
        ///<param name="linkTel">linkTel</param>
        ///<param name="groupBuy">groupBuy</param>
        ///<returns>受影响的行数</returns>
		public  int UpdateGroupBuyUserInfo(int id,string userName,int province,int city,string linkTel,int groupBuy)
		{
            string procedureName="UpdateGroupBuyUserInfo";
            // This value-based overload is identical to the object form, except that the caller
            // supplies each column directly and nothing is dereferenced.
            SqlParameter[] parameters=new SqlParameter[] 
						{ 
                            new SqlParameter ("@id",id), 
                            new SqlParameter ("@userName",userName), 
                            new SqlParameter ("@province",province), 
                            new SqlParameter ("@city",city), 
                            new SqlParameter ("@linkTel",linkTel), 
                            new SqlParameter ("@groupBuy",groupBuy)
						 };
            int result=DBHelper.ExecuteCommand(procedureName,parameters);
            return result;
        }
        ///<summary>
        ///根据记录的ID删除
        ///</summary>
        ///<param name="id">要删除的ID</param>
        /// <returns>受影响的行数</returns>
		public int DeleteGroupBuyUserInfoById(int id)
		{
            // Deletes by the id column value. Like the other deletes, it forwards one parameter
            // and returns ExecuteCommand's count as is.
            string procedureName="DeleteGroupBuyUserInfoById";
		    SqlParameter[] parameters=new SqlParameter[] 
						{ 
                            new SqlParameter("@id",id)
						 };
		    int result=DBHelper.ExecuteCommand(procedureName,parameters);
		    return result;
        }
        ///<summary>
        ///根据省份删除
        ///</summary>
        ///<param name="province">省份ID</param>
        /// <returns>受影响的行数</returns>
		public int DeleteGroupBuyUserInfoByProvinceInfo(int province)
		{
           // Deletes by province id, not by record id, so one call can remove many rows. The
           // returned count is whatever ExecuteCommand reports for them.
           string procedureName="DeleteGroupBuyUserInfoByProvinceInfo";
		    SqlParameter[] parameters=new SqlParameter[] 
						{ 
                              new SqlParameter("@province",province)
						 };
		    int result=DBHelper.ExecuteCommand(procedureName,parameters);
		    return result;
        }
        ///<summary>
        ///根据城市删除
        ///</summary>
        ///<param name="city">城市ID</param>
        /// <returns>受影响的行数</returns>
		public int DeleteGroupBuyUserInfoByCityInfo(int city)
		{
           // Filters on the city id. As with the province delete, many rows can go in one call,
           // and the count is returned unchanged.
           string procedureName="DeleteGroupBuyUserInfoByCityInfo";
		    SqlParameter[] parameters=new SqlParameter[] 
						{ 
                              new SqlParameter("@city",city)
						 };
		    int result=DBHelper.ExecuteCommand(procedureName,parameters);
		    return result;
        }
        ///<summary>
        ///根据团购删除
        ///</summary>
        ///<param name="groupBuy">团购ID</param>
        /// <returns>受影响的行数</returns>
		public int DeleteGroupBuyUserInfoByGroupBuyInfo(int groupBuy)
		{
           // Filters on the group-buy id, with the same count-returning pattern as the other
           // deletes.
           string procedureName="DeleteGroupBuyUserInfoByGroupBuyInfo";
		    SqlParameter[] parameters=new SqlParameter[] 
						{ 
                              new SqlParameter("@groupBuy",groupBuy)
						 };
		    int result=DBHelper.ExecuteCommand(procedureName,parameters);
		    return result;
        }
        ///<summary>
        ///根据记录的ID查找
        ///</summary>
        ///<param name="id">要查找的ID</param>
        ///<returns>GroupBuyUserInfo</returns>
        public Model.GroupBuyUserInfo GetGroupBuyUserInfoById(int id)
		{
             string procedureName="GetGroupBuyUserInfoById";
			
		    SqlParameter[] parameters=new SqlParameter[] 
						{ 
                            new SqlParameter("@id",id)
						 };
		    // Only Rows[0] is read. If the command returns more than one row for an id, the extra
		    // rows are ignored.
		    DataTable dataTable=DBHelper.GetTable(procedureName,parameters);
		    // An empty result yields null rather than an empty object, so callers must test for
		    // null before using the return value.
		    if(dataTable.Rows.Count==0)
		    {
                return null;
            }
            Model.GroupBuyUserInfo groupBuyUserInfo=new Model.GroupBuyUserInfo();
            // The helper services are created only after the empty check, so a missing id costs no
            // further lookups.
            ProvinceInfoService provinceInfoService=new ProvinceInfoService();
            CityInfoService cityInfoService=new CityInfoService();
            GroupBuyInfoService groupBuyInfoService=new GroupBuyInfoService();
            
		    DataRow dataRow=dataTable.Rows[0];
            // The (int) and (string) casts unbox the column values directly. A DBNull value, or a
            // numeric column of another type such as bigint, throws InvalidCastException instead
            // of converting.
            groupBuyUserInfo.Province=provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
            groupBuyUserInfo.City=cityInfoService.GetCityInfoById((int)dataRow["city"]);
            // Each nested lookup is a separate call into another service, so loading one record
            // makes three further calls after the main query.
            groupBuyUserInfo.GroupBuy=groupBuyInfoService.GetGroupBuyInfoById((int)dataRow["groupBuy"]);
            groupBuyUserInfo.Id = (int)dataRow["id"];
            groupBuyUserInfo.UserName=(string)dataRow["userName"];
            groupBuyUserInfo.LinkTel=(string)dataRow["linkTel"];
            return groupBuyUserInfo;//返回加载了记录的GroupBuyUserInfo
        }
        ///<summary>
        ///根据省份查找
        ///</summary>
        ///<param name="province">省份ID</param>
        ///<returns>IList<GroupBuyUserInfo>泛型数组</returns>
        public IList<Model.GroupBuyUserInfo> GetGroupBuyUserInfoByProvinceInfo(int province)
		{
            string procedureName="GetGroupBuyUserInfoByProvinceInfo";
		    SqlParameter[] parameters=new SqlParameter[] 
						{ 
                            new SqlParameter("@province",province)

						 };
            // Any number of matching rows is accepted here, because the province id acts as a
            // filter, not a key.
            DataTable dataTable=DBHelper.GetTable(procedureName,parameters);
            // An empty table leaves this list empty, so the method returns an empty list, never
            // null.
            List<Model.GroupBuyUserInfo> list=new List<Model.GroupBuyUserInfo>();
            // One instance of each helper service is reused for every row in the loop below.
            ProvinceInfoService provinceInfoService=new ProvinceInfoService();
            CityInfoService cityInfoService=new CityInfoService();
            GroupBuyInfoService groupBuyInfoService=new GroupBuyInfoService();
            foreach(DataRow dataRow in dataTable.Rows)
            {
                Model.GroupBuyUserInfo groupBuyUserInfo=new Model.GroupBuyUserInfo();
                
                // Every row costs three extra lookups, so 10 matching rows mean 30 calls beyond
                // the main query. The cast rules of the single lookup apply, so one bad value in
                // any row stops the whole list.
                groupBuyUserInfo.Province=provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
                groupBuyUserInfo.City=cityInfoService.GetCityInfoById((int)dataRow["city"]);
                groupBuyUserInfo.GroupBuy=groupBuyInfoService.GetGroupBuyInfoById((int)dataRow["groupBuy"]);
                groupBuyUserInfo.Id = (int)dataRow["id"];
                groupBuyUserInfo.UserName=(string)dataRow["userName"];
                groupBuyUserInfo.LinkTel=(string)dataRow["linkTel"];
				list.Add(groupBuyUserInfo);//便利集合GroupBuyUserInfo
            }
            return list;
        }
        ///<summary>
        ///根据城市查找
        ///</summary>
        ///<param name="city">城市ID</param>
        ///<returns>IList<GroupBuyUserInfo>泛型数组</returns>
        public IList<Model.GroupBuyUserInfo> GetGroupBuyUserInfoByCityInfo(int city)
		{
            string procedureName="GetGroupBuyUserInfoByCityInfo";
		    SqlParameter[] parameters=new SqlParameter[] 
						{ 
                            new SqlParameter("@city",city)

						 };
            // The mapping is the same as in the province search, and only the filter parameter
            // differs. Results keep the row order of the returned table.
            DataTable dataTable=DBHelper.GetTable(procedureName,parameters);
            List<Model.GroupBuyUserInfo> list=new List<Model.GroupBuyUserInfo>();
            ProvinceInfoService provinceInfoService=new ProvinceInfoService();
            CityInfoService cityInfoService=new CityInfoService();
            GroupBuyInfoService groupBuyInfoService=new GroupBuyInfoService();
            foreach(DataRow dataRow in dataTable.Rows)
            {
                Model.GroupBuyUserInfo groupBuyUserInfo=new Model.GroupBuyUserInfo();
                
                groupBuyUserInfo.Province=provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
                groupBuyUserInfo.City=cityInfoService.GetCityInfoById((int)dataRow["city"]);
                groupBuyUserInfo.GroupBuy=groupBuyInfoService.GetGroupBuyInfoById((int)dataRow["groupBuy"]);
                groupBuyUserInfo.Id = (int)dataRow["id"];
                groupBuyUserInfo.UserName=(string)dataRow["userName"];
                groupBuyUserInfo.LinkTel=(string)dataRow["linkTel"];
				list.Add(groupBuyUserInfo);//便利集合GroupBuyUserInfo
            }
            return list;
        }
        ///<summary>
        ///根据团购查找
        ///</summary>
        ///<param name="groupBuy">团购ID</param>
        ///<returns>IList<GroupBuyUserInfo>泛型数组</returns>
        public IList<Model.GroupBuyUserInfo> GetGroupBuyUserInfoByGroupBuyInfo(int groupBuy)
		{
            string procedureName="GetGroupBuyUserInfoByGroupBuyInfo";
		    SqlParameter[] parameters=new SqlParameter[] 
						{ 
                            new SqlParameter("@groupBuy",groupBuy)

						 };
            // Filters on the group-buy id and maps each row exactly as the other list methods do.
            DataTable dataTable=DBHelper.GetTable(procedureName,parameters);
            List<Model.GroupBuyUserInfo> list=new List<Model.GroupBuyUserInfo>();
            ProvinceInfoService provinceInfoService=new ProvinceInfoService();
            CityInfoService cityInfoService=new CityInfoService();
            GroupBuyInfoService groupBuyInfoService=new GroupBuyInfoService();
            foreach(DataRow dataRow in dataTable.Rows)
            {
                Model.GroupBuyUserInfo groupBuyUserInfo=new Model.GroupBuyUserInfo();
                
                groupBuyUserInfo.Province=provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
                groupBuyUserInfo.City=cityInfoService.GetCityInfoById((int)dataRow["city"]);
                groupBuyUserInfo.GroupBuy=groupBuyInfoService.GetGroupBuyInfoById((int)dataRow["groupBuy"]);
                groupBuyUserInfo.Id = (int)dataRow["id"];
                groupBuyUserInfo.UserName=(string)dataRow["userName"];
                groupBuyUserInfo.LinkTel=(string)dataRow["linkTel"];
				list.Add(groupBuyUserInfo);//便利集合GroupBuyUserInfo
            }
            return list;
        }
        ///<summary>
        ///显示所有的
        ///</summary>
        ///<returns>IList<GroupBuyUserInfo>泛型数组</returns>
        public IList<Model.GroupBuyUserInfo> GetGroupBuyUserInfos()
        {
            string procedureName="GetGroupBuyUserInfos";
		    // An empty parameter array is passed because this command takes no inputs. Every row
		    // it returns is mapped.
		    SqlParameter[] parameters=new SqlParameter[]{};
            DataTable dataTable=DBHelper.GetTable(procedureName,parameters);
            List<Model.GroupBuyUserInfo> list=new List<Model.GroupBuyUserInfo>();
            ProvinceInfoService provinceInfoService=new ProvinceInfoService();
            CityInfoService cityInfoService=new CityInfoService();
            GroupBuyInfoService groupBuyInfoService=new GroupBuyInfoService();
            // The number of lookups grows with the row count, three per row, so loading everything
            // costs in proportion to the whole table.
            foreach(DataRow dataRow in dataTable.Rows)
            {
                Model.GroupBuyUserInfo groupBuyUserInfo=new Model.GroupBuyUserInfo();
                
                groupBuyUserInfo.Province=provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
                groupBuyUserInfo.City=cityInfoService.GetCityInfoById((int)dataRow["city"]);
                groupBuyUserInfo.GroupBuy=groupBuyInfoService.GetGroupBuyInfoById((int)dataRow["groupBuy"]);
                groupBuyUserInfo.Id = (int)dataRow["id"];
                groupBuyUserInfo.UserName=(string)dataRow["userName"];
                groupBuyUserInfo.LinkTel=(string)dataRow["linkTel"];
                list.Add(groupBuyUserInfo);//便利集合GroupBuyUserInfo
            }
            return list;	
        }
        /// <summary>
        /// 根据指定的页获取页中记录列表
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="count">总记录数量</param>
        /// <returns>GroupBuyUserInfo列表</returns>
        public  IList<Model.GroupBuyUserInfo> GetGroupBuyUserInfoByPages(int pageIndex,int pageSize,out int count)
		{
             string procedureName="GetGroupBuyUserInfoByPages";
		    // @count is an output parameter. It carries no input value and is read back after the
		    // call, to give the total the command reports rather than the number of rows on this
		    // page.
		    SqlParameter count1=new SqlParameter();
		    count1.DbType=System.Data.DbType.Int32;
		    count1.ParameterName="@count";
		    count1.Direction=System.Data.ParameterDirection.Output;
		    // count1 must stay the third element, because the total is read later through
		    // parameters[2]. Reordering this array would read another parameter's value instead.
		    SqlParameter[] parameters=new SqlParameter[] 
						{ 
							new SqlParameter("@pageIndex",pageIndex),
							new SqlParameter("@pageSize",pageSize),
							count1
						 };
		    // With pageIndex 2 and pageSize 10, those two numbers are sent as given. Which rows
		    // form that page, and whether pages count from 0 or 1, is left to the named command
		    // and not computed here.
		    DataTable dataTable=DBHelper.GetTable(procedureName,parameters);
            IList<Model.GroupBuyUserInfo> list=new List<Model.GroupBuyUserInfo>();
            ProvinceInfoService provinceInfoService=new ProvinceInfoService();
            CityInfoService cityInfoService=new CityInfoService();
            GroupBuyInfoService groupBuyInfoService=new GroupBuyInfoService();
            foreach(DataRow dataRow in dataTable.Rows)
            {
                Model.GroupBuyUserInfo groupBuyUserInfo=new Model.GroupBuyUserInfo();

                groupBuyUserInfo.Province=provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
                groupBuyUserInfo.City=cityInfoService.GetCityInfoById((int)dataRow["city"]);
                groupBuyUserInfo.GroupBuy=groupBuyInfoService.GetGroupBuyInfoById((int)dataRow["groupBuy"]);
                groupBuyUserInfo.Id = (int)dataRow["id"];
                groupBuyUserInfo.UserName=(string)dataRow["userName"];
                groupBuyUserInfo.LinkTel=(string)dataRow["linkTel"];
                list.Add(groupBuyUserInfo);//便利集合GroupBuyUserInfo
            }
            // The output value is read only after GetTable returns and the rows are mapped. If it
            // is still null, ToString throws NullReferenceException; if it is DBNull, int.Parse of
            // the empty string throws FormatException.
            count=int.Parse(parameters[2].Value.ToString());
            return list;
        }
		/// <summary>
        /// 根据排序字段排序
        /// </summary>
        /// <param name="groupBuyUserInfoFields">排序字段</param>
        /// <returns>GroupBuyUserInfo列表</returns>
		public IList<Model.GroupBuyUserInfo> GetGroupBuyUserInfoBySorted(GroupBuyUserInfoFields groupBuyUserInfoFields)
		{
            string procedureName="GetGroupBuyUserInfoBySorted";
		    SqlParameter[] parameters=new SqlParameter[] 
						{ 
                            new SqlParameter("@orderField",groupBuyUserInfoFields.ToString())
						 };
            // Rows are mapped in the order the command returns them, so whatever sort the command
            // applies is kept in the list.
            DataTable dataTable=DBHelper.GetTable(procedureName,parameters);
            IList<Model.GroupBuyUserInfo> list=new List<Model.GroupBuyUserInfo>();
            ProvinceInfoService provinceInfoService=new ProvinceInfoService();
            CityInfoService cityInfoService=new CityInfoService();
            GroupBuyInfoService groupBuyInfoService=new GroupBuyInfoService();
            foreach(DataRow dataRow in dataTable.Rows)
            {
                Model.GroupBuyUserInfo groupBuyUserInfo=new Model.GroupBuyUserInfo();

                groupBuyUserInfo.Province=provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
                groupBuyUserInfo.City=cityInfoService.GetCityInfoById((int)dataRow["city"]);
                groupBuyUserInfo.GroupBuy=groupBuyInfoService.GetGroupBuyInfoById((int)dataRow["groupBuy"]);
                groupBuyUserInfo.Id = (int)dataRow["id"];
                groupBuyUserInfo.UserName=(string)dataRow["userName"];
                groupBuyUserInfo.LinkTel=(string)dataRow["linkTel"];
                list.Add(groupBuyUserInfo);//便利集合GroupBuyUserInfo
            }
            return list;	
        }
        /// <summary>
        /// 根据排序字段和排序顺序获得集合
        /// </summary>
        /// <param name="groupBuyUserInfoFields">排序字段</param>
        /// <param name="sortOrderEnum">排序方向</param>
        /// <returns>GroupBuyUserInfo列表</returns>
		public  IList<Model.GroupBuyUserInfo> GetGroupBuyUserInfoBySortedAndOrder(GroupBuyUserInfoFields groupBuyUserInfoFields,SortOrderEnum sortOrderEnum)
		{
            string procedureName="GetGroupBuyUserInfoBySortedAndOrder";
		    SqlParameter[] parameters=new SqlParameter[] 
						{ 
                            new SqlParameter("@orderField",groupBuyUserInfoFields.ToString()),
                            new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())
						 };
            DataTable dataTable=DBHelper.GetTable(procedureName,parameters);
            IList<Model.GroupBuyUserInfo> list=new List<Model.GroupBuyUserInfo>();
            ProvinceInfoService provinceInfoService=new ProvinceInfoService();
            CityInfoService cityInfoService=new CityInfoService();
            GroupBuyInfoService groupBuyInfoService=new GroupBuyInfoService();
            // Mapping follows the same rules as every other list method here: three lookups per
            // row, strict casts, and an empty list when nothing matches.
            foreach(DataRow dataRow in dataTable.Rows)
            {
                Model.GroupBuyUserInfo groupBuyUserInfo=new Model.GroupBuyUserInfo();
    
                groupBuyUserInfo.Province=provinceInfoService.GetProvinceInfoById((int)dataRow["province"]);
                groupBuyUserInfo.City=cityInfoService.GetCityInfoById((int)dataRow["city"]);
                groupBuyUserInfo.GroupBuy=groupBuyInfoService.GetGroupBuyInfoById((int)dataRow["groupBuy"]);
                groupBuyUserInfo.Id = (int)dataRow["id"];
                groupBuyUserInfo.UserName=(string)dataRow["userName"];
                groupBuyUserInfo.LinkTel=(string)dataRow["linkTel"];
                list.Add(groupBuyUserInfo);//便利集合GroupBuyUserInfo
            }
            return list;	
        }
        #endregion  成员方法
		    
    }
}

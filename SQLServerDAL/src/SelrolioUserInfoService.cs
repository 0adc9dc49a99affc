/*
 * Stores and loads company customer records in SQL Server through DBHelper, with every method
 * passing DBHelper a fixed command name plus an array of SqlParameter objects. Writes come in
 * pairs: one overload takes a filled SelrolioUserInfo, and the other takes each field separately
 * and sends the same parameter names. Reads get back a DataTable and turn each row into a model
 * object. For the province, city and admin columns, they make one call per column on
 * ProvinceInfoService, CityInfoService and Mo_AdminInfoService, so each loaded row costs three
 * more lookups. The two Top10 readers fill only Id and BranchName and make none of those lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SQLServerDAL
{
    /// <summary>
    /// SelrolioUserInfoService 的摘要说明
    /// 单位客户信息
    /// </summary>
    public class SelrolioUserInfoService: IDAL.ISelrolioUserInfoService
    {
        /// <summary>
        /// 添加 单位客户信息
        /// </summary>
        /// <param name="selrolioUserInfo">单位客户信息</param>
        /// <returns>单位客户信息</returns>
        public Model.SelrolioUserInfo AddSelrolioUserInfo(Model.SelrolioUserInfo selrolioUserInfo)
        {
            // The command is named here rather than written as SQL, so the column logic lives
            // behind this name. The field-by-field overload below uses the same name and the same
            // parameter names, so the two overloads stay interchangeable only while both lists
            // match.
            string cmdText = "AddSelrolioUserInfo";

            // Province, City and Mo_Admin are read through .Id while the array is built, so all
            // three must be set before the call, or a NullReferenceException is thrown before
            // anything reaches the database.
            SqlParameter[] parms = {
                new SqlParameter("@branchName",	selrolioUserInfo.BranchName),
                new SqlParameter("@province",	selrolioUserInfo.Province.Id),
                new SqlParameter("@city",	selrolioUserInfo.City.Id),
                new SqlParameter("@address",	selrolioUserInfo.Address),
                new SqlParameter("@linkMen",	selrolioUserInfo.LinkMen),
                new SqlParameter("@linkTel",	selrolioUserInfo.LinkTel),
                new SqlParameter("@linkMobile",	selrolioUserInfo.LinkMobile),
                new SqlParameter("@fax",	selrolioUserInfo.Fax),
                new SqlParameter("@postNum",	selrolioUserInfo.PostNum),
                new SqlParameter("@introduce",	selrolioUserInfo.Introduce),
                new SqlParameter("@mo_Admin", selrolioUserInfo.Mo_Admin.Id)
                ,
                new SqlParameter("@isAuditing",	selrolioUserInfo.IsAuditing),
                new SqlParameter("@registTime",	selrolioUserInfo.RegistTime),
                new SqlParameter("@click",	selrolioUserInfo.Click),
                new SqlParameter("@logo",	selrolioUserInfo.Logo),
                new SqlParameter("@isFaithUser",	selrolioUserInfo.IsFaithUser)
            };
            // The new key has to come back as the scalar result, meaning the first column of the
            // first row the command produces.
            object o = DBHelper.GetScalar(cmdText, parms);
            // Parsing through the text form accepts the key whether the provider returns it as
            // int, bigint or a decimal with no fraction; for example, a decimal 42 prints as "42"
            // and becomes 42. A null scalar throws here, and a text value that is not an integer
            // throws a FormatException.
            selrolioUserInfo.Id = System.Int32.Parse(o.ToString());

            // The caller's own instance is returned with only Id changed, so any reference the
            // caller already holds sees the new key.
            return selrolioUserInfo;
        }

        /// <summary>
        /// 添加 单位客户信息
        /// </summary>
        /// <param name="branchName">公司名称</param>
        /// <param name="province">省份，物理外键</param>
        /// <param name="city">城市，物理外键</param>
        /// <param name="address">详细地址</param>
        /// <param name="linkMen">联系人</param>
        /// <param name="linkTel">电话</param>
        /// <param name="linkMobile">手机</param>
        /// <param name="fax">传真</param>
        /// <param name="postNum">邮编</param>
        /// <param name="introduce">简介</param>
        /// <param name="isAuditing">是否通过审批</param>
        /// <param name="registTime">注册时间，格式为：yyyy-MM-dd HH:mm:ss</param>
        /// <param name="click">点击率</param>
        /// <param name="logo">图片路劲</param>
        /// <param name="isFaithUser">是否为诚信用户</param>
        /// <returns>单位客户信息</returns>
        public Model.SelrolioUserInfo AddSelrolioUserInfo(string branchName, int province, int city, string address, string linkMen, string linkTel, string linkMobile, string fax, int postNum, string introduce, int mo_Admin, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser)
        {
            // Same command and parameter names as the object overload, so a change to the
            // command's signature has to be made in both places.
            string cmdText = "AddSelrolioUserInfo";

            // The raw ids go straight into the parameters, so this overload works without any
            // related objects loaded. That is the reverse of the object overload, which needs
            // Province, City and Mo_Admin set.
            SqlParameter[] parms = {
                new SqlParameter("@branchName", branchName),
                new SqlParameter("@province", province),
                new SqlParameter("@city", city),
                new SqlParameter("@address", address),
                new SqlParameter("@linkMen", linkMen),
                new SqlParameter("@linkTel", linkTel),
                new SqlParameter("@linkMobile", linkMobile),
                new SqlParameter("@fax", fax),
                new SqlParameter("@postNum", postNum),
                new SqlParameter("@introduce", introduce),
                new SqlParameter("@mo_Admin", mo_Admin),
                new SqlParameter("@isAuditing", isAuditing),
                new SqlParameter("@registTime", registTime),
                new SqlParameter("@click", click),
                new SqlParameter("@logo", logo),
                new SqlParameter("@isFaithUser", isFaithUser)};
           
            // The returned object is built here rather than taken from the caller, so it holds
            // exactly the values that were sent.
            Model.SelrolioUserInfo selrolioUserInfo = new Model.SelrolioUserInfo();

            // These services are created fresh on every call and used only for the three lookups
            // just below.
            ProvinceInfoService pservice = new ProvinceInfoService();
            CityInfoService cservice = new CityInfoService();
            Mo_AdminInfoService aservice = new Mo_AdminInfoService();

            // The three lookups run before the insert, so they take place even if the insert then
            // throws. The related objects hold whatever the lookup services return for these ids,
            // which may differ from what the insert stores if the command changes them.
            selrolioUserInfo.Province     =      pservice.GetProvinceInfoById(province);
            selrolioUserInfo.City         =      cservice.GetCityInfoById(city);
            selrolioUserInfo.Mo_Admin     =      aservice.GetMo_AdminInfoById(mo_Admin);
            // Plain fields are copied straight from the arguments. registTime is a DateTime here
            // and travels as a typed parameter, so no text format applies at this layer.
            selrolioUserInfo.BranchName   =      branchName;
            selrolioUserInfo.Address      =      address;
            selrolioUserInfo.LinkMen      =      linkMen;
            selrolioUserInfo.LinkTel      =      linkTel;
            selrolioUserInfo.LinkMobile   =      linkMobile;
            selrolioUserInfo.Fax          =      fax;
            selrolioUserInfo.PostNum      =      postNum;
            selrolioUserInfo.Introduce    =      introduce;
            selrolioUserInfo.IsAuditing   =      isAuditing;
            selrolioUserInfo.RegistTime   =      registTime;
            selrolioUserInfo.Click        =      click;
            selrolioUserInfo.Logo         =      logo;
            selrolioUserInfo.IsFaithUser  =      isFaithUser;

            // The insert runs only after the object is fully assembled. If it throws, the
            // half-built object is dropped and nothing is returned.
            object o = DBHelper.GetScalar(cmdText, parms);
            // Same parsing rule as the object overload: the scalar's text must be an integer, and
            // that value becomes Id.
            selrolioUserInfo.Id = System.Int32.Parse(o.ToString());

            return selrolioUserInfo;
        }

        /// <summary>
        /// 更新 单位客户信息
        /// </summary>
        /// <param name="selrolioUserInfo">单位客户信息</param>
        /// <returns>受影响行数</returns>
        public int UpdateSelrolioUserInfo(Model.SelrolioUserInfo selrolioUserInfo)
        {
            // @id picks the row to change, and every other field is sent as well. A caller who
            // loads a record, changes one property and passes it back therefore supplies the
            // current values of all the rest.
            string cmdText = "UpdateSelrolioUserInfo";

            // As in the insert, Province, City and Mo_Admin are read through .Id, so all three
            // must be non-null even when only a plain field is being changed.
            SqlParameter[] parms = {
                new SqlParameter("@id", selrolioUserInfo.Id),
                new SqlParameter("@branchName",	selrolioUserInfo.BranchName),
                new SqlParameter("@province",	selrolioUserInfo.Province.Id),
                new SqlParameter("@city",	selrolioUserInfo.City.Id),
                new SqlParameter("@address",	selrolioUserInfo.Address),
                new SqlParameter("@linkMen",	selrolioUserInfo.LinkMen),
                new SqlParameter("@linkTel",	selrolioUserInfo.LinkTel),
                new SqlParameter("@linkMobile",	selrolioUserInfo.LinkMobile),
                new SqlParameter("@fax",	selrolioUserInfo.Fax),
                new SqlParameter("@postNum",	selrolioUserInfo.PostNum),
                new SqlParameter("@introduce",	selrolioUserInfo.Introduce),
                new SqlParameter("@mo_Admin", selrolioUserInfo.Mo_Admin.Id)
                ,
                new SqlParameter("@isAuditing",	selrolioUserInfo.IsAuditing),
                new SqlParameter("@registTime",	selrolioUserInfo.RegistTime),
                new SqlParameter("@click",	selrolioUserInfo.Click),
                new SqlParameter("@logo",	selrolioUserInfo.Logo),
                new SqlParameter("@isFaithUser",	selrolioUserInfo.IsFaithUser)
            };
            
            // The number returned is exactly what DBHelper.ExecuteCommand reports for this
            // command, passed on unchanged.
            int result = DBHelper.ExecuteCommand(cmdText, parms);

            return result;
        }

        /// <summary>
        /// 更新 单位客户信息
        /// </summary>
        /// <param name="id">主键</param>
        /// <param name="branchName">公司名称</param>
        /// <param name="province">省份，物理外键</param>
        /// <param name="city">城市，物理外键</param>
        /// <param name="address">详细地址</param>
        /// <param name="linkMen">联系人</param>
        /// <param name="linkTel">电话</param>
        /// <param name="linkMobile">手机</param>
        /// <param name="fax">传真</param>
        /// <param name="postNum">邮编</param>
        /// <param name="introduce">简介</param>
        /// <param name="isAuditing">是否通过审批</param>
        /// <param name="registTime">注册时间，格式为：yyyy-MM-dd HH:mm:ss</param>
        /// <param name="click">点击率</param>
        /// <param name="logo">图片路劲</param>
        /// <param name="isFaithUser">是否为诚信用户</param>
        /// <returns>受影响的行数</returns>
        public int UpdateSelrolioUserInfo(int id, string branchName, int province, int city, string address, string linkMen, string linkTel, string linkMobile, string fax, int postNum, string introduce, int mo_Admin, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser)
        {
            // Field-by-field twin of the update above, with @id added first. The parameter list
            // must match the object overload name for name.
            string cmdText = "UpdateSelrolioUserInfo";

            // Unlike the object overload, no related objects are needed; the raw province, city
            // and admin ids are sent as given.
            SqlParameter[] parms = {
                new SqlParameter("@id", id),
                new SqlParameter("@branchName", branchName),
                new SqlParameter("@province", province),
                new SqlParameter("@city", city),
                new SqlParameter("@address", address),
                new SqlParameter("@linkMen", linkMen),
                new SqlParameter("@linkTel", linkTel),
                new SqlParameter("@linkMobile", linkMobile),
                new SqlParameter("@fax", fax),
                new SqlParameter("@postNum", postNum),
                new SqlParameter("@introduce", introduce),
                new SqlParameter("@mo_Admin", mo_Admin),
                new SqlParameter("@isAuditing", isAuditing),
                new SqlParameter("@registTime", registTime),
                new SqlParameter("@click", click),
                new SqlParameter("@logo", logo),
                new SqlParameter("@isFaithUser", isFaithUser)};
            
            // The affected-row count comes from DBHelper.ExecuteCommand and is returned as is.
            int result = DBHelper.ExecuteCommand(cmdText, parms);

            return result;
        }

        /// <summary>
        /// 根据主键删除 单位客户信息（物理删除）
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>受影响的行数</returns>
        public int DeleteSelrolioUserInfoById(int id)
        {
            // Deletes by primary key. The XML summary marks it as a physical delete, so the row
            // cannot be read back through GetSelrolioUserInfoById afterwards.
            string cmdText = "DeleteSelrolioUserInfoById";

            SqlParameter[] parms = {
                new SqlParameter("@id", id)};
         
            // The count from ExecuteCommand lets a caller compare it with zero to see whether the
            // command reported any row removed.
            int result = DBHelper.ExecuteCommand(cmdText, parms);

            return result;
        }

        /// <summary>
        /// 根据省份删除 单位客户信息（物理删除）
        /// </summary>
        /// <param name="province">省份，物理外键</param>
        /// <returns>受影响的行数</returns>
        public int DeleteSelrolioUserInfoByProvinceInfo(int province)
        {
            // Deletes by the province id column rather than by key, so one call can remove many
            // records.
            string cmdText = "DeleteSelrolioUserInfoByProvinceInfo";

            SqlParameter[] parms = {
                new SqlParameter("@province", province)};
         
            // The result can be greater than one here, for example 7 when seven customers share
            // the province.
            int result = DBHelper.ExecuteCommand(cmdText, parms);

            return result;
        }

        /// <summary>
        /// 根据城市删除 单位客户信息（物理删除）
        /// </summary>
        /// <param name="city">城市，物理外键</param>
        /// <returns>受影响的行数</returns>
        public int DeleteSelrolioUserInfoByCityInfo(int city)
        {
            // Same pattern as the province delete, keyed on the city id, so any number of rows may
            // go in one call.
            string cmdText = "DeleteSelrolioUserInfoByCityInfo";

            SqlParameter[] parms = {
                new SqlParameter("@city", city)};
         
            // Affected-row count as reported by ExecuteCommand for all matching city rows.
            int result = DBHelper.ExecuteCommand(cmdText, parms);

            return result;
        }

        /// <summary>
        /// 根据管理员删除 单位客户信息（物理删除）
        /// </summary>
        /// <returns>受影响的行数</returns>
        public int DeleteSelrolioUserInfoByMo_AdminInfo(int mo_Admin)
        {
            // Removes every customer whose mo_Admin column matches the given id, which may be many
            // rows.
            string cmdText = "DeleteSelrolioUserInfoByMo_AdminInfo";

            SqlParameter[] parms = {
                new SqlParameter("@mo_Admin", mo_Admin)};
         
            // Count of removed rows as ExecuteCommand reports it.
            int result = DBHelper.ExecuteCommand(cmdText, parms);

            return result;
        }

        /// <summary>
        /// 根据主键获取 单位客户信息
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>单位客户信息</returns>
        public Model.SelrolioUserInfo GetSelrolioUserInfoById(int id)
        {
            // Loads one record by key and is the only reader here that can return null.
            string cmdText = "GetSelrolioUserInfoById";

            SqlParameter[] parms = {
                new SqlParameter("@id", id)};
            // The whole result is loaded into a DataTable before any mapping starts.
            DataTable table = DBHelper.GetTable(cmdText, parms);
            // No matching row gives null rather than an empty object, so callers must test for
            // null before use.
            if (table.Rows.Count == 0) return null;
            
            // Mapping happens only after the empty check, so the lookup services below are never
            // created for a missing id.
            Model.SelrolioUserInfo selrolioUserInfo = new Model.SelrolioUserInfo();

            ProvinceInfoService pservice = new ProvinceInfoService();
            CityInfoService cservice = new CityInfoService();
            Mo_AdminInfoService aservice = new Mo_AdminInfoService();

            // Only the first row is read. If the command returned more than one row for an id, the
            // rest would be ignored.
            DataRow dr = table.Rows[0];
            // Each related object costs a separate lookup by the id stored in the row. The direct
            // (int) casts throw InvalidCastException if the column holds DBNull or a type other
            // than int.
            selrolioUserInfo.Province    =       pservice.GetProvinceInfoById((int)dr["province"]);
            selrolioUserInfo.City        =       cservice.GetCityInfoById((int)dr["city"]);
            selrolioUserInfo.Mo_Admin    =       aservice.GetMo_AdminInfoById((int)dr["mo_Admin"]);
            // Every cast below is a direct unboxing cast, so each column must exist under exactly
            // this name and hold a non-null value of that CLR type; a NULL fax, for example,
            // throws instead of giving null.
            selrolioUserInfo.Id          =       (int)dr["id"];
            selrolioUserInfo.BranchName =       (string)dr["branchName"];
            selrolioUserInfo.Address =       (string)dr["address"];
            selrolioUserInfo.LinkMen =       (string)dr["linkMen"];
            selrolioUserInfo.LinkTel =       (string)dr["linkTel"];
            selrolioUserInfo.LinkMobile =       (string)dr["linkMobile"];
            selrolioUserInfo.Fax =       (string)dr["fax"];
            // postNum must come back as an int column; a bigint or text column fails this cast.
            selrolioUserInfo.PostNum =       (int)dr["postNum"];
            selrolioUserInfo.Introduce =       (string)dr["introduce"];
            selrolioUserInfo.IsAuditing =       (bool)dr["isAuditing"];
            // registTime must arrive as a SQL date/time type that maps to DateTime, or the cast
            // fails.
            selrolioUserInfo.RegistTime =       (System.DateTime)dr["registTime"];
            selrolioUserInfo.Click =       (int)dr["click"];
            selrolioUserInfo.Logo =       (string)dr["logo"];
            selrolioUserInfo.IsFaithUser =       (bool)dr["isFaithUser"];
            // The result holds the related objects as loaded by their own services, not just their
            // ids.
            return selrolioUserInfo;
        }

        /// <summary>
        /// 根据省份获取 单位客户信息 列表
        /// </summary>
        /// <param name="province">省份，物理外键</param>
        /// <returns>单位客户信息 列表</returns>
        public System.Collections.Generic.IList<Model.SelrolioUserInfo> GetSelrolioUserInfoByProvinceInfo(int province)
        {
            // Returns every customer in one province, fully mapped, as a list that is empty rather
            // than null when nothing matches.
            string cmdText = "GetSelrolioUserInfoByProvinceInfo";

            SqlParameter[] parms = {
                new SqlParameter("@province", province)};
            // The whole result is read into memory before mapping, so a large province is held
            // twice, as rows and as objects.
            DataTable table = DBHelper.GetTable(cmdText, parms);
            // The list is created before the loop, so zero rows gives an empty list that callers
            // can iterate without a null check.
            List<Model.SelrolioUserInfo> list = new List<Model.SelrolioUserInfo>();

            // The three services are created once and reused for every row, so a table of 20 rows
            // makes 60 lookup calls through these three instances.
            ProvinceInfoService pservice = new ProvinceInfoService();
            CityInfoService cservice = new CityInfoService();
            Mo_AdminInfoService aservice = new Mo_AdminInfoService();

            // Rows are mapped in the order the command returns them. No sorting is applied here.
            foreach (DataRow dr in table.Rows)
            {
                Model.SelrolioUserInfo selrolioUserInfo = new Model.SelrolioUserInfo();
                // Three lookups per row. Rows of the same province still each call
                // GetProvinceInfoById, since nothing here caches the results.
                selrolioUserInfo.Province    =       pservice.GetProvinceInfoById((int)dr["province"]);
                selrolioUserInfo.City        =       cservice.GetCityInfoById((int)dr["city"]);
                selrolioUserInfo.Mo_Admin    =       aservice.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                selrolioUserInfo.Id          =       (int)dr["id"];
                // The same strict casts as the by-id reader apply, so one NULL in any mapped
                // column aborts the whole list with an exception.
                selrolioUserInfo.BranchName =       (string)dr["branchName"];
                selrolioUserInfo.Address =       (string)dr["address"];
                selrolioUserInfo.LinkMen =       (string)dr["linkMen"];
                selrolioUserInfo.LinkTel =       (string)dr["linkTel"];
                selrolioUserInfo.LinkMobile =       (string)dr["linkMobile"];
                selrolioUserInfo.Fax =       (string)dr["fax"];
                selrolioUserInfo.PostNum =       (int)dr["postNum"];
                selrolioUserInfo.Introduce =       (string)dr["introduce"];
                selrolioUserInfo.IsAuditing =       (bool)dr["isAuditing"];
                selrolioUserInfo.RegistTime =       (System.DateTime)dr["registTime"];
                selrolioUserInfo.Click =       (int)dr["click"];
                selrolioUserInfo.Logo =       (string)dr["logo"];
                selrolioUserInfo.IsFaithUser =       (bool)dr["isFaithUser"];
                // Each row becomes a new model instance; no instance is shared between list
                // entries.
                list.Add(selrolioUserInfo);
            }
            // The concrete List is returned through the IList interface, so callers may add to or
            // remove from it without affecting the database.
            return list;
        }

        /// <summary>
        /// 根据城市获取 单位客户信息 列表
        /// </summary>
        /// <param name="city">城市，物理外键</param>
        /// <returns>单位客户信息 列表</returns>
        public System.Collections.Generic.IList<Model.SelrolioUserInfo> GetSelrolioUserInfoByCityInfo(int city)
        {
            // Same mapping as the province reader, filtered by the city id instead.
            string cmdText = "GetSelrolioUserInfoByCityInfo";

            SqlParameter[] parms = {
                new SqlParameter("@city", city)};
            // The rows that match the city are loaded at once; with none, the loop below does not
            // run.
            DataTable table = DBHelper.GetTable(cmdText, parms);
            // Empty list rather than null when no rows match.
            List<Model.SelrolioUserInfo> list = new List<Model.SelrolioUserInfo>();

            ProvinceInfoService pservice = new ProvinceInfoService();
            CityInfoService cservice = new CityInfoService();
            // Shared across the loop: for N rows this makes 3 × N lookup calls.
            Mo_AdminInfoService aservice = new Mo_AdminInfoService();

            // Order follows the command's result set.
            foreach (DataRow dr in table.Rows)
            {
                Model.SelrolioUserInfo selrolioUserInfo = new Model.SelrolioUserInfo();
                // Per-row lookups as in the other list readers; identical column names and casts
                // are required.
                selrolioUserInfo.Province    =       pservice.GetProvinceInfoById((int)dr["province"]);
                selrolioUserInfo.City        =       cservice.GetCityInfoById((int)dr["city"]);
                selrolioUserInfo.Mo_Admin    =       aservice.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                selrolioUserInfo.Id          =       (int)dr["id"];
                selrolioUserInfo.BranchName =       (string)dr["branchName"];
                selrolioUserInfo.Address =       (string)dr["address"];
                selrolioUserInfo.LinkMen =       (string)dr["linkMen"];
                selrolioUserInfo.LinkTel =       (string)dr["linkTel"];
                selrolioUserInfo.LinkMobile =       (string)dr["linkMobile"];
                selrolioUserInfo.Fax =       (string)dr["fax"];
                selrolioUserInfo.PostNum =       (int)dr["postNum"];
                selrolioUserInfo.Introduce =       (string)dr["introduce"];
                selrolioUserInfo.IsAuditing =       (bool)dr["isAuditing"];
                selrolioUserInfo.RegistTime =       (System.DateTime)dr["registTime"];
                selrolioUserInfo.Click =       (int)dr["click"];
                selrolioUserInfo.Logo =       (string)dr["logo"];
                selrolioUserInfo.IsFaithUser =       (bool)dr["isFaithUser"];
                // Each mapped row is appended in result order.
                list.Add(selrolioUserInfo);
            }
            // The list is fully built before return; nothing is streamed.
            return list;
        }

        /// <summary>
        /// 根据管理员获取 单位客户信息 列表
        /// </summary>
        /// <returns>单位客户信息 列表</returns>
        public System.Collections.Generic.IList<Model.SelrolioUserInfo> GetSelrolioUserInfoByMo_AdminInfo(int mo_Admin)
        {
            // Filters by the admin id column and maps every row in full.
            string cmdText = "GetSelrolioUserInfoByMo_AdminInfo";

            SqlParameter[] parms = {
                new SqlParameter("@mo_Admin", mo_Admin)};
            // Loads all rows for the admin id in one call.
            DataTable table = DBHelper.GetTable(cmdText, parms);
            // Empty result gives an empty list.
            List<Model.SelrolioUserInfo> list = new List<Model.SelrolioUserInfo>();

            ProvinceInfoService pservice = new ProvinceInfoService();
            CityInfoService cservice = new CityInfoService();
            // One service instance of each kind serves every row of this call.
            Mo_AdminInfoService aservice = new Mo_AdminInfoService();

            // Mapping is identical to the province and city readers, so a change to a column name
            // must be repeated in every loop.
            foreach (DataRow dr in table.Rows)
            {
                Model.SelrolioUserInfo selrolioUserInfo = new Model.SelrolioUserInfo();
                selrolioUserInfo.Province    =       pservice.GetProvinceInfoById((int)dr["province"]);
                selrolioUserInfo.City        =       cservice.GetCityInfoById((int)dr["city"]);
                // The admin object is looked up again for each row even though every row here
                // carries the same mo_Admin value.
                selrolioUserInfo.Mo_Admin    =       aservice.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                selrolioUserInfo.Id          =       (int)dr["id"];
                selrolioUserInfo.BranchName =       (string)dr["branchName"];
                selrolioUserInfo.Address =       (string)dr["address"];
                selrolioUserInfo.LinkMen =       (string)dr["linkMen"];
                selrolioUserInfo.LinkTel =       (string)dr["linkTel"];
                selrolioUserInfo.LinkMobile =       (string)dr["linkMobile"];
                selrolioUserInfo.Fax =       (string)dr["fax"];
                selrolioUserInfo.PostNum =       (int)dr["postNum"];
                selrolioUserInfo.Introduce =       (string)dr["introduce"];
                selrolioUserInfo.IsAuditing =       (bool)dr["isAuditing"];
                selrolioUserInfo.RegistTime =       (System.DateTime)dr["registTime"];
                selrolioUserInfo.Click =       (int)dr["click"];
                selrolioUserInfo.Logo =       (string)dr["logo"];
                selrolioUserInfo.IsFaithUser =       (bool)dr["isFaithUser"];
                list.Add(selrolioUserInfo);
            }
            // The list is returned in the order the rows arrived.
            return list;
        }

        /// <summary>
        /// 获取所有的 单位客户信息 列表
        /// </summary>
        /// <returns>单位客户信息 列表</returns>
        public System.Collections.Generic.IList<Model.SelrolioUserInfo> GetSelrolioUserInfos()
        {
            // Reads the whole table with no filter and maps every row, so its cost grows with
            // table size: 1,000 rows mean 3,000 lookup calls.
            string cmdText = "GetSelrolioUserInfos";

            // An empty array is passed rather than null, so DBHelper still gets a parameter
            // collection to work with.
            SqlParameter[] parms = {
            };
            // All rows are loaded into one DataTable before mapping.
            DataTable table = DBHelper.GetTable(cmdText, parms);
            List<Model.SelrolioUserInfo> list = new List<Model.SelrolioUserInfo>();

            ProvinceInfoService pservice = new ProvinceInfoService();
            CityInfoService cservice = new CityInfoService();
            // Created once and used for every row of the full table.
            Mo_AdminInfoService aservice = new Mo_AdminInfoService();

            // Each row goes through the same strict casts; one bad row stops the whole read.
            foreach (DataRow dr in table.Rows)
            {
                Model.SelrolioUserInfo selrolioUserInfo = new Model.SelrolioUserInfo();
                selrolioUserInfo.Province    =       pservice.GetProvinceInfoById((int)dr["province"]);
                selrolioUserInfo.City        =       cservice.GetCityInfoById((int)dr["city"]);
                selrolioUserInfo.Mo_Admin    =       aservice.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                selrolioUserInfo.Id          =       (int)dr["id"];
                selrolioUserInfo.BranchName =       (string)dr["branchName"];
                selrolioUserInfo.Address =       (string)dr["address"];
                selrolioUserInfo.LinkMen =       (string)dr["linkMen"];
                selrolioUserInfo.LinkTel =       (string)dr["linkTel"];
                selrolioUserInfo.LinkMobile =       (string)dr["linkMobile"];
                selrolioUserInfo.Fax =       (string)dr["fax"];
                selrolioUserInfo.PostNum =       (int)dr["postNum"];
                selrolioUserInfo.Introduce =       (string)dr["introduce"];
                selrolioUserInfo.IsAuditing =       (bool)dr["isAuditing"];
                selrolioUserInfo.RegistTime =       (System.DateTime)dr["registTime"];
                selrolioUserInfo.Click =       (int)dr["click"];
                selrolioUserInfo.Logo =       (string)dr["logo"];
                selrolioUserInfo.IsFaithUser =       (bool)dr["isFaithUser"];
                list.Add(selrolioUserInfo);
            }
            // Complete list of all records, empty if the table has none.
            return list;
        }

        /// <summary>
        /// 根据分页获取 单位客户信息 列表
        /// </summary>
        /// <param name="pageIndex">第几页，0表示第一页</param>
        /// <param name="pageSize">每页的记录数</param>
        /// <param name="count">返回的总记录数</param>
        /// <returns> 单位客户信息 列表</returns>
        public System.Collections.Generic.IList<Model.SelrolioUserInfo> GetSelrolioUserInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Returns one page of records and, through count, the total number of records. The XML
            // summary gives pageIndex as starting at 0, so pageIndex 2 with pageSize 10 asks for
            // the third block of ten.
            string cmdText = "GetSelrolioUserInfoByPages";

            // The total comes back through an output parameter, so it is set up separately from
            // the input values.
            SqlParameter parm = new SqlParameter();
            parm.DbType = DbType.Int32;
            parm.ParameterName = "@count";
            // Marked Output so the command can fill it; its Value is read after the command has
            // run.
            parm.Direction = ParameterDirection.Output;

            // The output parameter must stay at index 2, because the total is read back through
            // parms[2]. Reordering this array would read the page size instead.
            SqlParameter[] parms = {
                new SqlParameter("@pageIndex", pageIndex),
                new SqlParameter("@pageSize", pageSize),
                parm
            };

            // Fetches only the rows of the requested page; the total travels in the output
            // parameter, not in the table.
            DataTable table = DBHelper.GetTable(cmdText, parms);
            List<Model.SelrolioUserInfo> list = new List<Model.SelrolioUserInfo>();

            // Lookups happen for the page's rows only, so a page of 10 costs 30 calls whatever the
            // total is.
            ProvinceInfoService pservice = new ProvinceInfoService();
            CityInfoService cservice = new CityInfoService();
            Mo_AdminInfoService aservice = new Mo_AdminInfoService();

            // Rows of the page are mapped in the order the command returns them.
            foreach (DataRow dr in table.Rows)
            {
                Model.SelrolioUserInfo selrolioUserInfo = new Model.SelrolioUserInfo();
                selrolioUserInfo.Province    =       pservice.GetProvinceInfoById((int)dr["province"]);
                selrolioUserInfo.City        =       cservice.GetCityInfoById((int)dr["city"]);
                selrolioUserInfo.Mo_Admin    =       aservice.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                selrolioUserInfo.Id          =       (int)dr["id"];
                selrolioUserInfo.BranchName =       (string)dr["branchName"];
                selrolioUserInfo.Address =       (string)dr["address"];
                selrolioUserInfo.LinkMen =       (string)dr["linkMen"];
                selrolioUserInfo.LinkTel =       (string)dr["linkTel"];
                selrolioUserInfo.LinkMobile =       (string)dr["linkMobile"];
                selrolioUserInfo.Fax =       (string)dr["fax"];
                selrolioUserInfo.PostNum =       (int)dr["postNum"];
                selrolioUserInfo.Introduce =       (string)dr["introduce"];
                selrolioUserInfo.IsAuditing =       (bool)dr["isAuditing"];
                selrolioUserInfo.RegistTime =       (System.DateTime)dr["registTime"];
                selrolioUserInfo.Click =       (int)dr["click"];
                selrolioUserInfo.Logo =       (string)dr["logo"];
                selrolioUserInfo.IsFaithUser =       (bool)dr["isFaithUser"];
                list.Add(selrolioUserInfo);
            }
            // The total is read only after GetTable returns, once the output value is available.
            // If the value were DBNull, its text would be empty and Parse would throw. With 45
            // records and pageSize 10, count is 45 and the caller can work out 5 pages.
            count = System.Int32.Parse(parms[2].Value.ToString());

            // The list holds at most one page, while count holds the total across all pages.
            return list;
        }

        /// <summary>
        /// 根据特定的字段排序获取 单位客户信息 列表，默认为升序排序
        /// </summary>
        /// <param name="selrolioUserInfoFields">排序的字段</param>
        /// <returns>单位客户信息 列表</returns>
        public System.Collections.Generic.IList<Model.SelrolioUserInfo> GetSelrolioUserInfoBySorted(Model.SelrolioUserInfoFields selrolioUserInfoFields)
        {
            string cmdText = "GetSelrolioUserInfoBySorted";

            // The enum member's name, not its numeric value, is sent as @orderField. Renaming a
            // member of SelrolioUserInfoFields changes the text the procedure receives, so the names
            // must stay in step with what the procedure expects.
            SqlParameter[] parms = {
                new SqlParameter("@orderField", selrolioUserInfoFields.ToString())};
            // The command does the sorting, so the list keeps the row order it returns. The
            // summary gives ascending as the default.
            DataTable table = DBHelper.GetTable(cmdText, parms);
            // Empty list when the table has no rows.
            List<Model.SelrolioUserInfo> list = new List<Model.SelrolioUserInfo>();

            ProvinceInfoService pservice = new ProvinceInfoService();
            CityInfoService cservice = new CityInfoService();
            // Same shared lookup services as the other full readers.
            Mo_AdminInfoService aservice = new Mo_AdminInfoService();

            // Rows are added in the sorted order as received; nothing here reorders them.
            foreach (DataRow dr in table.Rows)
            {
                Model.SelrolioUserInfo selrolioUserInfo = new Model.SelrolioUserInfo();
                // Full mapping with three lookups per row, as elsewhere.
                selrolioUserInfo.Province    =       pservice.GetProvinceInfoById((int)dr["province"]);
                selrolioUserInfo.City        =       cservice.GetCityInfoById((int)dr["city"]);
                selrolioUserInfo.Mo_Admin    =       aservice.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                selrolioUserInfo.Id          =       (int)dr["id"];
                selrolioUserInfo.BranchName =       (string)dr["branchName"];
                selrolioUserInfo.Address =       (string)dr["address"];
                selrolioUserInfo.LinkMen =       (string)dr["linkMen"];
                selrolioUserInfo.LinkTel =       (string)dr["linkTel"];
                selrolioUserInfo.LinkMobile =       (string)dr["linkMobile"];
                selrolioUserInfo.Fax =       (string)dr["fax"];
                selrolioUserInfo.PostNum =       (int)dr["postNum"];
                selrolioUserInfo.Introduce =       (string)dr["introduce"];
                selrolioUserInfo.IsAuditing =       (bool)dr["isAuditing"];
                selrolioUserInfo.RegistTime =       (System.DateTime)dr["registTime"];
                selrolioUserInfo.Click =       (int)dr["click"];
                selrolioUserInfo.Logo =       (string)dr["logo"];
                selrolioUserInfo.IsFaithUser =       (bool)dr["isFaithUser"];
                list.Add(selrolioUserInfo);
            }
            // Returned in the order set by the requested field.
            return list;
        }

        /// <summary>
        /// 根据特定的字段排序获取 单位客户信息 列表，同时指定排序方式
        /// </summary>
        /// <param name="selrolioUserInfoFields">排序的字段</param>
        /// <param name="sortOrderEnum">排序方式</param>
        /// <returns>单位客户信息 列表</returns>
        public System.Collections.Generic.IList<Model.SelrolioUserInfo> GetSelrolioUserInfoBySortedAndOrder(Model.SelrolioUserInfoFields selrolioUserInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // Like the sorted reader, but the direction is passed as well, so the command handles
            // both field and direction.
            string cmdText = "GetSelrolioUserInfoBySortedAndOrder";

            // Both enums are sent by member name, so renaming a member of SortOrderEnum changes
            // the text in @SortOrderEnum just as renaming a field member changes @orderField.
            SqlParameter[] parms = {
                new SqlParameter("@orderField", selrolioUserInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString())};
            // The command returns rows already ordered by field and direction.
            DataTable table = DBHelper.GetTable(cmdText, parms);
            List<Model.SelrolioUserInfo> list = new List<Model.SelrolioUserInfo>();

            ProvinceInfoService pservice = new ProvinceInfoService();
            CityInfoService cservice = new CityInfoService();
            // One instance of each lookup service serves all rows of this call.
            Mo_AdminInfoService aservice = new Mo_AdminInfoService();

            // Row order from the command is kept as is.
            foreach (DataRow dr in table.Rows)
            {
                Model.SelrolioUserInfo selrolioUserInfo = new Model.SelrolioUserInfo();
                // Each row is fully mapped with its three related objects.
                selrolioUserInfo.Province    =       pservice.GetProvinceInfoById((int)dr["province"]);
                selrolioUserInfo.City        =       cservice.GetCityInfoById((int)dr["city"]);
                selrolioUserInfo.Mo_Admin    =       aservice.GetMo_AdminInfoById((int)dr["mo_Admin"]);
                selrolioUserInfo.Id          =       (int)dr["id"];
                selrolioUserInfo.BranchName =       (string)dr["branchName"];
                selrolioUserInfo.Address =       (string)dr["address"];
                selrolioUserInfo.LinkMen =       (string)dr["linkMen"];
                selrolioUserInfo.LinkTel =       (string)dr["linkTel"];
                selrolioUserInfo.LinkMobile =       (string)dr["linkMobile"];
                selrolioUserInfo.Fax =       (string)dr["fax"];
                selrolioUserInfo.PostNum =       (int)dr["postNum"];
                selrolioUserInfo.Introduce =       (string)dr["introduce"];
                selrolioUserInfo.IsAuditing =       (bool)dr["isAuditing"];
                selrolioUserInfo.RegistTime =       (System.DateTime)dr["registTime"];
                selrolioUserInfo.Click =       (int)dr["click"];
                selrolioUserInfo.Logo =       (string)dr["logo"];
                selrolioUserInfo.IsFaithUser =       (bool)dr["isFaithUser"];
                list.Add(selrolioUserInfo);
            }
            // List in the requested order, empty when there are no rows.
            return list;
        }

        /// <summary>
        /// 根据省份获取 单位客户信息 列表前10条
        /// </summary>
        /// <param name="province">省份，物理外键</param>
        /// <returns>单位客户信息 列表</returns>
        public System.Collections.Generic.IList<Model.SelrolioUserInfo> GetSelrolioUserInfoTop10ByProvinceInfo(int province)
        {
            // Light reader: only the key and name are mapped, and no province, city or admin
            // lookups are made.
            string cmdText = "GetSelrolioUserInfoTop10ByProvinceInfo";

            SqlParameter[] parms = {
                new SqlParameter("@province", province)};
            // The limit of ten comes from the command; this method adds every row it receives and
            // applies no cap of its own.
            DataTable table = DBHelper.GetTable(cmdText, parms);
            // Empty list when the province has no customers.
            List<Model.SelrolioUserInfo> list = new List<Model.SelrolioUserInfo>();
            
            // Only id and branchName are read, so the command may return just these two columns.
            foreach (DataRow dr in table.Rows)
            {
                Model.SelrolioUserInfo selrolioUserInfo = new Model.SelrolioUserInfo();
                // All other properties keep their default values, so Province, City and Mo_Admin
                // are left unset and a caller reading them gets nothing useful.
                selrolioUserInfo.Id          =       (int)dr["id"];
                selrolioUserInfo.BranchName =       (string)dr["branchName"];
                list.Add(selrolioUserInfo);
            }
            // Returned in the command's order with at most as many entries as rows returned.
            return list;
        }

        /// <summary>
        /// 根据城市获取 单位客户信息 列表前10条
        /// </summary>
        /// <param name="city">城市，物理外键</param>
        /// <returns>单位客户信息 列表</returns>
        public System.Collections.Generic.IList<Model.SelrolioUserInfo> GetSelrolioUserInfoTop10ByCityInfo(int city)
        {
            // City version of the light reader: key and name only, no related lookups.
            string cmdText = "GetSelrolioUserInfoTop10ByCityInfo";

            SqlParameter[] parms = {
                new SqlParameter("@city", city)};
            // Any row limit is set by the command, not here.
            DataTable table = DBHelper.GetTable(cmdText, parms);
            // Empty list rather than null when the city has no matches.
            List<Model.SelrolioUserInfo> list = new List<Model.SelrolioUserInfo>();
            
            // Only the two columns below are read from each row.
            foreach (DataRow dr in table.Rows)
            {
                Model.SelrolioUserInfo selrolioUserInfo = new Model.SelrolioUserInfo();
                // Other fields stay at their defaults, so these objects are meant for display
                // lists rather than for passing to the update methods.
                selrolioUserInfo.Id          =       (int)dr["id"];
                selrolioUserInfo.BranchName =       (string)dr["branchName"];
                list.Add(selrolioUserInfo);
            }
            // The list length equals the number of rows the command returned.
            return list;
        }
    }
}

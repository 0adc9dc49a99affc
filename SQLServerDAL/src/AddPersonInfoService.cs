/*
 * Moves job-posting rows between a SQL Server database and Model.AddPersonInfo objects, using the
 * static DBHelper class and SqlParameter arrays, with each command chosen by a name string.
 * Inserts go through DBHelper.GetScalar, whose returned value becomes the new Id. Updates and
 * deletes go through DBHelper.ExecuteCommand, whose int is handed back unchanged. Every read goes
 * through DBHelper.GetTable and copies each DataRow into a model by hand. Full reads turn the
 * province, city, mo_admin and transact columns into objects by calling four other service classes
 * for every row, while the Top7, JobAndProvince and JobAndCity reads fill only a subset of fields.
 * The class keeps no state between calls: each method builds its own parameters and any helper
 * services it needs.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using IDAL;
using Model;
using System.Data;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:AddPersonInfo
    /// </summary>
    public class AddPersonInfoService : IAddPersonInfoService
    {
        #region  BasicMethod



        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Model.AddPersonInfo AddAddPersonInfo(Model.AddPersonInfo addPersonInfo)
        {
            // Every method passes its command name to DBHelper together with its parameters, so
            // the name string must exactly match the command defined in the database.
            string procName = "AddAddPersonInfo";
            // The four related objects (Province, City, Mo_admin, Transact) are reduced to their
            // Id values here. Any of them being null throws NullReferenceException while this
            // array is built, before anything reaches the database. Parameter names must match the
            // command's declared names, because they are matched by name, not by position.
            SqlParameter[] cmdParms = new SqlParameter[]{
			new SqlParameter("@branchName", addPersonInfo.BranchName),//公司名
 			new SqlParameter("@province", addPersonInfo.Province.Id),//省份
			new SqlParameter("@city", addPersonInfo.City.Id),//市
			new SqlParameter("@linkMen", addPersonInfo.LinkMen),//联系人
			new SqlParameter("@linkTel", addPersonInfo.LinkTel),//联系电话
			new SqlParameter("@job", addPersonInfo.Job),//招聘岗位
			new SqlParameter("@wantNum", addPersonInfo.WantNum),//招聘数量
			new SqlParameter("@sex", addPersonInfo.Sex),//性别
			new SqlParameter("@experience", addPersonInfo.Experience),//技术与经验
			new SqlParameter("@study", addPersonInfo.Study),//学历
			new SqlParameter("@pay", addPersonInfo.Pay),//月工资
			new SqlParameter("@term", addPersonInfo.Term),
			new SqlParameter("@remark", addPersonInfo.Remark),//备注
 			new SqlParameter("@mo_admin", addPersonInfo.Mo_admin.Id),//发布人
			new SqlParameter("@transact", addPersonInfo.Transact.Id),//状态
			new SqlParameter("@replyTime",addPersonInfo.ReplyTime)//联系时间
            
            
            
            };
            // The single value from GetScalar is the new row's key. It is turned into text and
            // parsed, so a boxed int, decimal or string all work. For example, a returned 57
            // becomes "57" and then 57. A null result throws NullReferenceException at ToString,
            // and a non-numeric value throws FormatException.
            object obj = DBHelper.GetScalar(procName, cmdParms);
            // The caller's own object is changed and returned, so the reference the caller passed
            // in now carries the new Id as well.
            addPersonInfo.Id = int.Parse(obj.ToString());
            return addPersonInfo;
        }

        /// <summary>
        /// This overload takes raw foreign-key ids instead of model objects. It sends those ids
        /// straight to the insert and builds the returned model itself by looking up each related
        /// object.
        /// </summary>
        public Model.AddPersonInfo AddAddPersonInfo(string branchName, int province, int city, string linkMen, string linkTel, string job, int wantNum, int sex, string experience, string study, string pay, string term, string remark, int mo_admin, int transact, DateTime replyTime)
        {
            string procName = "AddAddPersonInfo";
            // The parameter list mirrors the model overload field for field. Adding a column means
            // changing all four insert and update parameter arrays, and the row-mapping blocks,
            // together.
            SqlParameter[] cmdParms = new SqlParameter[]{
			new SqlParameter("@branchName", branchName),//公司名
 			new SqlParameter("@province", province),//省份
			new SqlParameter("@city", city),//市
			new SqlParameter("@linkMen", linkMen),//联系人
			new SqlParameter("@linkTel", linkTel),//联系电话
			new SqlParameter("@job", job),//招聘岗位
			new SqlParameter("@wantNum", wantNum),//招聘数量
			new SqlParameter("@sex", sex),//性别
			new SqlParameter("@experience", experience),//技术与经验
			new SqlParameter("@study", study),//学历
			new SqlParameter("@pay", pay),//月工资
			new SqlParameter("@term", term),
			new SqlParameter("@remark", remark),//备注
 			new SqlParameter("@mo_admin", mo_admin),//发布人
			new SqlParameter("@transact", transact),//状态
			new SqlParameter("@replyTime", replyTime)//联系时间
            
            
            
            };
            // The model is assembled before the insert runs. If the insert throws, the lookups
            // below have still been made and the half-built model is simply dropped.
            AddPersonInfo addPersonInfo = new AddPersonInfo();

            // Each call creates fresh helper services, one per related table, so nothing from a
            // previous call is reused.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();

            CityInfoService cityInfoService = new CityInfoService();

            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();

            TransactInfoService transactInfoService = new TransactInfoService();
            // The four related objects come from whatever each lookup returns for the given id.
            // The ids actually inserted are the raw arguments, not anything read back from these
            // objects.
            addPersonInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            addPersonInfo.City = cityInfoService.GetCityInfoById(city);
            addPersonInfo.Mo_admin = mo_AdminInfoService.GetMo_AdminInfoById(mo_admin);
            addPersonInfo.Transact = transactInfoService.GetTransactInfoById(transact);
            // Plain fields are copied from the arguments as given; the stored row is not read
            // back.
            addPersonInfo.BranchName = branchName;
            addPersonInfo.LinkMen = linkMen;
            addPersonInfo.LinkTel = linkTel;
            addPersonInfo.Job = job;
            addPersonInfo.WantNum = wantNum;
            addPersonInfo.Sex = sex;
            addPersonInfo.Experience = experience;
            addPersonInfo.Study = study;
            addPersonInfo.Pay = pay;
            addPersonInfo.Term = term;
            addPersonInfo.Remark = remark;
            addPersonInfo.ReplyTime = replyTime;
            // This is the same insert as the other overload. The parameters were built above from
            // the raw arguments, so null related objects cannot break this path.
            object obj = DBHelper.GetScalar(procName, cmdParms);
            // Same parsing rule as the model overload: a null or non-numeric scalar throws instead
            // of leaving Id at its default.
            addPersonInfo.Id = int.Parse(obj.ToString());
            return addPersonInfo;
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateAddPersonInfo(Model.AddPersonInfo addPersonInfo)
        {
             // Sends every column, including the unchanged ones, so the model must be fully loaded
             // first. A model taken from the Top7 or Job reads would write its unset fields back
             // as defaults.
             string procName="UpdateAddPersonInfo";
			// @id picks the row to change, and the other values replace its columns. As with the
			// insert, null related objects throw before the command is sent.
			SqlParameter[] cmdParms = new SqlParameter[]{
			new SqlParameter("@id", addPersonInfo.Id),//自动编号
			new SqlParameter("@branchName", addPersonInfo.BranchName),//公司名
 			new SqlParameter("@province", addPersonInfo.Province.Id),//省份
			new SqlParameter("@city", addPersonInfo.City.Id),//市
			new SqlParameter("@linkMen", addPersonInfo.LinkMen),//联系人
			new SqlParameter("@linkTel", addPersonInfo.LinkTel),//联系电话
			new SqlParameter("@job", addPersonInfo.Job),//招聘岗位
			new SqlParameter("@wantNum", addPersonInfo.WantNum),//招聘数量
			new SqlParameter("@sex", addPersonInfo.Sex),//性别
			new SqlParameter("@experience", addPersonInfo.Experience),//技术与经验
			new SqlParameter("@study", addPersonInfo.Study),//学历
			new SqlParameter("@pay", addPersonInfo.Pay),//月工资
			new SqlParameter("@term", addPersonInfo.Term),
			new SqlParameter("@remark", addPersonInfo.Remark),//备注
 			new SqlParameter("@mo_admin", addPersonInfo.Mo_admin.Id),//发布人
			new SqlParameter("@transact", addPersonInfo.Transact.Id),//状态
			new SqlParameter("@replyTime",addPersonInfo.ReplyTime)//联系时间
            
            
            
            };
            // The int from ExecuteCommand is passed through without checking, so callers decide
            // what a zero means.
            int result = DBHelper.ExecuteCommand(procName, cmdParms);
            return result;
        }

        /// <summary>
        /// Raw-id update overload. It needs no lookups because it returns only the command's int,
        /// not a model.
        /// </summary>
        public int UpdateAddPersonInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string job, int wantNum, int sex, string experience, string study, string pay, string term, string remark, int mo_admin, int transact, DateTime replyTime)
        {
            string procName = "UpdateAddPersonInfo";
            SqlParameter[] cmdParms = new SqlParameter[]{
			new SqlParameter("@id", id),//自动编号
			new SqlParameter("@branchName", branchName),//公司名
 			new SqlParameter("@province", province),//省份
			new SqlParameter("@city", city),//市
			new SqlParameter("@linkMen", linkMen),//联系人
			new SqlParameter("@linkTel", linkTel),//联系电话
			new SqlParameter("@job", job),//招聘岗位
			new SqlParameter("@wantNum", wantNum),//招聘数量
			new SqlParameter("@sex", sex),//性别
			new SqlParameter("@experience", experience),//技术与经验
			new SqlParameter("@study", study),//学历
			new SqlParameter("@pay", pay),//月工资
			new SqlParameter("@term", term),
			new SqlParameter("@remark", remark),//备注
 			new SqlParameter("@mo_admin", mo_admin),//发布人
			new SqlParameter("@transact", transact),//状态
			new SqlParameter("@replyTime",replyTime)//联系时间
            
            
            
            };
            // Result is returned exactly as ExecuteCommand reports it, like the model overload.
            int result = DBHelper.ExecuteCommand(procName, cmdParms);
            return result;
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int DeleteAddPersonInfoById(int id)
        {
            // Deletes by key; the id is the only parameter sent.
            string procName = "DeleteAddPersonInfoById";
            SqlParameter[] cmdParms ={
                new SqlParameter("@id",id)};
            int result = DBHelper.ExecuteCommand(procName, cmdParms);
            return result;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public int DeleteAddPersonInfoByProvinceInfo(int province)
        {
            // Filters on the province column rather than the key, so one call may affect many rows
            // or none.
            string procName = "DeleteAddPersonInfoByProvinceInfo";
            SqlParameter[] cmdParms ={
                new SqlParameter("@province",province)};
            int result = DBHelper.ExecuteCommand(procName, cmdParms);
            return result;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public int DeleteAddPersonInfoByCityInfo(int city)
        {
            // Same shape as the province delete, filtered on the city column.
            string procName = "DeleteAddPersonInfoByCityInfo";
            SqlParameter[] cmdParms ={
                new SqlParameter("@city",city)};
            int result = DBHelper.ExecuteCommand(procName, cmdParms);
            return result;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public int DeleteAddPersonInfoByMo_AdminInfo(int mo_admin)
        {
            // Filters on the mo_admin column, so every row tied to that id is targeted together.
            string procName = "DeleteAddPersonInfoByMo_AdminInfo";
            SqlParameter[] cmdParms ={
                new SqlParameter("@mo_admin",mo_admin)};
            int result = DBHelper.ExecuteCommand(procName, cmdParms);
            return result;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public int DeleteAddPersonInfoByTransactInfo(int transact)
        {
            // Filters on the transact column; the int result is returned exactly as ExecuteCommand
            // gives it.
            string procName = "DeleteAddPersonInfoByTransactInfo";
            SqlParameter[] cmdParms ={
                new SqlParameter("@transact",transact)};
            int result = DBHelper.ExecuteCommand(procName, cmdParms);
            return result;
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.AddPersonInfo GetAddPersonInfoById(int id)
        {
            // Loads one full model by key, including its four related objects.
            string procName = "GetAddPersonInfoById";
            SqlParameter[] cmdParms ={
                new SqlParameter("@id",id)};
            DataTable table = DBHelper.GetTable(procName, cmdParms);
            // An unknown id yields null rather than an exception, so callers must check for null
            // before use.
            if (table.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                // The four helper services are created only when a row exists, so a miss costs
                // just the one query.
                Model.AddPersonInfo addPersonInfo = new Model.AddPersonInfo();

                ProvinceInfoService provinceInfoService = new ProvinceInfoService();

                CityInfoService cityInfoService = new CityInfoService();

                Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();

                TransactInfoService transactInfoService = new TransactInfoService();
                // Only the first row is read; any further rows in the table are ignored.
                DataRow dr = table.Rows[0];
                // Each foreign-key column is unboxed as int. A DBNull or a column of another
                // numeric type such as smallint or bigint throws InvalidCastException, because
                // unboxing needs the exact type.
                addPersonInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                addPersonInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                addPersonInfo.Mo_admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_admin"]);
                addPersonInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                // Direct casts also apply to the string and DateTime columns below: a NULL
                // database value arrives as DBNull and fails the cast, so these columns are
                // expected to be non-null.
                addPersonInfo.Id = (int)dr["id"];
                addPersonInfo.BranchName = (string)dr["branchName"];
                addPersonInfo.LinkMen = (string)dr["linkMen"];
                addPersonInfo.LinkTel = (string)dr["linkTel"];
                addPersonInfo.Job = (string)dr["job"];
                addPersonInfo.WantNum = (int)dr["wantNum"];
                addPersonInfo.Sex = (int)dr["sex"];
                addPersonInfo.Experience = (string)dr["experience"];
                addPersonInfo.Study = (string)dr["study"];
                addPersonInfo.Pay = (string)dr["pay"];
                addPersonInfo.Term = (string)dr["term"];
                addPersonInfo.Remark = (string)dr["remark"];
                addPersonInfo.ReplyTime = (DateTime)dr["replyTime"];

                return addPersonInfo;
            }
        }
        /// <summary>
        /// 得到对象实体列表
        /// </summary>
        public IList<AddPersonInfo> GetAddPersonInfoByProvinceInfo(int province)
        {
            // Returns every full model whose province column matches. An empty result gives an
            // empty list, not null.
            string procName = "GetAddPersonInfoByProvinceInfo";
	        SqlParameter[] cmdParms ={
                new SqlParameter("@province", province)};
	        DataTable table = DBHelper.GetTable(procName, cmdParms);
            List<AddPersonInfo> list = new List<AddPersonInfo>();

            // Services are created once per call and reused for every row in the loop below.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();

            CityInfoService cityInfoService = new CityInfoService();

            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();

            TransactInfoService transactInfoService = new TransactInfoService();
            // Each row triggers four further lookups. For example, 25 matching rows cost 1 + 25 ×
            // 4 = 101 round trips through the helper services, so list size drives cost directly.
            foreach (DataRow dr in table.Rows)
            {
                AddPersonInfo addPersonInfo = new AddPersonInfo();
                // Same mapping rules as GetAddPersonInfoById: exact int, string and DateTime
                // types, with no NULL handling.
                addPersonInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                addPersonInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                addPersonInfo.Mo_admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_admin"]);
                addPersonInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                addPersonInfo.Id = (int)dr["id"];
                addPersonInfo.BranchName = (string)dr["branchName"];
                addPersonInfo.LinkMen = (string)dr["linkMen"];
                addPersonInfo.LinkTel = (string)dr["linkTel"];
                addPersonInfo.Job = (string)dr["job"];
                addPersonInfo.WantNum = (int)dr["wantNum"];
                addPersonInfo.Sex = (int)dr["sex"];
                addPersonInfo.Experience = (string)dr["experience"];
                addPersonInfo.Study = (string)dr["study"];
                addPersonInfo.Pay = (string)dr["pay"];
                addPersonInfo.Term = (string)dr["term"];
                addPersonInfo.Remark = (string)dr["remark"];
                addPersonInfo.ReplyTime = (DateTime)dr["replyTime"];

                // Rows are added in the order GetTable returns them; no sorting happens here.
                list.Add(addPersonInfo);
            }
            return list;
	    }
        /// <summary>
        /// 得到对象实体列表
        /// </summary>
        public IList<AddPersonInfo> GetAddPersonInfoByCityInfo(int city)
        {
            // Identical to the province list, but filtered on the city column.
            string procName = "GetAddPersonInfoByCityInfo";
	        SqlParameter[] cmdParms ={
                new SqlParameter("@city", city)};
	        DataTable table = DBHelper.GetTable(procName, cmdParms);
            List<AddPersonInfo> list = new List<AddPersonInfo>();

            ProvinceInfoService provinceInfoService = new ProvinceInfoService();

            CityInfoService cityInfoService = new CityInfoService();

            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();

            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in table.Rows)
            {
                AddPersonInfo addPersonInfo = new AddPersonInfo();
                addPersonInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                addPersonInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                addPersonInfo.Mo_admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_admin"]);
                addPersonInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                addPersonInfo.Id = (int)dr["id"];
                addPersonInfo.BranchName = (string)dr["branchName"];
                addPersonInfo.LinkMen = (string)dr["linkMen"];
                addPersonInfo.LinkTel = (string)dr["linkTel"];
                addPersonInfo.Job = (string)dr["job"];
                addPersonInfo.WantNum = (int)dr["wantNum"];
                addPersonInfo.Sex = (int)dr["sex"];
                addPersonInfo.Experience = (string)dr["experience"];
                addPersonInfo.Study = (string)dr["study"];
                addPersonInfo.Pay = (string)dr["pay"];
                addPersonInfo.Term = (string)dr["term"];
                addPersonInfo.Remark = (string)dr["remark"];
                addPersonInfo.ReplyTime = (DateTime)dr["replyTime"];

                list.Add(addPersonInfo);
            }
            return list;
	    }
        /// <summary>
        /// 得到对象实体列表
        /// </summary>
        public IList<AddPersonInfo> GetAddPersonInfoByMo_AdminInfo(int mo_admin)
        {
            // Identical mapping, filtered on the mo_admin column.
            string procName = "GetAddPersonInfoByMo_AdminInfo";
	        SqlParameter[] cmdParms ={
                new SqlParameter("@mo_admin", mo_admin)};
	        DataTable table = DBHelper.GetTable(procName, cmdParms);
            List<AddPersonInfo> list = new List<AddPersonInfo>();

            ProvinceInfoService provinceInfoService = new ProvinceInfoService();

            CityInfoService cityInfoService = new CityInfoService();

            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();

            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in table.Rows)
            {
                AddPersonInfo addPersonInfo = new AddPersonInfo();
                addPersonInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                addPersonInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                addPersonInfo.Mo_admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_admin"]);
                addPersonInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                addPersonInfo.Id = (int)dr["id"];
                addPersonInfo.BranchName = (string)dr["branchName"];
                addPersonInfo.LinkMen = (string)dr["linkMen"];
                addPersonInfo.LinkTel = (string)dr["linkTel"];
                addPersonInfo.Job = (string)dr["job"];
                addPersonInfo.WantNum = (int)dr["wantNum"];
                addPersonInfo.Sex = (int)dr["sex"];
                addPersonInfo.Experience = (string)dr["experience"];
                addPersonInfo.Study = (string)dr["study"];
                addPersonInfo.Pay = (string)dr["pay"];
                addPersonInfo.Term = (string)dr["term"];
                addPersonInfo.Remark = (string)dr["remark"];
                addPersonInfo.ReplyTime = (DateTime)dr["replyTime"];

                list.Add(addPersonInfo);
            }
            return list;
	    }
        /// <summary>
        /// 得到对象实体列表
        /// </summary>
        public IList<AddPersonInfo> GetAddPersonInfoByTransactInfo(int transact)
        {
            // Identical mapping, filtered on the transact column.
            string procName = "GetAddPersonInfoByTransactInfo";
	        SqlParameter[] cmdParms ={
                new SqlParameter("@transact", transact)};
	        DataTable table = DBHelper.GetTable(procName, cmdParms);
            List<AddPersonInfo> list = new List<AddPersonInfo>();

            ProvinceInfoService provinceInfoService = new ProvinceInfoService();

            CityInfoService cityInfoService = new CityInfoService();

            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();

            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in table.Rows)
            {
                AddPersonInfo addPersonInfo = new AddPersonInfo();
                addPersonInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                addPersonInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                addPersonInfo.Mo_admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_admin"]);
                addPersonInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                addPersonInfo.Id = (int)dr["id"];
                addPersonInfo.BranchName = (string)dr["branchName"];
                addPersonInfo.LinkMen = (string)dr["linkMen"];
                addPersonInfo.LinkTel = (string)dr["linkTel"];
                addPersonInfo.Job = (string)dr["job"];
                addPersonInfo.WantNum = (int)dr["wantNum"];
                addPersonInfo.Sex = (int)dr["sex"];
                addPersonInfo.Experience = (string)dr["experience"];
                addPersonInfo.Study = (string)dr["study"];
                addPersonInfo.Pay = (string)dr["pay"];
                addPersonInfo.Term = (string)dr["term"];
                addPersonInfo.Remark = (string)dr["remark"];
                addPersonInfo.ReplyTime = (DateTime)dr["replyTime"];

                list.Add(addPersonInfo);
            }
            return list;
	    }

        /// <summary>
        /// 得到所有对象实体
        /// </summary>
        public IList<AddPersonInfo> GetAddPersonInfos()
        {
            // Reads the whole table with full mapping, so cost is one query plus four lookups per
            // row.
            string procName = "GetAddPersonInfos";
	        // An empty parameter array is passed because the command takes no inputs.
	        SqlParameter[] cmdParms ={};
	        DataTable table = DBHelper.GetTable(procName, cmdParms);
            List<AddPersonInfo> list = new List<AddPersonInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();

            CityInfoService cityInfoService = new CityInfoService();

            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();

            TransactInfoService transactInfoService = new TransactInfoService();
            foreach (DataRow dr in table.Rows)
            {
                AddPersonInfo addPersonInfo = new AddPersonInfo();
                addPersonInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                addPersonInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                addPersonInfo.Mo_admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_admin"]);
                addPersonInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                addPersonInfo.Id = (int)dr["id"];
                addPersonInfo.BranchName = (string)dr["branchName"];
                addPersonInfo.LinkMen = (string)dr["linkMen"];
                addPersonInfo.LinkTel = (string)dr["linkTel"];
                addPersonInfo.Job = (string)dr["job"];
                addPersonInfo.WantNum = (int)dr["wantNum"];
                addPersonInfo.Sex = (int)dr["sex"];
                addPersonInfo.Experience = (string)dr["experience"];
                addPersonInfo.Study = (string)dr["study"];
                addPersonInfo.Pay = (string)dr["pay"];
                addPersonInfo.Term = (string)dr["term"];
                addPersonInfo.Remark = (string)dr["remark"];
                addPersonInfo.ReplyTime = (DateTime)dr["replyTime"];

                list.Add(addPersonInfo);
            }
            return list;
	    }

        /// <summary>
        /// 分页得到对象实体列表
        /// </summary>
        public IList<AddPersonInfo> GetAddPersonInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // Returns one page of full models and reports the total through the out parameter.
            string procName = "GetAddPersonInfoByPages";
            // The total comes back in an Int32 output parameter. Input parameters get their type
            // from their values, but this one has none, so its type is set by hand.
            SqlParameter paraCount = new SqlParameter();
            paraCount.DbType = DbType.Int32;
            paraCount.ParameterName = "@count";
            paraCount.Direction = ParameterDirection.Output;
            // paraCount must stay at index 2, because the total is read back below as cmdParms[2].
            // Reordering this array would read @pageSize instead.
            SqlParameter[] cmdParms ={
                new SqlParameter("@pageIndex",pageIndex),
                new SqlParameter("@pageSize",pageSize),
                paraCount};
            // The meaning of pageIndex and pageSize, such as whether pages start at 0 or 1, is
            // decided by the database command, not here.
            DataTable table = DBHelper.GetTable(procName, cmdParms);
            List<AddPersonInfo> list = new List<AddPersonInfo>();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();

            CityInfoService cityInfoService = new CityInfoService();

            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();

            TransactInfoService transactInfoService = new TransactInfoService();
            // Mapping and per-row lookups match the other full reads, so a page of 10 rows adds 40
            // lookup calls.
            foreach (DataRow dr in table.Rows)
            {
                AddPersonInfo addPersonInfo = new AddPersonInfo();
                addPersonInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                addPersonInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                addPersonInfo.Mo_admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_admin"]);
                addPersonInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                addPersonInfo.Id = (int)dr["id"];
                addPersonInfo.BranchName = (string)dr["branchName"];
                addPersonInfo.LinkMen = (string)dr["linkMen"];
                addPersonInfo.LinkTel = (string)dr["linkTel"];
                addPersonInfo.Job = (string)dr["job"];
                addPersonInfo.WantNum = (int)dr["wantNum"];
                addPersonInfo.Sex = (int)dr["sex"];
                addPersonInfo.Experience = (string)dr["experience"];
                addPersonInfo.Study = (string)dr["study"];
                addPersonInfo.Pay = (string)dr["pay"];
                addPersonInfo.Term = (string)dr["term"];
                addPersonInfo.Remark = (string)dr["remark"];
                addPersonInfo.ReplyTime = (DateTime)dr["replyTime"];

                list.Add(addPersonInfo);
            }
            // The output value is read only after the table has been filled. A null value throws
            // NullReferenceException, and a non-numeric one makes int.Parse throw, so count is
            // never silently left at zero.
            count = int.Parse(cmdParms[2].Value.ToString());
            return list;
        }

        /// <summary>
        /// 排序得到对象实体列表
        /// </summary>
        public IList<AddPersonInfo> GetAddPersonInfoBySorted(AddPersonInfoFields addPersonInfoFields)
        {
            // The sort column is sent as text from the enum's ToString, meaning the member name.
            // Renaming an AddPersonInfoFields member changes the string the database receives.
            string procName = "GetAddPersonInfoBySorted";
            SqlParameter[] cmdParms ={
                new SqlParameter("@orderField",addPersonInfoFields.ToString())};
            DataTable table = DBHelper.GetTable(procName, cmdParms);
            List<AddPersonInfo> list = new List<AddPersonInfo>();

            ProvinceInfoService provinceInfoService = new ProvinceInfoService();

            CityInfoService cityInfoService = new CityInfoService();

            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();

            TransactInfoService transactInfoService = new TransactInfoService();
            // Full mapping with per-row lookups, same rules as the other full reads.
            foreach (DataRow dr in table.Rows)
            {
                AddPersonInfo addPersonInfo = new AddPersonInfo();
                addPersonInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                addPersonInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                addPersonInfo.Mo_admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_admin"]);
                addPersonInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                addPersonInfo.Id = (int)dr["id"];
                addPersonInfo.BranchName = (string)dr["branchName"];
                addPersonInfo.LinkMen = (string)dr["linkMen"];
                addPersonInfo.LinkTel = (string)dr["linkTel"];
                addPersonInfo.Job = (string)dr["job"];
                addPersonInfo.WantNum = (int)dr["wantNum"];
                addPersonInfo.Sex = (int)dr["sex"];
                addPersonInfo.Experience = (string)dr["experience"];
                addPersonInfo.Study = (string)dr["study"];
                addPersonInfo.Pay = (string)dr["pay"];
                addPersonInfo.Term = (string)dr["term"];
                addPersonInfo.Remark = (string)dr["remark"];
                addPersonInfo.ReplyTime = (DateTime)dr["replyTime"];

                list.Add(addPersonInfo);
            }
            return list;
        }

        /// <summary>
        /// 排序得到对象实体列表
        /// </summary>
        public IList<AddPersonInfo> GetAddPersonInfoBySortedAndOrder(AddPersonInfoFields addPersonInfoFields, SortOrderEnum sortOrderEnum)
        {
            string procName = "GetAddPersonInfoBySortedAndOrder";
            // Both the field and the direction are sent as enum member names, so the database
            // command must accept exactly those spellings.
            SqlParameter[] cmdParms ={
                new SqlParameter("@orderField",addPersonInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
		    DataTable table = DBHelper.GetTable(procName, cmdParms);
            List<AddPersonInfo> list = new List<AddPersonInfo>();

            ProvinceInfoService provinceInfoService = new ProvinceInfoService();

            CityInfoService cityInfoService = new CityInfoService();

            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();

            TransactInfoService transactInfoService = new TransactInfoService();
            // Full mapping again; ordering comes only from the database result.
            foreach (DataRow dr in table.Rows)
            {
                AddPersonInfo addPersonInfo = new AddPersonInfo();
                addPersonInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                addPersonInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                addPersonInfo.Mo_admin = mo_AdminInfoService.GetMo_AdminInfoById((int)dr["mo_admin"]);
                addPersonInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                addPersonInfo.Id = (int)dr["id"];
                addPersonInfo.BranchName = (string)dr["branchName"];
                addPersonInfo.LinkMen = (string)dr["linkMen"];
                addPersonInfo.LinkTel = (string)dr["linkTel"];
                addPersonInfo.Job = (string)dr["job"];
                addPersonInfo.WantNum = (int)dr["wantNum"];
                addPersonInfo.Sex = (int)dr["sex"];
                addPersonInfo.Experience = (string)dr["experience"];
                addPersonInfo.Study = (string)dr["study"];
                addPersonInfo.Pay = (string)dr["pay"];
                addPersonInfo.Term = (string)dr["term"];
                addPersonInfo.Remark = (string)dr["remark"];
                addPersonInfo.ReplyTime = (DateTime)dr["replyTime"];

                list.Add(addPersonInfo);
            }
            return list;
        }

        /// <summary>
        /// 得到对象实体列表
        /// </summary>
        public IList<AddPersonInfo> GetAddPersonInfoTop7ByProvinceInfo(int province)
        {
            // Returns a short list for one province. How many rows come back and in what order is
            // decided by the command.
            string procName = "GetAddPersonInfoTop7ByProvinceInfo";
            SqlParameter[] cmdParms ={
                new SqlParameter("@province",province)};
            
            DataTable table = DBHelper.GetTable(procName, cmdParms);
            List<AddPersonInfo> list = new List<AddPersonInfo>();
            // Only the province and city services are needed, because this read skips the mo_admin
            // and transact lookups.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();

            CityInfoService cityInfoService = new CityInfoService();
            // Each row costs two lookups instead of four.
            foreach (DataRow dr in table.Rows)
            {
                AddPersonInfo addPersonInfo = new AddPersonInfo();
                addPersonInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                addPersonInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                // Only Id, BranchName and Job are filled besides Province and City; the other
                // fields are left unset. These models are unsuitable to pass back into
                // UpdateAddPersonInfo.
                addPersonInfo.Id = (int)dr["id"];
                addPersonInfo.BranchName = (string)dr["branchName"];
                addPersonInfo.Job = (string)dr["job"];
                list.Add(addPersonInfo);
            }
            return list;
        }

        /// <summary>
        /// 得到对象实体列表
        /// </summary>
        public IList<AddPersonInfo> GetAddPersonInfoNewTop7ByProvinceInfo(int province)
        {
            // A light read with no helper services: only five columns are copied, and no related
            // objects are loaded.
            string procName = "GetAddPersonInfoNewTop7ByProvinceInfo";
            SqlParameter[] cmdParms ={
                new SqlParameter("@province",province)};
            
            DataTable table = DBHelper.GetTable(procName, cmdParms);
            List<AddPersonInfo> list = new List<AddPersonInfo>();
            foreach (DataRow dr in table.Rows)
            {
                // Province, City, Mo_admin and Transact are not set here, so callers must not
                // dereference them.
                AddPersonInfo addPersonInfo = new AddPersonInfo();
                addPersonInfo.Id = (int)dr["id"];
                addPersonInfo.BranchName = (string)dr["branchName"];
                addPersonInfo.Job = (string)dr["job"];
                // WantNum and ReplyTime still need exact int and DateTime types; NULLs in those
                // columns throw.
                addPersonInfo.WantNum = (int)dr["wantNum"];
                addPersonInfo.ReplyTime = (DateTime)dr["replyTime"];
                list.Add(addPersonInfo);
            }
            return list;
        }

        /// <summary>
        /// 得到对象实体列表
        /// </summary>
        public IList<AddPersonInfo> GetAddPersonInfoNewTop7ByCityInfo(int city)
        {
            // Same light five-field mapping as the province version, filtered on the city column.
            string procName = "GetAddPersonInfoNewTop7ByCityInfo";
            SqlParameter[] cmdParms ={
                new SqlParameter("@city",city)};
            
            DataTable table = DBHelper.GetTable(procName, cmdParms);
            List<AddPersonInfo> list = new List<AddPersonInfo>();
            foreach (DataRow dr in table.Rows)
            {
                AddPersonInfo addPersonInfo = new AddPersonInfo();
                addPersonInfo.Id = (int)dr["id"];
                addPersonInfo.BranchName = (string)dr["branchName"];
                addPersonInfo.Job = (string)dr["job"];
                addPersonInfo.WantNum = (int)dr["wantNum"];
                addPersonInfo.ReplyTime = (DateTime)dr["replyTime"];
                list.Add(addPersonInfo);
            }
            return list;
        }

        /// <summary>
        /// 得到对象实体列表
        /// </summary>
        public IList<AddPersonInfo> GetAddPersonInfoByJobAndProvince(string job, int province)
        {
            // Filters on both job text and province. How the job text is matched is decided by the
            // database command.
            string procName = "GetAddPersonInfoByJobAndProvince";
            SqlParameter[] cmdParms ={
                new SqlParameter("@job",job),
                new SqlParameter("@province",province)};
            
            // The table is mapped with the same five fields as the NewTop7 reads, so related
            // objects stay unset.
            DataTable table = DBHelper.GetTable(procName, cmdParms);
            List<AddPersonInfo> list = new List<AddPersonInfo>();
            foreach (DataRow dr in table.Rows)
            {
                AddPersonInfo addPersonInfo = new AddPersonInfo();
                addPersonInfo.Id = (int)dr["id"];
                addPersonInfo.BranchName = (string)dr["branchName"];
                addPersonInfo.Job = (string)dr["job"];
                addPersonInfo.WantNum = (int)dr["wantNum"];
                addPersonInfo.ReplyTime = (DateTime)dr["replyTime"];
                list.Add(addPersonInfo);
            }
            return list;
        }

        /// <summary>
        /// 得到对象实体列表
        /// </summary>
        public IList<AddPersonInfo> GetAddPersonInfoByJobAndCity(string job, int city)
        {
            // Same as the province search but filtered by city; the parameter names must match the
            // command's declarations.
            string procName = "GetAddPersonInfoByJobAndCity";
            SqlParameter[] cmdParms ={ 
                new SqlParameter("@job",job),
                new SqlParameter("@city",city)};
            
            // Light mapping again: Id, BranchName, Job, WantNum and ReplyTime only.
            DataTable table = DBHelper.GetTable(procName, cmdParms);
            List<AddPersonInfo> list = new List<AddPersonInfo>();
            foreach (DataRow dr in table.Rows)
            {
                AddPersonInfo addPersonInfo = new AddPersonInfo();
                addPersonInfo.Id = (int)dr["id"];
                addPersonInfo.BranchName = (string)dr["branchName"];
                addPersonInfo.Job = (string)dr["job"];
                addPersonInfo.WantNum = (int)dr["wantNum"];
                addPersonInfo.ReplyTime = (DateTime)dr["replyTime"];
                list.Add(addPersonInfo);
            }
            // An empty match returns an empty list, never null.
            return list;
        }


        #endregion  BasicMethod
    }
}

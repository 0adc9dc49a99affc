/*
 * Stores and loads Model.QuestionInfo records through DBHelper, sending each request as a named
 * command with SqlParameters. Writes send only the Id of the Province, City, Mo_Type and Transact
 * objects. Reads take those four ids from each returned row and rebuild the full related objects
 * through ProvinceInfoService, CityInfoService, Mo_TypeInfoService and TransactInfoService. The
 * class keeps no fields, so calls share no state, and each call creates its own lookup services.
 * Every read method has its own copy of the same row-to-object mapping, so a column rename or a
 * new column has to be changed in each copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace SQLServerDAL
{
    /// <summary>
    ///  数据访问类:QuestionInfoService
    /// </summary>
    public class QuestionInfoService:IDAL.IQuestionInfoService
    {
       
        #region  BasicMethod

        /// <summary>
        /// 增加一个对象实体
        /// </summary>
        public Model.QuestionInfo AddQuestionInfo(Model.QuestionInfo questionInfo)
        {
            // The command is chosen by this bare name and gets its values through named
            // parameters, so each name below has to match what the database command declares.
            string cmdText = "AddQuestionInfo";
			// The four related objects are read through their Id, so Province, City, Mo_Type and
			// Transact must all be non-null. If one is null, a NullReferenceException is thrown
			// here, before anything reaches the database.
			SqlParameter[] parms = {
				new SqlParameter("@branchName", questionInfo.BranchName),
				new SqlParameter("@province", questionInfo.Province.Id),
				new SqlParameter("@city", questionInfo.City.Id),
				new SqlParameter("@address", questionInfo.Address),
				new SqlParameter("@applyPerson", questionInfo.ApplyPerson),
				new SqlParameter("@applyEmail", questionInfo.ApplyEmail),
				new SqlParameter("@question", questionInfo.Question),
				new SqlParameter("@mo_Type", questionInfo.Mo_Type.Id),
				new SqlParameter("@transact", questionInfo.Transact.Id)};
            // The single value returned by the insert is taken as the new row's key.
            object obj = DBHelper.GetScalar(cmdText, parms);
            // Going through ToString lets any integer-typed scalar work: a boxed Int32 or Int64
            // holding 42 both become "42" and then 42. A null scalar throws here, and a DBNull
            // gives an empty string, which int.Parse rejects. The caller's own object is changed
            // and returned, not a copy.
            questionInfo.Id = int.Parse(obj.ToString());
            return questionInfo;
        }
        /// <summary>
        /// 增加一个对象实体
        /// </summary>
        public Model.QuestionInfo AddQuestionInfo(string branchName,int province,int city,string address,string applyPerson,string applyEmail,string question,int mo_Type,int transact)
        {
            // This overload sends the same command and parameters as the overload above, but takes
            // raw ids instead of an entity.
            string cmdText = "AddQuestionInfo";
			SqlParameter[] parms = {
				new SqlParameter("@branchName", branchName),
				new SqlParameter("@province", province),
				new SqlParameter("@city",city ),
				new SqlParameter("@address", address),
				new SqlParameter("@applyPerson", applyPerson),
				new SqlParameter("@applyEmail", applyEmail),
				new SqlParameter("@question", question),
				new SqlParameter("@mo_Type", mo_Type),
				new SqlParameter("@transact", transact)};
            // The returned object is built here rather than by the caller. Its related objects
            // come from the lookup services, so it matches what a later read would give back.
            Model.QuestionInfo questionInfo = new Model.QuestionInfo();
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            CityInfoService cityInfoService = new CityInfoService();
            Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
            TransactInfoService transactInfoService = new TransactInfoService();
            // The four lookups run before the insert, so they happen even if the insert then
            // fails. Whatever a lookup returns for an unknown id is stored as it is, because the
            // ids are not checked against each other or against the database here.
            questionInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            questionInfo.City = cityInfoService.GetCityInfoById(city);
            questionInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById(mo_Type);
            questionInfo.Transact = transactInfoService.GetTransactInfoById(transact);

            // Plain fields are copied straight from the arguments. Only the ids of the related
            // objects go to the database; the objects fetched above are kept for the caller.
            questionInfo.BranchName = branchName;
            questionInfo.Address = address;
            questionInfo.ApplyPerson = applyPerson;
            questionInfo.ApplyEmail = applyEmail;
            questionInfo.Question = question;
            // The Id is assigned only after the insert succeeds, so if DBHelper throws, no partly
            // built object is returned.
            object obj = DBHelper.GetScalar(cmdText, parms);
            questionInfo.Id = int.Parse(obj.ToString());
            return questionInfo;
        }

        /// <summary>
        /// 更新一个对象实体
        /// </summary>
        public int UpdateQuestionInfo(Model.QuestionInfo questionInfo)
        {
            // The entity is sent in full, with its Id as the key and every other column
            // overwritten. A related object that is null throws before the command runs, as in
            // AddQuestionInfo.
            string cmdText = "UpdateQuestionInfo";
			SqlParameter[] parms = {
				new SqlParameter("@id", questionInfo.Id),
				new SqlParameter("@branchName", questionInfo.BranchName),
				new SqlParameter("@province", questionInfo.Province.Id),
				new SqlParameter("@city", questionInfo.City.Id),
				new SqlParameter("@address", questionInfo.Address),
				new SqlParameter("@applyPerson", questionInfo.ApplyPerson),
				new SqlParameter("@applyEmail", questionInfo.ApplyEmail),
				new SqlParameter("@question", questionInfo.Question),
				new SqlParameter("@mo_Type", questionInfo.Mo_Type.Id),
				new SqlParameter("@transact", questionInfo.Transact.Id)};
            // The result is the count DBHelper.ExecuteCommand reports. A result of 0 means no row
            // was changed, for example when no row has this Id.
            int rowsAffected = DBHelper.ExecuteCommand(cmdText, parms);
            return rowsAffected;
        }
        /// <summary>
        /// 更新一个对象实体
        /// </summary>
        public int UpdateQuestionInfo(int id,string branchName,int province,int city,string address,string applyPerson,string applyEmail,string question,int mo_Type,int transact)
        {
            // This has the same effect as the entity overload, but takes raw ids, so no related
            // object has to be loaded first.
            string cmdText = "UpdateQuestionInfo";
			SqlParameter[] parms = {
				new SqlParameter("@id", id),
				new SqlParameter("@branchName", branchName),
				new SqlParameter("@province", province),
				new SqlParameter("@city", city),
				new SqlParameter("@address", address),
				new SqlParameter("@applyPerson", applyPerson),
				new SqlParameter("@applyEmail", applyEmail),
				new SqlParameter("@question", question),
				new SqlParameter("@mo_Type", mo_Type),
				new SqlParameter("@transact", transact)};
            // The caller gets the affected-row count as reported, with no check that exactly one
            // row changed.
            int rowsAffected = DBHelper.ExecuteCommand(cmdText, parms);
            return rowsAffected;
        }

        /// <summary>
        /// 根据主键删除一个对象实体
        /// </summary>
        public int DeleteQuestionInfoById(int id)
        {
            // This removes by key. The return value is the reported row count, so 0 tells the
            // caller that nothing matched.
            string cmdText = "DeleteQuestionInfoById";
						SqlParameter[] parms = {
		new SqlParameter("@id",id)};
            int rowsAffected = DBHelper.ExecuteCommand(cmdText, parms);
            return rowsAffected;
        }
        /// <summary>
        /// 根据作约条件删除指定省份的数据列表
        /// </summary>
        public int DeleteQuestionInfoByProvinceInfo(int province)
        {
            // This removes every question tied to the given province id. The count can be greater
            // than one; with three matching rows, for example, the reported count would be 3.
            string cmdText = "DeleteQuestionInfoByProvinceInfo";
			SqlParameter[] parms = {
				new SqlParameter("@province", province)};
            int rowsAffected = DBHelper.ExecuteCommand(cmdText, parms);
            return rowsAffected;
        }
        /// <summary>
        /// 根据作约条件删除指定城市的数据列表
        /// </summary>
        public int DeleteQuestionInfoByCityInfo(int city)
        {
            // This is the same bulk removal as the province variant, matched on the city id
            // instead.
            string cmdText = "DeleteQuestionInfoByCityInfo";
			SqlParameter[] parms = {
				new SqlParameter("@city", city)};
            int rowsAffected = DBHelper.ExecuteCommand(cmdText, parms);
            return rowsAffected;
        }
        /// <summary>
        /// 根据作约条件删除指定咨询类型的数据列表
        /// </summary>
        public int DeleteQuestionInfoByMo_TypeInfo(int mo_Type)
        {
            // This is a bulk removal matched on the Mo_Type id. The return value is the reported
            // number of rows removed.
            string cmdText = "DeleteQuestionInfoByMo_TypeInfo";
			SqlParameter[] parms = {
				new SqlParameter("@mo_Type", mo_Type)};
            int rowsAffected = DBHelper.ExecuteCommand(cmdText, parms);
            return rowsAffected;
        }
        /// <summary>
        /// 根据作约条件删除指定业务种类的数据列表
        /// </summary>
        public int DeleteQuestionInfoByTransactInfo(int transact)
        {
            // This is a bulk removal matched on the Transact id. As with the other removals, the
            // related record itself is not touched here.
            string cmdText = "DeleteQuestionInfoByTransactInfo";
			SqlParameter[] parms = {
				new SqlParameter("@transact", transact)};
            int rowsAffected = DBHelper.ExecuteCommand(cmdText, parms);
            return rowsAffected;
        }

        /// <summary>
        /// 根据查询条件获取一个对象实体
        /// 调用示例代码：
        /// <![CDATA[
        ///  IQuestionInfoService iQuestionInfoService = new QuestionInfoService();
        ///  Model.QuestionInfo model = iQuestionInfoService.GetQuestionInfoById(?);
        /// ]]>
        /// </summary>
        public Model.QuestionInfo GetQuestionInfoById(int id)
        {
            // This is the only read that returns null. The list reads return an empty list
            // instead, so callers have to handle the two cases differently.
            string cmdText = "GetQuestionInfoById";
			SqlParameter[] parms = {
				new SqlParameter("@id", id)};
            DataTable dataTable = DBHelper.GetTable(cmdText, parms);
            // An unknown id gives an empty table and therefore null, not an exception.
            if (dataTable.Rows.Count == 0)
            {
                 return null;
			}else{
                // Only the first row is used; any further rows the command returns are ignored.
                DataRow dr = dataTable.Rows[0];
                Model.QuestionInfo questionInfo = new Model.QuestionInfo();
                ProvinceInfoService provinceInfoService = new ProvinceInfoService();
                CityInfoService cityInfoService = new CityInfoService();
                Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
                TransactInfoService transactInfoService = new TransactInfoService();
            	// The (int) casts unbox, so a column must hold exactly an Int32. A DBNull or a
            	// bigint value throws InvalidCastException here, and the (string) casts below
            	// throw the same way on DBNull.
            	questionInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                questionInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                questionInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["mo_Type"]);
                questionInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                // The Id comes from the row, not from the argument, although for a key lookup the
                // two should agree.
                questionInfo.Id=(int)dr["id"];
                questionInfo.BranchName=(string)dr["branchName"];
                questionInfo.Address=(string)dr["address"];
                questionInfo.ApplyPerson=(string)dr["applyPerson"];
                questionInfo.ApplyEmail=(string)dr["applyEmail"];
                questionInfo.Question=(string)dr["question"];
                return questionInfo;
            }
        }

        /// <summary>
        /// 根据查询条件获取数据列表
        /// 调用示例代码：
        /// <![CDATA[
        ///  IQuestionInfoService iQuestionInfoService = new QuestionInfoService();
        ///  IList<Model.QuestionInfo> modelList = iQuestionInfoService.GetQuestionInfoByProvinceInfo(?);
        /// ]]>
        /// </summary>
        public IList<Model.QuestionInfo> GetQuestionInfoByProvinceInfo(int province)
        {
            // The province filter is applied by the database command. This method only maps the
            // rows it gets back.
            string cmdText = "GetQuestionInfoByProvinceInfo";
			SqlParameter[] parms = {
				new SqlParameter("@province", province)};
			DataTable dataTable = DBHelper.GetTable(cmdText, parms);
            // The list is always created, so a province with no questions gives an empty list and
            // never null.
            List<Model.QuestionInfo> questionInfoList = new List<Model.QuestionInfo>();
            	// The lookup services are created once, outside the loop, and reused for every
            	// row. Each row still makes four lookup calls, so 10 rows lead to 40 lookups on
            	// top of the main query.
            	ProvinceInfoService provinceInfoService = new ProvinceInfoService();
                CityInfoService cityInfoService = new CityInfoService();
                Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
                TransactInfoService transactInfoService = new TransactInfoService();

            // Rows are added in the order the command returns them. No sorting happens in this
            // code.
            foreach (DataRow dr in dataTable.Rows)
            {
                Model.QuestionInfo questionInfo = new Model.QuestionInfo();
            	questionInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                questionInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                questionInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["mo_Type"]);
                questionInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                questionInfo.Id=(int)dr["id"];
                questionInfo.BranchName=(string)dr["branchName"];
                questionInfo.Address=(string)dr["address"];
                questionInfo.ApplyPerson=(string)dr["applyPerson"];
                questionInfo.ApplyEmail=(string)dr["applyEmail"];
                questionInfo.Question=(string)dr["question"];
                questionInfoList.Add(questionInfo);
            }
            return questionInfoList;
        }
        /// <summary>
        /// 根据查询条件获取数据列表
        /// </summary>
        public IList<Model.QuestionInfo> GetQuestionInfoByCityInfo(int city)
        {
            // This filters by city id in the database, then maps rows exactly as the province
            // variant does.
            string cmdText = "GetQuestionInfoByCityInfo";
			SqlParameter[] parms = {
				new SqlParameter("@city", city)};
			DataTable dataTable = DBHelper.GetTable(cmdText, parms);
            List<Model.QuestionInfo> questionInfoList = new List<Model.QuestionInfo>();
            	ProvinceInfoService provinceInfoService = new ProvinceInfoService();
                CityInfoService cityInfoService = new CityInfoService();
                Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
                TransactInfoService transactInfoService = new TransactInfoService();

            // Each row is mapped with the same unboxing casts, so a null or wrongly typed column
            // in any row stops the whole call with an exception, and no partial list is returned.
            foreach (DataRow dr in dataTable.Rows)
            {
                Model.QuestionInfo questionInfo = new Model.QuestionInfo();
            	questionInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                questionInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                questionInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["mo_Type"]);
                questionInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                questionInfo.Id=(int)dr["id"];
                questionInfo.BranchName=(string)dr["branchName"];
                questionInfo.Address=(string)dr["address"];
                questionInfo.ApplyPerson=(string)dr["applyPerson"];
                questionInfo.ApplyEmail=(string)dr["applyEmail"];
                questionInfo.Question=(string)dr["question"];
                questionInfoList.Add(questionInfo);
            }
            return questionInfoList;
        }
        /// <summary>
        /// 根据查询条件获取数据列表
        /// </summary>
        public IList<Model.QuestionInfo> GetQuestionInfoByMo_TypeInfo(int mo_Type)
        {
            // This filters by Mo_Type id. Since every returned row shares that id, every row
            // triggers a Mo_Type lookup for the same id.
            string cmdText = "GetQuestionInfoByMo_TypeInfo";
			SqlParameter[] parms = {
				new SqlParameter("@mo_Type", mo_Type)};
			DataTable dataTable = DBHelper.GetTable(cmdText, parms);
            List<Model.QuestionInfo> questionInfoList = new List<Model.QuestionInfo>();
            	ProvinceInfoService provinceInfoService = new ProvinceInfoService();
                CityInfoService cityInfoService = new CityInfoService();
                Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
                TransactInfoService transactInfoService = new TransactInfoService();

            foreach (DataRow dr in dataTable.Rows)
            {
                Model.QuestionInfo questionInfo = new Model.QuestionInfo();
            	questionInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                questionInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                questionInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["mo_Type"]);
                questionInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                questionInfo.Id=(int)dr["id"];
                questionInfo.BranchName=(string)dr["branchName"];
                questionInfo.Address=(string)dr["address"];
                questionInfo.ApplyPerson=(string)dr["applyPerson"];
                questionInfo.ApplyEmail=(string)dr["applyEmail"];
                questionInfo.Question=(string)dr["question"];
                questionInfoList.Add(questionInfo);
            }
            return questionInfoList;
        }
        /// <summary>
        /// 根据查询条件获取数据列表
        /// </summary>
        public IList<Model.QuestionInfo> GetQuestionInfoByTransactInfo(int transact)
        {
            // This filters by Transact id. The mapping and the empty-list behaviour match the
            // other filtered reads.
            string cmdText = "GetQuestionInfoByTransactInfo";
			SqlParameter[] parms = {
				new SqlParameter("@transact", transact)};
			DataTable dataTable = DBHelper.GetTable(cmdText, parms);
            List<Model.QuestionInfo> questionInfoList = new List<Model.QuestionInfo>();
            	ProvinceInfoService provinceInfoService = new ProvinceInfoService();
                CityInfoService cityInfoService = new CityInfoService();
                Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
                TransactInfoService transactInfoService = new TransactInfoService();

            foreach (DataRow dr in dataTable.Rows)
            {
                Model.QuestionInfo questionInfo = new Model.QuestionInfo();
            	questionInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                questionInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                questionInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["mo_Type"]);
                questionInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                questionInfo.Id=(int)dr["id"];
                questionInfo.BranchName=(string)dr["branchName"];
                questionInfo.Address=(string)dr["address"];
                questionInfo.ApplyPerson=(string)dr["applyPerson"];
                questionInfo.ApplyEmail=(string)dr["applyEmail"];
                questionInfo.Question=(string)dr["question"];
                questionInfoList.Add(questionInfo);
            }
            return questionInfoList;
        }

        /// <summary>
        /// 获取数据列表
        /// 调用示例代码：
        /// <![CDATA[
        ///  IQuestionInfoService iQuestionInfoService = new QuestionInfoService();
        ///  IList<Model.QuestionInfo> modelList = iQuestionInfoService.GetQuestionInfos();
        /// ]]>
        /// </summary>
        public IList<Model.QuestionInfo> GetQuestionInfos()
        {
            // This reads every question, with no filter or paging, and does four lookups per row.
            string cmdText = "GetQuestionInfos";
			// An empty array is passed instead of null, so DBHelper receives zero parameters.
			SqlParameter[] parms = {
				};
            DataTable dataTable = DBHelper.GetTable(cmdText, parms);
            List<Model.QuestionInfo> questionInfoList = new List<Model.QuestionInfo>();
            	ProvinceInfoService provinceInfoService = new ProvinceInfoService();
                CityInfoService cityInfoService = new CityInfoService();
                Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
                TransactInfoService transactInfoService = new TransactInfoService();

			foreach (DataRow dr in dataTable.Rows)
            {
                Model.QuestionInfo questionInfo = new Model.QuestionInfo();
            	questionInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                questionInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                questionInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["mo_Type"]);
                questionInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                questionInfo.Id=(int)dr["id"];
                questionInfo.BranchName=(string)dr["branchName"];
                questionInfo.Address=(string)dr["address"];
                questionInfo.ApplyPerson=(string)dr["applyPerson"];
                questionInfo.ApplyEmail=(string)dr["applyEmail"];
                questionInfo.Question=(string)dr["question"];
                questionInfoList.Add(questionInfo);
            }
            return questionInfoList;
        }

        /// <summary>
        /// 分页获取数据列表
        /// 调用示例代码：
        /// <![CDATA[
        ///  IQuestionInfoService iQuestionInfoService = new QuestionInfoService();
        ///  int totalCount;
        ///  IList<Model.QuestionInfo> modelList = iQuestionInfoService.GetQuestionInfoByPages(?,?, out totalCount);
        /// ]]>
        /// </summary>
        public IList<Model.QuestionInfo> GetQuestionInfoByPages(int pageIndex,int pageSize,out int count)
        {
            // The paging arguments are passed to the command unchanged. Whether pages start at 0
            // or 1, and what a page size of zero does, is decided by the command, not here.
            string cmdText = "GetQuestionInfoByPages";
			// The output parameter is built on its own because it needs a DbType and an Output
			// direction and has no input value. The command writes the total row count into it.
			SqlParameter param=new SqlParameter();
			param.DbType=System.Data.DbType.Int32;
			param.ParameterName="@count";
			param.Direction=System.Data.ParameterDirection.Output;
			// The output parameter has to stay at index 2, because the count is read back below
			// through parms[2].
			SqlParameter[] parms = {
				new SqlParameter("@pageIndex", pageIndex),
				new SqlParameter("@pageSize", pageSize),
				param};
			// The output value is read only after this call returns, once the command has run and
			// filled it.
			DataTable dataTable = DBHelper.GetTable(cmdText, parms);
            List<Model.QuestionInfo> questionInfoList = new List<Model.QuestionInfo>();
            	ProvinceInfoService provinceInfoService = new ProvinceInfoService();
                CityInfoService cityInfoService = new CityInfoService();
                Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
                TransactInfoService transactInfoService = new TransactInfoService();

            foreach (DataRow dr in dataTable.Rows)
            {
                Model.QuestionInfo questionInfo = new Model.QuestionInfo();
            	questionInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                questionInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                questionInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["mo_Type"]);
                questionInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                questionInfo.Id=(int)dr["id"];
                questionInfo.BranchName=(string)dr["branchName"];
                questionInfo.Address=(string)dr["address"];
                questionInfo.ApplyPerson=(string)dr["applyPerson"];
                questionInfo.ApplyEmail=(string)dr["applyEmail"];
                questionInfo.Question=(string)dr["question"];
                questionInfoList.Add(questionInfo);
            }
            // The count is taken from the output parameter, not from the page size. With 45
            // matching rows and a page size of 10, for example, the list holds at most 10 entries
            // while count is 45. A null value throws here, and a DBNull becomes an empty string,
            // which int.Parse rejects.
            count = int.Parse(parms[2].Value.ToString()) ;
            return questionInfoList;
        }

        /// <summary>
        /// 获取排序后的数据列表
        /// </summary>
        public IList<Model.QuestionInfo> GetQuestionInfoBySorted(Model.QuestionInfoFields questionInfoFields)
        {
            // The sort is done by the command. This method passes only the name of the field to
            // order by.
            string cmdText = "GetQuestionInfoBySorted";
			// An enum's ToString gives the member's name, so the field name travels as text, and
			// the command has to accept each QuestionInfoFields member name.
			SqlParameter[] parms = {
				new SqlParameter("@orderField", questionInfoFields.ToString())};
			DataTable dataTable = DBHelper.GetTable(cmdText, parms);
            List<Model.QuestionInfo> questionInfoList = new List<Model.QuestionInfo>();
            	ProvinceInfoService provinceInfoService = new ProvinceInfoService();
                CityInfoService cityInfoService = new CityInfoService();
                Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
                TransactInfoService transactInfoService = new TransactInfoService();

			foreach (DataRow dr in dataTable.Rows)
            {
                Model.QuestionInfo questionInfo = new Model.QuestionInfo();
            	questionInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                questionInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                questionInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["mo_Type"]);
                questionInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                questionInfo.Id=(int)dr["id"];
                questionInfo.BranchName=(string)dr["branchName"];
                questionInfo.Address=(string)dr["address"];
                questionInfo.ApplyPerson=(string)dr["applyPerson"];
                questionInfo.ApplyEmail=(string)dr["applyEmail"];
                questionInfo.Question=(string)dr["question"];
                questionInfoList.Add(questionInfo);
            }
            return questionInfoList;
        }

        /// <summary>
        /// 按指定字段和顺序获取排序后的数据列表
        /// </summary>
        public IList<Model.QuestionInfo> GetQuestionInfoBySortedAndOrder(Model.QuestionInfoFields questionInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
            // This is the same as GetQuestionInfoBySorted, plus a sort direction.
            string cmdText = "GetQuestionInfoBySortedAndOrder";
			// Both enums are sent by member name through ToString. The direction goes under the
			// parameter name "@SortOrderEnum", which must match the command exactly as written
			// here.
			SqlParameter[] parms = {
				new SqlParameter("@orderField", questionInfoFields.ToString()),
				new SqlParameter("@SortOrderEnum",sortOrderEnum.ToString())};
			DataTable dataTable = DBHelper.GetTable(cmdText, parms);
            List<Model.QuestionInfo> questionInfoList = new List<Model.QuestionInfo>();
            	ProvinceInfoService provinceInfoService = new ProvinceInfoService();
                CityInfoService cityInfoService = new CityInfoService();
                Mo_TypeInfoService mo_TypeInfoService = new Mo_TypeInfoService();
                TransactInfoService transactInfoService = new TransactInfoService();

			// The rows are already in the requested order, and the loop keeps that order when it
			// adds them to the list.
			foreach (DataRow dr in dataTable.Rows)
            {
                Model.QuestionInfo questionInfo = new Model.QuestionInfo();
            	questionInfo.Province = provinceInfoService.GetProvinceInfoById((int)dr["province"]);
                questionInfo.City = cityInfoService.GetCityInfoById((int)dr["city"]);
                questionInfo.Mo_Type = mo_TypeInfoService.GetMo_TypeInfoById((int)dr["mo_Type"]);
                questionInfo.Transact = transactInfoService.GetTransactInfoById((int)dr["transact"]);
                questionInfo.Id=(int)dr["id"];
                questionInfo.BranchName=(string)dr["branchName"];
                questionInfo.Address=(string)dr["address"];
                questionInfo.ApplyPerson=(string)dr["applyPerson"];
                questionInfo.ApplyEmail=(string)dr["applyEmail"];
                questionInfo.Question=(string)dr["question"];
                questionInfoList.Add(questionInfo);
            }
            return questionInfoList;
        }
        #endregion  BasicMethod
    }
}

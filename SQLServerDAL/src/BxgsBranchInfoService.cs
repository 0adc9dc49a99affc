/*
 * Maps rows of the branch-company table to BxgsBranchInfo objects and back by calling named stored
 * procedures through DBHelper. Inserts use GetScalar, updates and deletes use ExecuteCommand, and
 * every read uses GetTable. The two Add and two Update overloads send the same parameter set,
 * taken either from an object or from separate values. Every read fills one BxgsBranchInfo per row
 * with the same column-by-column copy, and turns the province, city and admin keys into full
 * objects through ProvinceInfoService, CityInfoService and Mo_AdminInfoService. The class has no
 * fields, so no state carries over between calls.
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
    /// Implements IBxgsBranchInfoService with no fields of its own, so every method works only on
    /// its arguments and on what DBHelper and the three lookup services return during that call.
    /// </summary>
    public class BxgsBranchInfoService : IBxgsBranchInfoService
    {
        /// <summary>
        /// 向bxgsBranchInfo表中插入一行记录
        /// </summary>
        /// <param name="bxgsBranchInfo">分公司对象</param>
        /// <returns>向数据库中插入的-行记录</returns>
        public BxgsBranchInfo AddBxgsBranchInfo(BxgsBranchInfo bxgsBranchInfo)
        {
            //执行的存储过程名称
            string procedureName = "AddBxgsBranchInfo";

            //创建参数
            SqlParameter[] parameters =
            {
                new SqlParameter("@branchName", bxgsBranchInfo.BranchName),
                new SqlParameter("@Introduce", bxgsBranchInfo.Introduce),
                new SqlParameter("@province", bxgsBranchInfo.Province.Id),
                new SqlParameter("@city", bxgsBranchInfo.City.Id),
                new SqlParameter("@linkMen", bxgsBranchInfo.LinkMen),
                new SqlParameter("@linkTel", bxgsBranchInfo.LinkTel),
                new SqlParameter("@fax", bxgsBranchInfo.Fax),
                new SqlParameter("@mobile", bxgsBranchInfo.Mobile),
                new SqlParameter("@address", bxgsBranchInfo.Address),
                new SqlParameter("@postNum", bxgsBranchInfo.PostNum),
                new SqlParameter("@moAdmin", bxgsBranchInfo.MoAdmin.Id),
                new SqlParameter("@logo", bxgsBranchInfo.Logo),
                new SqlParameter("@click", bxgsBranchInfo.Click),
                new SqlParameter("@isFaithUser", bxgsBranchInfo.IsFaithUser),
                new SqlParameter("@isAuditing", bxgsBranchInfo.IsAuditing),
            };
            //执行存储过程，并将结果给对象的标识Id赋值
            object obj = DBHelper.GetScalar(procedureName, parameters);
            // GetScalar's single value is taken as the new key. A null result makes obj.ToString()
            // throw NullReferenceException, and text that is not an integer makes int.Parse throw
            // FormatException; either way the stored procedure has already been executed by then.
            // Building the parameters above reads Province.Id, City.Id and MoAdmin.Id, so all
            // three objects must be set before the call. The caller's own instance receives the Id
            // and is returned; it is not a copy.
            bxgsBranchInfo.Id = int.Parse(obj.ToString());

            //返回对象
            return bxgsBranchInfo;
        }

        /// <summary>
        /// 向bxgsBranchInfo表中插入一行记录
        /// </summary>
        /// <param name="branchName">分公司名称</param>
        /// <param name="introduce">简介	</param>
        /// <param name="province">省份</param>
        /// <param name="city">城市</param>
        /// <param name="linkMen">联系人</param>
        /// <param name="linkTel">联系电话</param>
        /// <param name="fax">传真</param>
        /// <param name="mobile">手机号</param>
        /// <param name="address">联系地址</param>
        /// <param name="postNum">邮编</param>
        /// <param name="moAdmin">管理员</param>
        /// <param name="logo">分公司的Logo</param>
        /// <param name="click">点击数</param>
        /// <param name="isFaithUser">是否为信任会员</param>
        /// <param name="isAuditing">是否审核</param>
        /// <returns>向数据库中插入的-行记录</returns>
        public BxgsBranchInfo AddBxgsBranchInfo(string branchName, string introduce, int province, int city, string linkMen, string linkTel, string fax, string mobile, string address, string postNum, int moAdmin, string logo, int click, bool isFaithUser, bool isAuditing)
        {
            //执行的存储过程名称
            string procedureName = "AddBxgsBranchInfo";

            //创建参数
            SqlParameter[] parameters =
            {
                new SqlParameter("@branchName", branchName),
				new SqlParameter("@Introduce",introduce),
                new SqlParameter("@province",province),
                new SqlParameter("@city",city),
				new SqlParameter("@linkMen", linkMen),
				new SqlParameter("@linkTel", linkTel),
				new SqlParameter("@fax", fax),
				new SqlParameter("@mobile", mobile),
				new SqlParameter("@address",address),
				new SqlParameter("@postNum", postNum),
                new SqlParameter("@moAdmin", moAdmin),
				new SqlParameter("@logo", logo),
				new SqlParameter("@click", click),
				new SqlParameter("@isFaithUser",isFaithUser),
				new SqlParameter("@isAuditing", isAuditing),
            };
            //新new一个对象
            BxgsBranchInfo bxgsBranchInfo = new BxgsBranchInfo();
            // The related objects are looked up from the plain ids before GetScalar runs, so a
            // lookup that throws ends the method before the insert procedure is called.
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            // One service instance is created for each related type on every call; none is cached
            // or shared with other methods.
            CityInfoService cityInfoService = new CityInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();
            // The ids go to the procedure unchanged through the parameters above. Province, City
            // and MoAdmin hold whatever the lookups return for those ids, not a reread of the
            // stored row.
            bxgsBranchInfo.Province = provinceInfoService.GetProvinceInfoById(province);
            bxgsBranchInfo.City = cityInfoService.GetCityInfoById(city);
            bxgsBranchInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById(moAdmin);
			// The text and flag fields are copied from the arguments, not read back from the
			// database. If the procedure stores a value that differs from the argument, the
			// returned object still carries the argument.
			bxgsBranchInfo.BranchName = branchName;
			bxgsBranchInfo.Introduce = introduce;
			bxgsBranchInfo.LinkMen = linkMen;
			bxgsBranchInfo.LinkTel = linkTel;
			bxgsBranchInfo.Fax = fax;
			bxgsBranchInfo.Mobile = mobile;
			bxgsBranchInfo.Address = address;
			bxgsBranchInfo.PostNum = postNum;
			bxgsBranchInfo.Logo = logo;
			// Click is stored as given; nothing here counts or increments it.
			bxgsBranchInfo.Click = click;
			bxgsBranchInfo.IsFaithUser = isFaithUser;
			bxgsBranchInfo.IsAuditing = isAuditing;
            //执行存储过程，并将结果给对象的标识Id赋值
            object obj = DBHelper.GetScalar(procedureName, parameters);
            // Only Id comes from the database in this overload. It follows the same parse rules as
            // the object overload: a null result or non-integer text throws after the procedure
            // has run, and the built object is never returned.
            bxgsBranchInfo.Id= int.Parse(obj.ToString());

            //返回对象
            return bxgsBranchInfo;
        }


        /// <summary>
        /// 修改分公司信息表中的一行记录
        /// </summary>
        /// <param name="bxgsBranchInfo">分公司对象</param>
        /// <returns>修改的记录行数</returns>
        public int UpdateBxgsBranchInfo(BxgsBranchInfo bxgsBranchInfo)
        {
            //执行的存储过程名称
            string procedureName = "UpdateBxgsBranchInfo";
            //创建参数
            SqlParameter[] parameters =
            {
                new SqlParameter("@id", bxgsBranchInfo.Id),
                new SqlParameter("@branchName", bxgsBranchInfo.BranchName),
                new SqlParameter("@Introduce", bxgsBranchInfo.Introduce),
                new SqlParameter("@province", bxgsBranchInfo.Province.Id),
                new SqlParameter("@city", bxgsBranchInfo.City.Id),
                new SqlParameter("@linkMen", bxgsBranchInfo.LinkMen),
                new SqlParameter("@linkTel", bxgsBranchInfo.LinkTel),
                new SqlParameter("@fax", bxgsBranchInfo.Fax),
                new SqlParameter("@mobile", bxgsBranchInfo.Mobile),
                new SqlParameter("@address", bxgsBranchInfo.Address),
                new SqlParameter("@postNum", bxgsBranchInfo.PostNum),
                new SqlParameter("@moAdmin", bxgsBranchInfo.MoAdmin.Id),
                new SqlParameter("@logo", bxgsBranchInfo.Logo),
                new SqlParameter("@click", bxgsBranchInfo.Click),
                new SqlParameter("@isFaithUser", bxgsBranchInfo.IsFaithUser),
                new SqlParameter("@isAuditing", bxgsBranchInfo.IsAuditing),
            };

            //执行存储过程
            int count = DBHelper.ExecuteCommand(procedureName, parameters);

            //返回数量
            return count;

        }

        /// <summary>
        /// 修改分公司信息表中的一行记录
        /// </summary>
        /// <param name="id">标识分公司的主键</param>
        /// <param name="branchName">分公司名称</param>
        /// <param name="introduce">简介</param>
        /// <param name="province">省</param>
        /// <param name="city">城市</param>
        /// <param name="linkMen">联系人</param>
        /// <param name="linkTel">联系电话</param>
        /// <param name="fax">传真</param>
        /// <param name="mobile">手机号</param>
        /// <param name="address">联系地址</param>
        /// <param name="postNum">邮编</param>
        /// <param name="moAdmin">管理员</param>
        /// <param name="logo">分公司的Logo</param>
        /// <param name="click">点击数</param>
        /// <param name="isFaithUser">是否为信任会员</param>
        /// <param name="isAuditing">是否审核</param>
        /// <returns>修改的记录行数</returns>
        public int UpdateBxgsBranchInfo(int id, string branchName, string introduce, int province, int city, string linkMen, string linkTel, string fax, string mobile, string address, string postNum, int moAdmin, string logo, int click, bool isFaithUser, bool isAuditing)
        {
            //执行的存储过程名称
            string procedureName = "UpdateBxgsBranchInfo"; 
            
            //创建参数
            SqlParameter[] parameters =
            {
                new SqlParameter("@id",id),
				new SqlParameter("@branchName", branchName),
				new SqlParameter("@Introduce",introduce),
                new SqlParameter("@province",province),
                new SqlParameter("@city",city),
				new SqlParameter("@linkMen", linkMen),
				new SqlParameter("@linkTel", linkTel),
				new SqlParameter("@fax", fax),
				new SqlParameter("@mobile", mobile),
				new SqlParameter("@address",address),
				new SqlParameter("@postNum", postNum),
                new SqlParameter("@moAdmin", moAdmin),
				new SqlParameter("@logo", logo),
				new SqlParameter("@click", click),
				new SqlParameter("@isFaithUser",isFaithUser),
				new SqlParameter("@isAuditing", isAuditing),
            };
            //执行存储过程
            int count = DBHelper.ExecuteCommand(procedureName, parameters);

            //返回数量
            return count;
        }
    
                
        /// <summary>
        /// 根据 分公司主键 删除bxgsBranchInfo
        /// </summary>
        /// <param name="id">分公司主键</param>
        public int DeleteBxgsBranchInfoById(int id)
        {
            //执行的存储过程名称
            string procedureName = "DeleteBxgsBranchInfoById";

            //创建参数
            SqlParameter[] parameters =
            {
                new SqlParameter("@id",id)
            };
            //执行存储过程
            int count = DBHelper.ExecuteCommand(procedureName, parameters);

            //返回数量
            return count;
        }
    
        /// <summary>
        /// 根据 外键省 删除bxgsBranchInfo
        /// </summary>
        /// <param name="province">外键省</param>
        
        public int DeleteBxgsBranchInfoByProvinceInfo(int province)
        {
            //执行的存储过程名称
            string procedureName = "DeleteBxgsBranchInfoByProvinceInfo";

            //创建参数
            SqlParameter[] parameters =
            {
                new SqlParameter("@province",province)
            };
            //执行存储过程
            int count = DBHelper.ExecuteCommand(procedureName, parameters);

            //返回数量
            return count;
        }
    
        /// <summary>
        /// 根据 外键城市 删除bxgsBranchInfo
        /// </summary>
        /// <param name="city">外键城市</param>
        
        public int DeleteBxgsBranchInfoByCityInfo(int city)
        {
            //执行的存储过程名称
            string procedureName = "DeleteBxgsBranchInfoByCityInfo";

            //创建参数
            SqlParameter[] parameters =
            {
                new SqlParameter("@city",city)
            };
            //执行存储过程
            int count = DBHelper.ExecuteCommand(procedureName, parameters);

            //返回数量
            return count;
        }
    
        /// <summary>
        /// 根据 外键管理员 删除bxgsBranchInfo
        /// </summary>
        /// <param name="moAdmin">外键管理员</param>
        
        public int DeleteBxgsBranchInfoByMo_AdminInfo(int moAdmin)
        {
            //执行的存储过程名称
            string procedureName = "DeleteBxgsBranchInfoByMo_AdminInfo";

            //创建参数
            SqlParameter[] parameters =
            {
                new SqlParameter("@moAdmin",moAdmin)
            };
            //执行存储过程
            int count = DBHelper.ExecuteCommand(procedureName, parameters);

            //返回数量
            return count;
        }
    
        /// <summary>
        /// 根据 分公司主键 获得对应 一个 BxgsBranchInfo
        /// </summary>
        /// <param name="id">分公司主键</param>
        /// <returns>对应的一个对象</returns>
        public BxgsBranchInfo GetBxgsBranchInfoById(int id)
        {
            //执行的存储过程名称
            string procedureName = "GetBxgsBranchInfoById";

            //创建参数
            SqlParameter[] parameters =
            {
                new SqlParameter("@id",id)
            };
            //执行存储过程
            DataTable table = DBHelper.GetTable(procedureName, parameters);

            // An unknown key gives an empty table, and the method returns null instead of
            // throwing. If the procedure returns more than one row, only Rows[0] is mapped and the
            // rest are ignored.
            if (table.Rows.Count == 0)
            {
                // Callers must test for null before using the result. The list-returning reads
                // below return an empty list, never null, when nothing matches.
                return null;
            }
            else 
            {
                //创建对象
                BxgsBranchInfo bxgsBranchInfo = new BxgsBranchInfo();

                //创建对象相关联对象的服务对象
                ProvinceInfoService provinceInfoService = new ProvinceInfoService();
                // The lookup services are built once per call, even when the method returns null,
                // because they are created only in this branch.
                CityInfoService cityInfoService = new CityInfoService();
                Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();

                //根据实际情况给对象成员赋值
                DataRow row = table.Rows[0];
               
                        // Each related object costs one more lookup call, so one branch read makes
                        // three extra calls. The (int) cast unboxes and succeeds only when the
                        // column holds an Int32; a bigint, smallint or NULL column throws
                        // InvalidCastException.
                        bxgsBranchInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                        bxgsBranchInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                        bxgsBranchInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
                        // id is read back from the row, so the returned object can be passed
                        // straight to UpdateBxgsBranchInfo, where its Id becomes @id.
                        bxgsBranchInfo.Id = (int)row["id"];
                        // ADO.NET delivers a NULL column as DBNull.Value, not null, and the string
                        // cast then throws InvalidCastException. Every text column read here must
                        // therefore be non-null in the procedure's result.
                        bxgsBranchInfo.BranchName = (string)row["branchName"];
                        // The column is read as Introduce with a capital I, the same spelling as
                        // the @Introduce parameter in the write methods.
                        bxgsBranchInfo.Introduce = (string)row["Introduce"];
                        bxgsBranchInfo.LinkMen = (string)row["linkMen"];
                        bxgsBranchInfo.LinkTel = (string)row["linkTel"];
                        bxgsBranchInfo.Fax = (string)row["fax"];
                        bxgsBranchInfo.Mobile = (string)row["mobile"];
                        bxgsBranchInfo.Address = (string)row["address"];
                        bxgsBranchInfo.PostNum = (string)row["postNum"];
                        bxgsBranchInfo.Logo = (string)row["logo"];
                        // click must come back as an Int32 column for the unboxing cast to work.
                        bxgsBranchInfo.Click = (int)row["click"];
                        // The bool casts need bit columns. An int column holding 0 or 1 does not
                        // unbox to bool and throws InvalidCastException.
                        bxgsBranchInfo.IsFaithUser = (bool)row["isFaithUser"];
                        bxgsBranchInfo.IsAuditing = (bool)row["isAuditing"];
                
                //返回该对象
                return bxgsBranchInfo;
            }
        }
    
        /// <summary>
        ///  根据 外键 省 获得对应多个 BxgsBranchInfo
        /// </summary>
        /// <param name="province">外键省</param>
        /// <returns>对应的多个对象</returns>
        
        public IList<BxgsBranchInfo> GetBxgsBranchInfoByProvinceInfo(int province)
        {
            //执行的存储过程名称
            string procedureName = "GetBxgsBranchInfoByProvinceInfo";

            //创建参数
            SqlParameter[] parameters =
            {
                new SqlParameter("@province",province)
            };
            //执行存储过程
            DataTable table = DBHelper.GetTable(procedureName,parameters);

            //创建集合
            List<BxgsBranchInfo> bxgsBranchInfoList = new List<BxgsBranchInfo>();
            //创建集合成员相关联对象的服务对象
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            // The services are created once per call and reused for every row. A result of n rows
            // makes 3n lookup calls; for example, 20 rows give 60.
            CityInfoService cityInfoService = new CityInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();

            //循环记录
            foreach (DataRow row in table.Rows)
            {
                //创建对象
                BxgsBranchInfo bxgsBranchInfo = new BxgsBranchInfo();
                
                        // This row-to-object copy is repeated in every read method of the class. A
                        // column added to or renamed in the model has to be changed in each copy,
                        // or the reads will disagree.
                        bxgsBranchInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                        bxgsBranchInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                        bxgsBranchInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
                        // Unlike the related objects, id is copied directly from the row; no
                        // further lookup is made for it.
                        bxgsBranchInfo.Id = (int)row["id"];
                        bxgsBranchInfo.BranchName = (string)row["branchName"];
                        bxgsBranchInfo.Introduce = (string)row["Introduce"];
                        bxgsBranchInfo.LinkMen = (string)row["linkMen"];
                        bxgsBranchInfo.LinkTel = (string)row["linkTel"];
                        bxgsBranchInfo.Fax = (string)row["fax"];
                        bxgsBranchInfo.Mobile = (string)row["mobile"];
                        // If any cast in this block throws, the exception leaves the method. The
                        // partly built list is dropped, so the caller gets no rows at all, not the
                        // ones mapped so far.
                        bxgsBranchInfo.Address = (string)row["address"];
                        bxgsBranchInfo.PostNum = (string)row["postNum"];
                        bxgsBranchInfo.Logo = (string)row["logo"];
                        bxgsBranchInfo.Click = (int)row["click"];
                        bxgsBranchInfo.IsFaithUser = (bool)row["isFaithUser"];
                        // IsAuditing is the last field set, so an object is added to the list only
                        // after every cast for its row has succeeded.
                        bxgsBranchInfo.IsAuditing = (bool)row["isAuditing"];
                       
                //添加集合成员
                bxgsBranchInfoList.Add(bxgsBranchInfo);
            }

            //返回该集合
            return bxgsBranchInfoList;       
        }
    
        /// <summary>
        ///  根据 外键 城市 获得对应多个 BxgsBranchInfo
        /// </summary>
        /// <param name="city">外键城市</param>
        /// <returns>对应的多个对象</returns>
        
        public IList<BxgsBranchInfo> GetBxgsBranchInfoByCityInfo(int city)
        {
            //执行的存储过程名称
            string procedureName = "GetBxgsBranchInfoByCityInfo";

            //创建参数
            SqlParameter[] parameters =
            {
                new SqlParameter("@city",city)
            };
            //执行存储过程
            DataTable table = DBHelper.GetTable(procedureName,parameters);

            //创建集合
            List<BxgsBranchInfo> bxgsBranchInfoList = new List<BxgsBranchInfo>();
            //创建集合成员相关联对象的服务对象
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            // When no rows match the city, the loop body never runs and an empty list is returned,
            // not null.
            CityInfoService cityInfoService = new CityInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();

            //循环记录
            foreach (DataRow row in table.Rows)
            {
                //创建对象
                BxgsBranchInfo bxgsBranchInfo = new BxgsBranchInfo();
                
                        // Rows are added in the order the procedure returns them. This method
                        // applies no ordering of its own.
                        bxgsBranchInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                        bxgsBranchInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                        bxgsBranchInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
                        // The id, province and other keys come from each row, not from the city
                        // argument.
                        bxgsBranchInfo.Id = (int)row["id"];
                        bxgsBranchInfo.BranchName = (string)row["branchName"];
                        bxgsBranchInfo.Introduce = (string)row["Introduce"];
                        bxgsBranchInfo.LinkMen = (string)row["linkMen"];
                        bxgsBranchInfo.LinkTel = (string)row["linkTel"];
                        bxgsBranchInfo.Fax = (string)row["fax"];
                        bxgsBranchInfo.Mobile = (string)row["mobile"];
                        bxgsBranchInfo.Address = (string)row["address"];
                        bxgsBranchInfo.PostNum = (string)row["postNum"];
                        bxgsBranchInfo.Logo = (string)row["logo"];
                        bxgsBranchInfo.Click = (int)row["click"];
                        bxgsBranchInfo.IsFaithUser = (bool)row["isFaithUser"];
                        bxgsBranchInfo.IsAuditing = (bool)row["isAuditing"];
                       
                //添加集合成员
                bxgsBranchInfoList.Add(bxgsBranchInfo);
            }

            //返回该集合
            return bxgsBranchInfoList;       
        }
    
        /// <summary>
        ///  根据 外键 管理员 获得对应多个 BxgsBranchInfo
        /// </summary>
        /// <param name="moAdmin">外键管理员</param>
        /// <returns>对应的多个对象</returns>
        
        public IList<BxgsBranchInfo> GetBxgsBranchInfoByMo_AdminInfo(int moAdmin)
        {
            //执行的存储过程名称
            string procedureName = "GetBxgsBranchInfoByMo_AdminInfo";

            //创建参数
            SqlParameter[] parameters =
            {
                new SqlParameter("@moAdmin",moAdmin)
            };
            //执行存储过程
            DataTable table = DBHelper.GetTable(procedureName,parameters);

            //创建集合
            List<BxgsBranchInfo> bxgsBranchInfoList = new List<BxgsBranchInfo>();
            //创建集合成员相关联对象的服务对象
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            // Same shape as the province and city reads: one query, then three lookups per
            // returned row.
            CityInfoService cityInfoService = new CityInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();

            //循环记录
            foreach (DataRow row in table.Rows)
            {
                //创建对象
                BxgsBranchInfo bxgsBranchInfo = new BxgsBranchInfo();
                
                        bxgsBranchInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                        bxgsBranchInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                        // MoAdmin is looked up from each row's own moAdmin column, not taken from
                        // the method's argument, so the object reflects the stored value.
                        bxgsBranchInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
                        bxgsBranchInfo.Id = (int)row["id"];
                        bxgsBranchInfo.BranchName = (string)row["branchName"];
                        bxgsBranchInfo.Introduce = (string)row["Introduce"];
                        bxgsBranchInfo.LinkMen = (string)row["linkMen"];
                        bxgsBranchInfo.LinkTel = (string)row["linkTel"];
                        bxgsBranchInfo.Fax = (string)row["fax"];
                        bxgsBranchInfo.Mobile = (string)row["mobile"];
                        bxgsBranchInfo.Address = (string)row["address"];
                        bxgsBranchInfo.PostNum = (string)row["postNum"];
                        bxgsBranchInfo.Logo = (string)row["logo"];
                        bxgsBranchInfo.Click = (int)row["click"];
                        bxgsBranchInfo.IsFaithUser = (bool)row["isFaithUser"];
                        bxgsBranchInfo.IsAuditing = (bool)row["isAuditing"];
                       
                //添加集合成员
                bxgsBranchInfoList.Add(bxgsBranchInfo);
            }

            //返回该集合
            return bxgsBranchInfoList;       
        }
    
        /// <summary>
        /// 获取bxgsBranchInfo表中的所有记录
        /// </summary>
        /// <returns>所有的数据库中记录组成的对象的集合</returns>
        public IList<BxgsBranchInfo> GetBxgsBranchInfos()
        {
            //执行的存储过程名称
            string procedureName = "GetBxgsBranchInfos";

            //创建参数
            SqlParameter[] parameters =
            {
            };
            //执行存储过程
            DataTable table = DBHelper.GetTable(procedureName, parameters);

            //创建集合
            List<BxgsBranchInfo> bxgsBranchInfoList = new List<BxgsBranchInfo>();
            //创建集合成员相关联对象的服务对象
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            // GetBxgsBranchInfos sends an empty parameter array, so the procedure is called with
            // no arguments. The list holds one object per returned row, with no paging or limit
            // applied here.
            CityInfoService cityInfoService = new CityInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();

            //循环记录
            foreach (DataRow row in table.Rows)
            {
                //创建对象
                BxgsBranchInfo bxgsBranchInfo = new BxgsBranchInfo();
                
                        // For a large table the lookup cost grows with the row count: three lookup
                        // calls per row, on top of the single GetTable call.
                        bxgsBranchInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                        bxgsBranchInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                        bxgsBranchInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
                        bxgsBranchInfo.Id = (int)row["id"];
                        bxgsBranchInfo.BranchName = (string)row["branchName"];
                        bxgsBranchInfo.Introduce = (string)row["Introduce"];
                        bxgsBranchInfo.LinkMen = (string)row["linkMen"];
                        bxgsBranchInfo.LinkTel = (string)row["linkTel"];
                        bxgsBranchInfo.Fax = (string)row["fax"];
                        bxgsBranchInfo.Mobile = (string)row["mobile"];
                        bxgsBranchInfo.Address = (string)row["address"];
                        bxgsBranchInfo.PostNum = (string)row["postNum"];
                        bxgsBranchInfo.Logo = (string)row["logo"];
                        // As in the other reads, a NULL click or a non-Int32 type fails the
                        // unboxing cast and aborts the whole list.
                        bxgsBranchInfo.Click = (int)row["click"];
                        bxgsBranchInfo.IsFaithUser = (bool)row["isFaithUser"];
                        bxgsBranchInfo.IsAuditing = (bool)row["isAuditing"];
                
                //添加集合成员
                bxgsBranchInfoList.Add(bxgsBranchInfo);
            }

            //返回该集合
            return bxgsBranchInfoList;
        }
    
        /// <summary>
        /// 分页获取bxgsBranchInfo表中部分记录
        /// </summary>
        /// <param name="pageIndex">当前索引： 取值范围 1：起始值</param>
        /// <param name="pageSize">每页的条数：大于1的正整</param>
        /// <param name="count">总的记录数 输出参数</param>
        /// <returns>返回部分数据库中记录组成的集合</returns>
        public IList<BxgsBranchInfo> GetBxgsBranchInfoByPages(int pageIndex, int pageSize, out int count)
        {
            //执行的存储过程名称
            string procedureName = "GetBxgsBranchInfoByPages";

            //创建用于接收输出参数的对象
            SqlParameter op = new SqlParameter();
            // The output parameter has no Value to infer a type from, so DbType is set to Int32
            // explicitly to carry an integer @count.
            op.DbType = DbType.Int32;
            // The name must match the procedure's output parameter, or the procedure cannot write
            // the total back into op.
            op.ParameterName = "@count";
            // Output direction lets the procedure write @count back into op.Value. That value is
            // read only after GetTable has returned, below the mapping loop.
            op.Direction = ParameterDirection.Output;

            //创建参数
            SqlParameter[] parameters =
            {
                new SqlParameter("@pageIndex",pageIndex),
                new SqlParameter("@pageSize",pageSize),
                op
            };
            //执行存储过程
            DataTable table = DBHelper.GetTable(procedureName, parameters);

            //创建集合
            List<BxgsBranchInfo> bxgsBranchInfoList = new List<BxgsBranchInfo>();
            //创建集合成员相关联对象的服务对象
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            // The later read of parameters[2] gets op only because op is third in the array. If
            // the array were reordered, the count would silently come from another parameter; for
            // example, with pageSize first it would report 10 for a page size of 10.
            CityInfoService cityInfoService = new CityInfoService();
            // If @count comes back NULL, its Value is DBNull, whose text is empty, and int.Parse
            // throws FormatException after all rows have already been mapped.
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();

            //循环记录
            foreach (DataRow row in table.Rows)
            {
                //创建对象
                BxgsBranchInfo bxgsBranchInfo = new BxgsBranchInfo();
                
                        // Only the rows of the requested page are mapped here. count reports the
                        // total, so count is normally larger than the list's size except on a
                        // single-page result.
                        bxgsBranchInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                        bxgsBranchInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                        bxgsBranchInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
                        bxgsBranchInfo.Id = (int)row["id"];
                        bxgsBranchInfo.BranchName = (string)row["branchName"];
                        bxgsBranchInfo.Introduce = (string)row["Introduce"];
                        bxgsBranchInfo.LinkMen = (string)row["linkMen"];
                        bxgsBranchInfo.LinkTel = (string)row["linkTel"];
                        bxgsBranchInfo.Fax = (string)row["fax"];
                        bxgsBranchInfo.Mobile = (string)row["mobile"];
                        bxgsBranchInfo.Address = (string)row["address"];
                        bxgsBranchInfo.PostNum = (string)row["postNum"];
                        bxgsBranchInfo.Logo = (string)row["logo"];
                        bxgsBranchInfo.Click = (int)row["click"];
                        bxgsBranchInfo.IsFaithUser = (bool)row["isFaithUser"];
                        // The page rows use the same full mapping, so every page item carries
                        // resolved Province, City and MoAdmin objects, three lookups per item.
                        bxgsBranchInfo.IsAuditing = (bool)row["isAuditing"];
                
                //添加集合成员
                bxgsBranchInfoList.Add(bxgsBranchInfo);
            }
            //获取总记录数
            count = int.Parse(parameters[2].Value.ToString());

            //返回该集合
            return bxgsBranchInfoList;
        }
    
           /// <summary>
        /// 获取排序之后的bxgsBranchInfo表中部分记录
        /// </summary>
        /// <param name="bxgsBranchInfoFields">排序的字段</param>
        /// <returns>返回部分数据库中记录组成的集合 </returns>
        public IList<BxgsBranchInfo> GetBxgsBranchInfoBySorted(BxgsBranchInfoFields bxgsBranchInfoFields)
        {
            //执行的存储过程名称
            string procedureName = "GetBxgsBranchInfoBySorted";

            //创建参数
            SqlParameter[] parameters =
            {
                new SqlParameter("@orderField", bxgsBranchInfoFields.ToString())
            };
            //执行存储过程
            DataTable table = DBHelper.GetTable(procedureName, parameters);

            //创建集合
            List<BxgsBranchInfo> bxgsBranchInfoList = new List<BxgsBranchInfo>();
            //创建集合成员相关联对象的服务对象
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            // The field enum is sent by ToString, which gives the member's name as text. A numeric
            // value that is not a defined member would be sent as its number in text instead.
            CityInfoService cityInfoService = new CityInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();

            //循环记录
            foreach (DataRow row in table.Rows)
            {
                //创建对象
                BxgsBranchInfo bxgsBranchInfo = new BxgsBranchInfo();
                
                        // The rows arrive in the order the procedure chose for @orderField; the
                        // loop keeps that order when adding to the list.
                        bxgsBranchInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                        bxgsBranchInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                        bxgsBranchInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
                        bxgsBranchInfo.Id = (int)row["id"];
                        bxgsBranchInfo.BranchName = (string)row["branchName"];
                        bxgsBranchInfo.Introduce = (string)row["Introduce"];
                        bxgsBranchInfo.LinkMen = (string)row["linkMen"];
                        bxgsBranchInfo.LinkTel = (string)row["linkTel"];
                        bxgsBranchInfo.Fax = (string)row["fax"];
                        bxgsBranchInfo.Mobile = (string)row["mobile"];
                        bxgsBranchInfo.Address = (string)row["address"];
                        bxgsBranchInfo.PostNum = (string)row["postNum"];
                        bxgsBranchInfo.Logo = (string)row["logo"];
                        bxgsBranchInfo.Click = (int)row["click"];
                        bxgsBranchInfo.IsFaithUser = (bool)row["isFaithUser"];
                        // No ordering is applied in C#, so the list order is exactly the order of
                        // table.Rows.
                        bxgsBranchInfo.IsAuditing = (bool)row["isAuditing"];
                
                //添加集合成员
                bxgsBranchInfoList.Add(bxgsBranchInfo);
            }

            //返回该集合
            return bxgsBranchInfoList;
        }

        /// <summary>
        ///  获取排序且排续之后的bxgsBranchInfo表中部分记录
        /// </summary>
        /// <param name="bxgsBranchInfoFields">排序的字段</param>
        /// <param name="sortOrderEnum">排序规则：枚举类型升序或者降序</param>
        /// <returns>返回部分数据库中记录组成的集合 </returns>
        public IList<BxgsBranchInfo> GetBxgsBranchInfoBySortedAndOrder(BxgsBranchInfoFields bxgsBranchInfoFields, SortOrderEnum sortOrderEnum)
        {
            //执行的存储过程名称
            string procedureName = "GetBxgsBranchInfoBySortedAndOrder";

            //创建参数
            SqlParameter[] parameters =
            {
                new SqlParameter("@orderField", bxgsBranchInfoFields.ToString()),
                new SqlParameter("@SortOrderEnum", sortOrderEnum.ToString()) 
            };
            //执行存储过程
            DataTable table = DBHelper.GetTable(procedureName, parameters);

            //创建集合
            List<BxgsBranchInfo> bxgsBranchInfoList = new List<BxgsBranchInfo>();
            //创建集合成员相关联对象的服务对象
            ProvinceInfoService provinceInfoService = new ProvinceInfoService();
            // Both the field and the direction are passed as enum member names in text, not as
            // their numeric values, through @orderField and @SortOrderEnum.
            CityInfoService cityInfoService = new CityInfoService();
            Mo_AdminInfoService mo_AdminInfoService = new Mo_AdminInfoService();

            //循环记录
            foreach (DataRow row in table.Rows)
            {
                //创建对象
                BxgsBranchInfo bxgsBranchInfo = new BxgsBranchInfo();
                
                        // Each row is mapped the same way as in GetBxgsBranchInfoBySorted; the two
                        // methods differ only in the extra direction parameter.
                        bxgsBranchInfo.Province = provinceInfoService.GetProvinceInfoById((int)row["province"]);
                        bxgsBranchInfo.City = cityInfoService.GetCityInfoById((int)row["city"]);
                        bxgsBranchInfo.MoAdmin = mo_AdminInfoService.GetMo_AdminInfoById((int)row["moAdmin"]);
                        bxgsBranchInfo.Id = (int)row["id"];
                        bxgsBranchInfo.BranchName = (string)row["branchName"];
                        bxgsBranchInfo.Introduce = (string)row["Introduce"];
                        bxgsBranchInfo.LinkMen = (string)row["linkMen"];
                        bxgsBranchInfo.LinkTel = (string)row["linkTel"];
                        bxgsBranchInfo.Fax = (string)row["fax"];
                        bxgsBranchInfo.Mobile = (string)row["mobile"];
                        bxgsBranchInfo.Address = (string)row["address"];
                        bxgsBranchInfo.PostNum = (string)row["postNum"];
                        bxgsBranchInfo.Logo = (string)row["logo"];
                        bxgsBranchInfo.Click = (int)row["click"];
                        bxgsBranchInfo.IsFaithUser = (bool)row["isFaithUser"];
                        // The object is added after its last field is set, so the list order
                        // matches the sorted order returned by the procedure.
                        bxgsBranchInfo.IsAuditing = (bool)row["isAuditing"];
                
                //添加集合成员
                bxgsBranchInfoList.Add(bxgsBranchInfo);
            }

            //返回该集合
            return bxgsBranchInfoList;
        }
    }
}

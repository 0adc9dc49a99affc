/*
 * Exposes add, update, delete and query calls for AddPersonInfo records as static methods. Each
 * method hands its arguments unchanged to one service object and returns that service's result
 * unchanged. The service comes from the factory that CommonFactory.CreateFactory builds once, when
 * the class is first touched, so every caller in the process shares the same factory and service
 * instances. No method here validates, caches, filters or transforms anything, so all rules about
 * input, empty results and failures live in whichever service implementation the factory supplies.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Factory;
using Model;
using IDAL;

namespace BLL
{
    /// <summary>
    /// 数据访问
    /// </summary>
    public class AddPersonInfoManager
    {
        /// <summary>
        /// Static initializers run in the order they are written, so this field must stay above
        /// addPersonInfoService. The next line calls factory.CreateAddPersonInfoService; if the two
        /// lines were swapped, factory would still be null there and type initialization would fail
        /// with a TypeInitializationException on first use of any member.
        /// </summary>
        private static IFactory factory = Factory.CommonFactory.CreateFactory();
        /// <summary>
        /// Created once and reused by every method. If CreateAddPersonInfoService throws, the
        /// exception surfaces as a TypeInitializationException at the first call into this class,
        /// and later calls keep failing the same way for the life of the application domain.
        /// </summary>
        private static IAddPersonInfoService addPersonInfoService = factory.CreateAddPersonInfoService();

        #region AddPersonInfo 添加

        /// <summary>
        /// 添加
        /// </summary>
        public static Model.AddPersonInfo AddAddPersonInfo(Model.AddPersonInfo addPersonInfo)
        {
            // The object returned is whatever the service hands back. The manager does not check
            // it for null, so callers that need the stored record must inspect the return value
            // themselves.
            return addPersonInfoService.AddAddPersonInfo(addPersonInfo);
        }
		
        /// <summary>
        /// 添加
        /// </summary>
        public static Model.AddPersonInfo AddAddPersonInfo(string branchName, int province, int city, string linkMen, string linkTel, string job, int wantNum, int sex, string experience, string study, string pay, string term, string remark, int mo_admin, int transact, DateTime replyTime)
		{
            // Arguments are forwarded by position, and many neighbours share a type: province,
            // city, wantNum, sex, mo_admin and transact are all int, and most text fields are
            // string. Reordering parameters here or in the service would still compile but would
            // silently put values into the wrong fields.
            return addPersonInfoService.AddAddPersonInfo(branchName, province, city, linkMen, linkTel, job, wantNum, sex, experience, study, pay, term, remark, mo_admin, transact, replyTime);
		}

        #endregion

        #region AddPersonInfo 修改

        /// <summary>
        /// 修改
        /// </summary>
        public static int UpdateAddPersonInfo(Model.AddPersonInfo addPersonInfo)
        {
            // The int result is passed through as is; what it counts, and what zero means, is
            // decided by the service.
            return addPersonInfoService.UpdateAddPersonInfo(addPersonInfo);
        }
        
        /// <summary>
        /// 修改
        /// </summary>
        public static int UpdateAddPersonInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string job, int wantNum, int sex, string experience, string study, string pay, string term, string remark, int mo_admin, int transact, DateTime replyTime)
        {
            // Uses the same positional forwarding as the add overload, with id placed first, so
            // both lists must be kept in step with the service signature.
            return addPersonInfoService.UpdateAddPersonInfo(id, branchName, province, city, linkMen, linkTel, job, wantNum, sex, experience, study, pay, term, remark, mo_admin, transact, replyTime);
        }

        #endregion

		#region AddPersonInfo 删除
		
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteAddPersonInfoById(int id)
		{
            return addPersonInfoService.DeleteAddPersonInfoById(id);
		}
			
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteAddPersonInfoByProvinceInfo(int province)
		{
            // This delete and the other Delete...Info methods take a single filter value instead
            // of an id. The value goes to the service exactly as given, including zero or negative
            // numbers, with no guard or confirmation added here.
            return addPersonInfoService.DeleteAddPersonInfoByProvinceInfo(province);
		}

        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteAddPersonInfoByCityInfo(int city)
        {
            return addPersonInfoService.DeleteAddPersonInfoByCityInfo(city);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteAddPersonInfoByMo_AdminInfo(int mo_admin)
        {
            return addPersonInfoService.DeleteAddPersonInfoByMo_AdminInfo(mo_admin);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteAddPersonInfoByTransactInfo(int transact)
        {
            return addPersonInfoService.DeleteAddPersonInfoByTransactInfo(transact);
        }
    	
        #endregion
        
        #region 得到一个实体对象

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.AddPersonInfo GetAddPersonInfoById(int id)
		{
            // Returns the service's result directly; what happens for an id with no record is
            // defined by the service, not here.
            return addPersonInfoService.GetAddPersonInfoById(id);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static IList<Model.AddPersonInfo> GetAddPersonInfoByProvinceInfo(int province)
        {
            // The list instance comes straight from the service, so any change a caller makes to
            // it affects that same object. Whether it can be null or empty is up to the service.
            return addPersonInfoService.GetAddPersonInfoByProvinceInfo(province);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static IList<Model.AddPersonInfo> GetAddPersonInfoByCityInfo(int city)
        {
            return addPersonInfoService.GetAddPersonInfoByCityInfo(city);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static IList<Model.AddPersonInfo> GetAddPersonInfoByMo_AdminInfo(int mo_admin)
        {
            return addPersonInfoService.GetAddPersonInfoByMo_AdminInfo(mo_admin);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static IList<Model.AddPersonInfo> GetAddPersonInfoByTransactInfo(int transact)
        {
            return addPersonInfoService.GetAddPersonInfoByTransactInfo(transact);
        }
        #endregion
        
        #region AddPersonInfo 得到总数或列表
        
        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.AddPersonInfo> GetAddPersonInfos()
		{
            return addPersonInfoService.GetAddPersonInfos();
		}
        
		/// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.AddPersonInfo> GetAddPersonInfoByPages(int pageIndex, int pageSize, out int count)
		{
            // count is an out parameter, so the service must assign it. The manager passes the
            // caller's variable straight through, so the caller sees exactly what the service
            // wrote. pageIndex and pageSize are not range-checked here.
            return addPersonInfoService.GetAddPersonInfoByPages(pageIndex, pageSize, out count);
		}

        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.AddPersonInfo> GetAddPersonInfoBySorted(Model.AddPersonInfoFields addPersonInfoFields)
        {
            // The field selector is forwarded unchanged. This overload leaves the sort direction
            // to the service, while the next one lets the caller pass a SortOrderEnum.
            return addPersonInfoService.GetAddPersonInfoBySorted(addPersonInfoFields);
        }

        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.AddPersonInfo> GetAddPersonInfoBySortedAndOrder(Model.AddPersonInfoFields addPersonInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            return addPersonInfoService.GetAddPersonInfoBySortedAndOrder(addPersonInfoFields, sortOrderEnum);
        }

        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.AddPersonInfo> GetAddPersonInfoTop7ByProvinceInfo(int province)
        {
            // The number in the method name is not enforced by this class; any limit on how many
            // records come back is applied by the service, as it is for the two methods below.
            return addPersonInfoService.GetAddPersonInfoTop7ByProvinceInfo(province);
        }

        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.AddPersonInfo> GetAddPersonInfoNewTop7ByProvinceInfo(int province)
        {
            return addPersonInfoService.GetAddPersonInfoNewTop7ByProvinceInfo(province);
        }

        /// <summary>
        /// 得到最新
        /// </summary>
        public static IList<Model.AddPersonInfo> GetAddPersonInfoNewTop7ByCityInfo(int city)
        {
            return addPersonInfoService.GetAddPersonInfoNewTop7ByCityInfo(city);
        }

        /// <summary>
        /// 得到相关
        /// </summary>
        public static IList<Model.AddPersonInfo> GetAddPersonInfoByJobAndProvince(string job, int province)
        {
            // job is passed through as given, so null, empty or untrimmed text reaches the service
            // unchanged, and the service decides how it is matched.
            return addPersonInfoService.GetAddPersonInfoByJobAndProvince(job, province);
        }

        /// <summary>
        /// 得到相关
        /// </summary>
        public static IList<Model.AddPersonInfo> GetAddPersonInfoByJobAndCity(string job, int city)
        {
            return addPersonInfoService.GetAddPersonInfoByJobAndCity(job, city);
        }
        #endregion
    }
}

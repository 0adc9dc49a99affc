/*
 * Forwards add, update, delete and query calls for TalvanexUserInfo records, one service call per
 * method, to a single ITalvanexUserInfoService and returns whatever that service yields. The
 * factory and service are created once by static field initializers on first access and shared by
 * every caller afterwards. Along with lookups by id, province, city and moAdmin, the class offers
 * four Top-named queries by province or city; their row limits and ordering, if any, are left
 * entirely to the service.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;

namespace BLL
{
    public class TalvanexUserInfoManager
    {
        /// <summary>
        /// Must stay above talvanexUserInfoService, because the next initializer calls into this
        /// field and static initializers execute in the order written.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// If the factory cannot create this service, the failure is raised as a
        /// TypeInitializationException on the first call to any method, and every later call fails
        /// the same way.
        /// </summary>
        private static ITalvanexUserInfoService talvanexUserInfoService = factory.CreateTalvanexUserInfoService();

        #region TalvanexUserInfo 添加

        /// <summary>
        /// 添加
        /// </summary>
        public static Model.TalvanexUserInfo AddTalvanexUserInfo(Model.TalvanexUserInfo talvanexUserInfo)
        {
            return talvanexUserInfoService.AddTalvanexUserInfo(talvanexUserInfo);
        }
		
        /// <summary>
        /// 添加
        /// </summary>
        public static Model.TalvanexUserInfo AddTalvanexUserInfo(string branchName, int province, int city, string adress, string linkMan, string linkTel, string linkMobile, string fax, int postNum, string introduct, string logo, int click, bool isFaithUser, bool isAuditing, int moAdmin)
		{
            // Forwards fifteen values by position. province, city, postNum, click and moAdmin are
            // int, and isFaithUser and isAuditing are bool, so swapping two values of the same
            // type compiles silently and stores the wrong value.
            return talvanexUserInfoService.AddTalvanexUserInfo(branchName, province, city, adress, linkMan, linkTel, linkMobile, fax, postNum, introduct, logo, click, isFaithUser, isAuditing, moAdmin);
		}

        #endregion

        #region TalvanexUserInfo 修改

        /// <summary>
        /// 修改
        /// </summary>
        public static int UpdateTalvanexUserInfo(Model.TalvanexUserInfo talvanexUserInfo)
        {
            return talvanexUserInfoService.UpdateTalvanexUserInfo(talvanexUserInfo);
        }
        
        /// <summary>
        /// 修改
        /// </summary>
        public static int UpdateTalvanexUserInfo(int id, string branchName, int province, int city, string adress, string linkMan, string linkTel, string linkMobile, string fax, int postNum, string introduct, string logo, int click, bool isFaithUser, bool isAuditing, int moAdmin)
        {
            // Takes the same fifteen values as the add overload plus a leading id, and the service
            // receives them in exactly this order.
            return talvanexUserInfoService.UpdateTalvanexUserInfo(id, branchName, province, city, adress, linkMan, linkTel, linkMobile, fax, postNum, introduct, logo, click, isFaithUser, isAuditing, moAdmin);
        }

        #endregion

		#region TalvanexUserInfo 删除
		
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteTalvanexUserInfoById(int id)
		{
            return talvanexUserInfoService.DeleteTalvanexUserInfoById(id);
		}
			
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteTalvanexUserInfoByProvinceInfo(int province)
		{
            // The province value is forwarded unchecked, so zero or an unmatched value is handled
            // as the service decides. The city and moAdmin deletes below behave the same way.
            return talvanexUserInfoService.DeleteTalvanexUserInfoByProvinceInfo(province);
		}
			
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteTalvanexUserInfoByCityInfo(int city)
		{
            return talvanexUserInfoService.DeleteTalvanexUserInfoByCityInfo(city);
		}
			
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteTalvanexUserInfoByMo_AdminInfo(int moAdmin)
		{
            // The parameter is named moAdmin while the method name keeps Mo_Admin; only its
            // position matters when the call is forwarded.
            return talvanexUserInfoService.DeleteTalvanexUserInfoByMo_AdminInfo(moAdmin);
		}
    	
        #endregion
        
        #region 得到一个实体对象

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.TalvanexUserInfo GetTalvanexUserInfoById(int id)
		{
            // There is no null check on the returned record, so callers handle a missing id based
            // on what the service returns.
            return talvanexUserInfoService.GetTalvanexUserInfoById(id);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static IList<Model.TalvanexUserInfo> GetTalvanexUserInfoByProvinceInfo(int province)
        {
            return talvanexUserInfoService.GetTalvanexUserInfoByProvinceInfo(province);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static IList<Model.TalvanexUserInfo> GetTalvanexUserInfoByCityInfo(int city)
        {
            return talvanexUserInfoService.GetTalvanexUserInfoByCityInfo(city);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static IList<Model.TalvanexUserInfo> GetTalvanexUserInfoByMo_AdminInfo(int moAdmin)
        {
            return talvanexUserInfoService.GetTalvanexUserInfoByMo_AdminInfo(moAdmin);
        }
        #endregion

        #region TalvanexUserInfo 得到总数或列表

        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.TalvanexUserInfo> GetTalvanexUserInfos()
		{
            return talvanexUserInfoService.GetTalvanexUserInfos();
		}
        
		/// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.TalvanexUserInfo> GetTalvanexUserInfoByPages(int pageIndex, int pageSize, out int count)
		{
            // The service assigns count through its out parameter, and the value reaches the
            // caller unchanged; paging values are not checked here.
            return talvanexUserInfoService.GetTalvanexUserInfoByPages(pageIndex, pageSize, out count);
		}

        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.TalvanexUserInfo> GetTalvanexUserInfoBySorted(Model.TalvanexUserInfoFields talvanexUserInfoFields)
        {
            return talvanexUserInfoService.GetTalvanexUserInfoBySorted(talvanexUserInfoFields);
        }

        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.TalvanexUserInfo> GetTalvanexUserInfoBySortedAndOrder(Model.TalvanexUserInfoFields talvanexUserInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            return talvanexUserInfoService.GetTalvanexUserInfoBySortedAndOrder(talvanexUserInfoFields, sortOrderEnum);
        }

        /// <summary>
        /// 获取Top12
        /// </summary>
        /// <param name="province">所属省</param>
        public static IList<Model.TalvanexUserInfo> GetTalvanexUserInfoTop12ByProvinceInfo(int province)
        {
            // The Top12 and Top10 methods differ only in which service member they call. The count
            // in each name is not enforced by this class.
            return talvanexUserInfoService.GetTalvanexUserInfoTop12ByProvinceInfo(province);
        }

        /// <summary>
        /// 获取Top12
        /// </summary>
        /// <param name="city">所属市</param>
        public static IList<Model.TalvanexUserInfo> GetTalvanexUserInfoTop12ByCityInfo(int city)
        {
            return talvanexUserInfoService.GetTalvanexUserInfoTop12ByCityInfo(city);
        }

        /// <summary>
        /// 获取Top10
        /// </summary>
        /// <param name="province">所属省</param>
        public static IList<Model.TalvanexUserInfo> GetTalvanexUserInfoTop10ByProvinceInfo(int province)
        {
            return talvanexUserInfoService.GetTalvanexUserInfoTop10ByProvinceInfo(province);
        }

        /// <summary>
        /// 获取Top10
        /// </summary>
        /// <param name="city">所属市</param>
        public static IList<Model.TalvanexUserInfo> GetTalvanexUserInfoTop10ByCityInfo(int city)
        {
            return talvanexUserInfoService.GetTalvanexUserInfoTop10ByCityInfo(city);
        }

        #endregion
    }
}

/*
 * Provides static create, update, delete and query calls for branch records holding location,
 * contact, audit, membership and balance values. Every method forwards its arguments unchanged to
 * one service created through the factory layer and returns the result unchanged. Lookups come in
 * several families: by one column, paged or sorted, by a service id, a NotAll variant per location
 * level, location plus audit flag, and Top10 by province or city. All filtering, limiting and
 * ordering happens in the service, because nothing in this class inspects or reshapes what it gets
 * back.
 */
using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// 车主分支机构信息（车主分支机构可以浏览车方帖子，新增配件信息/收购信息 辅助修理厂销售配件）
    /// </summary>
    public  class CfjgUserInfoManager
    {
        /// <summary>
        /// The factory must be initialized before the service field below it, because static
        /// initializers run top to bottom. Put the other way round, the class would fail to
        /// initialize on a null factory.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// A single service instance is shared by every method and every caller. An exception here
        /// or in CreateFactory makes every later use of the class throw
        /// TypeInitializationException.
        /// </summary>
        private static ICfjgUserInfoService cfjgUserInfoService = factory.CreateCfjgUserInfoService();    

        public static CfjgUserInfo AddCfjgUserInfo(CfjgUserInfo cfjgUserInfo)
        {
            return cfjgUserInfoService.AddCfjgUserInfo(cfjgUserInfo);
        }
        /// <summary>
        /// The twenty-one values pass through in declaration order. Several neighbours share a
        /// type: province and city, the six strings from address to mobile, and area and unionNum.
        /// A misplaced argument therefore compiles and reaches the service under the wrong
        /// parameter.
        /// </summary>
        public static CfjgUserInfo AddCfjgUserInfo(string branchName, int province, int city, string address, string linkMen, string url, string faxNum, string tel, string mobile, int postNum, string introduce, int mo_Admin, string logo, bool isAuditing, DateTime registTime, int click, bool isFaithUser, int area, int unionNum, bool isDiamondUser, int userMoney)
        {
            return cfjgUserInfoService.AddCfjgUserInfo(branchName, province, city, address, linkMen, url, faxNum, tel, mobile, postNum, introduce, mo_Admin, logo, isAuditing, registTime, click, isFaithUser, area, unionNum, isDiamondUser, userMoney);
        }

        public static int UpdateCfjgUserInfo(CfjgUserInfo cfjgUserInfo)
        {
            return cfjgUserInfoService.UpdateCfjgUserInfo(cfjgUserInfo);
        }
        /// <summary>
        /// After id, this takes the same twenty-one values in the same order as the add overload.
        /// Any change to this parameter list has to be matched in the forwarded call on the next
        /// line.
        /// </summary>
        public static int UpdateCfjgUserInfo(int id, string branchName, int province, int city, string address, string linkMen, string url, string faxNum, string tel, string mobile, int postNum, string introduce, int mo_Admin, string logo, bool isAuditing, DateTime registTime, int click, bool isFaithUser, int area, int unionNum, bool isDiamondUser, int userMoney)
        {
            return cfjgUserInfoService.UpdateCfjgUserInfo(id, branchName, province, city, address, linkMen, url, faxNum, tel, mobile, postNum, introduce, mo_Admin, logo, isAuditing, registTime, click, isFaithUser, area, unionNum, isDiamondUser, userMoney);
        }

        public static int DeleteCfjgUserInfoById(int id)
        {
            // Removes at most what the service matches for one id, and its int result is returned
            // unchanged.
            return cfjgUserInfoService.DeleteCfjgUserInfoById(id);
        }
        /// <summary>
        /// 根据所属省删除
        /// </summary>
        /// <param name="province">所属省</param>
        /// <returns></returns>
        public static int DeleteCfjgUserInfoByProvinceInfo(int province)
        {
            // This and the four delete methods after it each pass one int filter (province, city,
            // mo_Admin, area or unionNum) and return the service's int. None of them checks the
            // value, so 0 or an unknown value goes to the service as is.
            return cfjgUserInfoService.DeleteCfjgUserInfoByProvinceInfo(province);
        }
        /// <summary>
        /// 根据市机构删除
        /// </summary>
        /// <param name="city">市机构</param>
        /// <returns></returns>
        public static int DeleteCfjgUserInfoByCityInfo(int city)
        {
            return cfjgUserInfoService.DeleteCfjgUserInfoByCityInfo(city);
        }
        /// <summary>
        /// 根据商户删除
        /// </summary>
        /// <param name="mo_Admin">商户</param>
        /// <returns></returns>
        public static int DeleteCfjgUserInfoByMo_AdminInfo(int mo_Admin)
        {
            return cfjgUserInfoService.DeleteCfjgUserInfoByMo_AdminInfo(mo_Admin);
        }
        /// <summary>
        /// 根据所属区县删除
        /// </summary>
        /// <param name="area">所属区县</param>
        /// <returns></returns>
        public static int DeleteCfjgUserInfoByAreaInfo(int area)
        {
            // area is a separate filter from province and city, so deleting by area does not need
            // either of them.
            return cfjgUserInfoService.DeleteCfjgUserInfoByAreaInfo(area);
        }
        /// <summary>
        /// 根据全国会员号删除
        /// </summary>
        /// <param name="unionNum">全国会员号</param>
        /// <returns></returns>
        public static int DeleteCfjgUserInfoByUnionNumInfo(int unionNum)
        {
            return cfjgUserInfoService.DeleteCfjgUserInfoByUnionNumInfo(unionNum);
        }

        /// <summary>
        /// 根据Id得到对象
        /// </summary>
        public static CfjgUserInfo GetCfjgUserInfoById(int id)
        {
            // No null check is made here, so whatever the service returns for an id it cannot find
            // reaches the caller unchanged.
            return cfjgUserInfoService.GetCfjgUserInfoById(id);
        }
        /// <summary>
        /// 根据所属省得到对象集合
        /// </summary>
        /// <param name="province">所属省</param>
        /// <returns></returns>
        public static IList<CfjgUserInfo> GetCfjgUserInfoByProvinceInfo(int province)
        {
            // This and the following single-column list queries return an IList that may hold many
            // records for one filter value.
            return cfjgUserInfoService.GetCfjgUserInfoByProvinceInfo(province);
        }
        /// <summary>
        /// 根据市机构得到对象集合
        /// </summary>
        /// <param name="city">市机构</param>
        /// <returns></returns>
        public static IList<CfjgUserInfo> GetCfjgUserInfoByCityInfo(int city)
        {
            return cfjgUserInfoService.GetCfjgUserInfoByCityInfo(city);
        }
        /// <summary>
        /// 根据商户得到对象集合
        /// </summary>
        /// <param name="mo_Admin">商户</param>
        /// <returns></returns>
        public static IList<CfjgUserInfo> GetCfjgUserInfoByMo_AdminInfo(int mo_Admin)
        {
            return cfjgUserInfoService.GetCfjgUserInfoByMo_AdminInfo(mo_Admin);
        }
        /// <summary>
        /// 根据所属区县得到对象集合
        /// </summary>
        /// <param name="area">所属区县</param>
        /// <returns></returns>
        public static IList<CfjgUserInfo> GetCfjgUserInfoByAreaInfo(int area)
        {
            return cfjgUserInfoService.GetCfjgUserInfoByAreaInfo(area);
        }
        /// <summary>
        /// 根据全国会员号得到对象集合
        /// </summary>
        /// <param name="unionNum">全国会员号</param>
        /// <returns></returns>
        public static IList<CfjgUserInfo> GetCfjgUserInfoByUnionNumInfo(int unionNum)
        {
            return cfjgUserInfoService.GetCfjgUserInfoByUnionNumInfo(unionNum);
        }

        /// <summary>
        /// 得到所有对象
        /// </summary>
        public static IList<CfjgUserInfo> GetCfjgUserInfos()
        {
            return cfjgUserInfoService.GetCfjgUserInfos();
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static IList<CfjgUserInfo> GetCfjgUserInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The caller's out variable goes straight to the service, so count is whatever the
            // service assigns.
            return cfjgUserInfoService.GetCfjgUserInfoByPages(pageIndex, pageSize, out count);
        }
        /// <summary>
        /// 获取排序后的数据列表
        /// </summary>
        public static IList<CfjgUserInfo> GetCfjgUserInfoBySorted(CfjgUserInfoFields cfjgUserInfoFields)
        {
            return cfjgUserInfoService.GetCfjgUserInfoBySorted(cfjgUserInfoFields);
        }
        /// <summary>
        /// 获取排序后的数据列表
        /// </summary>
        public static IList<CfjgUserInfo> GetCfjgUserInfoBySortedAndOrder(CfjgUserInfoFields cfjgUserInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Unlike the call above, this passes an explicit sort direction alongside the field.
            return cfjgUserInfoService.GetCfjgUserInfoBySortedAndOrder(cfjgUserInfoFields, sortOrderEnum);
        }

        /// <summary>
        /// 根据服务定制的ID得到分支机构的户名（所属服务的）
        /// </summary>
        /// <param name="serviceId"></param>
        /// <returns></returns>
        public static IList<CfjgUserInfo> GetCfjgUserInfoByServiceInfoInServicePolicy(int serviceId)
        {
            // Filters by a serviceId rather than by a column of this record, so which branches
            // come back is decided entirely by the service.
            return cfjgUserInfoService.GetCfjgUserInfoByServiceInfoInServicePolicy(serviceId);
        }
        /// <summary>
        /// 根据所属省区县得到用户对象集合(除去全部这个条件)[当地站长查看用户列表]
        /// </summary>
        /// <param name="province"></param>
        /// <returns></returns>
        public static IList<CfjgUserInfo> GetCfjgUserInfoByProvinceInfoNotAll(int province)
        {
            // This is a different service call from GetCfjgUserInfoByProvinceInfo above. The two
            // share a parameter and differ only in the service method used, so any difference in
            // their results comes from the service.
            return cfjgUserInfoService.GetCfjgUserInfoByProvinceInfoNotAll(province);
        }
        /// <summary>
        /// 根据市区县得到用户对象集合(除去全部这个条件)[当地站长查看用户列表]
        /// </summary>
        /// <param name="city"></param>
        /// <returns></returns>
        public static IList<CfjgUserInfo> GetCfjgUserInfoByCityInfoNotAll(int city)
        {
            // This mirrors the province NotAll lookup at city level and relies on the service in
            // the same way.
            return cfjgUserInfoService.GetCfjgUserInfoByCityInfoNotAll(city);
        }
        /// <summary>
        /// 根据区县得到用户对象集合(除去全部这个条件)[当地站长查看用户列表]
        /// </summary>
        /// <param name="area"></param>
        /// <returns></returns>
        public static IList<CfjgUserInfo> GetCfjgUserInfoByAreaInfoNotAll(int area)
        {
            // This is the area-level NotAll lookup and is forwarded the same way as the province
            // and city versions.
            return cfjgUserInfoService.GetCfjgUserInfoByAreaInfoNotAll(area);
        }
        /// <summary>
        /// 得到所有对象(除去全部这个条件)[当地站长查看用户列表]
        /// </summary>
        public static IList<CfjgUserInfo> GetCfjgUserInfosNotAll()
        {
            // Takes no filter, and it differs from GetCfjgUserInfos only in the service method it
            // calls.
            return cfjgUserInfoService.GetCfjgUserInfosNotAll();
        }
        /// <summary>
        /// 根据省份、审核状态得到分支机构信息列表
        /// </summary>
        /// <param name="province">省份</param>
        /// <param name="isAuditing">审核状态 1：审计过，0：未审计</param>
        /// <returns></returns>
        public static IList<CfjgUserInfo> GetCfjgUserInfoByProvinceInfoIsAuditing(int province,bool isAuditing)
        {
            // isAuditing is a bool passed through as is. The service combines it with the province
            // filter.
            return cfjgUserInfoService.GetCfjgUserInfoByProvinceInfoIsAuditing(province, isAuditing);
        }
        /// <summary>
        /// 根据市级、审核状态得到分支机构信息列表
        /// </summary>
        /// <param name="city">市级</param>
        /// <param name="isAuditing">审核状态 1：审计过，0：未审计</param>
        /// <returns></returns>
        public static IList<CfjgUserInfo> GetCfjgUserInfoByCityInfoIsAuditing(int city,bool isAuditing)
        {
            // Combines city with the audit flag and forwards both, just as the province version
            // does.
            return cfjgUserInfoService.GetCfjgUserInfoByCityInfoIsAuditing(city, isAuditing);
        }
        /// <summary>
        /// 根据区县、审核状态得到分支机构信息列表
        /// </summary>
        /// <param name="area">区县</param>
        /// <param name="isAuditing">审核状态 1：审计过，0：未审计</param>
        /// <returns></returns>
        public static IList<CfjgUserInfo> GetCfjgUserInfoByAreaInfoIsAuditing(int area,bool isAuditing)
        {
            // Combines area with the audit flag, and the filtering is again left entirely to the
            // service.
            return cfjgUserInfoService.GetCfjgUserInfoByAreaInfoIsAuditing(area, isAuditing);
        }
        /// <summary>
        /// 根据省份、审核状态得到前10名的分支机构信息列表
        /// </summary>
        /// <param name="province">省</param>
        /// <returns></returns>
        public static IList<CfjgUserInfo> GetCfjgUserInfoTop10ByProvinceInfo(int province)
        {
            // Takes only a province. Nothing here counts or trims the list, so any limit or
            // ranking suggested by the name is applied in the service.
            return cfjgUserInfoService.GetCfjgUserInfoTop10ByProvinceInfo(province);
        }
        /// <summary>
        /// 根据市级、审核状态得到前10名的分支机构信息列表
        /// </summary>
        /// <param name="city">市</param>
        /// <returns></returns>
        public static IList<CfjgUserInfo> GetCfjgUserInfoTop10ByCityInfo(int city)
        {
            // This is the city counterpart of the Top10 province lookup, and any cap on the result
            // size again comes from the service.
            return cfjgUserInfoService.GetCfjgUserInfoTop10ByCityInfo(city);
        }
    }
}

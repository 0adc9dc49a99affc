/*
 * Exposes GroupBuyUserInfo operations as static methods that forward to a single service instance.
 * The type initializer creates that instance once, through a factory, the first time the class is
 * touched. Records can be added or updated from a model object or from loose field values. They
 * can be deleted or queried by id or by the province, city or groupBuy keys, and read in pages or
 * sorted. Each method returns the service's result unchanged.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    public class GroupBuyUserInfoManager
    {
        /// <summary>
        /// Declared before the service field on purpose. Static initializers run top to bottom, and
        /// the service field needs this value already set.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Shared by all callers for the life of the type. A failure while creating it makes every
        /// later call to this class throw TypeInitializationException.
        /// </summary>
        private static IGroupBuyUserInfoService groupBuyUserInfoService = factory.CreateGroupBuyUserInfoService();

        public static GroupBuyUserInfo AddGroupBuyUserInfo(GroupBuyUserInfo groupBuyUserInfo)
        {
            return groupBuyUserInfoService.AddGroupBuyUserInfo(groupBuyUserInfo);
        }
        
        /// <summary>
        /// This overload passes the five field values straight to the service. userName and linkTel
        /// are not checked for null or empty here.
        /// </summary>
        public static GroupBuyUserInfo AddGroupBuyUserInfo(string userName,int province,int city,string linkTel,int groupBuy)
        {
            return groupBuyUserInfoService.AddGroupBuyUserInfo(userName,province,city,linkTel,groupBuy);
        }
        
        public static int UpdateGroupBuyUserInfo(GroupBuyUserInfo groupBuyUserInfo)
        {
            return groupBuyUserInfoService.UpdateGroupBuyUserInfo(groupBuyUserInfo);
        }

        public static int UpdateGroupBuyUserInfo(int id,string userName,int province,int city,string linkTel,int groupBuy)
        {
            return groupBuyUserInfoService.UpdateGroupBuyUserInfo(id,userName,province,city,linkTel,groupBuy);
        }

        public static int DeleteGroupBuyUserInfoById(int id)
        {
            return groupBuyUserInfoService.DeleteGroupBuyUserInfoById(id);
        }

        /// <summary>
        /// Province, city and groupBuy deletes each take one int key and return the service's int
        /// result unchanged. No key is validated before it is forwarded.
        /// </summary>
        public static int DeleteGroupBuyUserInfoByProvinceInfo(int province)
        {
            return groupBuyUserInfoService.DeleteGroupBuyUserInfoByProvinceInfo(province);
        }
        
        public static int DeleteGroupBuyUserInfoByCityInfo(int city)
        {
            return groupBuyUserInfoService.DeleteGroupBuyUserInfoByCityInfo(city);
        }
        
        public static int DeleteGroupBuyUserInfoByGroupBuyInfo(int groupBuy)
        {
            return groupBuyUserInfoService.DeleteGroupBuyUserInfoByGroupBuyInfo(groupBuy);
        }
        
        public static GroupBuyUserInfo GetGroupBuyUserInfoById(int id)
        {
            return groupBuyUserInfoService.GetGroupBuyUserInfoById(id);
        }

        public static IList<GroupBuyUserInfo> GetGroupBuyUserInfoByProvinceInfo(int province)
        {
            return groupBuyUserInfoService.GetGroupBuyUserInfoByProvinceInfo(province);
        }

        public static IList<GroupBuyUserInfo> GetGroupBuyUserInfoByCityInfo(int city)
        {
            return groupBuyUserInfoService.GetGroupBuyUserInfoByCityInfo(city);
        }

        public static IList<GroupBuyUserInfo> GetGroupBuyUserInfoByGroupBuyInfo(int groupBuy)
        {
            return groupBuyUserInfoService.GetGroupBuyUserInfoByGroupBuyInfo(groupBuy);
        }

        public static IList<GroupBuyUserInfo> GetGroupBuyUserInfos()
        {
            return groupBuyUserInfoService.GetGroupBuyUserInfos();
        }

        public static IList<GroupBuyUserInfo> GetGroupBuyUserInfoByPages(int pageIndex, int pageSize,out int count)
        {
            // The out count is forwarded directly, so its value comes only from the service.
            // pageIndex and pageSize are not range-checked here.
            return groupBuyUserInfoService.GetGroupBuyUserInfoByPages(pageIndex, pageSize,out count);
        }

        public static IList<GroupBuyUserInfo> GetGroupBuyUserInfoBySorted(Model.GroupBuyUserInfoFields groupBuyUserInfoFields)
        {
            return groupBuyUserInfoService.GetGroupBuyUserInfoBySorted(groupBuyUserInfoFields);
        }
        
        public static IList<GroupBuyUserInfo> GetGroupBuyUserInfoBySortedAndOrder(Model.GroupBuyUserInfoFields groupBuyUserInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
            // Adds a caller-chosen sort direction to the field-based ordering of
            // GetGroupBuyUserInfoBySorted.
            return groupBuyUserInfoService.GetGroupBuyUserInfoBySortedAndOrder(groupBuyUserInfoFields, sortOrderEnum);
        }
    }
}

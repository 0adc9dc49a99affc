/*
 * Exposes ZalvetroUserInfo operations as static methods over one service instance. The type
 * initializer builds that instance from a factory before any member runs, and every caller shares
 * it. Records can be added or updated from a model object or from twenty field values in a fixed
 * positional order. They can be deleted or queried by id or by the province, city, mo_Admin or
 * area keys. Lookups by the car key and two top-ten queries are also available, alongside paged
 * and sorted listings.
 */
using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// Business-layer entry point for ZalvetroUserInfo records. It holds no logic of its own, so every
    /// rule and check lives in the service that it forwards to.
    /// </summary>
    public class ZalvetroUserInfoManager
    {
        /// <summary>
        /// Static initializers run in declaration order, so this field must stay above the service
        /// field. If it were moved below, factory would be null when the next line runs.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Created once for the type. If the factory call throws, every later use of
        /// ZalvetroUserInfoManager throws TypeInitializationException.
        /// </summary>
        private static IZalvetroUserInfoService zalvetroUserInfoService = factory.CreateZalvetroUserInfoService();

        public static ZalvetroUserInfo AddZalvetroUserInfo(ZalvetroUserInfo zalvetroUserInfo)
        {
            return zalvetroUserInfoService.AddZalvetroUserInfo(zalvetroUserInfo);
        }
        
        /// <summary>
        /// Arguments are forwarded by position, not by name. Swapping two parameters of the same
        /// type, such as province and city or linkTel and linkMobile, still compiles but stores the
        /// values in each other's fields. Strings, ints and flags are passed on with no check, so
        /// nulls and zero keys reach the service as given.
        /// </summary>
        public static ZalvetroUserInfo AddZalvetroUserInfo(string branchName,int province,int city,string address,string linkMen,string linkTel,string linkMobile,string fax,int postNum,string url,string introduce,int mo_Admin,bool isAuditing,DateTime registTime,int click,string logo,bool isFaithUser,int area,bool isDiamondUser,int userMoney)
        {
            return zalvetroUserInfoService.AddZalvetroUserInfo(branchName,province,city,address,linkMen,linkTel,linkMobile,fax,postNum,url,introduce,mo_Admin,isAuditing,registTime,click,logo,isFaithUser,area,isDiamondUser,userMoney);
        }
        
        public static int UpdateZalvetroUserInfo(ZalvetroUserInfo zalvetroUserInfo)
        {
            return zalvetroUserInfoService.UpdateZalvetroUserInfo(zalvetroUserInfo);
        }

        /// <summary>
        /// Same positional forwarding as the add overload, with id placed first. Any reordering
        /// must be matched in the service call to keep same-typed arguments aligned.
        /// </summary>
        public static int UpdateZalvetroUserInfo(int id,string branchName,int province,int city,string address,string linkMen,string linkTel,string linkMobile,string fax,int postNum,string url,string introduce,int mo_Admin,bool isAuditing,DateTime registTime,int click,string logo,bool isFaithUser,int area,bool isDiamondUser,int userMoney)
        {
            return zalvetroUserInfoService.UpdateZalvetroUserInfo(id,branchName,province,city,address,linkMen,linkTel,linkMobile,fax,postNum,url,introduce,mo_Admin,isAuditing,registTime,click,logo,isFaithUser,area,isDiamondUser,userMoney);
        }

        public static int DeleteZalvetroUserInfoById(int id)
        {
            return zalvetroUserInfoService.DeleteZalvetroUserInfoById(id);
        }

        /// <summary>
        /// The province, city, mo_Admin and area deletes each forward a single int key unchanged
        /// and return the service's int result.
        /// </summary>
        public static int DeleteZalvetroUserInfoByProvinceInfo(int province)
        {
            return zalvetroUserInfoService.DeleteZalvetroUserInfoByProvinceInfo(province);
        }
        
        public static int DeleteZalvetroUserInfoByCityInfo(int city)
        {
            return zalvetroUserInfoService.DeleteZalvetroUserInfoByCityInfo(city);
        }
        
        public static int DeleteZalvetroUserInfoByMo_AdminInfo(int mo_Admin)
        {
            return zalvetroUserInfoService.DeleteZalvetroUserInfoByMo_AdminInfo(mo_Admin);
        }
        
        public static int DeleteZalvetroUserInfoByAreaInfo(int area)
        {
            return zalvetroUserInfoService.DeleteZalvetroUserInfoByAreaInfo(area);
        }
        
        public static ZalvetroUserInfo GetZalvetroUserInfoById(int id)
        {
            return zalvetroUserInfoService.GetZalvetroUserInfoById(id);
        }

        public static IList<ZalvetroUserInfo> GetZalvetroUserInfoByProvinceInfo(int province)
        {
            return zalvetroUserInfoService.GetZalvetroUserInfoByProvinceInfo(province);
        }

        public static IList<ZalvetroUserInfo> GetZalvetroUserInfoByCityInfo(int city)
        {
            return zalvetroUserInfoService.GetZalvetroUserInfoByCityInfo(city);
        }

        public static IList<ZalvetroUserInfo> GetZalvetroUserInfoByMo_AdminInfo(int mo_Admin)
        {
            return zalvetroUserInfoService.GetZalvetroUserInfoByMo_AdminInfo(mo_Admin);
        }

        public static IList<ZalvetroUserInfo> GetZalvetroUserInfoByAreaInfo(int area)
        {
            return zalvetroUserInfoService.GetZalvetroUserInfoByAreaInfo(area);
        }

        public static IList<ZalvetroUserInfo> GetZalvetroUserInfos()
        {
            return zalvetroUserInfoService.GetZalvetroUserInfos();
        }

        public static IList<ZalvetroUserInfo> GetZalvetroUserInfoByPages(int pageIndex, int pageSize,out int count)
        {
            // count is assigned only by the service, through the forwarded out parameter.
            // pageIndex and pageSize are not range-checked here.
            return zalvetroUserInfoService.GetZalvetroUserInfoByPages(pageIndex, pageSize,out count);
        }

        public static IList<ZalvetroUserInfo> GetZalvetroUserInfoBySorted(Model.ZalvetroUserInfoFields zalvetroUserInfoFields)
        {
            return zalvetroUserInfoService.GetZalvetroUserInfoBySorted(zalvetroUserInfoFields);
        }
        
        public static IList<ZalvetroUserInfo> GetZalvetroUserInfoBySortedAndOrder(Model.ZalvetroUserInfoFields zalvetroUserInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
            return zalvetroUserInfoService.GetZalvetroUserInfoBySortedAndOrder(zalvetroUserInfoFields, sortOrderEnum);
        }

        /// <summary>
        /// The province key is passed as given. How the top ten are chosen, and what NotAll
        /// excludes, is decided inside the service.
        /// </summary>
        public static IList<ZalvetroUserInfo> GetZalvetroUserInfoTop10ByProvinceInfoNotAll(int province)
        {
            return zalvetroUserInfoService.GetZalvetroUserInfoTop10ByProvinceInfoNotAll(province);
        }

        /// <summary>
        /// Forwards the city key unchanged. The selection of the ten records happens in the
        /// service.
        /// </summary>
        public static IList<ZalvetroUserInfo> GetZalvetroUserInfoTop10ByCityInfoNotAll(int city)
        {
            return zalvetroUserInfoService.GetZalvetroUserInfoTop10ByCityInfoNotAll(city);
        }
        /// <summary>
        /// The car key is forwarded unchanged, and the list returned is the service's own.
        /// </summary>
        public static IList<ZalvetroUserInfo> GetZalvetroUserInfoByCarInfo(int car)
        {
            return zalvetroUserInfoService.GetZalvetroUserInfoByCarInfo(car);
        }

    }
}

using System;
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;
namespace BLL
{
   /// <summary>
   /// Static facade over the data-layer service for midalio accounts. It adds no validation or logic
   /// of its own.
   /// </summary>
   public class MidalioUserInfoManager
   {
         /// <summary>
         /// The factory must be declared before the service field below, because static fields are
         /// initialized in declaration order.
         /// </summary>
         private static IFactory factory = CommonFactory.CreateFactory();
         /// <summary>
         /// This single service instance is shared process-wide by all callers.
         /// </summary>
         private static IMidalioUserInfoService midalioUserInfoService = factory.CreateMidalioUserInfoService();

        ///<summary>
        ///
        ///添加
        ///</summary>
        ///<param name="midalioUserInfo">midalioUserInfo</param>
        public static Model.MidalioUserInfo AddMidalioUserInfo(Model.MidalioUserInfo midalioUserInfo)
        {
            return midalioUserInfoService.AddMidalioUserInfo(midalioUserInfo);
        }

        ///<summary>
        ///
        ///添加
        ///</summary>
        ///<param name="branchName">branchName</param>
        ///<param name="province">province</param>
        ///<param name="city">city</param>
        ///<param name="address">address</param>
        ///<param name="fax">fax</param>
        ///<param name="linkTel">linkTel</param>
        ///<param name="linkMobile">linkMobile</param>
        ///<param name="url">url</param>
        ///<param name="introduce">introduce</param>
        ///<param name="mo_Admin">mo_Admin</param>
        ///<param name="isAuditing">isAuditing</param>
        ///<param name="registTime">registTime</param>
        ///<param name="click">click</param>
        ///<param name="logo">logo</param>
        ///<param name="isFaithUser">isFaithUser</param>
        public static Model.MidalioUserInfo AddMidalioUserInfo(string branchName, int province, int city, string address, string fax, string linkTel, string linkMobile, string url, string introduce, int mo_Admin, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser)
        {
            // Fifteen positional arguments are forwarded in the same order. province, city,
            // mo_Admin and click are all ints, and the bools are adjacent to each other, so a
            // reordering still compiles but writes fields wrongly.
            return midalioUserInfoService.AddMidalioUserInfo(branchName,province,city,address,fax,linkTel,linkMobile,url,introduce,mo_Admin,isAuditing,registTime,click,logo,isFaithUser);
        }

        ///<summary>
        ///
        ///更新
        ///</summary>
        ///<param name="midalioUserInfo">midalioUserInfo</param>
        ///<returns>影响行数</returns>
        public static int UpdateMidalioUserInfo(Model.MidalioUserInfo midalioUserInfo)
        {
            return midalioUserInfoService.UpdateMidalioUserInfo(midalioUserInfo);
        }

        ///<summary>
        ///
        ///更新
        ///</summary>
        ///<param name="id">id</param>
        ///<param name="branchName">branchName</param>
        ///<param name="province">province</param>
        ///<param name="city">city</param>
        ///<param name="address">address</param>
        ///<param name="fax">fax</param>
        ///<param name="linkTel">linkTel</param>
        ///<param name="linkMobile">linkMobile</param>
        ///<param name="url">url</param>
        ///<param name="introduce">introduce</param>
        ///<param name="mo_Admin">mo_Admin</param>
        ///<param name="isAuditing">isAuditing</param>
        ///<param name="registTime">registTime</param>
        ///<param name="click">click</param>
        ///<param name="logo">logo</param>
        ///<param name="isFaithUser">isFaithUser</param>
        ///<returns>影响行数</returns>
        public static int UpdateMidalioUserInfo(int id, string branchName, int province, int city, string address, string fax, string linkTel, string linkMobile, string url, string introduce, int mo_Admin, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser)
        {
            // Same positional forwarding as the add overload, with id first. Returns the
            // affected-row count, which is 0 when no row has that id.
            return midalioUserInfoService.UpdateMidalioUserInfo(id,branchName,province,city,address,fax,linkTel,linkMobile,url,introduce,mo_Admin,isAuditing,registTime,click,logo,isFaithUser);
        }

        ///<summary>
        ///
        ///根据Id删除
        ///</summary
        ///<param name="id">id</param>
        ///<returns>影响行数</returns>
        public static int DeleteMidalioUserInfoById(int id)
        {
            return midalioUserInfoService.DeleteMidalioUserInfoById(id);
        }

        ///<summary>
        ///
        ///根据ProvinceInfo删除
        ///</summary
        ///<param name="province">province</param>
        ///<returns>影响行数</returns>
        public static int DeleteMidalioUserInfoByProvinceInfo(int province)
        {
            // Removes every account in the given province, so the returned count may be large.
            return midalioUserInfoService.DeleteMidalioUserInfoByProvinceInfo(province);
        }

        ///<summary>
        ///
        ///根据CityInfo删除
        ///</summary
        ///<param name="city">city</param>
        ///<returns>影响行数</returns>
        public static int DeleteMidalioUserInfoByCityInfo(int city)
        {
            // Removes every account in the given city.
            return midalioUserInfoService.DeleteMidalioUserInfoByCityInfo(city);
        }

        ///<summary>
        ///
        ///根据Mo_AdminInfo删除
        ///</summary
        ///<param name="mo_Admin">mo_Admin</param>
        ///<returns>影响行数</returns>
        public static int DeleteMidalioUserInfoByMo_AdminInfo(int mo_Admin)
        {
            // Removes every account linked to the given admin.
            return midalioUserInfoService.DeleteMidalioUserInfoByMo_AdminInfo(mo_Admin);
        }

        ///<summary>
        ///
        ///根据Id获取
        ///</summary
        ///<param name="id">id</param>
        public static Model.MidalioUserInfo GetMidalioUserInfoById(int id)
        {
            return midalioUserInfoService.GetMidalioUserInfoById(id);
        }

        ///<summary>
        ///
        ///根据ProvinceInfo获取
        ///</summary
        ///<param name="province">province</param>
        public static IList<Model.MidalioUserInfo> GetMidalioUserInfoByProvinceInfo(int province)
        {
            return midalioUserInfoService.GetMidalioUserInfoByProvinceInfo(province);
        }

        ///<summary>
        ///
        ///根据CityInfo获取
        ///</summary
        ///<param name="city">city</param>
        public static IList<Model.MidalioUserInfo> GetMidalioUserInfoByCityInfo(int city)
        {
            return midalioUserInfoService.GetMidalioUserInfoByCityInfo(city);
        }

        ///<summary>
        ///
        ///根据Mo_AdminInfo获取
        ///</summary
        ///<param name="mo_Admin">mo_Admin</param>
        public static IList<Model.MidalioUserInfo> GetMidalioUserInfoByMo_AdminInfo(int mo_Admin)
        {
            return midalioUserInfoService.GetMidalioUserInfoByMo_AdminInfo(mo_Admin);
        }

        ///<summary>
        ///
        ///取出全部
        ///</summary
        public static IList<Model.MidalioUserInfo> GetMidalioUserInfos()
        {
            return midalioUserInfoService.GetMidalioUserInfos();
        }

        ///<summary>
        ///
        ///用于分页的取出方法
        ///</summary>
        ///<param name="pageIndex">索引页数</param>
        ///<param name="pageSize">每页多少条</param>
        ///<param name="count">总条数</param>
        public static IList<Model.MidalioUserInfo> GetMidalioUserInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The count out-parameter holds the total row count across all pages, which callers
            // use to work out the page count. For example, a count of 45 with a pageSize of 10
            // gives 5 pages.
            return midalioUserInfoService.GetMidalioUserInfoByPages(pageIndex, pageSize, out count);
        }

        ///<summary>
        ///
        ///用于排序的取出方法
        ///</summary>
        ///<param name="MidalioUserInfoFields">MidalioUserInfoFields</param>
        public static IList<Model.MidalioUserInfo> GetMidalioUserInfoBySorted(MidalioUserInfoFields midalioUserInfoFields)
        {
            // Uses the data layer's default direction. The SortedAndOrder overload lets the caller
            // pick the direction.
            return midalioUserInfoService.GetMidalioUserInfoBySorted(midalioUserInfoFields);
        }

        ///<summary>
        ///
        ///用于排序的取出方法
        ///</summary>
        ///<param name="MidalioUserInfoFields">MidalioUserInfoFields</param>
        ///<param name="sortOrderEnum">Asc or Desc</param>
        public static IList<Model.MidalioUserInfo> GetMidalioUserInfoBySortedAndOrder(MidalioUserInfoFields midalioUserInfoFields, SortOrderEnum sortOrderEnum)
        {
            return midalioUserInfoService.GetMidalioUserInfoBySortedAndOrder(midalioUserInfoFields, sortOrderEnum);
        }

    }
}

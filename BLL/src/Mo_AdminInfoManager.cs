/*
 * Exposes the storage service for admin accounts as a set of static calls. Each call forwards its
 * arguments and returns the service's answer unchanged. A factory built once, on first use of the
 * class, supplies the single service instance that every call shares. Accounts can be added or
 * updated from a model object or from login name, password, type and email, deleted or read by id
 * or by moType, and listed whole, by page or sorted.
 */
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;
namespace BLL
{
   public class Mo_AdminInfoManager
   {
         /// <summary>
         /// Must stay above the service field, because static initializers run top to bottom.
         /// Declared after it, the factory would still be null when CreateMo_AdminInfoService is
         /// called, and the type would fail to initialize.
         /// </summary>
         private static IFactory factory = CommonFactory.CreateFactory();
         private static IMo_AdminInfoService mo_AdminInfoService = factory.CreateMo_AdminInfoService();

        ///<summary>
        ///
        ///添加
        ///</summary>
        ///<param name="mo_AdminInfo">mo_AdminInfo</param>
        public static Model.Mo_AdminInfo AddMo_AdminInfo(Model.Mo_AdminInfo mo_AdminInfo)
        {
            return mo_AdminInfoService.AddMo_AdminInfo(mo_AdminInfo);
        }

        ///<summary>
        ///
        ///添加
        ///</summary>
        ///<param name="loginPass">loginPass</param>
        ///<param name="loginName">loginName</param>
        ///<param name="moType">moType</param>
        ///<param name="email">email</param>
        public static Model.Mo_AdminInfo AddMo_AdminInfo(string loginPass, string loginName, int moType, string email)
        {
            // loginPass comes before loginName in this signature. Both are strings, so a caller
            // who passes them in the other order still compiles, and each value is stored in the
            // other's place.
            return mo_AdminInfoService.AddMo_AdminInfo(loginPass,loginName,moType,email);
        }

        ///<summary>
        ///
        ///更新
        ///</summary>
        ///<param name="mo_AdminInfo">mo_AdminInfo</param>
        ///<returns>影响行数</returns>
        public static int UpdateMo_AdminInfo(Model.Mo_AdminInfo mo_AdminInfo)
        {
            return mo_AdminInfoService.UpdateMo_AdminInfo(mo_AdminInfo);
        }

        ///<summary>
        ///
        ///更新
        ///</summary>
        ///<param name="id">id</param>
        ///<param name="loginPass">loginPass</param>
        ///<param name="loginName">loginName</param>
        ///<param name="moType">moType</param>
        ///<param name="email">email</param>
        ///<returns>影响行数</returns>
        public static int UpdateMo_AdminInfo(int id, string loginPass, string loginName, int moType, string email)
        {
            // Uses the same field order as the add overload, with id first to select the row. The
            // service's row count is returned without any check.
            return mo_AdminInfoService.UpdateMo_AdminInfo(id,loginPass,loginName,moType,email);
        }

        ///<summary>
        ///
        ///根据Id删除
        ///</summary
        ///<param name="id">id</param>
        ///<returns>影响行数</returns>
        public static int DeleteMo_AdminInfoById(int id)
        {
            return mo_AdminInfoService.DeleteMo_AdminInfoById(id);
        }

        ///<summary>
        ///
        ///根据Mo_TypeInfo删除
        ///</summary
        ///<param name="moType">moType</param>
        ///<returns>影响行数</returns>
        public static int DeleteMo_AdminInfoByMo_TypeInfo(int moType)
        {
            // Deletes by moType, a key that several accounts can share, so a single call can
            // remove many accounts rather than the one row a delete by id touches.
            return mo_AdminInfoService.DeleteMo_AdminInfoByMo_TypeInfo(moType);
        }

        ///<summary>
        ///
        ///根据Id获取
        ///</summary
        ///<param name="id">id</param>
        public static Model.Mo_AdminInfo GetMo_AdminInfoById(int id)
        {
            return mo_AdminInfoService.GetMo_AdminInfoById(id);
        }

        ///<summary>
        ///
        ///根据Mo_TypeInfo获取
        ///</summary
        ///<param name="moType">moType</param>
        public static IList<Model.Mo_AdminInfo> GetMo_AdminInfoByMo_TypeInfo(int moType)
        {
            // Returns every account whose type matches moType; an empty list rather than a single
            // object is the shape for no match.
            return mo_AdminInfoService.GetMo_AdminInfoByMo_TypeInfo(moType);
        }

        ///<summary>
        ///
        ///取出全部
        ///</summary
        public static IList<Model.Mo_AdminInfo> GetMo_AdminInfos()
        {
            return mo_AdminInfoService.GetMo_AdminInfos();
        }

        ///<summary>
        ///
        ///用于分页的取出方法
        ///</summary>
        ///<param name="pageIndex">索引页数</param>
        ///<param name="pageSize">每页多少条</param>
        ///<param name="count">总条数</param>
        public static IList<Model.Mo_AdminInfo> GetMo_AdminInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // C# requires the service to set the out count before it returns, so the caller
            // receives the overall total together with the single page of accounts in the list.
            return mo_AdminInfoService.GetMo_AdminInfoByPages(pageIndex, pageSize, out count);
        }

        ///<summary>
        ///
        ///用于排序的取出方法
        ///</summary>
        ///<param name="Mo_AdminInfoFields">Mo_AdminInfoFields</param>
        public static IList<Model.Mo_AdminInfo> GetMo_AdminInfoBySorted(Mo_AdminInfoFields mo_AdminInfoFields)
        {
            return mo_AdminInfoService.GetMo_AdminInfoBySorted(mo_AdminInfoFields);
        }

        ///<summary>
        ///
        ///用于排序的取出方法
        ///</summary>
        ///<param name="Mo_AdminInfoFields">Mo_AdminInfoFields</param>
        ///<param name="sortOrderEnum">Asc or Desc</param>
        public static IList<Model.Mo_AdminInfo> GetMo_AdminInfoBySortedAndOrder(Mo_AdminInfoFields mo_AdminInfoFields, SortOrderEnum sortOrderEnum)
        {
            return mo_AdminInfoService.GetMo_AdminInfoBySortedAndOrder(mo_AdminInfoFields, sortOrderEnum);
        }

    }
}

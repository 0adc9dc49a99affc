/*
 * Exposes BigTypeInfo create, update, delete and query operations as static methods. Each method
 * forwards to one service instance that the type initializer obtains from a factory. Each method
 * returns the service's result unchanged and applies no checks of its own.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    public class BigTypeInfoManager
    {
        /// <summary>
        /// Must stay declared before the service field, because static initializers run in textual
        /// order and the next line reads this value.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Built once for the type and shared by all callers. If creation throws, every later use
        /// of BigTypeInfoManager fails with TypeInitializationException.
        /// </summary>
        private static IBigTypeInfoService bigTypeInfoService = factory.CreateBigTypeInfoService();

        public static BigTypeInfo AddBigTypeInfo(BigTypeInfo bigTypeInfo)
        {
            return bigTypeInfoService.AddBigTypeInfo(bigTypeInfo);
        }
        
        public static BigTypeInfo AddBigTypeInfo(int type,string bigTypeName)
        {
            return bigTypeInfoService.AddBigTypeInfo(type,bigTypeName);
        }
        
        public static int UpdateBigTypeInfo(BigTypeInfo bigTypeInfo)
        {
            return bigTypeInfoService.UpdateBigTypeInfo(bigTypeInfo);
        }

        public static int UpdateBigTypeInfo(int id,int type,string bigTypeName)
        {
            return bigTypeInfoService.UpdateBigTypeInfo(id,type,bigTypeName);
        }

        public static int DeleteBigTypeInfoById(int id)
        {
            return bigTypeInfoService.DeleteBigTypeInfoById(id);
        }

        public static int DeleteBigTypeInfoByTypeInfo(int type)
        {
            // The type key is passed on as given, so zero or negative values reach the service
            // unchanged. The int returned is the service's own result.
            return bigTypeInfoService.DeleteBigTypeInfoByTypeInfo(type);
        }
        
        public static BigTypeInfo GetBigTypeInfoById(int id)
        {
            return bigTypeInfoService.GetBigTypeInfoById(id);
        }

        public static IList<BigTypeInfo> GetBigTypeInfoByTypeInfo(int type)
        {
            return bigTypeInfoService.GetBigTypeInfoByTypeInfo(type);
        }

        public static IList<BigTypeInfo> GetBigTypeInfos()
        {
            return bigTypeInfoService.GetBigTypeInfos();
        }

        public static IList<BigTypeInfo> GetBigTypeInfoByPages(int pageIndex, int pageSize,out int count)
        {
            // count is filled only by the service, through the out parameter passed straight on.
            // Paging arguments are not range-checked here.
            return bigTypeInfoService.GetBigTypeInfoByPages(pageIndex, pageSize,out count);
        }

        public static IList<BigTypeInfo> GetBigTypeInfoBySorted(Model.BigTypeInfoFields bigTypeInfoFields)
        {
            return bigTypeInfoService.GetBigTypeInfoBySorted(bigTypeInfoFields);
        }
        
        public static IList<BigTypeInfo> GetBigTypeInfoBySortedAndOrder(Model.BigTypeInfoFields bigTypeInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
            return bigTypeInfoService.GetBigTypeInfoBySortedAndOrder(bigTypeInfoFields, sortOrderEnum);
        }
    }
}

/*
 * Exposes OperationInfo operations as static methods over one service instance. The type
 * initializer creates that instance from a factory the first time the class is used. Each method
 * forwards its arguments and returns the service's result unchanged.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    public class OperationInfoManager
    {
        /// <summary>
        /// Must remain above the service field, because static field initializers run in
        /// declaration order.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// One instance serves every caller. If it cannot be created, all later calls fail with
        /// TypeInitializationException.
        /// </summary>
        private static IOperationInfoService operationInfoService = factory.CreateOperationInfoService();

        public static OperationInfo AddOperationInfo(OperationInfo operationInfo)
        {
            return operationInfoService.AddOperationInfo(operationInfo);
        }
        
        /// <summary>
        /// type here is a string, not an int key. Both strings go to the service with no null or
        /// empty check.
        /// </summary>
        public static OperationInfo AddOperationInfo(string type,string intro)
        {
            return operationInfoService.AddOperationInfo(type,intro);
        }
        
        public static int UpdateOperationInfo(OperationInfo operationInfo)
        {
            return operationInfoService.UpdateOperationInfo(operationInfo);
        }

        public static int UpdateOperationInfo(int id,string type,string intro)
        {
            return operationInfoService.UpdateOperationInfo(id,type,intro);
        }

        public static int DeleteOperationInfoById(int id)
        {
            return operationInfoService.DeleteOperationInfoById(id);
        }

        public static OperationInfo GetOperationInfoById(int id)
        {
            return operationInfoService.GetOperationInfoById(id);
        }

        public static IList<OperationInfo> GetOperationInfos()
        {
            return operationInfoService.GetOperationInfos();
        }

        public static IList<OperationInfo> GetOperationInfoByPages(int pageIndex, int pageSize,out int count)
        {
            // count is an out parameter assigned only by the service. Paging values pass through
            // without range checks.
            return operationInfoService.GetOperationInfoByPages(pageIndex, pageSize,out count);
        }

        public static IList<OperationInfo> GetOperationInfoBySorted(Model.OperationInfoFields operationInfoFields)
        {
            return operationInfoService.GetOperationInfoBySorted(operationInfoFields);
        }
        
        public static IList<OperationInfo> GetOperationInfoBySortedAndOrder(Model.OperationInfoFields operationInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
            return operationInfoService.GetOperationInfoBySortedAndOrder(operationInfoFields, sortOrderEnum);
        }
    }
}

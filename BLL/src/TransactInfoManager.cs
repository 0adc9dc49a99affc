/*
 * Provides static create, update, delete and read operations for TransactInfo records. Every call
 * is relayed to a single service instance that the factory layer builds once at type
 * initialization. Results, including affected-row counts and the out total from paging, come back
 * untouched. The two static fields are the only shared state, and they must be set up factory
 * first, then service.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// TransactInfo管理类
    /// </summary>
    public class TransactInfoManager
    {
        /// <summary>
        /// The service field below depends on this value, and static initializers run in
        /// declaration order, so the two lines cannot be swapped.
        /// </summary>
        static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// If the factory fails here, type initialization fails, and every member of this class
        /// becomes unusable with a TypeInitializationException.
        /// </summary>
        static ITransactInfoService transactInfoService = factory.CreateTransactInfoService();

        /// <summary>
        /// 增加实体对象信息
        /// </summary>
        /// <param name="transactInfo">要增加的实体对象</param>
        /// <returns>实体对象</returns>
        public static TransactInfo AddTransactInfo(TransactInfo transactInfo)
        {
            return transactInfoService.AddTransactInfo(transactInfo);
        }

        /// <summary>
        /// 重载增加实体对象
        /// </summary>
        /// <param name="transactName">交易状态名称</param>
        /// <returns>实体对象</returns>
        public static TransactInfo AddTransactInfo(string transactName)
        {
            // Only transactName is given; the service decides everything else about the created
            // record.
            return transactInfoService.AddTransactInfo(transactName);
        }

        /// <summary>
        /// 更新实体对象信息
        /// </summary>
        /// <param name="transactInfo">要更新的实体对象</param>
        /// <returns>受影响行数</returns>
        public static int UpdateTransactInfo(TransactInfo transactInfo)
        {
            return transactInfoService.UpdateTransactInfo(transactInfo);
        }

        /// <summary>
        /// 带参数值的重载更新实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <param name="transactName">交易状态名称</param>
        /// <returns>受影响行数</returns>
        public static int UpdateTransactInfo( int id,string transactName )
        {
            // id picks the record, and transactName is the single value changed through this
            // overload.
            return transactInfoService.UpdateTransactInfo( id,transactName );
        }

        /// <summary>
        /// 通过唯一键删除实体对象(物理删除)
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteTransactInfoById(int id)
        {
            return transactInfoService.DeleteTransactInfoById(id);
        }



        /// <summary>
        /// 通过唯一键获得实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>实体对象</returns>
        public static TransactInfo GetTransactInfoById(int id)
        {
            return transactInfoService.GetTransactInfoById(id);
        }



        /// <summary>
        /// 获取实体对象列表集合
        /// </summary>
        /// <returns>实体对象列表集合</returns>
        public static IList<TransactInfo> GetTransactInfos()
        {
            return transactInfoService.GetTransactInfos();
        }

		/// <summary>
        /// 分页获取实体对象列表集合
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="count">返回总记录数</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<TransactInfo> GetTransactInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The service writes count, and this method returns it as the caller's out value. No
            // checks on pageIndex or pageSize happen here.
            return transactInfoService.GetTransactInfoByPages(pageIndex, pageSize, out count);
        }
		/// <summary>
        /// 根据某字段排序获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<TransactInfo> GetTransactInfoBySorted(TransactInfoFields transactInfoFields)
        {
            // Leaves the sort direction to the service; use the overload below to set it.
            return transactInfoService.GetTransactInfoBySorted(transactInfoFields);
        }
        /// <summary>
        /// 根据某字段及排序方式获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
		/// <param name="sortOrderEnum">SortOrderEnum枚举</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<TransactInfo> GetTransactInfoBySortedAndOrder(TransactInfoFields transactInfoFields,SortOrderEnum sortOrderEnum)
        {
            return transactInfoService.GetTransactInfoBySortedAndOrder(transactInfoFields,sortOrderEnum);
        }

    }
}

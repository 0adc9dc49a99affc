/*
 * Gives the rest of the program static add, update, delete and read operations for BankInfo
 * records. Each method hands its arguments, unchanged, to one IBankInfoService that the factory
 * layer creates. The class keeps no state apart from that shared service, so every caller in the
 * process uses the same instance. Nothing here validates input. Results, nulls and exceptions come
 * straight from the service. No setup call is needed, because the first use of any member runs the
 * static initializers below.
 */
using System.Collections.Generic;

using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// 数据访问管理类
    /// </summary>
    public class BankInfoManager
    {
        /// <summary>
        /// Static field initializers run in textual order, so this factory exists before the next
        /// line asks it for a service. If creating it throws, every later use of the class fails
        /// with a TypeInitializationException.
        /// </summary>
        static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// This is the one service instance that every method below delegates to. If the two fields
        /// were swapped, this initializer would run while factory is still null.
        /// </summary>
        static IBankInfoService bankInfoService = factory.CreateBankInfoService();

        #region Add Start
        /// <summary>
        /// 插入BankInfo信息
        /// </summary>
        /// <param name="bankInfo">BankInfo实体类</param>
        public static BankInfo AddBankInfo(BankInfo bankInfo)
        {
            // The caller gets back whatever BankInfo the service returns. This layer does not copy
            // or inspect it.
            return bankInfoService.AddBankInfo(bankInfo);

        }
        /// <summary>
        /// 插入BankInfo信息
        /// </summary>
        /// <param name="bankName">银行名称</param>
        public static BankInfo AddBankInfo(string bankName)
        {
            // This overload suits callers that hold only a name. Building the record from it is
            // left entirely to the service.
            return bankInfoService.AddBankInfo(bankName);

        }
        #endregion

        #region Update Start
        /// <summary>
        /// 更新BankInfo信息
        /// </summary>
        /// <param name="bankInfo">BankInfo实体类</param>
        public static int UpdateBankInfo(BankInfo bankInfo)
        {
            return bankInfoService.UpdateBankInfo(bankInfo);

        }
        /// <summary>
        /// 更新BankInfo信息
        /// </summary>
        /// <param name="id">主键id</param>
        /// <param name="bankName">银行名称</param>
        public static int UpdateBankInfo(int id, string bankName)
        {
            // This update goes by key. An id that matches nothing, or a null bankName, is passed
            // on as is, and the int result is returned without interpretation.
            return bankInfoService.UpdateBankInfo(id, bankName);
        }
        #endregion

        #region Delete Start
        /// <summary>
        /// 删除某个BankInfo表的记录
        /// </summary>
        /// <param name="id">主键id</param>
        public static int DeleteBankInfoById(int id)
        {
            return bankInfoService.DeleteBankInfoById(id);
        }
        #endregion

        #region Get Start
        /// <summary>
        /// 获取某个BankInfo记录
        /// </summary>
        /// <param name="id">主键id</param>
        public static BankInfo GetBankInfoById(int id)
        {
            return bankInfoService.GetBankInfoById(id);
        }
        /// <summary>
        /// 获取BankInfo集合
        /// </summary>
        public static IList<BankInfo> GetBankInfos()
        {
            return bankInfoService.GetBankInfos();
        }
        /// <summary>
        /// 获取BankInfo集合
        /// </summary>
        /// <param name="pageIndex">当前第几页</param>
        /// <param name="pageSize">每页显示的记录数</param>
        /// <param name="count">总记录数</param>
        public static IList<BankInfo> GetBankInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is an out parameter passed straight through, so it ends up holding whatever
            // total the service assigns. pageIndex and pageSize arrive unchecked, so zero or
            // negative values reach the service.
            return bankInfoService.GetBankInfoByPages(pageIndex, pageSize, out count);
        }
        /// <summary>
        /// 获取BankInfo集合
        /// </summary>
        /// <param name="bankInfoFields">按bankInfoFields排序</param>
        public static IList<BankInfo> GetBankInfoBySorted(BankInfoFields bankInfoFields)
        {
            return bankInfoService.GetBankInfoBySorted(bankInfoFields);
        }
        /// <summary>
        /// 获取BankInfo集合
        /// </summary>
        /// <param name="bankInfoFields">按bankInfoFields排序</param>
        /// <param name="sortOrderEnum">升序降序</param>
        public static IList<BankInfo> GetBankInfoBySortedAndOrder(BankInfoFields bankInfoFields, SortOrderEnum sortOrderEnum)
        {
            // This overload adds a direction to the sort by field. The sort-only overload above
            // leaves the direction to the service.
            return bankInfoService.GetBankInfoBySortedAndOrder(bankInfoFields, sortOrderEnum);
        }
        #endregion
    }
}

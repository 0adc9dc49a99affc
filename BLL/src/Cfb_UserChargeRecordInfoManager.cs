/*
 * Gives the rest of the program static add, update, delete and read operations for
 * Cfb_UserChargeRecordInfo records. Each method hands its arguments to one
 * ICfb_UserChargeRecordInfoService that the factory layer creates. No argument is checked,
 * converted or rounded on the way. The only shared state is that service instance, created the
 * first time any member of the class is used. Return values, including nulls and update or delete
 * counts, reach the caller unchanged.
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
    public class Cfb_UserChargeRecordInfoManager
    {
        /// <summary>
        /// Static initializers run in declaration order, so this factory must stay above the
        /// service field. A failure here surfaces as a TypeInitializationException on every later
        /// call into the class.
        /// </summary>
        static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// This single service instance is shared by all callers and all methods of the class.
        /// </summary>
        static ICfb_UserChargeRecordInfoService cfb_UserChargeRecordInfoService = factory.CreateCfb_UserChargeRecordInfoService();

        #region Add Start
        /// <summary>
        /// 插入Cfb_UserChargeRecordInfo信息
        /// </summary>
        /// <param name="cfb_UserChargeRecordInfo">Cfb_UserChargeRecordInfo实体类</param>
        public static Cfb_UserChargeRecordInfo AddCfb_UserChargeRecordInfo(Cfb_UserChargeRecordInfo cfb_UserChargeRecordInfo)
        {
            // The caller receives the service's returned entity, not a copy made here.
            return cfb_UserChargeRecordInfoService.AddCfb_UserChargeRecordInfo(cfb_UserChargeRecordInfo);

        }
        /// <summary>
        /// 插入Cfb_UserChargeRecordInfo信息
        /// </summary>
        /// <param name="v_oid">订单Id</param>
        /// <param name="v_amount">订单金额</param>
        /// <param name="v_user">操作用户</param>
        /// <param name="v_time">交易时间</param>
        /// <param name="v_moneytype">充值类型</param>
        public static Cfb_UserChargeRecordInfo AddCfb_UserChargeRecordInfo(string v_oid, decimal v_amount, string v_user, string v_time, string v_moneytype)
        {
            // v_amount is a decimal and is handed over with no rounding or sign check, so a zero
            // or negative amount reaches the service. v_time is a plain string, so this layer
            // applies no date parsing or format rule. Any such rule belongs to the service or the
            // caller.
            return cfb_UserChargeRecordInfoService.AddCfb_UserChargeRecordInfo(v_oid, v_amount, v_user, v_time, v_moneytype);

        }
        #endregion

        #region Update Start
        /// <summary>
        /// 更新Cfb_UserChargeRecordInfo信息
        /// </summary>
        /// <param name="cfb_UserChargeRecordInfo">Cfb_UserChargeRecordInfo实体类</param>
        public static int UpdateCfb_UserChargeRecordInfo(Cfb_UserChargeRecordInfo cfb_UserChargeRecordInfo)
        {
            // Which row is updated depends on the key carried inside the entity. This method sets
            // nothing itself.
            return cfb_UserChargeRecordInfoService.UpdateCfb_UserChargeRecordInfo(cfb_UserChargeRecordInfo);

        }
        /// <summary>
        /// 更新Cfb_UserChargeRecordInfo信息
        /// </summary>
        /// <param name="id">Id,key</param>
        /// <param name="v_oid">订单Id</param>
        /// <param name="v_amount">订单金额</param>
        /// <param name="v_user">操作用户</param>
        /// <param name="v_time">交易时间</param>
        /// <param name="v_moneytype">充值类型</param>
        public static int UpdateCfb_UserChargeRecordInfo(int id, string v_oid, decimal v_amount, string v_user, string v_time, string v_moneytype)
        {
            // This overload names the row by id explicitly. The five value arguments replace the
            // stored ones exactly as given, so the caller must supply every field, not only the
            // ones that change.
            return cfb_UserChargeRecordInfoService.UpdateCfb_UserChargeRecordInfo(id, v_oid, v_amount, v_user, v_time, v_moneytype);
        }
        #endregion

        #region Delete Start
        /// <summary>
        /// 删除某个Cfb_UserChargeRecordInfo表的记录
        /// </summary>
        /// <param name="id">Id,key</param>
        public static int DeleteCfb_UserChargeRecordInfoById(int id)
        {
            // Deletion is by primary key only. This class offers no way to delete by v_oid or
            // v_user.
            return cfb_UserChargeRecordInfoService.DeleteCfb_UserChargeRecordInfoById(id);
        }
        #endregion

        #region Get Start
        /// <summary>
        /// 获取某个Cfb_UserChargeRecordInfo记录
        /// </summary>
        /// <param name="id">Id,key</param>
        public static Cfb_UserChargeRecordInfo GetCfb_UserChargeRecordInfoById(int id)
        {
            // A missing id produces whatever the service returns for it. This layer adds no null
            // check.
            return cfb_UserChargeRecordInfoService.GetCfb_UserChargeRecordInfoById(id);
        }
        /// <summary>
        /// 获取Cfb_UserChargeRecordInfo集合
        /// </summary>
        public static IList<Cfb_UserChargeRecordInfo> GetCfb_UserChargeRecordInfos()
        {
            return cfb_UserChargeRecordInfoService.GetCfb_UserChargeRecordInfos();
        }
        /// <summary>
        /// 获取Cfb_UserChargeRecordInfo集合
        /// </summary>
        /// <param name="pageIndex">当前第几页</param>
        /// <param name="pageSize">每页显示的记录数</param>
        /// <param name="count">总记录数</param>
        public static IList<Cfb_UserChargeRecordInfo> GetCfb_UserChargeRecordInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is assigned by the service through the forwarded out parameter. Its value is
            // meaningful only after this call returns.
            return cfb_UserChargeRecordInfoService.GetCfb_UserChargeRecordInfoByPages(pageIndex, pageSize, out count);
        }
        /// <summary>
        /// 获取Cfb_UserChargeRecordInfo集合
        /// </summary>
        /// <param name="cfb_UserChargeRecordInfoFields">按cfb_UserChargeRecordInfoFields排序</param>
        public static IList<Cfb_UserChargeRecordInfo> GetCfb_UserChargeRecordInfoBySorted(Cfb_UserChargeRecordInfoFields cfb_UserChargeRecordInfoFields)
        {
            return cfb_UserChargeRecordInfoService.GetCfb_UserChargeRecordInfoBySorted(cfb_UserChargeRecordInfoFields);
        }
        /// <summary>
        /// 获取Cfb_UserChargeRecordInfo集合
        /// </summary>
        /// <param name="cfb_UserChargeRecordInfoFields">按cfb_UserChargeRecordInfoFields排序</param>
        /// <param name="sortOrderEnum">升序降序</param>
        public static IList<Cfb_UserChargeRecordInfo> GetCfb_UserChargeRecordInfoBySortedAndOrder(Cfb_UserChargeRecordInfoFields cfb_UserChargeRecordInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Both the field to sort on and the direction go to the service unchanged.
            return cfb_UserChargeRecordInfoService.GetCfb_UserChargeRecordInfoBySortedAndOrder(cfb_UserChargeRecordInfoFields, sortOrderEnum);
        }
        #endregion
    }
}

/*
 * Handles bidding records (Midalio_BiddingInfo) through static methods that pass straight through
 * to a data-access service. A factory creates that service when the class is first accessed. A
 * record holds a title, content and a replyTime kept as a string, and each overload forwards these
 * values without trimming, parsing or range checks. Return values and exceptions travel back from
 * the service unchanged, and no state other than the two static fields exists.
 */
using System.Collections.Generic;
using IDAL;
using Factory;
using Model;
namespace BLL
{
	public class Midalio_BiddingInfoManager
	{
		/// <summary>
		/// This field must stay above the service field, because that initializer depends on it and
		/// static fields initialize in declaration order.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Every thread and caller uses this one instance. If creating it throws, each later access
		/// raises TypeInitializationException.
		/// </summary>
		private static IMidalio_BiddingInfoService midalio_BiddingInfoService = factory.CreateMidalio_BiddingInfoService();
        /// <summary>
        /// 添加Wydc_BiddingInfo实体对象
        /// </summary>
        /// <param name="midalio_BiddingInfo">Midalio_BiddingInfo实体</param>
        /// <returns>生成的Wydc_BiddingInfo实体</returns>
        public static Midalio_BiddingInfo AddMidalio_BiddingInfo(Midalio_BiddingInfo midalio_BiddingInfo)
		{
			// Forwards the caller's entity and returns whatever entity the service produces.
			return midalio_BiddingInfoService.AddMidalio_BiddingInfo(midalio_BiddingInfo);
		}
		
		#region 添加Wydc_BiddingInfo实体对象
        /// <summary>
        /// 添加Wydc_BiddingInfo实体对象
        /// </summary>
		/// <param name="title">竞价标题</param>
		/// <param name="content">竞价内容</param>
		/// <param name="replyTime">竞价回复时间</param>
        /// <returns>生成的Wydc_BiddingInfo实体</returns>
        public static Midalio_BiddingInfo AddMidalio_BiddingInfo(string title, string content, string replyTime)
		{
			// replyTime is a string here, so a malformed or empty time is not rejected at this
			// layer.
			return midalio_BiddingInfoService.AddMidalio_BiddingInfo(title, content, replyTime);
		}
		#endregion

        /// <summary>
        /// 更新Wydc_BiddingInfo实体对象
        /// </summary>
        /// <param name="midalio_BiddingInfo">Midalio_BiddingInfo实体</param>
        /// <returns>影响的行数</returns>
        public static int UpdateMidalio_BiddingInfo(Midalio_BiddingInfo midalio_BiddingInfo)
		{
			return midalio_BiddingInfoService.UpdateMidalio_BiddingInfo(midalio_BiddingInfo);
		}
		
		#region 更新Wydc_BiddingInfo实体对象
        /// <summary>
        /// 更新Wydc_BiddingInfo实体对象
        /// </summary>
		/// <param name="id">物运：竞价管理</param>
		/// <param name="title">竞价标题</param>
		/// <param name="content">竞价内容</param>
		/// <param name="replyTime">竞价回复时间</param>
        /// <returns>影响的行数</returns>
        public static int UpdateMidalio_BiddingInfo(int id, string title, string content, string replyTime)
		{
			// The caller supplies id, title, content and replyTime, which the service writes. The
			// returned int is its affected-row count.
			return midalio_BiddingInfoService.UpdateMidalio_BiddingInfo(id, title, content, replyTime);
		}
		#endregion

		#region 删除Wydc_BiddingInfo
        /// <summary>
        /// 删除Wydc_BiddingInfo表符合条件的行
        /// </summary>
		/// <param name="id">物运：竞价管理</param>
        /// <returns>影响的行数</returns>
        public static int DeleteMidalio_BiddingInfoById(int id)
		{
			// Deletes by primary key. The count is returned without checking whether anything was
			// removed.
			return midalio_BiddingInfoService.DeleteMidalio_BiddingInfoById(id);
		}

		#endregion
		
		#region 查询Wydc_BiddingInfo实体对象
        /// <summary>
        /// 根据主键返回Wydc_BiddingInfo实体
        /// </summary>
		/// <param name="id">物运：竞价管理</param>
        /// <returns>生成的Wydc_BiddingInfo实体</returns>
        public static Midalio_BiddingInfo GetMidalio_BiddingInfoById(int id)
		{
			// Returns the service's result for this id unchanged, even if it is null.
			return midalio_BiddingInfoService.GetMidalio_BiddingInfoById(id);
		}
		#endregion

		#region 获取所有的Wydc_BiddingInfo实体对象
        /// <summary>
        /// 获取所有的Wydc_BiddingInfo实体对象
        /// </summary>
        /// <returns>Midalio_BiddingInfo实体集合</returns>
        public static IList<Midalio_BiddingInfo> GetMidalio_BiddingInfos()
		{
			return midalio_BiddingInfoService.GetMidalio_BiddingInfos();
		}
		#endregion

		#region 从Wydc_BiddingInfo表中分页读取数据
        /// <summary>
        /// 从Wydc_BiddingInfo表中分页读取数据
        /// </summary>
        /// <param name="pageSize">每页最大记录数</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="count">总记录数</param>
        /// <returns>Midalio_BiddingInfo实体集合</returns>
        public static IList<Midalio_BiddingInfo> GetMidalio_BiddingInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// The service must assign count through the out parameter. The arguments keep the
			// order pageIndex, pageSize.
			return midalio_BiddingInfoService.GetMidalio_BiddingInfoByPages(pageIndex, pageSize, out count);
		}
		#endregion

		#region 按“排序字段”取得Wydc_BiddingInfo
        /// <summary>
        /// 按“排序字段”取得Wydc_BiddingInfo表里所有的数据
        /// </summary>
		/// <param name="midalio_BiddingInfoFields">排序字段</param>
        /// <returns>Midalio_BiddingInfo实体集合</returns>
		public static IList<Midalio_BiddingInfo> GetMidalio_BiddingInfoBySorted(Midalio_BiddingInfoFields midalio_BiddingInfoFields)
		{
			// Only the sort field is chosen here. The direction is left to the service's own
			// choice.
			return midalio_BiddingInfoService.GetMidalio_BiddingInfoBySorted(midalio_BiddingInfoFields);
		}

		#endregion

		#region  按“排序方式”取得Wydc_BiddingInfo表里所有的数据
        /// <summary>
        /// 按“排序方式”取得Wydc_BiddingInfo表里所有的数据
        /// </summary>
		/// <param name="midalio_BiddingInfoFields">排序字段</param>
		/// <param name="sortOrderEnum">排序方式</param>
        /// <returns>Midalio_BiddingInfo实体集合</returns>
        public static IList<Midalio_BiddingInfo> GetMidalio_BiddingInfoBySortedAndOrder(Midalio_BiddingInfoFields midalio_BiddingInfoFields, SortOrderEnum sortOrderEnum)
		{
			// Adds an explicit SortOrderEnum to the field sort. Both values go through unchanged.
			return midalio_BiddingInfoService.GetMidalio_BiddingInfoBySortedAndOrder(midalio_BiddingInfoFields, sortOrderEnum);
		}
		#endregion
	}
}

using System;
using System.Collections.Generic;

using Factory;
using Model;
namespace BLL
{
	/// <summary>
	/// “信息发布”数据层服务接口
	/// </summary>
	public class Fs_SalesPromotionInfoManager
	{
		/// <summary>
		/// “信息发布”数据实体服务工厂
		/// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();

		/// <summary>
		/// 数据实体服务
		/// </summary>
        private static IDAL.IFs_SalesPromotionInfoService fs_SalesPromotionInfoService = factory.CreateFs_SalesPromotionInfoService();
		
		#region Fs_SalesPromotionInfo 持久化方法实现

		/// <summary>
		/// 添加一条新的“信息发布”数据记录。
		/// </summary>
		/// <param name="fs_SalesPromotionInfo">"信息发布"实体对象</param>
        /// <returns>返回添加成功的"信息发布"数据实体对象.</returns>
		public static Fs_SalesPromotionInfo AddFs_SalesPromotionInfo(Fs_SalesPromotionInfo fs_SalesPromotionInfo)
		{
            // The entity is forwarded without validation. The service's return value is handed
            // back unchanged.
            return fs_SalesPromotionInfoService.AddFs_SalesPromotionInfo(fs_SalesPromotionInfo);
		}

		/// <summary>
		/// 添加一条新的“信息发布”数据记录。
		/// </summary>
		/// <param name="title">“信息标题”</param>
		/// <param name="content">““信息内容”</param>
		/// <param name="registTime">“发布时间”</param>
		/// <param name="fs">“发布方”</param>
		/// <returns>返回新添加的"信息发布"数据实体对象.</returns>
		public static Fs_SalesPromotionInfo AddFs_SalesPromotionInfo(System.String title,System.String content,System.DateTime registTime,int fs)
		{
            // registTime is a DateTime supplied by the caller. This layer does not replace it with
            // the current time.
            return fs_SalesPromotionInfoService.AddFs_SalesPromotionInfo(title,content,registTime,fs);
		}
		/// <summary>
		/// 更新指定编号的“信息发布”数据记录。
		/// </summary>
		/// <param name="fs_SalesPromotionInfo">"信息发布"实体对象。</param>
		/// <returns>返回成功修改后的影响行数。</returns>
		public static int UpdateFs_SalesPromotionInfo(Fs_SalesPromotionInfo fs_SalesPromotionInfo)
		{
            // The affected-row count is passed back as is, and zero is not turned into an error
            // here.
            return fs_SalesPromotionInfoService.UpdateFs_SalesPromotionInfo(fs_SalesPromotionInfo);
		}

		/// <summary>
		/// 更新指定编号的“信息发布”数据记录。
		/// </summary>
		/// <param name="id">要修改的"信息发布"编号。</param>
		/// <param name="title">“信息标题”</param>
		/// <param name="content">““信息内容”</param>
		/// <param name="registTime">“发布时间”</param>
		/// <param name="fs">“发布方”</param>
		/// <returns>返回成功修改后的影响行数。</returns>
		public static int UpdateFs_SalesPromotionInfo(System.Int32 id,System.String title,System.String content,System.DateTime registTime,int fs)
		{
            // Every field is overwritten with the supplied values. Pass the existing values for
            // any field that should stay the same.
            return fs_SalesPromotionInfoService.UpdateFs_SalesPromotionInfo(id,title,content,registTime,fs);
		}

		/// <summary>
		/// 删除指定编号的“信息发布”数据记录。
		/// </summary>
		/// <param name="id">要删除的"信息发布"编号。</param>
		/// <returns>返回成功删除后的影响行数。</returns>
		public static int DeleteFs_SalesPromotionInfoById(int id)
		{
            // This deletes a single record by id. Use the fs-based method to remove all records
            // for one publisher.
            return fs_SalesPromotionInfoService.DeleteFs_SalesPromotionInfoById(id);
		}

		/// <summary>
		/// 按外键删除指定“汽服上传”绑定的“信息发布”数据记录。
		/// </summary>
		/// <param name="fs">“汽服上传”编号。</param>
		/// <returns>返回成功删除后的影响行数.</returns>
		public static int DeleteFs_SalesPromotionInfoByFsUserInfo(int fs)
		{
            // This removes every record whose fs matches, in one call. It returns the row count
            // the service reports.
            return fs_SalesPromotionInfoService.DeleteFs_SalesPromotionInfoByFsUserInfo(fs);
		}
        /// <summary>
		/// 按编号获取指定的“信息发布”数据实体对象。
		/// </summary>
		/// <param name="id">要获取的"信息发布"编号。</param>
		/// <returns>指定的"信息发布"数据实体对象。</returns>
		public static Fs_SalesPromotionInfo GetFs_SalesPromotionInfoById(int id)
		{
            return fs_SalesPromotionInfoService.GetFs_SalesPromotionInfoById(id);
		}

		/// <summary>
		/// 获取指定“汽服上传”绑定的“信息发布”数据集合。
		/// </summary>
		/// <param name="fs">“汽服上传”编号</param>
		/// <returns>获取指定的"信息发布"数据实体对象数据集合。</returns>
		public static IList<Fs_SalesPromotionInfo> GetFs_SalesPromotionInfoByFsUserInfo(int fs)
		{
            // fs is forwarded unchecked, so an unknown fs yields whatever the service returns for
            // no match.
            return fs_SalesPromotionInfoService.GetFs_SalesPromotionInfoByFsUserInfo(fs);
		}

		/// <summary>
		/// 获取“信息发布”数据集合。
		/// </summary>
		/// <returns>"信息发布"数据实体对象数据集合。</returns>
		public static IList<Fs_SalesPromotionInfo> GetFs_SalesPromotionInfos()
		{
            return fs_SalesPromotionInfoService.GetFs_SalesPromotionInfos();
		}

		/// <summary>
		/// 获取指定页码的“信息发布”数据集合。
		/// </summary>
		/// <param name="pageIndex">要获取的缓存页面的页码</param>
		/// <param name="pageSize">每页包含的记录个数</param>
		/// <param name="count">"信息发布"总记录个数</param>
		/// <returns>指定页码的"信息发布"数据集合。</returns>
		public static IList<Fs_SalesPromotionInfo> GetFs_SalesPromotionInfoByPages(int pageIndex, int pageSize, out int count)
		{
            // count is set only by the service. The paging arguments are not range-checked here.
            return fs_SalesPromotionInfoService.GetFs_SalesPromotionInfoByPages(pageIndex, pageSize, out count);
		}

		/// <summary>
		/// 按排序字段来获取“信息发布”数据集合。
		/// </summary>
		/// <param name="fs_SalesPromotionInfoFields">"信息发布"数据实体排序字段</param>
		/// <returns>根据排序字段排序后的"信息发布"数据实体集.</returns>
		public static IList<Fs_SalesPromotionInfo> GetFs_SalesPromotionInfoBySorted(Fs_SalesPromotionInfoFields fs_SalesPromotionInfoFields)
		{
            return fs_SalesPromotionInfoService.GetFs_SalesPromotionInfoBySorted(fs_SalesPromotionInfoFields);
		}

		/// <summary>
		/// 按排序字段和排序方式来获取“信息发布”数据集合。
		/// </summary>
		/// <param name="fs_SalesPromotionInfoFields">"信息发布"数据实体排序字段</param>
		/// <param name="sortOrderEnum">"信息发布"数据实体排序方式[升序/降序]</param>
		/// <returns>根据排序字段和排序方式来排序后的"信息发布"数据实体集.</returns>
		public static IList<Fs_SalesPromotionInfo> GetFs_SalesPromotionInfoBySortedAndOrder(Fs_SalesPromotionInfoFields fs_SalesPromotionInfoFields, SortOrderEnum sortOrderEnum)
		{
            // The sort field and the direction are forwarded unchanged.
            return fs_SalesPromotionInfoService.GetFs_SalesPromotionInfoBySortedAndOrder(fs_SalesPromotionInfoFields, sortOrderEnum);
		}
		#endregion
	}
}

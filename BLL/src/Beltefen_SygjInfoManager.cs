using System;
using System.Collections.Generic;

using Factory;
using Model;
namespace BLL
{
	/// <summary>
	/// “外部链接”数据层服务接口
	/// </summary>
	public class Beltefen_SygjInfoManager
	{
		/// <summary>
		/// “外部链接”数据实体服务工厂
		/// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();

		/// <summary>
		/// 数据实体服务
		/// </summary>
        private static IDAL.IBeltefen_SygjInfoService beltefen_SygjInfoService = factory.CreateBeltefen_SygjInfoService();
		
		#region Beltefen_SygjInfo 持久化方法实现

		/// <summary>
		/// 添加一条新的“外部链接”数据记录。
		/// </summary>
		/// <param name="beltefen_SygjInfo">"外部链接"实体对象</param>
        /// <returns>返回添加成功的"外部链接"数据实体对象.</returns>
		public static Beltefen_SygjInfo AddBeltefen_SygjInfo(Beltefen_SygjInfo beltefen_SygjInfo)
		{
            // Nothing is checked here; the entity goes straight to the data service and its result
            // comes back unchanged. This holds for every method in this class.
            return beltefen_SygjInfoService.AddBeltefen_SygjInfo(beltefen_SygjInfo);
		}

		/// <summary>
		/// 添加一条新的“外部链接”数据记录。
		/// </summary>
		/// <param name="name">“名称”玩家公告</param>
		/// <param name="url">“地址”玩家公告</param>
		/// <returns>返回新添加的"外部链接"数据实体对象.</returns>
		public static Beltefen_SygjInfo AddBeltefen_SygjInfo(System.String name,System.String url)
		{
            // Both arguments are strings, so swapping name and url still compiles. Keep the order
            // the service expects.
            return beltefen_SygjInfoService.AddBeltefen_SygjInfo(name,url);
		}
		/// <summary>
		/// 更新指定编号的“外部链接”数据记录。
		/// </summary>
		/// <param name="beltefen_SygjInfo">"外部链接"实体对象。</param>
		/// <returns>返回成功修改后的影响行数。</returns>
		public static int UpdateBeltefen_SygjInfo(Beltefen_SygjInfo beltefen_SygjInfo)
		{
            // The affected-row count comes straight from the service. This layer does not treat
            // zero as an error, so callers must check it.
            return beltefen_SygjInfoService.UpdateBeltefen_SygjInfo(beltefen_SygjInfo);
		}

		/// <summary>
		/// 更新指定编号的“外部链接”数据记录。
		/// </summary>
		/// <param name="id">要修改的"外部链接"编号。</param>
		/// <param name="name">“名称”玩家公告</param>
		/// <param name="url">“地址”玩家公告</param>
		/// <returns>返回成功修改后的影响行数。</returns>
		public static int UpdateBeltefen_SygjInfo(System.Int32 id,System.String name,System.String url)
		{
            return beltefen_SygjInfoService.UpdateBeltefen_SygjInfo(id,name,url);
		}

		/// <summary>
		/// 删除指定编号的“外部链接”数据记录。
		/// </summary>
		/// <param name="id">要删除的"外部链接"编号。</param>
		/// <returns>返回成功删除后的影响行数。</returns>
		public static int DeleteBeltefen_SygjInfoById(int id)
		{
            // Any exception the service throws for a missing id reaches the caller unchanged,
            // because nothing here catches it.
            return beltefen_SygjInfoService.DeleteBeltefen_SygjInfoById(id);
		}
        /// <summary>
		/// 按编号获取指定的“外部链接”数据实体对象。
		/// </summary>
		/// <param name="id">要获取的"外部链接"编号。</param>
		/// <returns>指定的"外部链接"数据实体对象。</returns>
		public static Beltefen_SygjInfo GetBeltefen_SygjInfoById(int id)
		{
            return beltefen_SygjInfoService.GetBeltefen_SygjInfoById(id);
		}


		/// <summary>
		/// 获取“外部链接”数据集合。
		/// </summary>
		/// <returns>"外部链接"数据实体对象数据集合。</returns>
		public static IList<Beltefen_SygjInfo> GetBeltefen_SygjInfos()
		{
            return beltefen_SygjInfoService.GetBeltefen_SygjInfos();
		}

		/// <summary>
		/// 获取指定页码的“外部链接”数据集合。
		/// </summary>
		/// <param name="pageIndex">要获取的缓存页面的页码</param>
		/// <param name="pageSize">每页包含的记录个数</param>
		/// <param name="count">"外部链接"总记录个数</param>
		/// <returns>指定页码的"外部链接"数据集合。</returns>
		public static IList<Beltefen_SygjInfo> GetBeltefen_SygjInfoByPages(int pageIndex, int pageSize, out int count)
		{
            // count is an out value assigned only by the service call. pageIndex and pageSize are
            // not range-checked here.
            return beltefen_SygjInfoService.GetBeltefen_SygjInfoByPages(pageIndex, pageSize, out count);
		}

		/// <summary>
		/// 按排序字段来获取“外部链接”数据集合。
		/// </summary>
		/// <param name="beltefen_SygjInfoFields">"外部链接"数据实体排序字段</param>
		/// <returns>根据排序字段排序后的"外部链接"数据实体集.</returns>
		public static IList<Beltefen_SygjInfo> GetBeltefen_SygjInfoBySorted(Beltefen_SygjInfoFields beltefen_SygjInfoFields)
		{
            return beltefen_SygjInfoService.GetBeltefen_SygjInfoBySorted(beltefen_SygjInfoFields);
		}

		/// <summary>
		/// 按排序字段和排序方式来获取“外部链接”数据集合。
		/// </summary>
		/// <param name="beltefen_SygjInfoFields">"外部链接"数据实体排序字段</param>
		/// <param name="sortOrderEnum">"外部链接"数据实体排序方式[升序/降序]</param>
		/// <returns>根据排序字段和排序方式来排序后的"外部链接"数据实体集.</returns>
		public static IList<Beltefen_SygjInfo> GetBeltefen_SygjInfoBySortedAndOrder(Beltefen_SygjInfoFields beltefen_SygjInfoFields, SortOrderEnum sortOrderEnum)
		{
            // The field and the direction are both forwarded as given. Any ordering among equal
            // keys is decided below this layer.
            return beltefen_SygjInfoService.GetBeltefen_SygjInfoBySortedAndOrder(beltefen_SygjInfoFields, sortOrderEnum);
		}
		#endregion
	}
}

using System;
using System.Collections.Generic;

using Factory;
using Model;
namespace BLL
{
	/// <summary>
	/// “客户询价”数据层服务接口
	/// </summary>
	public class Selrolio_NeedProductInfoManager
	{
		/// <summary>
		/// “客户询价”数据实体服务工厂
		/// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();

		/// <summary>
		/// 数据实体服务
		/// </summary>
        private static IDAL.ISelrolio_NeedProductInfoService selrolio_NeedProductInfoService = factory.CreateSelrolio_NeedProductInfoService();
		
		#region Selrolio_NeedProductInfo 持久化方法实现

		/// <summary>
		/// 添加一条新的“客户询价”数据记录。
		/// </summary>
		/// <param name="selrolio_NeedProductInfo">"客户询价"实体对象</param>
        /// <returns>返回添加成功的"客户询价"数据实体对象.</returns>
		public static Selrolio_NeedProductInfo AddSelrolio_NeedProductInfo(Selrolio_NeedProductInfo selrolio_NeedProductInfo)
		{
            // The entity goes straight to the service with no checks. Its result is returned
            // unchanged.
            return selrolio_NeedProductInfoService.AddSelrolio_NeedProductInfo(selrolio_NeedProductInfo);
		}

		/// <summary>
		/// 添加一条新的“客户询价”数据记录。
		/// </summary>
		/// <param name="selrolio">“服务公司”</param>
		/// <param name="needRemark">““需求描述”</param>
		/// <param name="howLong">“多少时间内需要”</param>
		/// <param name="transact">“客户”</param>
		/// <returns>返回新添加的"客户询价"数据实体对象.</returns>
		public static Selrolio_NeedProductInfo AddSelrolio_NeedProductInfo(int selrolio,System.String needRemark,System.String howLong,int transact)
		{
            // selrolio and transact are both ints, and needRemark and howLong are both strings.
            // Swapping either pair compiles silently, so keep the service's order.
            return selrolio_NeedProductInfoService.AddSelrolio_NeedProductInfo(selrolio,needRemark,howLong,transact);
		}
		/// <summary>
		/// 更新指定编号的“客户询价”数据记录。
		/// </summary>
		/// <param name="selrolio_NeedProductInfo">"客户询价"实体对象。</param>
		/// <returns>返回成功修改后的影响行数。</returns>
		public static int UpdateSelrolio_NeedProductInfo(Selrolio_NeedProductInfo selrolio_NeedProductInfo)
		{
            // The row count is returned untouched, and zero is not reported as an error here.
            return selrolio_NeedProductInfoService.UpdateSelrolio_NeedProductInfo(selrolio_NeedProductInfo);
		}

		/// <summary>
		/// 更新指定编号的“客户询价”数据记录。
		/// </summary>
		/// <param name="id">要修改的"客户询价"编号。</param>
		/// <param name="selrolio">“服务公司”</param>
		/// <param name="needRemark">““需求描述”</param>
		/// <param name="howLong">“多少时间内需要”</param>
		/// <param name="transact">“客户”</param>
		/// <returns>返回成功修改后的影响行数。</returns>
		public static int UpdateSelrolio_NeedProductInfo(System.Int32 id,int selrolio,System.String needRemark,System.String howLong,int transact)
		{
            // Every field is overwritten. The same int and string ordering hazards apply as in the
            // add method.
            return selrolio_NeedProductInfoService.UpdateSelrolio_NeedProductInfo(id,selrolio,needRemark,howLong,transact);
		}

		/// <summary>
		/// 删除指定编号的“客户询价”数据记录。
		/// </summary>
		/// <param name="id">要删除的"客户询价"编号。</param>
		/// <returns>返回成功删除后的影响行数。</returns>
		public static int DeleteSelrolio_NeedProductInfoById(int id)
		{
            // This deletes only the record with this id.
            return selrolio_NeedProductInfoService.DeleteSelrolio_NeedProductInfoById(id);
		}

		/// <summary>
		/// 按外键删除指定“汽服服务”绑定的“客户询价”数据记录。
		/// </summary>
		/// <param name="selrolio">“汽服服务”编号。</param>
		/// <returns>返回成功删除后的影响行数.</returns>
		public static int DeleteSelrolio_NeedProductInfoBySelrolioUserInfo(int selrolio)
		{
            // This removes every inquiry bound to this selrolio value. Records bound by transact are
            // unaffected unless they also match.
            return selrolio_NeedProductInfoService.DeleteSelrolio_NeedProductInfoBySelrolioUserInfo(selrolio);
		}

		/// <summary>
		/// 按外键删除指定“汽服客户”绑定的“客户询价”数据记录。
		/// </summary>
		/// <param name="transact">“汽服客户”编号。</param>
		/// <returns>返回成功删除后的影响行数.</returns>
		public static int DeleteSelrolio_NeedProductInfoByTransactInfo(int transact)
		{
            // This removes every inquiry bound to this transact value, independently of selrolio.
            return selrolio_NeedProductInfoService.DeleteSelrolio_NeedProductInfoByTransactInfo(transact);
		}
        /// <summary>
		/// 按编号获取指定的“客户询价”数据实体对象。
		/// </summary>
		/// <param name="id">要获取的"客户询价"编号。</param>
		/// <returns>指定的"客户询价"数据实体对象。</returns>
		public static Selrolio_NeedProductInfo GetSelrolio_NeedProductInfoById(int id)
		{
            return selrolio_NeedProductInfoService.GetSelrolio_NeedProductInfoById(id);
		}

		/// <summary>
		/// 获取指定“汽服服务”绑定的“客户询价”数据集合。
		/// </summary>
		/// <param name="selrolio">“汽服服务”编号</param>
		/// <returns>获取指定的"客户询价"数据实体对象数据集合。</returns>
		public static IList<Selrolio_NeedProductInfo> GetSelrolio_NeedProductInfoBySelrolioUserInfo(int selrolio)
		{
            // This filters by selrolio only. Use the transact-based lookup to filter by the other key.
            return selrolio_NeedProductInfoService.GetSelrolio_NeedProductInfoBySelrolioUserInfo(selrolio);
		}

		/// <summary>
		/// 获取指定“汽服客户”绑定的“客户询价”数据集合。
		/// </summary>
		/// <param name="transact">“汽服客户”编号</param>
		/// <returns>获取指定的"客户询价"数据实体对象数据集合。</returns>
		public static IList<Selrolio_NeedProductInfo> GetSelrolio_NeedProductInfoByTransactInfo(int transact)
		{
            // This filters by transact only.
            return selrolio_NeedProductInfoService.GetSelrolio_NeedProductInfoByTransactInfo(transact);
		}

		/// <summary>
		/// 获取“客户询价”数据集合。
		/// </summary>
		/// <returns>"客户询价"数据实体对象数据集合。</returns>
		public static IList<Selrolio_NeedProductInfo> GetSelrolio_NeedProductInfos()
		{
            return selrolio_NeedProductInfoService.GetSelrolio_NeedProductInfos();
		}

		/// <summary>
		/// 获取指定页码的“客户询价”数据集合。
		/// </summary>
		/// <param name="pageIndex">要获取的缓存页面的页码</param>
		/// <param name="pageSize">每页包含的记录个数</param>
		/// <param name="count">"客户询价"总记录个数</param>
		/// <returns>指定页码的"客户询价"数据集合。</returns>
		public static IList<Selrolio_NeedProductInfo> GetSelrolio_NeedProductInfoByPages(int pageIndex, int pageSize, out int count)
		{
            // count is assigned by the service. pageIndex and pageSize are passed through
            // unchecked.
            return selrolio_NeedProductInfoService.GetSelrolio_NeedProductInfoByPages(pageIndex, pageSize, out count);
		}

		/// <summary>
		/// 按排序字段来获取“客户询价”数据集合。
		/// </summary>
		/// <param name="selrolio_NeedProductInfoFields">"客户询价"数据实体排序字段</param>
		/// <returns>根据排序字段排序后的"客户询价"数据实体集.</returns>
		public static IList<Selrolio_NeedProductInfo> GetSelrolio_NeedProductInfoBySorted(Selrolio_NeedProductInfoFields selrolio_NeedProductInfoFields)
		{
            return selrolio_NeedProductInfoService.GetSelrolio_NeedProductInfoBySorted(selrolio_NeedProductInfoFields);
		}

		/// <summary>
		/// 按排序字段和排序方式来获取“客户询价”数据集合。
		/// </summary>
		/// <param name="selrolio_NeedProductInfoFields">"客户询价"数据实体排序字段</param>
		/// <param name="sortOrderEnum">"客户询价"数据实体排序方式[升序/降序]</param>
		/// <returns>根据排序字段和排序方式来排序后的"客户询价"数据实体集.</returns>
		public static IList<Selrolio_NeedProductInfo> GetSelrolio_NeedProductInfoBySortedAndOrder(Selrolio_NeedProductInfoFields selrolio_NeedProductInfoFields, SortOrderEnum sortOrderEnum)
		{
            // The sort field and the direction are forwarded as given.
            return selrolio_NeedProductInfoService.GetSelrolio_NeedProductInfoBySortedAndOrder(selrolio_NeedProductInfoFields, sortOrderEnum);
		}
		#endregion
	}
}

using System;
using System.Collections.Generic;

using Factory;
using Model;
namespace BLL
{
	/// <summary>
	/// “我的评价”数据层服务接口
	/// </summary>
	public class Selrolio_AssessInfoManager
	{
		/// <summary>
		/// “我的评价”数据实体服务工厂
		/// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();

		/// <summary>
		/// 数据实体服务
		/// </summary>
        private static IDAL.ISelrolio_AssessInfoService selrolio_AssessInfoService = factory.CreateSelrolio_AssessInfoService();
		
		#region Selrolio_AssessInfo 持久化方法实现

		/// <summary>
		/// 添加一条新的“我的评价”数据记录。
		/// </summary>
		/// <param name="selrolio_AssessInfo">"我的评价"实体对象</param>
        /// <returns>返回添加成功的"我的评价"数据实体对象.</returns>
		public static Selrolio_AssessInfo AddSelrolio_AssessInfo(Selrolio_AssessInfo selrolio_AssessInfo)
		{
            // The entity goes straight to the service with no validation.
            return selrolio_AssessInfoService.AddSelrolio_AssessInfo(selrolio_AssessInfo);
		}

		/// <summary>
		/// 添加一条新的“我的评价”数据记录。
		/// </summary>
		/// <param name="estimateContent">““评价内容”</param>
		/// <param name="replyTime">“回复时间”</param>
		/// <param name="selrolio">“汽服服务”</param>
		/// <returns>返回新添加的"我的评价"数据实体对象.</returns>
		public static Selrolio_AssessInfo AddSelrolio_AssessInfo(System.String estimateContent,System.DateTime replyTime,int selrolio)
		{
            // replyTime is a DateTime supplied by the caller and is stored as given. It is not
            // stamped with the current time here.
            return selrolio_AssessInfoService.AddSelrolio_AssessInfo(estimateContent,replyTime,selrolio);
		}
		/// <summary>
		/// 更新指定编号的“我的评价”数据记录。
		/// </summary>
		/// <param name="selrolio_AssessInfo">"我的评价"实体对象。</param>
		/// <returns>返回成功修改后的影响行数。</returns>
		public static int UpdateSelrolio_AssessInfo(Selrolio_AssessInfo selrolio_AssessInfo)
		{
            // The row count is returned as is, and zero is not turned into an error.
            return selrolio_AssessInfoService.UpdateSelrolio_AssessInfo(selrolio_AssessInfo);
		}

		/// <summary>
		/// 更新指定编号的“我的评价”数据记录。
		/// </summary>
		/// <param name="id">要修改的"我的评价"编号。</param>
		/// <param name="estimateContent">““评价内容”</param>
		/// <param name="replyTime">“回复时间”</param>
		/// <param name="selrolio">“汽服服务”</param>
		/// <returns>返回成功修改后的影响行数。</returns>
		public static int UpdateSelrolio_AssessInfo(System.Int32 id,System.String estimateContent,System.DateTime replyTime,int selrolio)
		{
            // All fields are overwritten, including selrolio, so passing a different value moves the
            // record to another owner.
            return selrolio_AssessInfoService.UpdateSelrolio_AssessInfo(id,estimateContent,replyTime,selrolio);
		}

		/// <summary>
		/// 删除指定编号的“我的评价”数据记录。
		/// </summary>
		/// <param name="id">要删除的"我的评价"编号。</param>
		/// <returns>返回成功删除后的影响行数。</returns>
		public static int DeleteSelrolio_AssessInfoById(int id)
		{
            // This deletes a single record by id.
            return selrolio_AssessInfoService.DeleteSelrolio_AssessInfoById(id);
		}

		/// <summary>
		/// 按外键删除指定“汽服服务”绑定的“我的评价”数据记录。
		/// </summary>
		/// <param name="selrolio">“汽服服务”编号。</param>
		/// <returns>返回成功删除后的影响行数.</returns>
		public static int DeleteSelrolio_AssessInfoBySelrolioUserInfo(int selrolio)
		{
            // This removes every review bound to this selrolio value in one call.
            return selrolio_AssessInfoService.DeleteSelrolio_AssessInfoBySelrolioUserInfo(selrolio);
		}
        /// <summary>
		/// 按编号获取指定的“我的评价”数据实体对象。
		/// </summary>
		/// <param name="id">要获取的"我的评价"编号。</param>
		/// <returns>指定的"我的评价"数据实体对象。</returns>
		public static Selrolio_AssessInfo GetSelrolio_AssessInfoById(int id)
		{
            return selrolio_AssessInfoService.GetSelrolio_AssessInfoById(id);
		}

		/// <summary>
		/// 获取指定“汽服服务”绑定的“我的评价”数据集合。
		/// </summary>
		/// <param name="selrolio">“汽服服务”编号</param>
		/// <returns>获取指定的"我的评价"数据实体对象数据集合。</returns>
		public static IList<Selrolio_AssessInfo> GetSelrolio_AssessInfoBySelrolioUserInfo(int selrolio)
		{
            // This filters by selrolio. An unmatched value gives whatever the service returns for no
            // rows.
            return selrolio_AssessInfoService.GetSelrolio_AssessInfoBySelrolioUserInfo(selrolio);
		}

		/// <summary>
		/// 获取“我的评价”数据集合。
		/// </summary>
		/// <returns>"我的评价"数据实体对象数据集合。</returns>
		public static IList<Selrolio_AssessInfo> GetSelrolio_AssessInfos()
		{
            return selrolio_AssessInfoService.GetSelrolio_AssessInfos();
		}

		/// <summary>
		/// 获取指定页码的“我的评价”数据集合。
		/// </summary>
		/// <param name="pageIndex">要获取的缓存页面的页码</param>
		/// <param name="pageSize">每页包含的记录个数</param>
		/// <param name="count">"我的评价"总记录个数</param>
		/// <returns>指定页码的"我的评价"数据集合。</returns>
		public static IList<Selrolio_AssessInfo> GetSelrolio_AssessInfoByPages(int pageIndex, int pageSize, out int count)
		{
            // count comes from the service. Nothing here checks the page arguments.
            return selrolio_AssessInfoService.GetSelrolio_AssessInfoByPages(pageIndex, pageSize, out count);
		}

		/// <summary>
		/// 按排序字段来获取“我的评价”数据集合。
		/// </summary>
		/// <param name="selrolio_AssessInfoFields">"我的评价"数据实体排序字段</param>
		/// <returns>根据排序字段排序后的"我的评价"数据实体集.</returns>
		public static IList<Selrolio_AssessInfo> GetSelrolio_AssessInfoBySorted(Selrolio_AssessInfoFields selrolio_AssessInfoFields)
		{
            return selrolio_AssessInfoService.GetSelrolio_AssessInfoBySorted(selrolio_AssessInfoFields);
		}

		/// <summary>
		/// 按排序字段和排序方式来获取“我的评价”数据集合。
		/// </summary>
		/// <param name="selrolio_AssessInfoFields">"我的评价"数据实体排序字段</param>
		/// <param name="sortOrderEnum">"我的评价"数据实体排序方式[升序/降序]</param>
		/// <returns>根据排序字段和排序方式来排序后的"我的评价"数据实体集.</returns>
		public static IList<Selrolio_AssessInfo> GetSelrolio_AssessInfoBySortedAndOrder(Selrolio_AssessInfoFields selrolio_AssessInfoFields, SortOrderEnum sortOrderEnum)
		{
            // The sort field and the direction are forwarded as given.
            return selrolio_AssessInfoService.GetSelrolio_AssessInfoBySortedAndOrder(selrolio_AssessInfoFields, sortOrderEnum);
		}
		#endregion
	}
}

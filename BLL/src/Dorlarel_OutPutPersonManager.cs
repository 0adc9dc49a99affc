/*
 * Serves dispatched-staff records (Dorlarel_OutPutPerson) through static methods. Each method
 * forwards its arguments unchanged to a data-access service that a factory supplies once, when the
 * class is first used. The record's details are two strings, two booleans, a sendTime string and a
 * job string, all handed through with no parsing or checks. Results and exceptions come back from
 * the service untouched, so the class adds no rules of its own.
 */
using System.Collections.Generic;
using IDAL;
using Factory;
using Model;
namespace BLL
{
	public class Dorlarel_OutPutPersonManager
	{
		/// <summary>
		/// This must come before the service field: that initializer reads factory, and static
		/// initializers run top to bottom.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// A single shared service instance handles every call. A failure while creating it makes
		/// the type throw TypeInitializationException from then on.
		/// </summary>
		private static IDorlarel_OutPutPersonService dorlarel_OutPutPersonService = factory.CreateDorlarel_OutPutPersonService();
        /// <summary>
        /// 添加Hyrc_OutPutPerson实体对象
        /// </summary>
        /// <param name="dorlarel_OutPutPerson">Dorlarel_OutPutPerson实体</param>
        /// <returns>生成的Hyrc_OutPutPerson实体</returns>
        public static Dorlarel_OutPutPerson AddDorlarel_OutPutPerson(Dorlarel_OutPutPerson dorlarel_OutPutPerson)
		{
			// Whatever the service returns for the caller's entity is returned unchanged.
			return dorlarel_OutPutPersonService.AddDorlarel_OutPutPerson(dorlarel_OutPutPerson);
		}
		
		#region 添加Hyrc_OutPutPerson实体对象
        /// <summary>
        /// 添加Hyrc_OutPutPerson实体对象
        /// </summary>
		/// <param name="name">操作人</param>
		/// <param name="hasCard1">第三方运输卡片</param>
		/// <param name="hasCard2">长途大客车通行证卡片</param>
		/// <param name="branchName">支队名称</param>
		/// <param name="sendTime">派出时间</param>
		/// <param name="job">工作</param>
        /// <returns>生成的Hyrc_OutPutPerson实体</returns>
        public static Dorlarel_OutPutPerson AddDorlarel_OutPutPerson(string name, bool hasCard1, bool hasCard2, string branchName, string sendTime, string job)
		{
			// sendTime is a string, so no date format is enforced here. hasCard1 and hasCard2 are
			// forwarded as the caller sets them.
			return dorlarel_OutPutPersonService.AddDorlarel_OutPutPerson(name, hasCard1, hasCard2, branchName, sendTime, job);
		}
		#endregion

        /// <summary>
        /// 更新Hyrc_OutPutPerson实体对象
        /// </summary>
        /// <param name="dorlarel_OutPutPerson">Dorlarel_OutPutPerson实体</param>
        /// <returns>影响的行数</returns>
        public static int UpdateDorlarel_OutPutPerson(Dorlarel_OutPutPerson dorlarel_OutPutPerson)
		{
			return dorlarel_OutPutPersonService.UpdateDorlarel_OutPutPerson(dorlarel_OutPutPerson);
		}
		
		#region 更新Hyrc_OutPutPerson实体对象
        /// <summary>
        /// 更新Hyrc_OutPutPerson实体对象
        /// </summary>
		/// <param name="id">物运：物运派出人员对象</param>
		/// <param name="name">操作人</param>
		/// <param name="hasCard1">第三方运输卡片</param>
		/// <param name="hasCard2">长途大客车通行证卡片</param>
		/// <param name="branchName">支队名称</param>
		/// <param name="sendTime">派出时间</param>
		/// <param name="job">工作</param>
        /// <returns>影响的行数</returns>
        public static int UpdateDorlarel_OutPutPerson(int id, string name, bool hasCard1, bool hasCard2, string branchName, string sendTime, string job)
		{
			// All fields, including id, come from the caller. The result is the service's
			// affected-row count, and 0 is not treated as an error.
			return dorlarel_OutPutPersonService.UpdateDorlarel_OutPutPerson(id, name, hasCard1, hasCard2, branchName, sendTime, job);
		}
		#endregion

		#region 删除Hyrc_OutPutPerson
        /// <summary>
        /// 删除Hyrc_OutPutPerson表符合条件的行
        /// </summary>
		/// <param name="id">物运：物运派出人员对象</param>
        /// <returns>影响的行数</returns>
        public static int DeleteDorlarel_OutPutPersonById(int id)
		{
			// Deletes by id alone. This class offers no delete keyed on any other column.
			return dorlarel_OutPutPersonService.DeleteDorlarel_OutPutPersonById(id);
		}

		#endregion
		
		#region 查询Hyrc_OutPutPerson实体对象
        /// <summary>
        /// 根据主键返回Hyrc_OutPutPerson实体
        /// </summary>
		/// <param name="id">物运：物运派出人员对象</param>
        /// <returns>生成的Hyrc_OutPutPerson实体</returns>
        public static Dorlarel_OutPutPerson GetDorlarel_OutPutPersonById(int id)
		{
			// No null check is made on the service's result before it is returned.
			return dorlarel_OutPutPersonService.GetDorlarel_OutPutPersonById(id);
		}
		#endregion

		#region 获取所有的Hyrc_OutPutPerson实体对象
        /// <summary>
        /// 获取所有的Hyrc_OutPutPerson实体对象
        /// </summary>
        /// <returns>Dorlarel_OutPutPerson实体集合</returns>
        public static IList<Dorlarel_OutPutPerson> GetDorlarel_OutPutPersons()
		{
			return dorlarel_OutPutPersonService.GetDorlarel_OutPutPersons();
		}
		#endregion

		#region 从Hyrc_OutPutPerson表中分页读取数据
        /// <summary>
        /// 从Hyrc_OutPutPerson表中分页读取数据
        /// </summary>
        /// <param name="pageSize">每页最大记录数</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="count">总记录数</param>
        /// <returns>Dorlarel_OutPutPerson实体集合</returns>
        public static IList<Dorlarel_OutPutPerson> GetDorlarel_OutPutPersonByPages(int pageIndex, int pageSize, out int count)
		{
			// count is assigned by the service through the out parameter. The argument order is
			// pageIndex, then pageSize.
			return dorlarel_OutPutPersonService.GetDorlarel_OutPutPersonByPages(pageIndex, pageSize, out count);
		}
		#endregion

		#region 按“排序字段”取得Hyrc_OutPutPerson
        /// <summary>
        /// 按“排序字段”取得Hyrc_OutPutPerson表里所有的数据
        /// </summary>
		/// <param name="dorlarel_OutPutPersonFields">排序字段</param>
        /// <returns>Dorlarel_OutPutPerson实体集合</returns>
		public static IList<Dorlarel_OutPutPerson> GetDorlarel_OutPutPersonBySorted(Dorlarel_OutPutPersonFields dorlarel_OutPutPersonFields)
		{
			// The sort column is chosen by the Dorlarel_OutPutPersonFields value and applied by
			// the service.
			return dorlarel_OutPutPersonService.GetDorlarel_OutPutPersonBySorted(dorlarel_OutPutPersonFields);
		}

		#endregion

		#region  按“排序方式”取得Hyrc_OutPutPerson表里所有的数据
        /// <summary>
        /// 按“排序方式”取得Hyrc_OutPutPerson表里所有的数据
        /// </summary>
		/// <param name="dorlarel_OutPutPersonFields">排序字段</param>
		/// <param name="sortOrderEnum">排序方式</param>
        /// <returns>Dorlarel_OutPutPerson实体集合</returns>
        public static IList<Dorlarel_OutPutPerson> GetDorlarel_OutPutPersonBySortedAndOrder(Dorlarel_OutPutPersonFields dorlarel_OutPutPersonFields, SortOrderEnum sortOrderEnum)
		{
			// This adds a SortOrderEnum to the field-only sort above. Both values are relayed as
			// they are.
			return dorlarel_OutPutPersonService.GetDorlarel_OutPutPersonBySortedAndOrder(dorlarel_OutPutPersonFields, sortOrderEnum);
		}
		#endregion
	}
}

using System;
using System.Collections.Generic;

using Factory;
using Model;
namespace BLL
{
	/// <summary>
	/// “行业培训详细”数据层服务接口
	/// </summary>
	public class Dorlarel_TrainInfoManager
	{
		/// <summary>
		/// “行业培训详细”数据实体服务工厂
		/// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();

		/// <summary>
		/// 数据实体服务
		/// </summary>
        private static IDAL.IDorlarel_TrainInfoService dorlarel_TrainInfoService = factory.CreateDorlarel_TrainInfoService();
		
		#region Dorlarel_TrainInfo 持久化方法实现

		/// <summary>
		/// 添加一条新的“行业培训详细”数据记录。
		/// </summary>
		/// <param name="dorlarel_TrainInfo">"行业培训详细"实体对象</param>
        /// <returns>返回添加成功的"行业培训详细"数据实体对象.</returns>
		public static Dorlarel_TrainInfo AddDorlarel_TrainInfo(Dorlarel_TrainInfo dorlarel_TrainInfo)
		{
            // The service field is a static initialised once per class. If the factory fails, the
            // first call to any method here surfaces as a TypeInitializationException.
            return dorlarel_TrainInfoService.AddDorlarel_TrainInfo(dorlarel_TrainInfo);
		}

		/// <summary>
		/// 添加一条新的“行业培训详细”数据记录。
		/// </summary>
		/// <param name="title">““行业培训标题”</param>
		/// <param name="content">““行业培训内容”</param>
		/// <param name="htId">““相关培训分类编号”</param>
		/// <returns>返回新添加的"行业培训详细"数据实体对象.</returns>
		public static Dorlarel_TrainInfo AddDorlarel_TrainInfo(System.String title,System.String content,int htId)
		{
            // title and content are both strings, so swapping them compiles silently. htId is
            // passed as-is and is not checked against existing categories here.
            return dorlarel_TrainInfoService.AddDorlarel_TrainInfo(title,content,htId);
		}
		/// <summary>
		/// 更新指定编号的“行业培训详细”数据记录。
		/// </summary>
		/// <param name="dorlarel_TrainInfo">"行业培训详细"实体对象。</param>
		/// <returns>返回成功修改后的影响行数。</returns>
		public static int UpdateDorlarel_TrainInfo(Dorlarel_TrainInfo dorlarel_TrainInfo)
		{
            // The row count is passed back untouched, so a zero result gets no special handling in
            // this layer.
            return dorlarel_TrainInfoService.UpdateDorlarel_TrainInfo(dorlarel_TrainInfo);
		}

		/// <summary>
		/// 更新指定编号的“行业培训详细”数据记录。
		/// </summary>
		/// <param name="id">要修改的"行业培训详细"编号。</param>
		/// <param name="title">““行业培训标题”</param>
		/// <param name="content">““行业培训内容”</param>
		/// <param name="htId">““相关培训分类编号”</param>
		/// <returns>返回成功修改后的影响行数。</returns>
		public static int UpdateDorlarel_TrainInfo(System.Int32 id,System.String title,System.String content,int htId)
		{
            return dorlarel_TrainInfoService.UpdateDorlarel_TrainInfo(id,title,content,htId);
		}

		/// <summary>
		/// 删除指定编号的“行业培训详细”数据记录。
		/// </summary>
		/// <param name="id">要删除的"行业培训详细"编号。</param>
		/// <returns>返回成功删除后的影响行数。</returns>
		public static int DeleteDorlarel_TrainInfoById(int id)
		{
            // This deletes only the record with this id. Records linked by htId are removed
            // through the method below.
            return dorlarel_TrainInfoService.DeleteDorlarel_TrainInfoById(id);
		}

		/// <summary>
		/// 按外键删除指定“行业培训分类”绑定的“行业培训详细”数据记录。
		/// </summary>
		/// <param name="htId">“行业培训分类”编号。</param>
		/// <returns>返回成功删除后的影响行数.</returns>
		public static int DeleteDorlarel_TrainInfoByDorlarel_TypeInfo(int htId)
		{
            // This removes every record bound to htId in one call. The return value is the number
            // of rows the service reports deleted.
            return dorlarel_TrainInfoService.DeleteDorlarel_TrainInfoByDorlarel_TypeInfo(htId);
		}
        /// <summary>
		/// 按编号获取指定的“行业培训详细”数据实体对象。
		/// </summary>
		/// <param name="id">要获取的"行业培训详细"编号。</param>
		/// <returns>指定的"行业培训详细"数据实体对象。</returns>
		public static Dorlarel_TrainInfo GetDorlarel_TrainInfoById(int id)
		{
            return dorlarel_TrainInfoService.GetDorlarel_TrainInfoById(id);
		}

		/// <summary>
		/// 获取指定“行业培训分类”绑定的“行业培训详细”数据集合。
		/// </summary>
		/// <param name="htId">“行业培训分类”编号</param>
		/// <returns>获取指定的"行业培训详细"数据实体对象数据集合。</returns>
		public static IList<Dorlarel_TrainInfo> GetDorlarel_TrainInfoByDorlarel_TypeInfo(int htId)
		{
            // If no records match htId, what comes back is whatever the service returns for an
            // empty match.
            return dorlarel_TrainInfoService.GetDorlarel_TrainInfoByDorlarel_TypeInfo(htId);
		}

		/// <summary>
		/// 获取“行业培训详细”数据集合。
		/// </summary>
		/// <returns>"行业培训详细"数据实体对象数据集合。</returns>
		public static IList<Dorlarel_TrainInfo> GetDorlarel_TrainInfos()
		{
            return dorlarel_TrainInfoService.GetDorlarel_TrainInfos();
		}

		/// <summary>
		/// 获取指定页码的“行业培训详细”数据集合。
		/// </summary>
		/// <param name="pageIndex">要获取的缓存页面的页码</param>
		/// <param name="pageSize">每页包含的记录个数</param>
		/// <param name="count">"行业培训详细"总记录个数</param>
		/// <returns>指定页码的"行业培训详细"数据集合。</returns>
		public static IList<Dorlarel_TrainInfo> GetDorlarel_TrainInfoByPages(int pageIndex, int pageSize, out int count)
		{
            // count is assigned by the service. Nothing here validates pageIndex or pageSize.
            return dorlarel_TrainInfoService.GetDorlarel_TrainInfoByPages(pageIndex, pageSize, out count);
		}

		/// <summary>
		/// 按排序字段来获取“行业培训详细”数据集合。
		/// </summary>
		/// <param name="dorlarel_TrainInfoFields">"行业培训详细"数据实体排序字段</param>
		/// <returns>根据排序字段排序后的"行业培训详细"数据实体集.</returns>
		public static IList<Dorlarel_TrainInfo> GetDorlarel_TrainInfoBySorted(Dorlarel_TrainInfoFields dorlarel_TrainInfoFields)
		{
            return dorlarel_TrainInfoService.GetDorlarel_TrainInfoBySorted(dorlarel_TrainInfoFields);
		}

		/// <summary>
		/// 按排序字段和排序方式来获取“行业培训详细”数据集合。
		/// </summary>
		/// <param name="dorlarel_TrainInfoFields">"行业培训详细"数据实体排序字段</param>
		/// <param name="sortOrderEnum">"行业培训详细"数据实体排序方式[升序/降序]</param>
		/// <returns>根据排序字段和排序方式来排序后的"行业培训详细"数据实体集.</returns>
		public static IList<Dorlarel_TrainInfo> GetDorlarel_TrainInfoBySortedAndOrder(Dorlarel_TrainInfoFields dorlarel_TrainInfoFields, SortOrderEnum sortOrderEnum)
		{
            return dorlarel_TrainInfoService.GetDorlarel_TrainInfoBySortedAndOrder(dorlarel_TrainInfoFields, sortOrderEnum);
		}

        /// <summary>
        /// 获取指定的行业培训类别的最新7条记录
        /// </summary>
        /// <param name="htId">特定的行业培训类别ID</param>
        /// <returns>特定行业培训类别的最新7条记录.</returns>
        public static IList<Dorlarel_TrainInfo> GetDorlarel_TrainInfoTop7ByType(int htId)
        {
            // The limit of seven is fixed in the service method. The count cannot be changed from
            // this layer.
            return dorlarel_TrainInfoService.GetDorlarel_TrainInfoTop7ByType(htId);
        }
		#endregion
	}
}

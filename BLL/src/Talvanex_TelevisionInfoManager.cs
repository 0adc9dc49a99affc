using System;
using System.Collections.Generic;

using Factory;
using Model;
namespace BLL
{
	/// <summary>
	/// “门店详细信息”数据层服务接口
	/// </summary>
	public class Talvanex_TelevisionInfoManager
	{
		/// <summary>
		/// “门店详细信息”数据实体服务工厂
		/// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();

		/// <summary>
		/// 数据实体服务
		/// </summary>
        private static IDAL.ITalvanex_TelevisionInfoService talvanex_TelevisionInfoService = factory.CreateTalvanex_TelevisionInfoService();
		
		#region Talvanex_TelevisionInfo 持久化方法实现

		/// <summary>
		/// 添加一条新的“门店详细信息”数据记录。
		/// </summary>
		/// <param name="talvanex_TelevisionInfo">"门店详细信息"实体对象</param>
        /// <returns>返回添加成功的"门店详细信息"数据实体对象.</returns>
		public static Talvanex_TelevisionInfo AddTalvanex_TelevisionInfo(Talvanex_TelevisionInfo talvanex_TelevisionInfo)
		{
            // The entity goes straight to the service without checks.
            return talvanex_TelevisionInfoService.AddTalvanex_TelevisionInfo(talvanex_TelevisionInfo);
		}

		/// <summary>
		/// 添加一条新的“门店详细信息”数据记录。
		/// </summary>
		/// <param name="id">“门店编号”</param>
		/// <param name="branchName">“门店名称”</param>
		/// <param name="province">“省份”</param>
		/// <param name="city">“城市”</param>
		/// <param name="linkMen">“姓名”</param>
		/// <param name="linkTel">““联系电话”</param>
		/// <param name="product">—“销售产品”</param>
		/// <param name="remark">“备注信息”</param>
		/// <returns>返回新添加的"门店详细信息"数据实体对象.</returns>
		public static Talvanex_TelevisionInfo AddTalvanex_TelevisionInfo(int id,System.String branchName,int province,int city,System.String linkMen,System.String linkTel,System.String product,System.String remark)
		{
            // Unlike the other add methods, this one takes id from the caller. The id is forwarded
            // as given, and nothing here checks it against existing records.
            return talvanex_TelevisionInfoService.AddTalvanex_TelevisionInfo(id,branchName,province,city,linkMen,linkTel,product,remark);
		}
		/// <summary>
		/// 更新指定编号的“门店详细信息”数据记录。
		/// </summary>
		/// <param name="talvanex_TelevisionInfo">"门店详细信息"实体对象。</param>
		/// <returns>返回成功修改后的影响行数。</returns>
		public static int UpdateTalvanex_TelevisionInfo(Talvanex_TelevisionInfo talvanex_TelevisionInfo)
		{
            // The row count is returned untouched.
            return talvanex_TelevisionInfoService.UpdateTalvanex_TelevisionInfo(talvanex_TelevisionInfo);
		}

		/// <summary>
		/// 更新指定编号的“门店详细信息”数据记录。
		/// </summary>
		/// <param name="id">要修改的"门店详细信息"编号。</param>
		/// <param name="branchName">“门店名称”</param>
		/// <param name="province">“省份”</param>
		/// <param name="city">“城市”</param>
		/// <param name="linkMen">“姓名”</param>
		/// <param name="linkTel">““联系电话”</param>
		/// <param name="product">—“销售产品”</param>
		/// <param name="remark">“备注信息”</param>
		/// <returns>返回成功修改后的影响行数。</returns>
		public static int UpdateTalvanex_TelevisionInfo(System.Int32 id,System.String branchName,int province,int city,System.String linkMen,System.String linkTel,System.String product,System.String remark)
		{
            // All fields are overwritten for the given id. The five string arguments can be
            // swapped without a compile error, so keep the service's order.
            return talvanex_TelevisionInfoService.UpdateTalvanex_TelevisionInfo(id,branchName,province,city,linkMen,linkTel,product,remark);
		}

		/// <summary>
		/// 删除指定编号的“门店详细信息”数据记录。
		/// </summary>
		/// <param name="id">要删除的"门店详细信息"编号。</param>
		/// <returns>返回成功删除后的影响行数。</returns>
		public static int DeleteTalvanex_TelevisionInfoById(int id)
		{
            // This deletes one store record by id.
            return talvanex_TelevisionInfoService.DeleteTalvanex_TelevisionInfoById(id);
		}

		/// <summary>
		/// 按外键删除指定“省份”绑定的“门店详细信息”数据记录。
		/// </summary>
		/// <param name="province">“省份”编号。</param>
		/// <returns>返回成功删除后的影响行数.</returns>
		public static int DeleteTalvanex_TelevisionInfoByProvinceInfo(int province)
		{
            // This removes every store bound to this province in one call.
            return talvanex_TelevisionInfoService.DeleteTalvanex_TelevisionInfoByProvinceInfo(province);
		}

		/// <summary>
		/// 按外键删除指定“市区”绑定的“门店详细信息”数据记录。
		/// </summary>
		/// <param name="city">“市区”编号。</param>
		/// <returns>返回成功删除后的影响行数.</returns>
		public static int DeleteTalvanex_TelevisionInfoByCityInfo(int city)
		{
            // This removes every store bound to this city, independently of the province.
            return talvanex_TelevisionInfoService.DeleteTalvanex_TelevisionInfoByCityInfo(city);
		}
        /// <summary>
		/// 按编号获取指定的“门店详细信息”数据实体对象。
		/// </summary>
		/// <param name="id">要获取的"门店详细信息"编号。</param>
		/// <returns>指定的"门店详细信息"数据实体对象。</returns>
		public static Talvanex_TelevisionInfo GetTalvanex_TelevisionInfoById(int id)
		{
            return talvanex_TelevisionInfoService.GetTalvanex_TelevisionInfoById(id);
		}

		/// <summary>
		/// 获取指定“省份”绑定的“门店详细信息”数据集合。
		/// </summary>
		/// <param name="province">“省份”编号</param>
		/// <returns>获取指定的"门店详细信息"数据实体对象数据集合。</returns>
		public static IList<Talvanex_TelevisionInfo> GetTalvanex_TelevisionInfoByProvinceInfo(int province)
		{
            // This filters by province only.
            return talvanex_TelevisionInfoService.GetTalvanex_TelevisionInfoByProvinceInfo(province);
		}

		/// <summary>
		/// 获取指定“市区”绑定的“门店详细信息”数据集合。
		/// </summary>
		/// <param name="city">“市区”编号</param>
		/// <returns>获取指定的"门店详细信息"数据实体对象数据集合。</returns>
		public static IList<Talvanex_TelevisionInfo> GetTalvanex_TelevisionInfoByCityInfo(int city)
		{
            // This filters by city only.
            return talvanex_TelevisionInfoService.GetTalvanex_TelevisionInfoByCityInfo(city);
		}

		/// <summary>
		/// 获取“门店详细信息”数据集合。
		/// </summary>
		/// <returns>"门店详细信息"数据实体对象数据集合。</returns>
		public static IList<Talvanex_TelevisionInfo> GetTalvanex_TelevisionInfos()
		{
            return talvanex_TelevisionInfoService.GetTalvanex_TelevisionInfos();
		}

		/// <summary>
		/// 获取指定页码的“门店详细信息”数据集合。
		/// </summary>
		/// <param name="pageIndex">要获取的缓存页面的页码</param>
		/// <param name="pageSize">每页包含的记录个数</param>
		/// <param name="count">"门店详细信息"总记录个数</param>
		/// <returns>指定页码的"门店详细信息"数据集合。</returns>
		public static IList<Talvanex_TelevisionInfo> GetTalvanex_TelevisionInfoByPages(int pageIndex, int pageSize, out int count)
		{
            // count is set only by the service. pageIndex and pageSize are not validated here.
            return talvanex_TelevisionInfoService.GetTalvanex_TelevisionInfoByPages(pageIndex, pageSize, out count);
		}

		/// <summary>
		/// 按排序字段来获取“门店详细信息”数据集合。
		/// </summary>
		/// <param name="talvanex_TelevisionInfoFields">"门店详细信息"数据实体排序字段</param>
		/// <returns>根据排序字段排序后的"门店详细信息"数据实体集.</returns>
		public static IList<Talvanex_TelevisionInfo> GetTalvanex_TelevisionInfoBySorted(Talvanex_TelevisionInfoFields talvanex_TelevisionInfoFields)
		{
            return talvanex_TelevisionInfoService.GetTalvanex_TelevisionInfoBySorted(talvanex_TelevisionInfoFields);
		}

		/// <summary>
		/// 按排序字段和排序方式来获取“门店详细信息”数据集合。
		/// </summary>
		/// <param name="talvanex_TelevisionInfoFields">"门店详细信息"数据实体排序字段</param>
		/// <param name="sortOrderEnum">"门店详细信息"数据实体排序方式[升序/降序]</param>
		/// <returns>根据排序字段和排序方式来排序后的"门店详细信息"数据实体集.</returns>
		public static IList<Talvanex_TelevisionInfo> GetTalvanex_TelevisionInfoBySortedAndOrder(Talvanex_TelevisionInfoFields talvanex_TelevisionInfoFields, SortOrderEnum sortOrderEnum)
		{
            // The sort field and the direction are forwarded as given.
            return talvanex_TelevisionInfoService.GetTalvanex_TelevisionInfoBySortedAndOrder(talvanex_TelevisionInfoFields, sortOrderEnum);
		}
		#endregion
	}
}

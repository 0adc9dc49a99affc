using System;
using System.Collections.Generic;

using Factory;
using Model;
namespace BLL
{
	/// <summary>
	/// “保险公司参考报价”数据层服务接口
	/// </summary>
	public class Bxgs_ReferInfoManager
	{
		/// <summary>
		/// “保险公司参考报价”数据实体服务工厂
		/// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();

		/// <summary>
		/// 数据实体服务
		/// </summary>
        private static IDAL.IBxgs_ReferInfoService bxgs_ReferInfoService = factory.CreateBxgs_ReferInfoService();
		
		#region Bxgs_ReferInfo 持久化方法实现

		/// <summary>
		/// 添加一条新的“保险公司参考报价”数据记录。
		/// </summary>
		/// <param name="bxgs_ReferInfo">"保险公司参考报价"实体对象</param>
        /// <returns>返回添加成功的"保险公司参考报价"数据实体对象.</returns>
		public static Bxgs_ReferInfo AddBxgs_ReferInfo(Bxgs_ReferInfo bxgs_ReferInfo)
		{
            // The entity is forwarded unchecked. The service result is returned unchanged.
            return bxgs_ReferInfoService.AddBxgs_ReferInfo(bxgs_ReferInfo);
		}

		/// <summary>
		/// 添加一条新的“保险公司参考报价”数据记录。
		/// </summary>
		/// <param name="content">“询价内容”</param>
		/// <param name="province">“省份”</param>
		/// <param name="city">“城市”</param>
		/// <param name="name">“姓名”</param>
		/// <param name="carNum">““车牌号”</param>
		/// <param name="linkTel">““联系电话”</param>
		/// <param name="replyTime">“回复时间”</param>
		/// <returns>返回新添加的"保险公司参考报价"数据实体对象.</returns>
		public static Bxgs_ReferInfo AddBxgs_ReferInfo(System.String content,int province,int city,System.String name,System.String carNum,System.String linkTel,System.DateTime replyTime)
		{
            // province and city are separate ints, and nothing here checks that the city lies in
            // the province. The four strings can be swapped without a compile error, so keep the
            // service's order.
            return bxgs_ReferInfoService.AddBxgs_ReferInfo(content,province,city,name,carNum,linkTel,replyTime);
		}
		/// <summary>
		/// 更新指定编号的“保险公司参考报价”数据记录。
		/// </summary>
		/// <param name="bxgs_ReferInfo">"保险公司参考报价"实体对象。</param>
		/// <returns>返回成功修改后的影响行数。</returns>
		public static int UpdateBxgs_ReferInfo(Bxgs_ReferInfo bxgs_ReferInfo)
		{
            // The affected-row count is passed back untouched.
            return bxgs_ReferInfoService.UpdateBxgs_ReferInfo(bxgs_ReferInfo);
		}

		/// <summary>
		/// 更新指定编号的“保险公司参考报价”数据记录。
		/// </summary>
		/// <param name="id">要修改的"保险公司参考报价"编号。</param>
		/// <param name="content">“询价内容”</param>
		/// <param name="province">“省份”</param>
		/// <param name="city">“城市”</param>
		/// <param name="name">“姓名”</param>
		/// <param name="carNum">““车牌号”</param>
		/// <param name="linkTel">““联系电话”</param>
		/// <param name="replyTime">“回复时间”</param>
		/// <returns>返回成功修改后的影响行数。</returns>
		public static int UpdateBxgs_ReferInfo(System.Int32 id,System.String content,int province,int city,System.String name,System.String carNum,System.String linkTel,System.DateTime replyTime)
		{
            // Every field is overwritten with the supplied values. The province and city
            // consistency is not checked here.
            return bxgs_ReferInfoService.UpdateBxgs_ReferInfo(id,content,province,city,name,carNum,linkTel,replyTime);
		}

		/// <summary>
		/// 删除指定编号的“保险公司参考报价”数据记录。
		/// </summary>
		/// <param name="id">要删除的"保险公司参考报价"编号。</param>
		/// <returns>返回成功删除后的影响行数。</returns>
		public static int DeleteBxgs_ReferInfoById(int id)
		{
            // This deletes one record by id.
            return bxgs_ReferInfoService.DeleteBxgs_ReferInfoById(id);
		}

		/// <summary>
		/// 按外键删除指定“参考询价省份”绑定的“保险公司参考报价”数据记录。
		/// </summary>
		/// <param name="province">“参考询价省份”编号。</param>
		/// <returns>返回成功删除后的影响行数.</returns>
		public static int DeleteBxgs_ReferInfoByProvinceInfo(int province)
		{
            // This removes every record bound to this province, whatever its city.
            return bxgs_ReferInfoService.DeleteBxgs_ReferInfoByProvinceInfo(province);
		}

		/// <summary>
		/// 按外键删除指定“参考询价市区”绑定的“保险公司参考报价”数据记录。
		/// </summary>
		/// <param name="city">“参考询价市区”编号。</param>
		/// <returns>返回成功删除后的影响行数.</returns>
		public static int DeleteBxgs_ReferInfoByCityInfo(int city)
		{
            // This removes every record bound to this city. It is independent of the province
            // delete.
            return bxgs_ReferInfoService.DeleteBxgs_ReferInfoByCityInfo(city);
		}
        /// <summary>
		/// 按编号获取指定的“保险公司参考报价”数据实体对象。
		/// </summary>
		/// <param name="id">要获取的"保险公司参考报价"编号。</param>
		/// <returns>指定的"保险公司参考报价"数据实体对象。</returns>
		public static Bxgs_ReferInfo GetBxgs_ReferInfoById(int id)
		{
            return bxgs_ReferInfoService.GetBxgs_ReferInfoById(id);
		}

		/// <summary>
		/// 获取指定“参考询价省份”绑定的“保险公司参考报价”数据集合。
		/// </summary>
		/// <param name="province">“参考询价省份”编号</param>
		/// <returns>获取指定的"保险公司参考报价"数据实体对象数据集合。</returns>
		public static IList<Bxgs_ReferInfo> GetBxgs_ReferInfoByProvinceInfo(int province)
		{
            // This filters by province only.
            return bxgs_ReferInfoService.GetBxgs_ReferInfoByProvinceInfo(province);
		}

		/// <summary>
		/// 获取指定“参考询价市区”绑定的“保险公司参考报价”数据集合。
		/// </summary>
		/// <param name="city">“参考询价市区”编号</param>
		/// <returns>获取指定的"保险公司参考报价"数据实体对象数据集合。</returns>
		public static IList<Bxgs_ReferInfo> GetBxgs_ReferInfoByCityInfo(int city)
		{
            // This filters by city only.
            return bxgs_ReferInfoService.GetBxgs_ReferInfoByCityInfo(city);
		}

		/// <summary>
		/// 获取“保险公司参考报价”数据集合。
		/// </summary>
		/// <returns>"保险公司参考报价"数据实体对象数据集合。</returns>
		public static IList<Bxgs_ReferInfo> GetBxgs_ReferInfos()
		{
            return bxgs_ReferInfoService.GetBxgs_ReferInfos();
		}

		/// <summary>
		/// 获取指定页码的“保险公司参考报价”数据集合。
		/// </summary>
		/// <param name="pageIndex">要获取的缓存页面的页码</param>
		/// <param name="pageSize">每页包含的记录个数</param>
		/// <param name="count">"保险公司参考报价"总记录个数</param>
		/// <returns>指定页码的"保险公司参考报价"数据集合。</returns>
		public static IList<Bxgs_ReferInfo> GetBxgs_ReferInfoByPages(int pageIndex, int pageSize, out int count)
		{
            // count is assigned by the service. The paging arguments are passed through unchecked.
            return bxgs_ReferInfoService.GetBxgs_ReferInfoByPages(pageIndex, pageSize, out count);
		}

		/// <summary>
		/// 按排序字段来获取“保险公司参考报价”数据集合。
		/// </summary>
		/// <param name="bxgs_ReferInfoFields">"保险公司参考报价"数据实体排序字段</param>
		/// <returns>根据排序字段排序后的"保险公司参考报价"数据实体集.</returns>
		public static IList<Bxgs_ReferInfo> GetBxgs_ReferInfoBySorted(Bxgs_ReferInfoFields bxgs_ReferInfoFields)
		{
            return bxgs_ReferInfoService.GetBxgs_ReferInfoBySorted(bxgs_ReferInfoFields);
		}

		/// <summary>
		/// 按排序字段和排序方式来获取“保险公司参考报价”数据集合。
		/// </summary>
		/// <param name="bxgs_ReferInfoFields">"保险公司参考报价"数据实体排序字段</param>
		/// <param name="sortOrderEnum">"保险公司参考报价"数据实体排序方式[升序/降序]</param>
		/// <returns>根据排序字段和排序方式来排序后的"保险公司参考报价"数据实体集.</returns>
		public static IList<Bxgs_ReferInfo> GetBxgs_ReferInfoBySortedAndOrder(Bxgs_ReferInfoFields bxgs_ReferInfoFields, SortOrderEnum sortOrderEnum)
		{
            // The sort field and the direction are forwarded unchanged.
            return bxgs_ReferInfoService.GetBxgs_ReferInfoBySortedAndOrder(bxgs_ReferInfoFields, sortOrderEnum);
		}
		#endregion
	}
}

/*
 * Provides static operations on Cfjg_GoodsInfo records, keyed by their own id and also by an int
 * cfjg value. Callers can add and update records either from a model object or from separate field
 * values, delete or list them by id or by cfjg, fetch all, fetch a page, or get sorted lists. Each
 * method hands its arguments unchanged to a single IDAL.ICfjg_GoodsInfoService and returns that
 * result. The factory and the service are built once during static initialization.
 */
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using Model;
using Factory;

namespace BLL
{
	public class Cfjg_GoodsInfoManager 
	{
		#region 变量定义
		/// <summary>
		/// Kept ahead of the service field, since static initializers run in textual order and the
		/// next line dereferences this one.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Created once on first use of the class; if creation throws, every call into this class
		/// fails with TypeInitializationException from then on.
		/// </summary>
		private static IDAL.ICfjg_GoodsInfoService cfjg_GoodsInfoService = factory.CreateCfjg_GoodsInfoService();
		#endregion

		#region Add

		/// <summary>
		/// 增加一条Cfjg_GoodsInfo记录,返回添加的记录
		/// </summary>
		public static Model.Cfjg_GoodsInfo AddCfjg_GoodsInfo(Model.Cfjg_GoodsInfo cfjg_GoodsInfo)
		{
			return cfjg_GoodsInfoService.AddCfjg_GoodsInfo(cfjg_GoodsInfo);
		}

		/// <summary>
		/// 增加一条Cfjg_GoodsInfo记录,返回添加的记录
		/// </summary>
		public static Model.Cfjg_GoodsInfo AddCfjg_GoodsInfo(string img, string goodsName, string remark, int cfjg)
		{
			// img, goodsName and remark are all strings, so their order is only checked by
			// position; the trailing int cfjg is the key that the ByCfjgUserInfo methods take.
			return cfjg_GoodsInfoService.AddCfjg_GoodsInfo(img, goodsName, remark, cfjg);
		}

		#endregion

		#region Update
		/// <summary>
		/// 更新一条Cfjg_GoodsInfo记录，返回更新的条数
		/// </summary>
		public static int UpdateCfjg_GoodsInfo(Model.Cfjg_GoodsInfo cfjg_GoodsInfo)
		{
			return cfjg_GoodsInfoService.UpdateCfjg_GoodsInfo(cfjg_GoodsInfo);
		}

		/// <summary>
		/// 更新一条Cfjg_GoodsInfo记录，返回更新的条数
		/// </summary>
		public static int UpdateCfjg_GoodsInfo(int id, string img, string goodsName, string remark, int cfjg)
		{
			// Takes id first, followed by the same values as the add overload; the int returned is
			// the service's count of updated rows.
			return cfjg_GoodsInfoService.UpdateCfjg_GoodsInfo(id, img, goodsName, remark, cfjg);
		}

		#endregion

		#region Delete
		/// <summary>
		/// 删除一条Cfjg_GoodsInfo记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeleteCfjg_GoodsInfoById(int id)
		{
			return cfjg_GoodsInfoService.DeleteCfjg_GoodsInfoById(id);
		}

		/// <summary>
		/// 删除一条Cfjg_GoodsInfo记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeleteCfjg_GoodsInfoByCfjgUserInfo(int cfjg)
		{
			// Works by the cfjg key, not by a goods id, so the count returned can be greater than
			// one.
			return cfjg_GoodsInfoService.DeleteCfjg_GoodsInfoByCfjgUserInfo(cfjg);
		}

		#endregion

		#region GetModel
		/// <summary>
		/// 得到一条Cfjg_GoodsInfo记录
		/// </summary>
		public static Model.Cfjg_GoodsInfo GetCfjg_GoodsInfoById(int id)
		{
			return cfjg_GoodsInfoService.GetCfjg_GoodsInfoById(id);
		}

		/// <summary>
		/// 得到Cfjg_GoodsInfo记录列表
		/// </summary>
		public static IList<Model.Cfjg_GoodsInfo> GetCfjg_GoodsInfoByCfjgUserInfo(int cfjg)
		{
			// Gives back a list because several goods records can share the same cfjg value.
			return cfjg_GoodsInfoService.GetCfjg_GoodsInfoByCfjgUserInfo(cfjg);
		}

		#endregion

		#region GetList
		/// <summary>
		/// 获取Cfjg_GoodsInfo记录列表
		/// </summary>
		public static IList<Model.Cfjg_GoodsInfo> GetCfjg_GoodsInfos()
		{
			return cfjg_GoodsInfoService.GetCfjg_GoodsInfos();
		}
		#endregion

		#region GetPage
		/// <summary>
		/// 获取Cfjg_GoodsInfo分页记录
		/// </summary>
		public static IList<Model.Cfjg_GoodsInfo> GetCfjg_GoodsInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// The out parameter count is filled by the service call and passed straight back, with
			// pageIndex and pageSize unchecked here.
			return cfjg_GoodsInfoService.GetCfjg_GoodsInfoByPages(pageIndex, pageSize, out count);

		}
		#endregion

		#region GetListByCondition
		/// <summary>
		/// 获取Cfjg_GoodsInfo条件查询结果记录列表
		/// </summary>
		public static IList<Model.Cfjg_GoodsInfo> GetCfjg_GoodsInfoBySorted(Model.Cfjg_GoodsInfoFields cfjg_GoodsInfoFields)
		{
			return cfjg_GoodsInfoService.GetCfjg_GoodsInfoBySorted(cfjg_GoodsInfoFields);
		}

		/// <summary>
		/// 获取Cfjg_GoodsInfo条件查询按指定顺序排序结果记录列表
		/// </summary>
		public static IList<Model.Cfjg_GoodsInfo> GetCfjg_GoodsInfoBySortedAndOrder(Model.Cfjg_GoodsInfoFields cfjg_GoodsInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			// Adds a SortOrderEnum to the sorted query; both arguments reach the service
			// unchanged.
			return cfjg_GoodsInfoService.GetCfjg_GoodsInfoBySortedAndOrder(cfjg_GoodsInfoFields, sortOrderEnum);
		}
		#endregion
	}
}

/*
 * Stores and fetches image records (Pjyps_Img) through static pass-through methods over a
 * data-access service that a factory creates on first use. Each image belongs to an owner record
 * through the integer pjyps key. Besides single-row operations, the class can list or delete all
 * images under one owner key. No argument is validated and no exception is caught, so URLs, intro
 * text and keys reach the service exactly as given.
 */
using System.Collections.Generic;
using IDAL;
using Factory;
using Model;
namespace BLL
{
	public class Pjyps_ImgManager
	{
		/// <summary>
		/// This field must be initialized before the service field, which calls it during its own
		/// static initialization.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// A single shared service handles every call. Failure here leaves the class permanently
		/// unusable, with TypeInitializationException on each access.
		/// </summary>
		private static IPjyps_ImgService pjyps_ImgService = factory.CreatePjyps_ImgService();
        /// <summary>
        /// 添加Pjyps_Img实体对象
        /// </summary>
        /// <param name="pjyps_Img">Pjyps_Img实体</param>
        /// <returns>生成的Pjyps_Img实体</returns>
        public static Pjyps_Img AddPjyps_Img(Pjyps_Img pjyps_Img)
		{
			return pjyps_ImgService.AddPjyps_Img(pjyps_Img);
		}
		
		#region 添加Pjyps_Img实体对象
        /// <summary>
        /// 添加Pjyps_Img实体对象
        /// </summary>
        /// <param name="pjyps">拍卖与评估：拍卖与评估用户表</param>
		/// <param name="imgUrl">图片地址</param>
		/// <param name="intro">图片简介</param>
        /// <returns>生成的Pjyps_Img实体</returns>
        public static Pjyps_Img AddPjyps_Img(int pjyps, string imgUrl, string intro)
		{
			// pjyps is taken as a plain integer and is not looked up here. imgUrl is stored as
			// given, with no check on its form.
			return pjyps_ImgService.AddPjyps_Img(pjyps, imgUrl, intro);
		}
		#endregion

        /// <summary>
        /// 更新Pjyps_Img实体对象
        /// </summary>
        /// <param name="pjyps_Img">Pjyps_Img实体</param>
        /// <returns>影响的行数</returns>
        public static int UpdatePjyps_Img(Pjyps_Img pjyps_Img)
		{
			return pjyps_ImgService.UpdatePjyps_Img(pjyps_Img);
		}
		
		#region 更新Pjyps_Img实体对象
        /// <summary>
        /// 更新Pjyps_Img实体对象
        /// </summary>
		/// <param name="id">拍卖与评估：拍卖与评估象图表</param>
        /// <param name="pjyps">拍卖与评估：拍卖与评估用户表</param>
		/// <param name="imgUrl">图片地址</param>
		/// <param name="intro">图片简介</param>
        /// <returns>影响的行数</returns>
        public static int UpdatePjyps_Img(int id, int pjyps, string imgUrl, string intro)
		{
			// All four values come from the caller. The result is the service's affected-row
			// count.
			return pjyps_ImgService.UpdatePjyps_Img(id, pjyps, imgUrl, intro);
		}
		#endregion

		#region 删除Pjyps_Img
        /// <summary>
        /// 删除Pjyps_Img表符合条件的行
        /// </summary>
		/// <param name="id">拍卖与评估：拍卖与评估象图表</param>
        /// <returns>影响的行数</returns>
        public static int DeletePjyps_ImgById(int id)
		{
			// Removes a single image by its own id. Other images under the same pjyps owner
			// remain.
			return pjyps_ImgService.DeletePjyps_ImgById(id);
		}

		#region 删除指定Pjyps_UserInfo的Pjyps_Img
        /// <summary>
        /// 删除指定Pjyps_UserInfo的Pjyps_Img
        /// </summary>
        /// <param name="pjyps">拍卖与评估：拍卖与评估用户表</param>
		/// <returns>影响的行数</returns>
        public static int DeletePjyps_ImgByPjypsUserInfo(int pjyps)
		{
			// Applies to every image under the given pjyps key, so the returned count can be above
			// one, or 0 when the owner has none.
			return pjyps_ImgService.DeletePjyps_ImgByPjypsUserInfo(pjyps);
		}
		#endregion
		#endregion
		
		#region 查询Pjyps_Img实体对象
        /// <summary>
        /// 根据主键返回Pjyps_Img实体
        /// </summary>
		/// <param name="id">拍卖与评估：拍卖与评估象图表</param>
        /// <returns>生成的Pjyps_Img实体</returns>
        public static Pjyps_Img GetPjyps_ImgById(int id)
		{
			return pjyps_ImgService.GetPjyps_ImgById(id);
		}
		#endregion

		#region 获取指定Pjyps_UserInfo的Pjyps_Img
        /// <summary>
        /// 获取指定Pjyps_UserInfo的Pjyps_Img
        /// </summary>
        /// <param name="pjyps">拍卖与评估：拍卖与评估用户表</param>
        /// <returns>Pjyps_Img实体集合</returns>
        public static IList<Pjyps_Img> GetPjyps_ImgByPjypsUserInfo(int pjyps)
		{
			// Returns the service's list of images for one pjyps key. This is the set that the
			// owner-level delete above would act on.
			return pjyps_ImgService.GetPjyps_ImgByPjypsUserInfo(pjyps);
		}
		#endregion
		#region 获取所有的Pjyps_Img实体对象
        /// <summary>
        /// 获取所有的Pjyps_Img实体对象
        /// </summary>
        /// <returns>Pjyps_Img实体集合</returns>
        public static IList<Pjyps_Img> GetPjyps_Imgs()
		{
			return pjyps_ImgService.GetPjyps_Imgs();
		}
		#endregion

		#region 从Pjyps_Img表中分页读取数据
        /// <summary>
        /// 从Pjyps_Img表中分页读取数据
        /// </summary>
        /// <param name="pageSize">每页最大记录数</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="count">总记录数</param>
        /// <returns>Pjyps_Img实体集合</returns>
        public static IList<Pjyps_Img> GetPjyps_ImgByPages(int pageIndex, int pageSize, out int count)
		{
			// Paging and the out total count are both produced by the service.
			return pjyps_ImgService.GetPjyps_ImgByPages(pageIndex, pageSize, out count);
		}
		#endregion

		#region 按“排序字段”取得Pjyps_Img
        /// <summary>
        /// 按“排序字段”取得Pjyps_Img表里所有的数据
        /// </summary>
		/// <param name="pjyps_ImgFields">排序字段</param>
        /// <returns>Pjyps_Img实体集合</returns>
		public static IList<Pjyps_Img> GetPjyps_ImgBySorted(Pjyps_ImgFields pjyps_ImgFields)
		{
			return pjyps_ImgService.GetPjyps_ImgBySorted(pjyps_ImgFields);
		}

		#endregion

		#region  按“排序方式”取得Pjyps_Img表里所有的数据
        /// <summary>
        /// 按“排序方式”取得Pjyps_Img表里所有的数据
        /// </summary>
		/// <param name="pjyps_ImgFields">排序字段</param>
		/// <param name="sortOrderEnum">排序方式</param>
        /// <returns>Pjyps_Img实体集合</returns>
        public static IList<Pjyps_Img> GetPjyps_ImgBySortedAndOrder(Pjyps_ImgFields pjyps_ImgFields, SortOrderEnum sortOrderEnum)
		{
			// The field enum and the SortOrderEnum are relayed as they are. The service performs
			// the ordering.
			return pjyps_ImgService.GetPjyps_ImgBySortedAndOrder(pjyps_ImgFields, sortOrderEnum);
		}
		#endregion
	}
}

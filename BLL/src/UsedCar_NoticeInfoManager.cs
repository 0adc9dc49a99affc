/*
 * Offers static add, update, delete and query calls for UsedCar_NoticeInfo records, each handed
 * directly to a shared IUsedCar_NoticeInfoService. A factory creates that service in a static
 * field initializer on first use. Records are reached by id or by usedCarBranch. The System import
 * supports the DateTime applyTime parameter.
 */
using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;
namespace BLL
{
	///<summary>
	///UsedCar_NoticeInfo管理类
	///</summary>
	public class UsedCar_NoticeInfoManager
	{
		#region 构造器
		/// <summary>
		/// Does nothing. The class works entirely through its static members.
		/// </summary>
		public UsedCar_NoticeInfoManager()
		{
		}
		#endregion

		#region 属性
		/// <summary>
		/// Must stay above the service field, because that initializer calls this factory and
		/// static fields initialize in written order.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// The one shared service instance. Every method in the class goes through it.
        /// </summary>
        private static IUsedCar_NoticeInfoService usedCar_NoticeInfoService = factory.CreateUsedCar_NoticeInfoService();
		#endregion

		#region 插入
		public static UsedCar_NoticeInfo AddUsedCar_NoticeInfo(UsedCar_NoticeInfo usedCar_NoticeInfo) 
		{
			return usedCar_NoticeInfoService.AddUsedCar_NoticeInfo(usedCar_NoticeInfo);
		}
		
		/// <summary>
		/// applyTime is forwarded exactly as supplied. This layer does not fill it in or adjust it.
		/// </summary>
		public static UsedCar_NoticeInfo AddUsedCar_NoticeInfo(string title, string content, DateTime applyTime, int usedCarBranch)
		{
			return usedCar_NoticeInfoService.AddUsedCar_NoticeInfo(title, content, applyTime, usedCarBranch);
		}
		
		#endregion

		#region 更新
		///<summary>
		///更新
		///</summary>
		///<returns>是否成功</returns>
		public static int UpdateUsedCar_NoticeInfo(UsedCar_NoticeInfo usedCar_NoticeInfo)
		{
			return usedCar_NoticeInfoService.UpdateUsedCar_NoticeInfo(usedCar_NoticeInfo);
		}
		
		public static int UpdateUsedCar_NoticeInfo(int id, string title, string content, DateTime applyTime, int usedCarBranch)
		{
			return usedCar_NoticeInfoService.UpdateUsedCar_NoticeInfo(id, title, content, applyTime, usedCarBranch);
		}
		
		#endregion

		#region 删除
		///<summary>
		///根据Id删除
		///</summary>
		///<param name="id">Id</param>
		///<returns>是否成功</returns>
		public static int DeleteUsedCar_NoticeInfoById(int id)
		{
			return usedCar_NoticeInfoService.DeleteUsedCar_NoticeInfoById(id);
		}
		
		/// <summary>
		/// Deletes by usedCarBranch rather than by id. The int result passes straight back.
		/// </summary>
		public static int DeleteUsedCar_NoticeInfoByUsedCarBranchInfo(int usedCarBranch)
		{
			return usedCar_NoticeInfoService.DeleteUsedCar_NoticeInfoByUsedCarBranchInfo(usedCarBranch);
		}
		
		#endregion

		#region 查询
		///<summary>
		///根据Id获得数据实体
		///</summary>
		///<param name="id">编号</param>
		///<returns>UsedCar_NoticeInfo</returns>
		public static UsedCar_NoticeInfo GetUsedCar_NoticeInfoById(int id)
		{
			return usedCar_NoticeInfoService.GetUsedCar_NoticeInfoById(id);
		}
		
		/// <summary>
		/// Returns the service's list reference without copying it.
		/// </summary>
		public static IList<UsedCar_NoticeInfo> GetUsedCar_NoticeInfoByUsedCarBranchInfo(int usedCarBranch) 
		{
			return usedCar_NoticeInfoService.GetUsedCar_NoticeInfoByUsedCarBranchInfo(usedCarBranch);
		}
		
		
		///<summary>
		///查询所有数据
		///</summary>
		///<returns>IList<UsedCar_NoticeInfo></returns>
		public static IList<UsedCar_NoticeInfo> GetUsedCar_NoticeInfos() 
		{
			return usedCar_NoticeInfoService.GetUsedCar_NoticeInfos();
		}
		
		/// <summary>
		/// 分页
		/// </summary>
		/// <param name="pageIndex">页索引</param>
		/// <param name="pageSize">页尺寸</param>
		/// <param name="count">记录总数</param>
		public static IList<UsedCar_NoticeInfo> GetUsedCar_NoticeInfoByPages(int pageIndex, int pageSize, out int	count) 
		{
			// For example, calling with 2 and 10 forwards 2 and 10 unchanged. The out count then
			// holds the total the service set.
			return usedCar_NoticeInfoService.GetUsedCar_NoticeInfoByPages(pageIndex, pageSize, out count);
		}
		
		/// <summary>
		/// 排序
		/// </summary>
		/// <param name="usedCar_NoticeInfoFields">排序</param>
		public static IList<UsedCar_NoticeInfo> GetUsedCar_NoticeInfoBySorted(UsedCar_NoticeInfoFields usedCar_NoticeInfoFields) 
		{
			return usedCar_NoticeInfoService.GetUsedCar_NoticeInfoBySorted(usedCar_NoticeInfoFields);
		}
		
		/// <summary>
		/// Adds an explicit SortOrderEnum to the sorted query and forwards both arguments
		/// untouched.
		/// </summary>
		public static IList<UsedCar_NoticeInfo> GetUsedCar_NoticeInfoBySortedAndOrder(UsedCar_NoticeInfoFields usedCar_NoticeInfoFields, SortOrderEnum sortOrderEnum)
		{
			return usedCar_NoticeInfoService.GetUsedCar_NoticeInfoBySortedAndOrder(usedCar_NoticeInfoFields, sortOrderEnum);
		}
		#endregion
	}
}

/*
 * Gives static add, update, delete and query access to Pjyps_NoticeInfo records, forwarding every
 * call unchanged to one IPjyps_NoticeInfoService. That service comes from the factory returned by
 * Factory.CommonFactory.CreateFactory, is created once at static initialization and is shared by
 * all callers. Records can be deleted or listed by id or by pjyps, and listed whole, by page or
 * sorted; results and failures are those of the service.
 */
using System;
using System.Collections.Generic;
namespace BLL {
	public class Pjyps_NoticeInfoManager {
        #region Pjyps_NoticeInfoService接口
        /// <summary>
        /// Static initializers run in textual order, so this field must stay above
        /// pjyps_NoticeInfoService, which reads it. If CreateFactory throws, every later use of the
        /// class throws TypeInitializationException.
        /// </summary>
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
        /// <summary>
        /// Single shared service instance for all methods and threads.
        /// </summary>
        private static IDAL.IPjyps_NoticeInfoService pjyps_NoticeInfoService = factory.CreatePjyps_NoticeInfoService();
        #endregion Pjyps_NoticeInfoService接口
        #region AddPjyps_NoticeInfo
		public static Model.Pjyps_NoticeInfo AddPjyps_NoticeInfo(Model.Pjyps_NoticeInfo pjyps_NoticeInfo) { 
			return pjyps_NoticeInfoService.AddPjyps_NoticeInfo(pjyps_NoticeInfo);  
		}
		/// <summary>
		/// Here pjyps comes last, after title, content and applyTime, unlike the keyed parameters
		/// of other managers; the order must match the service signature. applyTime is supplied by
		/// the caller.
		/// </summary>
		public static Model.Pjyps_NoticeInfo AddPjyps_NoticeInfo(string title,string content,DateTime applyTime,int pjyps) {
			return pjyps_NoticeInfoService.AddPjyps_NoticeInfo(title,content,applyTime,pjyps);  
		}
        #endregion AddPjyps_NoticeInfo
        #region UpdatePjyps_NoticeInfo		
		/// <summary>
		/// 动态更新Pjyps_NoticeInfo数据
		/// </summary>
		public static int UpdatePjyps_NoticeInfo(Model.Pjyps_NoticeInfo pjyps_NoticeInfo)
        {
			return pjyps_NoticeInfoService.UpdatePjyps_NoticeInfo(pjyps_NoticeInfo);  
		}
		/// <summary>
		/// 动态更新Pjyps_NoticeInfo数据
		/// </summary>
		public static int UpdatePjyps_NoticeInfo(int id,string title,string content,DateTime applyTime,int pjyps)
        {
			// id comes first, then the four values in Add order.
			return pjyps_NoticeInfoService.UpdatePjyps_NoticeInfo(id,title,content,applyTime,pjyps);  
		}
        #endregion UpdatePjyps_NoticeInfo
        #region DeletePjyps_NoticeInfo
		/// <summary>
		/// 根据ID删除Pjyps_NoticeInfo
		/// </summary>
		public static int DeletePjyps_NoticeInfoById(int id) { 
			return pjyps_NoticeInfoService.DeletePjyps_NoticeInfoById(id);  
		}	   
		/// <summary>
		/// 删除Pjyps为pjyps的Pjyps_NoticeInfo
		/// </summary>
		/// <param name="pjyps">Pjyps</param>
		public static int DeletePjyps_NoticeInfoByPjypsUserInfo(int pjyps)
        {
			// The name says PjypsUserInfo and the value is pjyps; every notice matching it may be
			// affected, since the matching lookup returns a list.
			return pjyps_NoticeInfoService.DeletePjyps_NoticeInfoByPjypsUserInfo(pjyps);  
		}				
        #endregion DeletePjyps_NoticeInfo
        #region GetModel
		/// <summary>
		/// 根据ID获取Pjyps_NoticeInfo
		/// </summary>
		public static Model.Pjyps_NoticeInfo GetPjyps_NoticeInfoById(int id) {
			// A missing id yields whatever the service returns.
			return pjyps_NoticeInfoService.GetPjyps_NoticeInfoById(id);  
		}	   
		/// <summary>
		/// 获取Pjyps为pjyps的Pjyps_NoticeInfo
		/// </summary>
		/// <param name="pjyps">Pjyps</param>
		public static IList<Model.Pjyps_NoticeInfo> GetPjyps_NoticeInfoByPjypsUserInfo(int pjyps) {
			return pjyps_NoticeInfoService.GetPjyps_NoticeInfoByPjypsUserInfo(pjyps);  
		}				
        #endregion GetModel
        #region GetModelList	
		/// <summary>
		/// 获取Pjyps_NoticeInfo全部数据List
		/// </summary>
		public static IList<Model.Pjyps_NoticeInfo> GetPjyps_NoticeInfos()
        {
            return pjyps_NoticeInfoService.GetPjyps_NoticeInfos();
		}		
		/// <summary>
		/// 获取Pjyps_NoticeInfo分页数据List
		/// </summary>
		public static IList<Model.Pjyps_NoticeInfo> GetPjyps_NoticeInfoByPages(int pageIndex,int pageSize,out int count)
        {
            // count is the service's out value, passed through without change.
            return pjyps_NoticeInfoService.GetPjyps_NoticeInfoByPages(pageIndex,pageSize, out count);
		}		
		/// <summary>
		/// 获取Pjyps_NoticeInfo分字段排序数据List
        /// 可用于分页
		/// </summary>
		public static IList<Model.Pjyps_NoticeInfo> GetPjyps_NoticeInfoBySorted(Model.Pjyps_NoticeInfoFields pjyps_NoticeInfoFields)
        {
			return pjyps_NoticeInfoService.GetPjyps_NoticeInfoBySorted(pjyps_NoticeInfoFields);  
		}				
		/// <summary>
		/// 获取Pjyps_NoticeInfo分字段排序数据List
        /// 可用于分页
		/// </summary>
		public static IList<Model.Pjyps_NoticeInfo> GetPjyps_NoticeInfoBySortedAndOrder(Model.Pjyps_NoticeInfoFields pjyps_NoticeInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
			// Sort field and direction are passed through with no default.
			return pjyps_NoticeInfoService.GetPjyps_NoticeInfoBySortedAndOrder(pjyps_NoticeInfoFields,sortOrderEnum);  
		}	
		#endregion GetModelList
	} 
}

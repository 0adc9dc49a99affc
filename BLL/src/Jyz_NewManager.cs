/*
 * Provides static add, update, delete-by-id and query operations for Jyz_New records, each
 * forwarded unchanged to one IJyz_NewService created during static initialization from the factory
 * returned by Factory.CommonFactory.CreateFactory. Unlike most managers here, it has no lookups or
 * deletes by other keys; lists are available whole, by page or sorted.
 */
using System;
using System.Collections.Generic;
namespace BLL {
	public class Jyz_NewManager {
        #region Jyz_NewService接口
        /// <summary>
        /// Must precede jyz_NewService, because static initializers run in textual order and that
        /// field reads this one; a throw from CreateFactory makes the class fail with
        /// TypeInitializationException.
        /// </summary>
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
        /// <summary>
        /// Created once and shared by every caller.
        /// </summary>
        private static IDAL.IJyz_NewService jyz_NewService = factory.CreateJyz_NewService();
        #endregion Jyz_NewService接口
        #region AddJyz_New
		public static Model.Jyz_New AddJyz_New(Model.Jyz_New jyz_New) { 
			return jyz_NewService.AddJyz_New(jyz_New);  
		}
		/// <summary>
		/// appearTime is taken from the caller; nothing here fills in the current time.
		/// </summary>
		public static Model.Jyz_New AddJyz_New(string title,string content,DateTime appearTime) {
			return jyz_NewService.AddJyz_New(title,content,appearTime);  
		}
        #endregion AddJyz_New
        #region UpdateJyz_New		
		/// <summary>
		/// 动态更新Jyz_New数据
		/// </summary>
		public static int UpdateJyz_New(Model.Jyz_New jyz_New)
        {
			return jyz_NewService.UpdateJyz_New(jyz_New);  
		}
		/// <summary>
		/// 动态更新Jyz_New数据
		/// </summary>
		public static int UpdateJyz_New(int id,string title,string content,DateTime appearTime)
        {
			// id picks the record; title, content and appearTime follow the field-list Add order.
			return jyz_NewService.UpdateJyz_New(id,title,content,appearTime);  
		}
        #endregion UpdateJyz_New
        #region DeleteJyz_New
		/// <summary>
		/// 根据ID删除Jyz_New
		/// </summary>
		public static int DeleteJyz_NewById(int id) { 
			return jyz_NewService.DeleteJyz_NewById(id);  
		}	   
        #endregion DeleteJyz_New
        #region GetModel
		/// <summary>
		/// 根据ID获取Jyz_New
		/// </summary>
		public static Model.Jyz_New GetJyz_NewById(int id) {
			return jyz_NewService.GetJyz_NewById(id);  
		}	   
        #endregion GetModel
        #region GetModelList	
		/// <summary>
		/// 获取Jyz_New全部数据List
		/// </summary>
		public static IList<Model.Jyz_New> GetJyz_News()
        {
            return jyz_NewService.GetJyz_News();
		}		
		/// <summary>
		/// 获取Jyz_New分页数据List
		/// </summary>
		public static IList<Model.Jyz_New> GetJyz_NewByPages(int pageIndex,int pageSize,out int count)
        {
            // count is set by the service as an out value and passed back untouched.
            return jyz_NewService.GetJyz_NewByPages(pageIndex,pageSize, out count);
		}		
		/// <summary>
		/// 获取Jyz_New分字段排序数据List
        /// 可用于分页
		/// </summary>
		public static IList<Model.Jyz_New> GetJyz_NewBySorted(Model.Jyz_NewFields jyz_NewFields)
        {
			return jyz_NewService.GetJyz_NewBySorted(jyz_NewFields);  
		}				
		/// <summary>
		/// 获取Jyz_New分字段排序数据List
        /// 可用于分页
		/// </summary>
		public static IList<Model.Jyz_New> GetJyz_NewBySortedAndOrder(Model.Jyz_NewFields jyz_NewFields,Model.SortOrderEnum sortOrderEnum)
        {
			// Sort field and direction are forwarded exactly as given.
			return jyz_NewService.GetJyz_NewBySortedAndOrder(jyz_NewFields,sortOrderEnum);  
		}	
		#endregion GetModelList
	} 
}

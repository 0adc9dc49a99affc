/*
 * Gives static add, update, delete and query access to QuestionInfo records by forwarding every
 * call unchanged to one IQuestionInfoService. That service is created once, during static
 * initialization, from the factory returned by Factory.CommonFactory.CreateFactory, and all
 * callers share it. Deletes and lookups can key on id, province, city, mo_Type or transact; lists
 * can be fetched whole, by page or sorted. No validation happens here, so null, empty, unknown or
 * failing input is handled only by the service.
 */
using System.Collections.Generic;
namespace BLL {
	public class QuestionInfoManager {
        #region QuestionInfoService接口
        /// <summary>
        /// Has to stay above questionInfoService: static initializers run top to bottom and that
        /// field's initializer reads this one. If CreateFactory throws, the class fails
        /// initialization and each later use throws TypeInitializationException.
        /// </summary>
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
        /// <summary>
        /// One shared instance for every method and thread.
        /// </summary>
        private static IDAL.IQuestionInfoService questionInfoService = factory.CreateQuestionInfoService();
        #endregion QuestionInfoService接口
        #region AddQuestionInfo
		public static Model.QuestionInfo AddQuestionInfo(Model.QuestionInfo questionInfo) { 
			return questionInfoService.AddQuestionInfo(questionInfo);  
		}
		/// <summary>
		/// Nine values are forwarded by position; province, city, mo_Type and transact are all int
		/// and most others are strings, so a swapped argument compiles and lands in the wrong
		/// field. Keep the order matched to the service.
		/// </summary>
		public static Model.QuestionInfo AddQuestionInfo(string branchName,int province,int city,string address,string applyPerson,string applyEmail,string question,int mo_Type,int transact) {
			return questionInfoService.AddQuestionInfo(branchName,province,city,address,applyPerson,applyEmail,question,mo_Type,transact);  
		}
        #endregion AddQuestionInfo
        #region UpdateQuestionInfo		
		/// <summary>
		/// 动态更新QuestionInfo数据
		/// </summary>
		public static int UpdateQuestionInfo(Model.QuestionInfo questionInfo)
        {
			return questionInfoService.UpdateQuestionInfo(questionInfo);  
		}
		/// <summary>
		/// 动态更新QuestionInfo数据
		/// </summary>
		public static int UpdateQuestionInfo(int id,string branchName,int province,int city,string address,string applyPerson,string applyEmail,string question,int mo_Type,int transact)
        {
			// id leads and picks the record; the other nine follow the field-list Add order.
			return questionInfoService.UpdateQuestionInfo(id,branchName,province,city,address,applyPerson,applyEmail,question,mo_Type,transact);  
		}
        #endregion UpdateQuestionInfo
        #region DeleteQuestionInfo
		/// <summary>
		/// 根据ID删除QuestionInfo
		/// </summary>
		public static int DeleteQuestionInfoById(int id) { 
			return questionInfoService.DeleteQuestionInfoById(id);  
		}	   
		/// <summary>
		/// 删除Province为province的QuestionInfo
		/// </summary>
		/// <param name="province">Province</param>
		public static int DeleteQuestionInfoByProvinceInfo(int province)
        {
			// Can affect every question in that province, since the matching lookup returns a
			// list; province is not range-checked here.
			return questionInfoService.DeleteQuestionInfoByProvinceInfo(province);  
		}				
		/// <summary>
		/// 删除City为city的QuestionInfo
		/// </summary>
		/// <param name="city">City</param>
		public static int DeleteQuestionInfoByCityInfo(int city)
        {
			return questionInfoService.DeleteQuestionInfoByCityInfo(city);  
		}				
		/// <summary>
		/// 删除Mo_Type为mo_Type的QuestionInfo
		/// </summary>
		/// <param name="mo_Type">Mo_Type</param>
		public static int DeleteQuestionInfoByMo_TypeInfo(int mo_Type)
        {
			return questionInfoService.DeleteQuestionInfoByMo_TypeInfo(mo_Type);  
		}				
		/// <summary>
		/// 删除Transact为transact的QuestionInfo
		/// </summary>
		/// <param name="transact">Transact</param>
		public static int DeleteQuestionInfoByTransactInfo(int transact)
        {
			// Like the other keyed deletes, transact goes to the service as is and may match
			// several records.
			return questionInfoService.DeleteQuestionInfoByTransactInfo(transact);  
		}				
        #endregion DeleteQuestionInfo
        #region GetModel
		/// <summary>
		/// 根据ID获取QuestionInfo
		/// </summary>
		public static Model.QuestionInfo GetQuestionInfoById(int id) {
			// A missing id yields whatever the service returns, unchanged.
			return questionInfoService.GetQuestionInfoById(id);  
		}	   
		/// <summary>
		/// 获取Province为province的QuestionInfo
		/// </summary>
		/// <param name="province">Province</param>
		public static IList<Model.QuestionInfo> GetQuestionInfoByProvinceInfo(int province) {
			return questionInfoService.GetQuestionInfoByProvinceInfo(province);  
		}				
		/// <summary>
		/// 获取City为city的QuestionInfo
		/// </summary>
		/// <param name="city">City</param>
		public static IList<Model.QuestionInfo> GetQuestionInfoByCityInfo(int city) {
			return questionInfoService.GetQuestionInfoByCityInfo(city);  
		}				
		/// <summary>
		/// 获取Mo_Type为mo_Type的QuestionInfo
		/// </summary>
		/// <param name="mo_Type">Mo_Type</param>
		public static IList<Model.QuestionInfo> GetQuestionInfoByMo_TypeInfo(int mo_Type) {
			return questionInfoService.GetQuestionInfoByMo_TypeInfo(mo_Type);  
		}				
		/// <summary>
		/// 获取Transact为transact的QuestionInfo
		/// </summary>
		/// <param name="transact">Transact</param>
		public static IList<Model.QuestionInfo> GetQuestionInfoByTransactInfo(int transact) {
			// Empty-versus-null on no match is decided by the service.
			return questionInfoService.GetQuestionInfoByTransactInfo(transact);  
		}				
        #endregion GetModel
        #region GetModelList	
		/// <summary>
		/// 获取QuestionInfo全部数据List
		/// </summary>
		public static IList<Model.QuestionInfo> GetQuestionInfos()
        {
            return questionInfoService.GetQuestionInfos();
		}		
		/// <summary>
		/// 获取QuestionInfo分页数据List
		/// </summary>
		public static IList<Model.QuestionInfo> GetQuestionInfoByPages(int pageIndex,int pageSize,out int count)
        {
            // count is an out value assigned by the service and handed back as is.
            return questionInfoService.GetQuestionInfoByPages(pageIndex,pageSize, out count);
		}		
		/// <summary>
		/// 获取QuestionInfo分字段排序数据List
        /// 可用于分页
		/// </summary>
		public static IList<Model.QuestionInfo> GetQuestionInfoBySorted(Model.QuestionInfoFields questionInfoFields)
        {
			return questionInfoService.GetQuestionInfoBySorted(questionInfoFields);  
		}				
		/// <summary>
		/// 获取QuestionInfo分字段排序数据List
        /// 可用于分页
		/// </summary>
		public static IList<Model.QuestionInfo> GetQuestionInfoBySortedAndOrder(Model.QuestionInfoFields questionInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
			// Sort field and direction are passed through with no default applied.
			return questionInfoService.GetQuestionInfoBySortedAndOrder(questionInfoFields,sortOrderEnum);  
		}	
		#endregion GetModelList
	} 
}

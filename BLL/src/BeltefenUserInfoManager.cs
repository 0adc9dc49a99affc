/*
 * Gives static add, update, delete and query access to BeltefenUserInfo records by passing each
 * call, with its arguments and return value unchanged, to one IBeltefenUserInfoService instance.
 * That instance is built once, during static initialization, by the factory that
 * Factory.CommonFactory.CreateFactory returns, and every caller of the class shares it. No method
 * here checks or reshapes data, so the handling of null, unknown ids and failures, and the meaning
 * of each int result, all come from the service. Besides lookups by id, province, city and
 * mo_Admin, the class forwards top-10 and NotAll variants keyed by province or city.
 */
using System;
using System.Collections.Generic;
namespace BLL {
	public class BeltefenUserInfoManager {
        #region BeltefenUserInfoService接口
        /// <summary>
        /// Static field initializers run in textual order, so this field has to stay above
        /// beltefenUserInfoService, whose initializer reads it; swapping the two would leave
        /// factory null at that point. If CreateFactory throws, type initialization fails and every
        /// later use of BeltefenUserInfoManager throws TypeInitializationException.
        /// </summary>
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
        /// <summary>
        /// Created once, on first use of the class, and never replaced, so all static methods and
        /// all threads calling them go through this same service object.
        /// </summary>
        private static IDAL.IBeltefenUserInfoService beltefenUserInfoService = factory.CreateBeltefenUserInfoService();
        #endregion BeltefenUserInfoService接口
        #region AddBeltefenUserInfo
		public static Model.BeltefenUserInfo AddBeltefenUserInfo(Model.BeltefenUserInfo beltefenUserInfo) { 
			return beltefenUserInfoService.AddBeltefenUserInfo(beltefenUserInfo);  
		}
		/// <summary>
		/// The sixteen values are forwarded by position. Province, city, mo_Admin, postNum and
		/// click are all int, and most of the rest are strings, so a swapped argument here or in
		/// the service signature still compiles and writes a value into the wrong field.
		/// </summary>
		public static Model.BeltefenUserInfo AddBeltefenUserInfo(string branchName,int province,int city,string linkMen,string linkTel,string linkMobile,string address,string introduce,int mo_Admin,int postNum,string fax,bool isAuditing,DateTime registTime,int click,string logo,bool isFaithUser) {
			return beltefenUserInfoService.AddBeltefenUserInfo(branchName,province,city,linkMen,linkTel,linkMobile,address,introduce,mo_Admin,postNum,fax,isAuditing,registTime,click,logo,isFaithUser);  
		}
        #endregion AddBeltefenUserInfo
        #region UpdateBeltefenUserInfo		
		/// <summary>
		/// 动态更新JsxxUserInfo数据
		/// </summary>
		public static int UpdateBeltefenUserInfo(Model.BeltefenUserInfo beltefenUserInfo)
        {
			// The whole model object is handed over; the int that comes back is the service's,
			// returned as is, so its meaning must be read from the service.
			return beltefenUserInfoService.UpdateBeltefenUserInfo(beltefenUserInfo);  
		}
		/// <summary>
		/// 动态更新JsxxUserInfo数据
		/// </summary>
		public static int UpdateBeltefenUserInfo(int id,string branchName,int province,int city,string linkMen,string linkTel,string linkMobile,string address,string introduce,int mo_Admin,int postNum,string fax,bool isAuditing,DateTime registTime,int click,string logo,bool isFaithUser)
        {
			// id comes first and selects the record; the sixteen values after it follow the same
			// order as the field-list AddBeltefenUserInfo overload.
			return beltefenUserInfoService.UpdateBeltefenUserInfo(id,branchName,province,city,linkMen,linkTel,linkMobile,address,introduce,mo_Admin,postNum,fax,isAuditing,registTime,click,logo,isFaithUser);  
		}
        #endregion UpdateBeltefenUserInfo
        #region DeleteBeltefenUserInfo
		/// <summary>
		/// 根据ID删除JsxxUserInfo
		/// </summary>
		public static int DeleteBeltefenUserInfoById(int id) { 
			return beltefenUserInfoService.DeleteBeltefenUserInfoById(id);  
		}	   
		/// <summary>
		/// 删除Province为province的JsxxUserInfo
		/// </summary>
		/// <param name="province">Province</param>
		public static int DeleteBeltefenUserInfoByProvinceInfo(int province)
        {
			// province goes to the service with no range check here, so zero, negative or unknown
			// values are handled entirely by the service; the list-returning lookup on the same
			// key shows that one province can match several records.
			return beltefenUserInfoService.DeleteBeltefenUserInfoByProvinceInfo(province);  
		}				
		/// <summary>
		/// 删除City为city的JsxxUserInfo
		/// </summary>
		/// <param name="city">City</param>
		public static int DeleteBeltefenUserInfoByCityInfo(int city)
        {
			return beltefenUserInfoService.DeleteBeltefenUserInfoByCityInfo(city);  
		}				
		/// <summary>
		/// 删除Mo_Admin为mo_Admin的JsxxUserInfo
		/// </summary>
		/// <param name="mo_Admin">Mo_Admin</param>
		public static int DeleteBeltefenUserInfoByMo_AdminInfo(int mo_Admin)
        {
			return beltefenUserInfoService.DeleteBeltefenUserInfoByMo_AdminInfo(mo_Admin);  
		}				
        #endregion DeleteBeltefenUserInfo
        #region GetModel
		/// <summary>
		/// 根据ID获取JsxxUserInfo
		/// </summary>
		public static Model.BeltefenUserInfo GetBeltefenUserInfoById(int id) {
			// Whatever the service yields for an id with no record, null or otherwise, reaches the
			// caller unchanged.
			return beltefenUserInfoService.GetBeltefenUserInfoById(id);  
		}	   
		/// <summary>
		/// 获取Province为province的JsxxUserInfo
		/// </summary>
		/// <param name="province">Province</param>
		public static IList<Model.BeltefenUserInfo> GetBeltefenUserInfoByProvinceInfo(int province) {
			return beltefenUserInfoService.GetBeltefenUserInfoByProvinceInfo(province);  
		}				
		/// <summary>
		/// 获取City为city的JsxxUserInfo
		/// </summary>
		/// <param name="city">City</param>
		public static IList<Model.BeltefenUserInfo> GetBeltefenUserInfoByCityInfo(int city) {
			return beltefenUserInfoService.GetBeltefenUserInfoByCityInfo(city);  
		}				
		/// <summary>
		/// 获取Mo_Admin为mo_Admin的JsxxUserInfo
		/// </summary>
		/// <param name="mo_Admin">Mo_Admin</param>
		public static IList<Model.BeltefenUserInfo> GetBeltefenUserInfoByMo_AdminInfo(int mo_Admin) {
			return beltefenUserInfoService.GetBeltefenUserInfoByMo_AdminInfo(mo_Admin);  
		}				
        #endregion GetModel
        #region GetModelList	
		/// <summary>
		/// 获取JsxxUserInfo全部数据List
		/// </summary>
		public static IList<Model.BeltefenUserInfo> GetBeltefenUserInfos()
        {
            return beltefenUserInfoService.GetBeltefenUserInfos();
		}		
		/// <summary>
		/// 获取JsxxUserInfo分页数据List
		/// </summary>
		public static IList<Model.BeltefenUserInfo> GetBeltefenUserInfoByPages(int pageIndex,int pageSize,out int count)
        {
            // count is an out parameter passed straight through; C# requires the service to assign
            // it before returning normally, and the value is the service's, not computed here.
            return beltefenUserInfoService.GetBeltefenUserInfoByPages(pageIndex,pageSize, out count);
		}		
		/// <summary>
		/// 获取JsxxUserInfo分字段排序数据List
        /// 可用于分页
		/// </summary>
		public static IList<Model.BeltefenUserInfo> GetBeltefenUserInfoBySorted(Model.BeltefenUserInfoFields beltefenUserInfoFields)
        {
			return beltefenUserInfoService.GetBeltefenUserInfoBySorted(beltefenUserInfoFields);  
		}				
		/// <summary>
		/// 获取JsxxUserInfo分字段排序数据List
        /// 可用于分页
		/// </summary>
		public static IList<Model.BeltefenUserInfo> GetBeltefenUserInfoBySortedAndOrder(Model.BeltefenUserInfoFields beltefenUserInfoFields,Model.SortOrderEnum sortOrderEnum)
        {
			// Both the sort field from Model.BeltefenUserInfoFields and the direction from
			// Model.SortOrderEnum are forwarded without a default.
			return beltefenUserInfoService.GetBeltefenUserInfoBySortedAndOrder(beltefenUserInfoFields,sortOrderEnum);  
		}	
		#endregion GetModelList
		#region 自定义方法
		/// <summary>
		/// 获取Province为province的前10条JsxxUserInfo
		/// </summary>
		public static IList<Model.BeltefenUserInfo> GetBeltefenUserInfoTop10ByProvinceInfo(int province)
		{
			// The limit of ten named in the summary is not applied in this method; the list's
			// length depends only on the service call.
			return beltefenUserInfoService.GetBeltefenUserInfoTop10ByProvinceInfo(province);  
		}					
		/// <summary>
		/// 获取City为city的前10条JsxxUserInfo
		/// </summary>
		public static IList<Model.BeltefenUserInfo> GetBeltefenUserInfoTop10ByCityInfo(int city)
		{
			return beltefenUserInfoService.GetBeltefenUserInfoTop10ByCityInfo(city);  
		}					
 		/// <summary> 
		/// 取省非全国的散客 
 		/// </summary> 
		public static IList<Model.BeltefenUserInfo> GetBeltefenUserInfosByProvinceInfoNotAll(int province) 
		{ 
			// Unlike GetBeltefenUserInfoByProvinceInfo, this variant leaves out the nationwide
			// entries, per its summary.
			return beltefenUserInfoService.GetBeltefenUserInfosByProvinceInfoNotAll(province);   
		} 
		/// <summary> 
		/// 取城市所有散客 
 		/// </summary> 
		public static IList<Model.BeltefenUserInfo> GetBeltefenUserInfosByCityInfoNotAll(int city) 
		{ 
			// City counterpart of GetBeltefenUserInfosByProvinceInfoNotAll; any filtering it
			// performs lives in the service.
			return beltefenUserInfoService.GetBeltefenUserInfosByCityInfoNotAll(city);   
		} 
		#endregion 自定义方法
	} 
}

/*
 * Gives the rest of the program static access to SelrolioUserInfo records by forwarding each call,
 * unchanged, to one ISelrolioUserInfoService built from the CommonFactory factory during static
 * initialization. Besides add, update, delete and list calls, it exposes lookups and deletes keyed
 * by province, city or mo_Admin, plus two Top10 queries whose selection and ordering live entirely
 * in the service. All callers share the one service instance, and no argument is checked here.
 */
using System;
	using System.Collections;
	using System.Collections.Generic;
	using Model;
	using IDAL;
	using Factory;
namespace BLL
{
	public class SelrolioUserInfoManager
	{
		#region 业务逻辑 
		private static readonly Factory.IFactory factory = CommonFactory.CreateFactory();
		private static readonly IDAL.ISelrolioUserInfoService selrolioUserInfoService = factory.CreateSelrolioUserInfoService();

		public static Model.SelrolioUserInfo AddSelrolioUserInfo(Model.SelrolioUserInfo selrolioUserInfo){
			return selrolioUserInfoService.AddSelrolioUserInfo(selrolioUserInfo);
		}

		/// <summary>
		/// Sixteen values are passed positionally, and several neighbours share a type: province
		/// and city are int, the address and contact fields are strings, and isAuditing and
		/// isFaithUser are bool. A reordering here that is not mirrored in the service would
		/// compile yet send values to the wrong parameters.
		/// </summary>
		public static Model.SelrolioUserInfo AddSelrolioUserInfo(string branchName,int province,int city,string address,string linkMen,string linkTel,string linkMobile,string fax,int postNum,string introduce,int mo_Admin,bool isAuditing,DateTime registTime,int click,string logo,bool isFaithUser){
			return selrolioUserInfoService.AddSelrolioUserInfo(branchName,province,city,address,linkMen,linkTel,linkMobile,fax,postNum,introduce,mo_Admin,isAuditing,registTime,click,logo,isFaithUser);
		}

		public static int UpdateSelrolioUserInfo(Model.SelrolioUserInfo selrolioUserInfo){
			return selrolioUserInfoService.UpdateSelrolioUserInfo(selrolioUserInfo);
		}

		public static int UpdateSelrolioUserInfo(int id,string branchName,int province,int city,string address,string linkMen,string linkTel,string linkMobile,string fax,int postNum,string introduce,int mo_Admin,bool isAuditing,DateTime registTime,int click,string logo,bool isFaithUser){
			return selrolioUserInfoService.UpdateSelrolioUserInfo(id,branchName,province,city,address,linkMen,linkTel,linkMobile,fax,postNum,introduce,mo_Admin,isAuditing,registTime,click,logo,isFaithUser);
		}

		public static int DeleteSelrolioUserInfoById(int id){
			return selrolioUserInfoService.DeleteSelrolioUserInfoById(id);
		}
		/// <summary>
		/// Takes a province value rather than a record id; what is removed and what the returned
		/// int means are decided by the service.
		/// </summary>
		public static int DeleteSelrolioUserInfoByProvinceInfo(int province){
			return selrolioUserInfoService.DeleteSelrolioUserInfoByProvinceInfo(province);
		}
		public static int DeleteSelrolioUserInfoByCityInfo(int city){
			return selrolioUserInfoService.DeleteSelrolioUserInfoByCityInfo(city);
		}
		public static int DeleteSelrolioUserInfoByMo_AdminInfo(int mo_Admin){
			return selrolioUserInfoService.DeleteSelrolioUserInfoByMo_AdminInfo(mo_Admin);
		}
		public static Model.SelrolioUserInfo GetSelrolioUserInfoById(int id){
			return selrolioUserInfoService.GetSelrolioUserInfoById(id);
		}

		public static IList<Model.SelrolioUserInfo> GetSelrolioUserInfoByProvinceInfo(int province)
		{
			return selrolioUserInfoService.GetSelrolioUserInfoByProvinceInfo(province);
		}

		public static IList<Model.SelrolioUserInfo> GetSelrolioUserInfoByCityInfo(int city)
		{
			return selrolioUserInfoService.GetSelrolioUserInfoByCityInfo(city);
		}

		public static IList<Model.SelrolioUserInfo> GetSelrolioUserInfoByMo_AdminInfo(int mo_Admin)
		{
			return selrolioUserInfoService.GetSelrolioUserInfoByMo_AdminInfo(mo_Admin);
		}

		public static IList<Model.SelrolioUserInfo> GetSelrolioUserInfos()
		{
			return selrolioUserInfoService.GetSelrolioUserInfos();
		}
		
		/// <summary>
		/// pageIndex and pageSize are passed on unchecked, so whether paging starts at zero or one
		/// and how a zero size is handled depend on the service.
		/// </summary>
		public static IList<Model.SelrolioUserInfo> GetSelrolioUserInfoByPages(int pageIndex, int pageSize, out int count)
		{
			return selrolioUserInfoService.GetSelrolioUserInfoByPages(pageIndex,pageSize,out count);
		}
		
		public static IList<Model.SelrolioUserInfo> GetSelrolioUserInfoBySorted(Model.SelrolioUserInfoFields selrolioUserInfoFields) {
			return selrolioUserInfoService.GetSelrolioUserInfoBySorted(selrolioUserInfoFields);	
		}
		
		public static IList<Model.SelrolioUserInfo> GetSelrolioUserInfoBySortedAndOrder(Model.SelrolioUserInfoFields selrolioUserInfoFields , Model.SortOrderEnum sortOrderEnum)
		{
			return selrolioUserInfoService.GetSelrolioUserInfoBySortedAndOrder(selrolioUserInfoFields , sortOrderEnum);
		}
		
		/// <summary>
		/// Neither the cap nor the ranking implied by Top10 is applied here; the service's list is
		/// returned as is, so any limit or order comes from there.
		/// </summary>
		public static IList<Model.SelrolioUserInfo> GetSelrolioUserInfoTop10ByProvinceInfo(int province) {
			return selrolioUserInfoService.GetSelrolioUserInfoTop10ByProvinceInfo(province);
		}
		
		public static IList<Model.SelrolioUserInfo> GetSelrolioUserInfoTop10ByCityInfo(int city) {
			return selrolioUserInfoService.GetSelrolioUserInfoTop10ByCityInfo(city);
		}
		#endregion
	}
}

/*
 * Provides static operations on NetFlackInfo records, each forwarded unchanged to one
 * INetFlackInfoService obtained once from CommonFactory's factory. Besides lookup by id, records
 * can be listed or deleted by province, city, mo_Admin or transact key. The System import is
 * needed for the DateTime flackTime parameter. No validation, caching or mapping happens here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;
using IDAL;
using Factory;

namespace BLL {
	/// <summary>
	///NetFlackInfoҵ߼ࡣ
	/// </summary>**/
	public class NetFlackInfoManager {
		#region  ִйӿ
		
		/// <summary>
		/// һNetFlackInfoʵϢ
		/// </summary>
		public static NetFlackInfo AddNetFlackInfo(NetFlackInfo netFlackInfo){
			return netFlackInfoService.AddNetFlackInfo(netFlackInfo);
		}

        /// <summary>
		/// һNetFlackInfoʵϢ
		/// </summary>**/
        public static NetFlackInfo AddNetFlackInfo(string branchName, int province, int city, string address, bool hasImg, bool hasMedia, bool hasContext, string linkMen, string linkTel, DateTime flackTime, string remark, int mo_Admin, int transact)
        {
            // The thirteen values are forwarded in parameter order. hasImg, hasMedia and
            // hasContext are adjacent bools, and linkMen and linkTel are adjacent strings, so
            // swaps between them compile silently. The order must match the service signature.
            return netFlackInfoService.AddNetFlackInfo(branchName, province, city, address, hasImg, hasMedia, hasContext, linkMen, linkTel, flackTime, remark, mo_Admin, transact);
		}

		/// <summary>
		/// һNetFlackInfoʵϢ
		/// </summary>
		public static int UpdateNetFlackInfo(NetFlackInfo netFlackInfo){
			return netFlackInfoService.UpdateNetFlackInfo(netFlackInfo);
		}

		/// <summary>
		/// һNetFlackInfoʵϢ
		/// </summary>
        public static int UpdateNetFlackInfo(int id, string branchName, int province, int city, string address, bool hasImg, bool hasMedia, bool hasContext, string linkMen, string linkTel, DateTime flackTime, string remark, int mo_Admin, int transact)
        {
			// The id is placed before the same thirteen values the Add overload uses. flackTime is
			// a DateTime value type, so it can never be null here.
			return netFlackInfoService.UpdateNetFlackInfo(id ,branchName ,province ,city ,address ,hasImg ,hasMedia ,hasContext ,linkMen ,linkTel ,flackTime ,remark ,mo_Admin ,transact);
		}

		/// <summary>
		/// ݱNetFlackInfoСֶ​ɾһNetFlackInfoʵ
		/// </summary>
		public static int DeleteNetFlackInfoById(int id){
			// The delete takes an int id without checks, and the service's int result is returned
			// as is.
			return netFlackInfoService.DeleteNetFlackInfoById(id);
		}

		/// <summary>
		///ݱNetFlackInfo ProvinceCityInfoɾʡСhigherֶָָӦProvinceֵֶ
		/// </summary>
		public static int DeleteNetFlackInfoByProvinceInfo(int province){
			return netFlackInfoService.DeleteNetFlackInfoByProvinceInfo(province);
		}

		/// <summary>
		///ݱNetFlackInfo CityCityInfoɾСhigherֶָָӦCityֵֶ
		/// </summary>
		public static int DeleteNetFlackInfoByCityInfo(int city) {
			return netFlackInfoService.DeleteNetFlackInfoByCityInfo(city);
		}

		/// <summary>
		///ݱNetFlackInfo Mo_AdminSys_AdminInfoɾ۸Mo_AdminֶкжӦMo_Adminֵֶ
		/// </summary>
		public static int DeleteNetFlackInfoByMo_AdminInfo(int mo_Admin) {
			// Deletes by the mo_Admin key, not a record id. The key is forwarded with no lookup or
			// existence check.
			return netFlackInfoService.DeleteNetFlackInfoByMo_AdminInfo(mo_Admin);
		}

        /// <summary>
        /// ݱNetFlackInfo TransactMo_TransactInfoɾ(Transactֶк)жӦTransactֵֶ
        /// </summary>
        public static int DeleteNetFlackInfoByTransactInfo(int transact)
        {
            return netFlackInfoService.DeleteNetFlackInfoByTransactInfo(transact);
        }

		/// <summary>
		/// ݱNetFlackInfoֶβѯһNetFlackInfoʵ
		/// </summary>
		public static NetFlackInfo GetNetFlackInfoById(int id){
			return netFlackInfoService.GetNetFlackInfoById(id);
		}

		/// <summary>
		///ݱNetFlackInfo ProvinceCityInfoѯʡСhigherֶָָӦProvinceֵֶ
		/// </summary>
		public static IList<NetFlackInfo> GetNetFlackInfoByProvinceInfo(int province){
			return netFlackInfoService.GetNetFlackInfoByProvinceInfo(province);
		}

		/// <summary>
		///ݱNetFlackInfo CityCityInfoѯСhigherֶָָӦCityֵֶ
		/// </summary>
		public static IList<NetFlackInfo> GetNetFlackInfoByCityInfo(int city) {
			return netFlackInfoService.GetNetFlackInfoByCityInfo(city);
		}

		/// <summary>
		///ݱNetFlackInfo Mo_AdminSys_AdminInfoѯ۸Mo_AdminֶкжӦMo_Adminֵֶ
		/// </summary>
		public static IList<NetFlackInfo> GetNetFlackInfoByMo_AdminInfo(int mo_Admin){
			// The list comes back exactly as the service builds it for this mo_Admin value.
			return netFlackInfoService.GetNetFlackInfoByMo_AdminInfo(mo_Admin);
		}

        /// <summary>
        /// ݱNetFlackInfo TransactMo_TransactInfoѯ(Transactֶк)жӦTransactֵֶ
        /// </summary>
        public static IList<NetFlackInfo> GetNetFlackInfoByTransactInfo(int transact)
        {
            return netFlackInfoService.GetNetFlackInfoByTransactInfo(transact);
        }

		/// <summary>
		/// ȫ
		/// </summary>
		public static IList<NetFlackInfo> GetNetFlackInfos(){
			return netFlackInfoService.GetNetFlackInfos();
		}

		/// <summary>
		/// һNetFlackInfoҳʾ
		/// </summary>
		public static IList<NetFlackInfo> GetNetFlackInfoByPages(int pageIndex, int pageSize, out int count){
			// The service sets count, and it passes straight through. pageIndex and pageSize are
			// not bounds-checked at this layer.
			return netFlackInfoService.GetNetFlackInfoByPages( pageIndex,  pageSize, out count);
		}

		/// <summary>
		/// һNetFlackInfoбʾ
		/// </summary>
		public static IList<NetFlackInfo> GetNetFlackInfoBySorted(NetFlackInfoFields netFlackInfoFields){
			return netFlackInfoService.GetNetFlackInfoBySorted(netFlackInfoFields);
		}

		/// <summary>
		/// һNetFlackInfoбʾ
		/// </summary>
		public static IList<NetFlackInfo> GetNetFlackInfoBySortedAndOrder(NetFlackInfoFields netFlackInfoFields, SortOrderEnum sortOrderEnum){
			return netFlackInfoService.GetNetFlackInfoBySortedAndOrder(netFlackInfoFields,sortOrderEnum);
		}



		#endregion  ִйӿ

		/// <summary>
		/// Every member is static, so constructing an instance has no effect.
		/// </summary>
		public NetFlackInfoManager()
		{
		}
		
		/// <summary>
		/// This is declared before the service field on purpose: static initializers run in textual
		/// order, and the next line calls into factory.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// It is created once and shared. An exception from the factory surfaces as
		/// TypeInitializationException, after which the class stays unusable.
		/// </summary>
		private static INetFlackInfoService netFlackInfoService = factory.CreateNetFlackInfoService();
	}
}

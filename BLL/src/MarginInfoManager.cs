/*
 * Exposes static operations on MarginInfo records through a single IMarginInfoService, which is
 * obtained once from CommonFactory's factory. Each method forwards its arguments unchanged and
 * returns the service's result unchanged. Lookups and deletes by province, city, mo_Type or
 * transact take a plain int key that is not checked here.
 */
using System.Collections;
using System.Collections.Generic;
using Model;
using IDAL;
using Factory;

namespace BLL {
	/// <summary>
	///MarginInfoҵ߼ࡣ
	/// </summary>**/
	public class MarginInfoManager {
		#region  ִйӿ
		
		/// <summary>
		/// һMarginInfoʵϢ
		/// </summary>
		public static MarginInfo AddMarginInfo(MarginInfo marginInfo){
			return marginInfoService.AddMarginInfo(marginInfo);
		}

        /// <summary>
		/// һMarginInfoʵϢ
		/// </summary>**/
        public static MarginInfo AddMarginInfo(string branchName, int province, int city, string address, string linkTel, string marginName, bool marginSex, int marginAge, string marginStudy, string workTime, int mo_Type, int transact)
        {
            // The twelve values go on in parameter order. marginSex is a bool and marginAge an int
            // beside other ints, so a reordering that differs from the service signature can
            // compile cleanly and still put values in the wrong fields.
            return marginInfoService.AddMarginInfo(branchName, province, city, address, linkTel, marginName, marginSex, marginAge, marginStudy, workTime, mo_Type, transact);
		}

		/// <summary>
		/// һMarginInfoʵϢ
		/// </summary>
		public static int UpdateMarginInfo(MarginInfo marginInfo){
			return marginInfoService.UpdateMarginInfo(marginInfo);
		}

		/// <summary>
		/// һMarginInfoʵϢ
		/// </summary>
        public static int UpdateMarginInfo(int id, string branchName, int province, int city, string address, string linkTel, string marginName, bool marginSex, int marginAge, string marginStudy, string workTime, int mo_Type, int transact)
        {
			// The id is placed before the same twelve values the field-by-field Add uses. The int
			// result is returned untouched.
			return marginInfoService.UpdateMarginInfo(id ,branchName ,province ,city ,address ,linkTel ,marginName ,marginSex ,marginAge ,marginStudy ,workTime ,mo_Type ,transact);
		}

		/// <summary>
		/// ݱMarginInfoСֶ​ɾһMarginInfoʵ
		/// </summary>
		public static int DeleteMarginInfoById(int id){
			// No key is validated before deletion, so zero or unknown ids reach the service.
			return marginInfoService.DeleteMarginInfoById(id);
		}

		/// <summary>
		///ݱMarginInfo ProvinceCityInfoɾʡСhigherֶָָӦProvinceֵֶ
		/// </summary>
		public static int DeleteMarginInfoByProvinceInfo(int province){
			// Deletes by a province key, not a record id, so one call can target several records
			// if the service matches many.
			return marginInfoService.DeleteMarginInfoByProvinceInfo(province);
		}

		/// <summary>
		///ݱMarginInfo CityCityInfoɾСhigherֶָָӦCityֵֶ
		/// </summary>
		public static int DeleteMarginInfoByCityInfo(int city) {
			return marginInfoService.DeleteMarginInfoByCityInfo(city);
		}

		/// <summary>
		///ݱMarginInfo Mo_TypeWorkTypeInfoɾ۸Mo_TypeֶкжӦMo_Typeֵֶ
		/// </summary>
		public static int DeleteMarginInfoByMo_TypeInfo(int mo_Type){
			return marginInfoService.DeleteMarginInfoByMo_TypeInfo(mo_Type);
		}

        /// <summary>
        /// ݱMarginInfo TransactMo_TransactInfoɾ(Transactֶк)жӦTransactֵֶ
        /// </summary>
        public static int DeleteMarginInfoByTransactInfo(int transact)
        {
            return marginInfoService.DeleteMarginInfoByTransactInfo(transact);
        }

		/// <summary>
		/// ݱMarginInfoֶβѯһMarginInfoʵ
		/// </summary>
		public static MarginInfo GetMarginInfoById(int id){
			return marginInfoService.GetMarginInfoById(id);
		}

		/// <summary>
		///ݱMarginInfo ProvinceCityInfoѯʡСhigherֶָָӦProvinceֵֶ
		/// </summary>
		public static IList<MarginInfo> GetMarginInfoByProvinceInfo(int province){
			// The list the service builds for this province is returned as is, with no extra
			// filtering or copying here.
			return marginInfoService.GetMarginInfoByProvinceInfo(province);
		}

		/// <summary>
		///ݱMarginInfo CityCityInfoѯСhigherֶָָӦCityֵֶ
		/// </summary>
		public static IList<MarginInfo> GetMarginInfoByCityInfo(int city) {
			return marginInfoService.GetMarginInfoByCityInfo(city);
		}

		/// <summary>
		///ݱMarginInfo Mo_TypeWorkTypeInfoѯ۸Mo_TypeֶкжӦMo_Typeֵֶ
		/// </summary>
		public static IList<MarginInfo> GetMarginInfoByMo_TypeInfo(int mo_Type){
			return marginInfoService.GetMarginInfoByMo_TypeInfo(mo_Type);
		}

        /// <summary>
        /// ݱMarginInfo TransactMo_TransactInfoѯ(Transactֶк)жӦTransactֵֶ
        /// </summary>
        public static IList<MarginInfo> GetMarginInfoByTransactInfo(int transact)
        {
            return marginInfoService.GetMarginInfoByTransactInfo(transact);
        }

		/// <summary>
		/// ȫ
		/// </summary>
		public static IList<MarginInfo> GetMarginInfos(){
			return marginInfoService.GetMarginInfos();
		}

		/// <summary>
		/// һMarginInfoҳʾ
		/// </summary>
		public static IList<MarginInfo> GetMarginInfoByPages(int pageIndex, int pageSize, out int count){
			// The out count is filled by the service. pageIndex and pageSize are forwarded without
			// bounds checks.
			return marginInfoService.GetMarginInfoByPages( pageIndex,  pageSize, out count);
		}

		/// <summary>
		/// һMarginInfoбʾ
		/// </summary>
		public static IList<MarginInfo> GetMarginInfoBySorted(MarginInfoFields marginInfoFields){
			return marginInfoService.GetMarginInfoBySorted(marginInfoFields);
		}

		/// <summary>
		/// һMarginInfoбʾ
		/// </summary>
		public static IList<MarginInfo> GetMarginInfoBySortedAndOrder(MarginInfoFields marginInfoFields, SortOrderEnum sortOrderEnum){
			return marginInfoService.GetMarginInfoBySortedAndOrder(marginInfoFields,sortOrderEnum);
		}



		#endregion  ִйӿ

		/// <summary>
		/// Instances hold no state, because every member is static.
		/// </summary>
		public MarginInfoManager()
		{
		}
		
		/// <summary>
		/// This is declared first on purpose: static initializers run in textual order, and the
		/// next line depends on factory being set.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// It is created once for the application domain and shared. Any exception here becomes
		/// TypeInitializationException on first use.
		/// </summary>
		private static IMarginInfoService marginInfoService = factory.CreateMarginInfoService();
	}
}

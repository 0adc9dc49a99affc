/*
 * Gives static access to ExtendInfo records by forwarding each call, unchanged, to one
 * IExtendInfoService held in a static field. The service comes from the factory that
 * CommonFactory.CreateFactory returns, so that factory decides which implementation answers. No
 * method here validates, caches or reshapes data. Arguments go straight through, and results come
 * straight back. Callers use the static members directly and need no setup call or instance first.
 */
using System.Collections;
using System.Collections.Generic;
using Model;
using IDAL;
using Factory;

namespace BLL {
	/// <summary>
	///ExtendInfoҵ߼ࡣ
	/// </summary>**/
	public class ExtendInfoManager {
		#region  ִйӿ
		
		/// <summary>
		/// һExtendInfoʵϢ
		/// </summary>
		public static ExtendInfo AddExtendInfo(ExtendInfo extendInfo){
			return extendInfoService.AddExtendInfo(extendInfo);
		}

        /// <summary>
		/// һExtendInfoʵϢ
		/// </summary>**/
        public static ExtendInfo AddExtendInfo(string branchName, int province, int city, string address, string linkMen, string linkTel, string bound, string scopeNow, string scopeHope, string addressHope, string fixtureDemand, int mo_Type, int transact)
        {
            // The thirteen values are passed on in parameter order. Many of them share a type
            // (several strings, four ints), so if this list and the service signature are
            // reordered differently, the compiler will not catch values landing in the wrong
            // field.
            return extendInfoService.AddExtendInfo(branchName, province, city, address, linkMen, linkTel, bound, scopeNow, scopeHope, addressHope, fixtureDemand, mo_Type, transact);
		}

		/// <summary>
		/// һExtendInfoʵϢ
		/// </summary>
		public static int UpdateExtendInfo(ExtendInfo extendInfo){
			return extendInfoService.UpdateExtendInfo(extendInfo);
		}

		/// <summary>
		/// һExtendInfoʵϢ
		/// </summary>
        public static int UpdateExtendInfo(int id, string branchName, int province, int city, string address, string linkMen, string linkTel, string bound, string scopeNow, string scopeHope, string addressHope, string fixtureDemand, int mo_Type, int transact)
        {
			// The id goes first, ahead of the same thirteen values the field-by-field Add takes.
			// The int result is returned without interpretation.
			return extendInfoService.UpdateExtendInfo(id ,branchName ,province ,city ,address ,linkMen ,linkTel ,bound ,scopeNow ,scopeHope ,addressHope ,fixtureDemand ,mo_Type ,transact);
		}

		/// <summary>
		/// ݱExtendInfoСֶ​ɾһExtendInfoʵ
		/// </summary>
		public static int DeleteExtendInfoById(int id){
			// Each delete method takes a single int key and checks neither its range nor its
			// existence, so zero, negative or unknown keys are left to the service.
			return extendInfoService.DeleteExtendInfoById(id);
		}

		/// <summary>
		///ݱExtendInfo ProvinceCityInfoɾʡСhigherֶָָӦProvinceֵֶ
		/// </summary>
		public static int DeleteExtendInfoByProvinceInfo(int province){
			return extendInfoService.DeleteExtendInfoByProvinceInfo(province);
		}

		/// <summary>
		///ݱExtendInfo CityCityInfoɾСhigherֶָָӦCityֵֶ
		/// </summary>
		public static int DeleteExtendInfoByCityInfo(int city) {
			return extendInfoService.DeleteExtendInfoByCityInfo(city);
		}

		/// <summary>
		///ݱExtendInfo Mo_TypeWorkTypeInfoɾ۸Mo_TypeֶкжӦMo_Typeֵֶ
		/// </summary>
		public static int DeleteExtendInfoByMo_TypeInfo(int mo_Type){
			return extendInfoService.DeleteExtendInfoByMo_TypeInfo(mo_Type);
		}

        /// <summary>
        /// ݱExtendInfo TransactMo_TransactInfoɾ(Transactֶк)жӦTransactֵֶ
        /// </summary>
        public static int DeleteExtendInfoByTransactInfo(int transact)
        {
            return extendInfoService.DeleteExtendInfoByTransactInfo(transact);
        }

		/// <summary>
		/// ݱExtendInfoֶβѯһExtendInfoʵ
		/// </summary>
		public static ExtendInfo GetExtendInfoById(int id){
			return extendInfoService.GetExtendInfoById(id);
		}

		/// <summary>
		///ݱExtendInfo ProvinceCityInfoѯʡСhigherֶָָӦProvinceֵֶ
		/// </summary>
		public static IList<ExtendInfo> GetExtendInfoByProvinceInfo(int province){
			return extendInfoService.GetExtendInfoByProvinceInfo(province);
		}

		/// <summary>
		///ݱExtendInfo CityCityInfoѯСhigherֶָָӦCityֵֶ
		/// </summary>
		public static IList<ExtendInfo> GetExtendInfoByCityInfo(int city) {
			return extendInfoService.GetExtendInfoByCityInfo(city);
		}

		/// <summary>
		///ݱExtendInfo Mo_TypeWorkTypeInfoѯ۸Mo_TypeֶкжӦMo_Typeֵֶ
		/// </summary>
		public static IList<ExtendInfo> GetExtendInfoByMo_TypeInfo(int mo_Type){
			return extendInfoService.GetExtendInfoByMo_TypeInfo(mo_Type);
		}

        /// <summary>
        /// ݱExtendInfo TransactMo_TransactInfoѯ۸(Transactֶк)жӦTransactֵֶ
        /// </summary>
        public static IList<ExtendInfo> GetExtendInfoByTransactInfo(int transact)
        {
            return extendInfoService.GetExtendInfoByTransactInfo(transact);
        }

		/// <summary>
		/// ȫ
		/// </summary>
		public static IList<ExtendInfo> GetExtendInfos(){
			return extendInfoService.GetExtendInfos();
		}

		/// <summary>
		/// һExtendInfoҳʾ
		/// </summary>
		public static IList<ExtendInfo> GetExtendInfoByPages(int pageIndex, int pageSize, out int count){
			// The service assigns count, and it reaches the caller unchanged. pageIndex and
			// pageSize are not range-checked here, so the service decides whether pages start at
			// zero or one.
			return extendInfoService.GetExtendInfoByPages( pageIndex,  pageSize, out count);
		}

		/// <summary>
		/// һExtendInfoбʾ
		/// </summary>
		public static IList<ExtendInfo> GetExtendInfoBySorted(ExtendInfoFields extendInfoFields){
			return extendInfoService.GetExtendInfoBySorted(extendInfoFields);
		}

		/// <summary>
		/// һExtendInfoбʾ
		/// </summary>
		public static IList<ExtendInfo> GetExtendInfoBySortedAndOrder(ExtendInfoFields extendInfoFields, SortOrderEnum sortOrderEnum){
			// The one-argument overload above passes no SortOrderEnum, so the service chooses its
			// direction.
			return extendInfoService.GetExtendInfoBySortedAndOrder(extendInfoFields,sortOrderEnum);
		}



		#endregion  ִйӿ

		/// <summary>
		/// Every member is static, so an instance made with this empty constructor carries no
		/// state.
		/// </summary>
		public ExtendInfoManager()
		{
		}
		
		/// <summary>
		/// Static initializers run in textual order, so factory must stay above the service field.
		/// If they were swapped, the next initializer would call a method on a null reference.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// The service is created once and shared by every method. If creating it throws, the
		/// runtime raises TypeInitializationException, and the class stays unusable from then on.
		/// </summary>
		private static IExtendInfoService extendInfoService = factory.CreateExtendInfoService();
	}
}

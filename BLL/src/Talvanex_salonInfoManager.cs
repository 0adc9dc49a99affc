/*
 * Forwards create, read, update, delete, paged and sorted calls for Talvanex_salonInfo records to
 * a data-access service, plus deletes and lookups keyed by province or city. The service reference
 * is built from the factory during type initialization and then reused by every method. Arguments
 * are passed on exactly as received, and whatever the service returns or throws reaches the
 * caller.
 */
using System.Collections.Generic;
namespace BLL
{
	public class Talvanex_salonInfoManager
	{
	
	    #region Talvanex_salonInfo
        
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
        /// <summary>
        /// Must follow the factory field, because initializers run in declaration order and factory
        /// would otherwise be null.
        /// </summary>
        private static IDAL.ITalvanex_salonInfoService talvanex_salonInfoService = factory.CreateTalvanex_salonInfoService();
        
		public static Model.Talvanex_salonInfo AddTalvanex_salonInfo(Model.Talvanex_salonInfo talvanex_salonInfo)
		{
			return talvanex_salonInfoService.AddTalvanex_salonInfo(talvanex_salonInfo);
		}
		
		public static Model.Talvanex_salonInfo AddTalvanex_salonInfo(string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
		{
			// Five string parameters mix with two ints; linkMen, linkTel, product and remark sit
			// next to each other, so a swapped pair compiles without warning.
			return talvanex_salonInfoService.AddTalvanex_salonInfo(branchName, province, city, linkMen, linkTel, product, remark);
		}
		
		public static int UpdateTalvanex_salonInfo(Model.Talvanex_salonInfo talvanex_salonInfo)
		{
			return talvanex_salonInfoService.UpdateTalvanex_salonInfo(talvanex_salonInfo);
		}
		
		public static int UpdateTalvanex_salonInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
		{
			// The id leads, followed by the adder's fields in the same order.
			return talvanex_salonInfoService.UpdateTalvanex_salonInfo(id, branchName, province, city, linkMen, linkTel, product, remark);
		}
		
		public static int DeleteTalvanex_salonInfoById(int id)
		{
			return talvanex_salonInfoService.DeleteTalvanex_salonInfoById(id);
		}
		
		public static int DeleteTalvanex_salonInfoByProvinceInfo(int province)
		{
			// Unlike the succor manager, there is no area level; only province and city keys exist
			// for bulk deletes and lookups.
			return talvanex_salonInfoService.DeleteTalvanex_salonInfoByProvinceInfo(province);
		}
		
		public static int DeleteTalvanex_salonInfoByCityInfo(int city)
		{
			return talvanex_salonInfoService.DeleteTalvanex_salonInfoByCityInfo(city);
		}
		
		public static Model.Talvanex_salonInfo GetTalvanex_salonInfoById(int id)
		{
			return talvanex_salonInfoService.GetTalvanex_salonInfoById(id);
		}
		
		public static IList<Model.Talvanex_salonInfo> GetTalvanex_salonInfoByProvinceInfo(int province)
		{
			return talvanex_salonInfoService.GetTalvanex_salonInfoByProvinceInfo(province);
		}
		
		public static IList<Model.Talvanex_salonInfo> GetTalvanex_salonInfoByCityInfo(int city)
		{
			// city is forwarded alone; it is not combined with a province value here.
			return talvanex_salonInfoService.GetTalvanex_salonInfoByCityInfo(city);
		}
		
		public static IList<Model.Talvanex_salonInfo> GetTalvanex_salonInfos()
		{
			return talvanex_salonInfoService.GetTalvanex_salonInfos();
		}
		
		public static IList<Model.Talvanex_salonInfo> GetTalvanex_salonInfoByPages(int pageIndex, int pageSize, out int count)
		{
			return talvanex_salonInfoService.GetTalvanex_salonInfoByPages(pageIndex, pageSize, out count);
		}
		
		public static IList<Model.Talvanex_salonInfo> GetTalvanex_salonInfoBySorted(Model.Talvanex_salonInfoFields talvanex_salonInfoFields)
		{
			return talvanex_salonInfoService.GetTalvanex_salonInfoBySorted(talvanex_salonInfoFields);
		}
		
		public static IList<Model.Talvanex_salonInfo> GetTalvanex_salonInfoBySortedAndOrder(Model.Talvanex_salonInfoFields talvanex_salonInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			return talvanex_salonInfoService.GetTalvanex_salonInfoBySortedAndOrder(talvanex_salonInfoFields, sortOrderEnum);
		}
		
		#endregion Talvanex_salonInfo
		
	}
}

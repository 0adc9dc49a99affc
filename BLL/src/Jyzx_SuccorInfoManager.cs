/*
 * Gives the rest of the program static access to Jyzx_SuccorInfo records by passing each request
 * to a data-access service created once from the factory. Beyond the usual add, update, delete,
 * paged and sorted calls, it forwards region-based deletes and lookups keyed by province, city or
 * area, some combined with a branch name. No method here validates, filters or caches; each result
 * and exception is the service's own.
 */
using System.Collections.Generic;
namespace BLL
{
	public class Jyzx_SuccorInfoManager
	{
	
	    #region Jyzx_SuccorInfo
        
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
        /// <summary>
        /// Relies on factory being initialized first, which holds only while factory is declared
        /// above it.
        /// </summary>
        private static IDAL.IJyzx_SuccorInfoService jyzx_SuccorInfoService = factory.CreateJyzx_SuccorInfoService();
        
		public static Model.Jyzx_SuccorInfo AddJyzx_SuccorInfo(Model.Jyzx_SuccorInfo jyzx_SuccorInfo)
		{
			return jyzx_SuccorInfoService.AddJyzx_SuccorInfo(jyzx_SuccorInfo);
		}
		
		public static Model.Jyzx_SuccorInfo AddJyzx_SuccorInfo(string branchName, int province, int city, int area, string linkMen, string linkTel, string address, bool isAuditing)
		{
			// Province, city and area are three adjacent int parameters, so swapping two of them
			// still compiles; isAuditing is forwarded as given, not set by this layer.
			return jyzx_SuccorInfoService.AddJyzx_SuccorInfo(branchName, province, city, area, linkMen, linkTel, address, isAuditing);
		}
		
		public static int UpdateJyzx_SuccorInfo(Model.Jyzx_SuccorInfo jyzx_SuccorInfo)
		{
			return jyzx_SuccorInfoService.UpdateJyzx_SuccorInfo(jyzx_SuccorInfo);
		}
		
		public static int UpdateJyzx_SuccorInfo(int id, string branchName, int province, int city, int area, string linkMen, string linkTel, string address, bool isAuditing)
		{
			// Same field order as the adder, with the record id first.
			return jyzx_SuccorInfoService.UpdateJyzx_SuccorInfo(id, branchName, province, city, area, linkMen, linkTel, address, isAuditing);
		}
		
		public static int DeleteJyzx_SuccorInfoById(int id)
		{
			return jyzx_SuccorInfoService.DeleteJyzx_SuccorInfoById(id);
		}
		
		public static int DeleteJyzx_SuccorInfoByProvinceInfo(int province)
		{
			// Forwards one province value to the service's delete; the city and area deletes below
			// are separate calls, and this layer does not chain them.
			return jyzx_SuccorInfoService.DeleteJyzx_SuccorInfoByProvinceInfo(province);
		}
		
		public static int DeleteJyzx_SuccorInfoByCityInfo(int city)
		{
			return jyzx_SuccorInfoService.DeleteJyzx_SuccorInfoByCityInfo(city);
		}
		
		public static int DeleteJyzx_SuccorInfoByAreaInfo(int area)
		{
			return jyzx_SuccorInfoService.DeleteJyzx_SuccorInfoByAreaInfo(area);
		}
		
		public static Model.Jyzx_SuccorInfo GetJyzx_SuccorInfoById(int id)
		{
			return jyzx_SuccorInfoService.GetJyzx_SuccorInfoById(id);
		}
		
		public static IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByProvinceInfo(int province)
		{
			return jyzx_SuccorInfoService.GetJyzx_SuccorInfoByProvinceInfo(province);
		}
		
		public static IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByCityInfo(int city)
		{
			return jyzx_SuccorInfoService.GetJyzx_SuccorInfoByCityInfo(city);
		}
		
		public static IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByAreaInfo(int area)
		{
			return jyzx_SuccorInfoService.GetJyzx_SuccorInfoByAreaInfo(area);
		}
		
		public static IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfos()
		{
			return jyzx_SuccorInfoService.GetJyzx_SuccorInfos();
		}
		
		public static IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByPages(int pageIndex, int pageSize, out int count)
		{
			return jyzx_SuccorInfoService.GetJyzx_SuccorInfoByPages(pageIndex, pageSize, out count);
		}
		
		public static IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoBySorted(Model.Jyzx_SuccorInfoFields jyzx_SuccorInfoFields)
		{
			return jyzx_SuccorInfoService.GetJyzx_SuccorInfoBySorted(jyzx_SuccorInfoFields);
		}
		
		public static IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoBySortedAndOrder(Model.Jyzx_SuccorInfoFields jyzx_SuccorInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			return jyzx_SuccorInfoService.GetJyzx_SuccorInfoBySortedAndOrder(jyzx_SuccorInfoFields, sortOrderEnum);
		}
		
		public static IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByProvinceInfoAndBranchName(int province, string branchName)
		{
		    // Passes province and branchName together in one service call rather than filtering
		    // the province list here.
		    return jyzx_SuccorInfoService.GetJyzx_SuccorInfoByProvinceInfoAndBranchName(province, branchName);
		}
		
		public static IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByCityInfoAndBranchName(int city, string branchName)
		{
		    return jyzx_SuccorInfoService.GetJyzx_SuccorInfoByCityInfoAndBranchName(city, branchName);
		}
		
		public static IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByAreaInfoAndBranchName(int area, string branchName)
		{
		    return jyzx_SuccorInfoService.GetJyzx_SuccorInfoByAreaInfoAndBranchName(area, branchName);
		}
		
		public static IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoAll()
		{
			// Calls a different service method from GetJyzx_SuccorInfos; any difference between
			// the two lists comes from the service, not from this class.
			return jyzx_SuccorInfoService.GetJyzx_SuccorInfoAll();
		}
		
		public static IList<Model.Jyzx_SuccorInfo> GetJyzx_SuccorInfoByBranchName(string branchName)
		{
			// branchName goes to the service without trimming or a null check.
			return jyzx_SuccorInfoService.GetJyzx_SuccorInfoByBranchName(branchName);
		}
		
		#endregion Jyzx_SuccorInfo
		
	}
}

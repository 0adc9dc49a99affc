/*
 * Thin static pass-through from callers to the grade data-access service: each method hands its
 * arguments to the matching service method and returns that result untouched. The service instance
 * is created through the factory during type initialization and shared by every call.
 */
using System.Collections.Generic;
namespace BLL
{
	public class Dorlarel_GradeInfoManager
	{
	
	    #region Dorlarel_GradeInfo
        
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
        /// <summary>
        /// If CreateFactory or this create call throws, the type initializer fails and each later
        /// call to any method of the class throws TypeInitializationException.
        /// </summary>
        private static IDAL.IDorlarel_GradeInfoService dorlarel_GradeInfoService = factory.CreateDorlarel_GradeInfoService();
        
		public static Model.Dorlarel_GradeInfo AddDorlarel_GradeInfo(Model.Dorlarel_GradeInfo dorlarel_GradeInfo)
		{
			return dorlarel_GradeInfoService.AddDorlarel_GradeInfo(dorlarel_GradeInfo);
		}
		
		public static Model.Dorlarel_GradeInfo AddDorlarel_GradeInfo(string gradeName)
		{
			// Only the grade name is passed; whatever model the service returns goes back to the
			// caller as is.
			return dorlarel_GradeInfoService.AddDorlarel_GradeInfo(gradeName);
		}
		
		public static int UpdateDorlarel_GradeInfo(Model.Dorlarel_GradeInfo dorlarel_GradeInfo)
		{
			return dorlarel_GradeInfoService.UpdateDorlarel_GradeInfo(dorlarel_GradeInfo);
		}
		
		public static int UpdateDorlarel_GradeInfo(int id, string gradeName)
		{
			return dorlarel_GradeInfoService.UpdateDorlarel_GradeInfo(id, gradeName);
		}
		
		public static int DeleteDorlarel_GradeInfoById(int id)
		{
			return dorlarel_GradeInfoService.DeleteDorlarel_GradeInfoById(id);
		}
		
		public static Model.Dorlarel_GradeInfo GetDorlarel_GradeInfoById(int id)
		{
			return dorlarel_GradeInfoService.GetDorlarel_GradeInfoById(id);
		}
		
		public static IList<Model.Dorlarel_GradeInfo> GetDorlarel_GradeInfos()
		{
			return dorlarel_GradeInfoService.GetDorlarel_GradeInfos();
		}
		
		public static IList<Model.Dorlarel_GradeInfo> GetDorlarel_GradeInfoByPages(int pageIndex, int pageSize, out int count)
		{
			return dorlarel_GradeInfoService.GetDorlarel_GradeInfoByPages(pageIndex, pageSize, out count);
		}
		
		public static IList<Model.Dorlarel_GradeInfo> GetDorlarel_GradeInfoBySorted(Model.Dorlarel_GradeInfoFields dorlarel_GradeInfoFields)
		{
			return dorlarel_GradeInfoService.GetDorlarel_GradeInfoBySorted(dorlarel_GradeInfoFields);
		}
		
		public static IList<Model.Dorlarel_GradeInfo> GetDorlarel_GradeInfoBySortedAndOrder(Model.Dorlarel_GradeInfoFields dorlarel_GradeInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			// Both the field and sortOrderEnum go to the service, whereas
			// GetDorlarel_GradeInfoBySorted passes only the field.
			return dorlarel_GradeInfoService.GetDorlarel_GradeInfoBySortedAndOrder(dorlarel_GradeInfoFields, sortOrderEnum);
		}
		
		#endregion Dorlarel_GradeInfo
		
	}
}

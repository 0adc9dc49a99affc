/*
 * Forwards every create, read, update, delete, paged and sorted request for employment course
 * records straight to a data-access service, adding no logic of its own. The service is obtained
 * from a factory once, during type initialization, and all static methods share it afterwards.
 * Arguments, return values and exceptions pass through unchanged, so any validation or null
 * handling lives in the service.
 */
using System.Collections.Generic;
namespace BLL
{
	public class Dorlarel_EmployCourseInfoManager
	{
	
	    #region Dorlarel_EmployCourseInfo
        
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
        /// <summary>
        /// Static field initializers run in textual order, so factory must stay declared above this
        /// line; otherwise it would still be null here and the type initializer would fail.
        /// </summary>
        private static IDAL.IDorlarel_EmployCourseInfoService dorlarel_EmployCourseInfoService = factory.CreateDorlarel_EmployCourseInfoService();
        
		public static Model.Dorlarel_EmployCourseInfo AddDorlarel_EmployCourseInfo(Model.Dorlarel_EmployCourseInfo dorlarel_EmployCourseInfo)
		{
			return dorlarel_EmployCourseInfoService.AddDorlarel_EmployCourseInfo(dorlarel_EmployCourseInfo);
		}
		
		public static Model.Dorlarel_EmployCourseInfo AddDorlarel_EmployCourseInfo(string dorlarelName, string companyName, string workTime, string job)
		{
			// The four strings reach the service's own overload as given; no model is built here
			// and nothing is checked for null or empty.
			return dorlarel_EmployCourseInfoService.AddDorlarel_EmployCourseInfo(dorlarelName, companyName, workTime, job);
		}
		
		public static int UpdateDorlarel_EmployCourseInfo(Model.Dorlarel_EmployCourseInfo dorlarel_EmployCourseInfo)
		{
			return dorlarel_EmployCourseInfoService.UpdateDorlarel_EmployCourseInfo(dorlarel_EmployCourseInfo);
		}
		
		public static int UpdateDorlarel_EmployCourseInfo(int id, string dorlarelName, string companyName, string workTime, string job)
		{
			return dorlarel_EmployCourseInfoService.UpdateDorlarel_EmployCourseInfo(id, dorlarelName, companyName, workTime, job);
		}
		
		public static int DeleteDorlarel_EmployCourseInfoById(int id)
		{
			return dorlarel_EmployCourseInfoService.DeleteDorlarel_EmployCourseInfoById(id);
		}
		
		public static Model.Dorlarel_EmployCourseInfo GetDorlarel_EmployCourseInfoById(int id)
		{
			return dorlarel_EmployCourseInfoService.GetDorlarel_EmployCourseInfoById(id);
		}
		
		public static IList<Model.Dorlarel_EmployCourseInfo> GetDorlarel_EmployCourseInfos()
		{
			return dorlarel_EmployCourseInfoService.GetDorlarel_EmployCourseInfos();
		}
		
		public static IList<Model.Dorlarel_EmployCourseInfo> GetDorlarel_EmployCourseInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// The service must assign count because it is an out parameter; page numbering and
			// size limits are whatever the service accepts.
			return dorlarel_EmployCourseInfoService.GetDorlarel_EmployCourseInfoByPages(pageIndex, pageSize, out count);
		}
		
		public static IList<Model.Dorlarel_EmployCourseInfo> GetDorlarel_EmployCourseInfoBySorted(Model.Dorlarel_EmployCourseInfoFields dorlarel_EmployCourseInfoFields)
		{
			return dorlarel_EmployCourseInfoService.GetDorlarel_EmployCourseInfoBySorted(dorlarel_EmployCourseInfoFields);
		}
		
		public static IList<Model.Dorlarel_EmployCourseInfo> GetDorlarel_EmployCourseInfoBySortedAndOrder(Model.Dorlarel_EmployCourseInfoFields dorlarel_EmployCourseInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			return dorlarel_EmployCourseInfoService.GetDorlarel_EmployCourseInfoBySortedAndOrder(dorlarel_EmployCourseInfoFields, sortOrderEnum);
		}
		
		#endregion Dorlarel_EmployCourseInfo
		
	}
}

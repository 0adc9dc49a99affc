/*
 * Routes every operation on Selrolio_CarInfo records to a data-access service obtained from the
 * factory during type initialization. Besides single-row and list calls, it forwards bulk deletes
 * and lookups keyed by the car value or the selrolio value. The class keeps no state beyond the
 * shared service reference and checks none of its arguments.
 */
using System.Collections.Generic;
namespace BLL
{
	public class Selrolio_CarInfoManager
	{
	
	    #region Selrolio_CarInfo
        
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
        /// <summary>
        /// Depends on factory above being set first, since static initializers run top to bottom.
        /// </summary>
        private static IDAL.ISelrolio_CarInfoService selrolio_CarInfoService = factory.CreateSelrolio_CarInfoService();
        
		public static Model.Selrolio_CarInfo AddSelrolio_CarInfo(Model.Selrolio_CarInfo selrolio_CarInfo)
		{
			return selrolio_CarInfoService.AddSelrolio_CarInfo(selrolio_CarInfo);
		}
		
		public static Model.Selrolio_CarInfo AddSelrolio_CarInfo(int car, int driveType, int dayLicheng, int timeFeiyong, int lichengFeiyong, int dayPrice, int monthPrice, int selrolio, int daytime)
		{
			// All nine parameters are int, so the compiler cannot flag two swapped values such as
			// dayPrice and monthPrice; named arguments make calls harder to misorder.
			return selrolio_CarInfoService.AddSelrolio_CarInfo(car, driveType, dayLicheng, timeFeiyong, lichengFeiyong, dayPrice, monthPrice, selrolio, daytime);
		}
		
		public static int UpdateSelrolio_CarInfo(Model.Selrolio_CarInfo selrolio_CarInfo)
		{
			return selrolio_CarInfoService.UpdateSelrolio_CarInfo(selrolio_CarInfo);
		}
		
		public static int UpdateSelrolio_CarInfo(int id, int car, int driveType, int dayLicheng, int timeFeiyong, int lichengFeiyong, int dayPrice, int monthPrice, int selrolio, int daytime)
		{
			// Takes id first, then the same nine int fields in the adder's order.
			return selrolio_CarInfoService.UpdateSelrolio_CarInfo(id, car, driveType, dayLicheng, timeFeiyong, lichengFeiyong, dayPrice, monthPrice, selrolio, daytime);
		}
		
		public static int DeleteSelrolio_CarInfoById(int id)
		{
			return selrolio_CarInfoService.DeleteSelrolio_CarInfoById(id);
		}
		
		/// <summary>
		/// Removes every offer with this car value, across all selrolio owners.
		/// </summary>
		public static int DeleteSelrolio_CarInfoBySelrolio_chexingInfo(int car)
		{
			return selrolio_CarInfoService.DeleteSelrolio_CarInfoBySelrolio_chexingInfo(car);
		}
		
		/// <summary>
		/// Removes every offer belonging to this selrolio value.
		/// </summary>
		public static int DeleteSelrolio_CarInfoBySelrolioUserInfo(int selrolio)
		{
			// The service's int result is returned as is; nothing here confirms that any row
			// matched.
			return selrolio_CarInfoService.DeleteSelrolio_CarInfoBySelrolioUserInfo(selrolio);
		}
		
		public static Model.Selrolio_CarInfo GetSelrolio_CarInfoById(int id)
		{
			return selrolio_CarInfoService.GetSelrolio_CarInfoById(id);
		}
		
		public static IList<Model.Selrolio_CarInfo> GetSelrolio_CarInfoBySelrolio_chexingInfo(int car)
		{
			return selrolio_CarInfoService.GetSelrolio_CarInfoBySelrolio_chexingInfo(car);
		}
		
		public static IList<Model.Selrolio_CarInfo> GetSelrolio_CarInfoBySelrolioUserInfo(int selrolio)
		{
			// Lists rows for one selrolio value, the same key the bulk delete above takes.
			return selrolio_CarInfoService.GetSelrolio_CarInfoBySelrolioUserInfo(selrolio);
		}
		
		public static IList<Model.Selrolio_CarInfo> GetSelrolio_CarInfos()
		{
			return selrolio_CarInfoService.GetSelrolio_CarInfos();
		}
		
		public static IList<Model.Selrolio_CarInfo> GetSelrolio_CarInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// count is assigned by the service as required for an out parameter; page arguments
			// are not range-checked here.
			return selrolio_CarInfoService.GetSelrolio_CarInfoByPages(pageIndex, pageSize, out count);
		}
		
		public static IList<Model.Selrolio_CarInfo> GetSelrolio_CarInfoBySorted(Model.Selrolio_CarInfoFields selrolio_CarInfoFields)
		{
			return selrolio_CarInfoService.GetSelrolio_CarInfoBySorted(selrolio_CarInfoFields);
		}
		
		public static IList<Model.Selrolio_CarInfo> GetSelrolio_CarInfoBySortedAndOrder(Model.Selrolio_CarInfoFields selrolio_CarInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			return selrolio_CarInfoService.GetSelrolio_CarInfoBySortedAndOrder(selrolio_CarInfoFields, sortOrderEnum);
		}
		
		#endregion Selrolio_CarInfo
		
	}
}

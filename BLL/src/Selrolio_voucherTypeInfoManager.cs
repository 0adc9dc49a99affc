	/*
	 * Exposes Selrolio_voucherTypeInfo records through static methods that forward to one
	 * ISelrolio_voucherTypeInfoService, created during static initialization from the factory
	 * CommonFactory.CreateFactory returns. The field-wise add and update overloads take only
	 * voucherName, with the id added for update. Results are returned exactly as the service gives
	 * them, with no checks or caching here.
	 */
	using System.Collections;
	using System.Collections.Generic;
	using Model;
	using IDAL;
	using Factory;
namespace BLL
{
	public class Selrolio_voucherTypeInfoManager
	{
		#region 业务逻辑 
		private static readonly Factory.IFactory factory = CommonFactory.CreateFactory();
		private static readonly IDAL.ISelrolio_voucherTypeInfoService selrolio_voucherTypeInfoService = factory.CreateSelrolio_voucherTypeInfoService();

		public static Model.Selrolio_voucherTypeInfo AddSelrolio_voucherTypeInfo(Model.Selrolio_voucherTypeInfo selrolio_voucherTypeInfo){
			return selrolio_voucherTypeInfoService.AddSelrolio_voucherTypeInfo(selrolio_voucherTypeInfo);
		}

		/// <summary>
		/// An empty or null voucherName is not rejected here; it reaches the service as given.
		/// </summary>
		public static Model.Selrolio_voucherTypeInfo AddSelrolio_voucherTypeInfo(string voucherName){
			return selrolio_voucherTypeInfoService.AddSelrolio_voucherTypeInfo(voucherName);
		}

		public static int UpdateSelrolio_voucherTypeInfo(Model.Selrolio_voucherTypeInfo selrolio_voucherTypeInfo){
			return selrolio_voucherTypeInfoService.UpdateSelrolio_voucherTypeInfo(selrolio_voucherTypeInfo);
		}

		public static int UpdateSelrolio_voucherTypeInfo(int id,string voucherName){
			return selrolio_voucherTypeInfoService.UpdateSelrolio_voucherTypeInfo(id,voucherName);
		}

		/// <summary>
		/// Deletes by id only; this class has no delete keyed on another value.
		/// </summary>
		public static int DeleteSelrolio_voucherTypeInfoById(int id){
			return selrolio_voucherTypeInfoService.DeleteSelrolio_voucherTypeInfoById(id);
		}
		public static Model.Selrolio_voucherTypeInfo GetSelrolio_voucherTypeInfoById(int id){
			return selrolio_voucherTypeInfoService.GetSelrolio_voucherTypeInfoById(id);
		}

		public static IList<Model.Selrolio_voucherTypeInfo> GetSelrolio_voucherTypeInfos()
		{
			return selrolio_voucherTypeInfoService.GetSelrolio_voucherTypeInfos();
		}
		
		public static IList<Model.Selrolio_voucherTypeInfo> GetSelrolio_voucherTypeInfoByPages(int pageIndex, int pageSize, out int count)
		{
			return selrolio_voucherTypeInfoService.GetSelrolio_voucherTypeInfoByPages(pageIndex,pageSize,out count);
		}
		
		/// <summary>
		/// Sorts by the chosen field with no explicit direction; use the SortedAndOrder overload
		/// below when the caller needs to pick one.
		/// </summary>
		public static IList<Model.Selrolio_voucherTypeInfo> GetSelrolio_voucherTypeInfoBySorted(Model.Selrolio_voucherTypeInfoFields selrolio_voucherTypeInfoFields) {
			return selrolio_voucherTypeInfoService.GetSelrolio_voucherTypeInfoBySorted(selrolio_voucherTypeInfoFields);	
		}
		
		public static IList<Model.Selrolio_voucherTypeInfo> GetSelrolio_voucherTypeInfoBySortedAndOrder(Model.Selrolio_voucherTypeInfoFields selrolio_voucherTypeInfoFields , Model.SortOrderEnum sortOrderEnum)
		{
			return selrolio_voucherTypeInfoService.GetSelrolio_voucherTypeInfoBySortedAndOrder(selrolio_voucherTypeInfoFields , sortOrderEnum);
		}
		#endregion
	}
}

	/*
	 * Static facade for Selrolio_pinpaiInfo records that forwards every call unchanged to a single
	 * ISelrolio_pinpaiInfoService, created from the CommonFactory factory on first use of the
	 * class. Unlike most managers alongside it, it has no lookups or deletes by a related key:
	 * records are reached only by id, as a full list, by page or sorted.
	 */
	using System.Collections;
	using System.Collections.Generic;
	using Model;
	using IDAL;
	using Factory;
namespace BLL
{
	public class Selrolio_pinpaiInfoManager
	{
		#region 业务逻辑 
		private static readonly Factory.IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Initialized after factory because static initializers run top to bottom. A failure here
		/// makes every method of the class throw TypeInitializationException.
		/// </summary>
		private static readonly IDAL.ISelrolio_pinpaiInfoService selrolio_pinpaiInfoService = factory.CreateSelrolio_pinpaiInfoService();

		public static Model.Selrolio_pinpaiInfo AddSelrolio_pinpaiInfo(Model.Selrolio_pinpaiInfo selrolio_pinpaiInfo){
			return selrolio_pinpaiInfoService.AddSelrolio_pinpaiInfo(selrolio_pinpaiInfo);
		}

		/// <summary>
		/// Takes only pinpaiName and pinpaiLogo and no id; the returned object comes straight from
		/// the service.
		/// </summary>
		public static Model.Selrolio_pinpaiInfo AddSelrolio_pinpaiInfo(string pinpaiName,string pinpaiLogo){
			return selrolio_pinpaiInfoService.AddSelrolio_pinpaiInfo(pinpaiName,pinpaiLogo);
		}

		public static int UpdateSelrolio_pinpaiInfo(Model.Selrolio_pinpaiInfo selrolio_pinpaiInfo){
			return selrolio_pinpaiInfoService.UpdateSelrolio_pinpaiInfo(selrolio_pinpaiInfo);
		}

		public static int UpdateSelrolio_pinpaiInfo(int id,string pinpaiName,string pinpaiLogo){
			return selrolio_pinpaiInfoService.UpdateSelrolio_pinpaiInfo(id,pinpaiName,pinpaiLogo);
		}

		public static int DeleteSelrolio_pinpaiInfoById(int id){
			return selrolio_pinpaiInfoService.DeleteSelrolio_pinpaiInfoById(id);
		}
		public static Model.Selrolio_pinpaiInfo GetSelrolio_pinpaiInfoById(int id){
			return selrolio_pinpaiInfoService.GetSelrolio_pinpaiInfoById(id);
		}

		public static IList<Model.Selrolio_pinpaiInfo> GetSelrolio_pinpaiInfos()
		{
			return selrolio_pinpaiInfoService.GetSelrolio_pinpaiInfos();
		}
		
		/// <summary>
		/// The out count is assigned by the service call it is passed to, and pageIndex and
		/// pageSize are forwarded without range checks.
		/// </summary>
		public static IList<Model.Selrolio_pinpaiInfo> GetSelrolio_pinpaiInfoByPages(int pageIndex, int pageSize, out int count)
		{
			return selrolio_pinpaiInfoService.GetSelrolio_pinpaiInfoByPages(pageIndex,pageSize,out count);
		}
		
		public static IList<Model.Selrolio_pinpaiInfo> GetSelrolio_pinpaiInfoBySorted(Model.Selrolio_pinpaiInfoFields selrolio_pinpaiInfoFields) {
			return selrolio_pinpaiInfoService.GetSelrolio_pinpaiInfoBySorted(selrolio_pinpaiInfoFields);	
		}
		
		public static IList<Model.Selrolio_pinpaiInfo> GetSelrolio_pinpaiInfoBySortedAndOrder(Model.Selrolio_pinpaiInfoFields selrolio_pinpaiInfoFields , Model.SortOrderEnum sortOrderEnum)
		{
			return selrolio_pinpaiInfoService.GetSelrolio_pinpaiInfoBySortedAndOrder(selrolio_pinpaiInfoFields , sortOrderEnum);
		}
		#endregion
	}
}

	/*
	 * Forwards Talvanex_TradeInfo creation, updates, deletions and queries to a single
	 * ITalvanex_TradeInfoService, built from the CommonFactory factory when the class is first
	 * used, and returns each result untouched. Besides id-based access, it offers reads and
	 * deletes keyed by province or city. The class holds no state of its own beyond the shared
	 * service reference and applies no validation.
	 */
	using System.Collections;
	using System.Collections.Generic;
	using Model;
	using IDAL;
	using Factory;
namespace BLL
{
	public class Talvanex_TradeInfoManager
	{
		#region 业务逻辑 
		private static readonly Factory.IFactory factory = CommonFactory.CreateFactory();
		private static readonly IDAL.ITalvanex_TradeInfoService talvanex_TradeInfoService = factory.CreateTalvanex_TradeInfoService();

		public static Model.Talvanex_TradeInfo AddTalvanex_TradeInfo(Model.Talvanex_TradeInfo talvanex_TradeInfo){
			return talvanex_TradeInfoService.AddTalvanex_TradeInfo(talvanex_TradeInfo);
		}

		/// <summary>
		/// The seven values go to the service in this order. linkMen, linkTel, product and remark
		/// are adjacent strings and province and city are both int, so swapping any of them would
		/// still compile.
		/// </summary>
		public static Model.Talvanex_TradeInfo AddTalvanex_TradeInfo(string branchName,int province,int city,string linkMen,string linkTel,string product,string remark){
			return talvanex_TradeInfoService.AddTalvanex_TradeInfo(branchName,province,city,linkMen,linkTel,product,remark);
		}

		public static int UpdateTalvanex_TradeInfo(Model.Talvanex_TradeInfo talvanex_TradeInfo){
			return talvanex_TradeInfoService.UpdateTalvanex_TradeInfo(talvanex_TradeInfo);
		}

		public static int UpdateTalvanex_TradeInfo(int id,string branchName,int province,int city,string linkMen,string linkTel,string product,string remark){
			return talvanex_TradeInfoService.UpdateTalvanex_TradeInfo(id,branchName,province,city,linkMen,linkTel,product,remark);
		}

		public static int DeleteTalvanex_TradeInfoById(int id){
			return talvanex_TradeInfoService.DeleteTalvanex_TradeInfoById(id);
		}
		public static int DeleteTalvanex_TradeInfoByProvinceInfo(int province){
			return talvanex_TradeInfoService.DeleteTalvanex_TradeInfoByProvinceInfo(province);
		}
		/// <summary>
		/// Takes a city value, not a record id; which records match and what the returned int
		/// reports are decided by the service.
		/// </summary>
		public static int DeleteTalvanex_TradeInfoByCityInfo(int city){
			return talvanex_TradeInfoService.DeleteTalvanex_TradeInfoByCityInfo(city);
		}
		public static Model.Talvanex_TradeInfo GetTalvanex_TradeInfoById(int id){
			return talvanex_TradeInfoService.GetTalvanex_TradeInfoById(id);
		}

		public static IList<Model.Talvanex_TradeInfo> GetTalvanex_TradeInfoByProvinceInfo(int province)
		{
			return talvanex_TradeInfoService.GetTalvanex_TradeInfoByProvinceInfo(province);
		}

		/// <summary>
		/// Returns a list, so callers must handle zero, one or many records for one city.
		/// </summary>
		public static IList<Model.Talvanex_TradeInfo> GetTalvanex_TradeInfoByCityInfo(int city)
		{
			return talvanex_TradeInfoService.GetTalvanex_TradeInfoByCityInfo(city);
		}

		public static IList<Model.Talvanex_TradeInfo> GetTalvanex_TradeInfos()
		{
			return talvanex_TradeInfoService.GetTalvanex_TradeInfos();
		}
		
		public static IList<Model.Talvanex_TradeInfo> GetTalvanex_TradeInfoByPages(int pageIndex, int pageSize, out int count)
		{
			return talvanex_TradeInfoService.GetTalvanex_TradeInfoByPages(pageIndex,pageSize,out count);
		}
		
		public static IList<Model.Talvanex_TradeInfo> GetTalvanex_TradeInfoBySorted(Model.Talvanex_TradeInfoFields talvanex_TradeInfoFields) {
			return talvanex_TradeInfoService.GetTalvanex_TradeInfoBySorted(talvanex_TradeInfoFields);	
		}
		
		/// <summary>
		/// sortOrderEnum is passed through as is; this class neither maps nor defaults it.
		/// </summary>
		public static IList<Model.Talvanex_TradeInfo> GetTalvanex_TradeInfoBySortedAndOrder(Model.Talvanex_TradeInfoFields talvanex_TradeInfoFields , Model.SortOrderEnum sortOrderEnum)
		{
			return talvanex_TradeInfoService.GetTalvanex_TradeInfoBySortedAndOrder(talvanex_TradeInfoFields , sortOrderEnum);
		}
		#endregion
	}
}

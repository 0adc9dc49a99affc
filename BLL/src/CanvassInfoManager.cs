	/*
	 * Forwards every CanvassInfo create, update, delete and query call, argument for argument, to
	 * a single ICanvassInfoService and returns its result unchanged. That service is built from
	 * the factory CommonFactory.CreateFactory yields during static initialization of this class,
	 * and is then shared by all callers. No validation or translation happens here, so any rule
	 * about the ten fields, the mo_Admin and transact values or paging belongs to the service.
	 */
	using System.Collections;
	using System.Collections.Generic;
	using Model;
	using IDAL;
	using Factory;
namespace BLL
{
	public class CanvassInfoManager
	{
		#region 业务逻辑 
		private static readonly Factory.IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Depends on factory above being assigned first. C# runs static field initializers in
		/// declaration order, so swapping these two lines would leave factory null here and make
		/// the type fail to load.
		/// </summary>
		private static readonly IDAL.ICanvassInfoService canvassInfoService = factory.CreateCanvassInfoService();

		public static Model.CanvassInfo AddCanvassInfo(Model.CanvassInfo canvassInfo){
			return canvassInfoService.AddCanvassInfo(canvassInfo);
		}

		public static Model.CanvassInfo AddCanvassInfo(int clientCountNow,string clientTypeNow,string clientQuality,int hasPlace,string serviceModel,int clientCountHope,string clientTypeHope,string promises,int mo_Admin,int transact){
			return canvassInfoService.AddCanvassInfo(clientCountNow,clientTypeNow,clientQuality,hasPlace,serviceModel,clientCountHope,clientTypeHope,promises,mo_Admin,transact);
		}

		public static int UpdateCanvassInfo(Model.CanvassInfo canvassInfo){
			return canvassInfoService.UpdateCanvassInfo(canvassInfo);
		}

		/// <summary>
		/// The id comes first and the other ten values follow in the same order as the add
		/// overload. Because all are passed positionally, a reordering not mirrored in the service
		/// would still compile where types match, for example clientCountNow and hasPlace are both
		/// int, and would hand values to the wrong parameters.
		/// </summary>
		public static int UpdateCanvassInfo(int id,int clientCountNow,string clientTypeNow,string clientQuality,int hasPlace,string serviceModel,int clientCountHope,string clientTypeHope,string promises,int mo_Admin,int transact){
			return canvassInfoService.UpdateCanvassInfo(id,clientCountNow,clientTypeNow,clientQuality,hasPlace,serviceModel,clientCountHope,clientTypeHope,promises,mo_Admin,transact);
		}

		public static int DeleteCanvassInfoById(int id){
			return canvassInfoService.DeleteCanvassInfoById(id);
		}
		public static int DeleteCanvassInfoByMo_AdminInfo(int mo_Admin){
			return canvassInfoService.DeleteCanvassInfoByMo_AdminInfo(mo_Admin);
		}
		public static int DeleteCanvassInfoByTransactInfo(int transact){
			return canvassInfoService.DeleteCanvassInfoByTransactInfo(transact);
		}
		public static Model.CanvassInfo GetCanvassInfoById(int id){
			return canvassInfoService.GetCanvassInfoById(id);
		}

		public static IList<Model.CanvassInfo> GetCanvassInfoByMo_AdminInfo(int mo_Admin)
		{
			return canvassInfoService.GetCanvassInfoByMo_AdminInfo(mo_Admin);
		}

		public static IList<Model.CanvassInfo> GetCanvassInfoByTransactInfo(int transact)
		{
			return canvassInfoService.GetCanvassInfoByTransactInfo(transact);
		}

		public static IList<Model.CanvassInfo> GetCanvassInfos()
		{
			return canvassInfoService.GetCanvassInfos();
		}
		
		public static IList<Model.CanvassInfo> GetCanvassInfoByPages(int pageIndex, int pageSize, out int count)
		{
			return canvassInfoService.GetCanvassInfoByPages(pageIndex,pageSize,out count);
		}
		
		public static IList<Model.CanvassInfo> GetCanvassInfoBySorted(Model.CanvassInfoFields canvassInfoFields) {
			return canvassInfoService.GetCanvassInfoBySorted(canvassInfoFields);	
		}
		
		public static IList<Model.CanvassInfo> GetCanvassInfoBySortedAndOrder(Model.CanvassInfoFields canvassInfoFields , Model.SortOrderEnum sortOrderEnum)
		{
			return canvassInfoService.GetCanvassInfoBySortedAndOrder(canvassInfoFields , sortOrderEnum);
		}
		#endregion
	}
}

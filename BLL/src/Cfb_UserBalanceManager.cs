	/*
	 * Thin static facade over ICfb_UserBalanceService: each method passes its arguments straight
	 * through and returns the service's answer, so balances are added, changed, removed and read
	 * only as that service does it. The service instance comes from the factory made by
	 * CommonFactory.CreateFactory when the class is first used and is shared by every caller. No
	 * check on amounts is made here, so a negative or zero balance goes to the service as given.
	 */
	using System.Collections;
	using System.Collections.Generic;
	using Model;
	using IDAL;
	using Factory;
namespace BLL
{
	public class Cfb_UserBalanceManager
	{
		#region 业务逻辑 
		private static readonly Factory.IFactory factory = CommonFactory.CreateFactory();
		private static readonly IDAL.ICfb_UserBalanceService cfb_UserBalanceService = factory.CreateCfb_UserBalanceService();

		public static Model.Cfb_UserBalance AddCfb_UserBalance(Model.Cfb_UserBalance cfb_UserBalance){
			return cfb_UserBalanceService.AddCfb_UserBalance(cfb_UserBalance);
		}

		public static Model.Cfb_UserBalance AddCfb_UserBalance(int cfb_User,decimal balance){
			return cfb_UserBalanceService.AddCfb_UserBalance(cfb_User,balance);
		}

		public static int UpdateCfb_UserBalance(Model.Cfb_UserBalance cfb_UserBalance){
			return cfb_UserBalanceService.UpdateCfb_UserBalance(cfb_UserBalance);
		}

		/// <summary>
		/// decimal keeps the balance in base-ten arithmetic, so an amount such as 0.1 passes to the
		/// service without binary rounding.
		/// </summary>
		public static int UpdateCfb_UserBalance(int id,int cfb_User,decimal balance){
			return cfb_UserBalanceService.UpdateCfb_UserBalance(id,cfb_User,balance);
		}

		public static int DeleteCfb_UserBalanceById(int id){
			return cfb_UserBalanceService.DeleteCfb_UserBalanceById(id);
		}
		public static int DeleteCfb_UserBalanceByCfb_UserInfo(int cfb_User){
			return cfb_UserBalanceService.DeleteCfb_UserBalanceByCfb_UserInfo(cfb_User);
		}
		public static Model.Cfb_UserBalance GetCfb_UserBalanceById(int id){
			return cfb_UserBalanceService.GetCfb_UserBalanceById(id);
		}

		/// <summary>
		/// The return type is a list, so callers must handle zero or several balances for one
		/// cfb_User; nothing here limits it to one.
		/// </summary>
		public static IList<Model.Cfb_UserBalance> GetCfb_UserBalanceByCfb_UserInfo(int cfb_User)
		{
			return cfb_UserBalanceService.GetCfb_UserBalanceByCfb_UserInfo(cfb_User);
		}

		public static IList<Model.Cfb_UserBalance> GetCfb_UserBalances()
		{
			return cfb_UserBalanceService.GetCfb_UserBalances();
		}
		
		public static IList<Model.Cfb_UserBalance> GetCfb_UserBalanceByPages(int pageIndex, int pageSize, out int count)
		{
			return cfb_UserBalanceService.GetCfb_UserBalanceByPages(pageIndex,pageSize,out count);
		}
		
		public static IList<Model.Cfb_UserBalance> GetCfb_UserBalanceBySorted(Model.Cfb_UserBalanceFields cfb_UserBalanceFields) {
			return cfb_UserBalanceService.GetCfb_UserBalanceBySorted(cfb_UserBalanceFields);	
		}
		
		public static IList<Model.Cfb_UserBalance> GetCfb_UserBalanceBySortedAndOrder(Model.Cfb_UserBalanceFields cfb_UserBalanceFields , Model.SortOrderEnum sortOrderEnum)
		{
			return cfb_UserBalanceService.GetCfb_UserBalanceBySortedAndOrder(cfb_UserBalanceFields , sortOrderEnum);
		}
		#endregion
	}
}

/*
 * Passes every request about Zalvetro_AssessInfo records to a data-access service created once
 * through the factory, returning the service's results untouched. Besides single-row and list
 * operations it forwards a bulk delete and a lookup keyed by the zalvetro value. replyTime is
 * forwarded as received, with no conversion or range check.
 */
using System;
using System.Collections.Generic;
namespace BLL
{
	public class Zalvetro_AssessInfoManager
	{
	
	    #region Zalvetro_AssessInfo
        
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
        /// <summary>
        /// Static initializers run top to bottom, so this line needs factory already set; a failure
        /// in either call makes every later use of the class throw TypeInitializationException.
        /// </summary>
        private static IDAL.IZalvetro_AssessInfoService zalvetro_AssessInfoService = factory.CreateZalvetro_AssessInfoService();
        
		public static Model.Zalvetro_AssessInfo AddZalvetro_AssessInfo(Model.Zalvetro_AssessInfo zalvetro_AssessInfo)
		{
			return zalvetro_AssessInfoService.AddZalvetro_AssessInfo(zalvetro_AssessInfo);
		}
		
		/// <summary>
		/// The argument order here (zalvetro, content, time) differs from the notice and news adders,
		/// which put the owner last.
		/// </summary>
		public static Model.Zalvetro_AssessInfo AddZalvetro_AssessInfo(int zalvetro, string estimateContent, DateTime replyTime)
		{
			return zalvetro_AssessInfoService.AddZalvetro_AssessInfo(zalvetro, estimateContent, replyTime);
		}
		
		public static int UpdateZalvetro_AssessInfo(Model.Zalvetro_AssessInfo zalvetro_AssessInfo)
		{
			return zalvetro_AssessInfoService.UpdateZalvetro_AssessInfo(zalvetro_AssessInfo);
		}
		
		public static int UpdateZalvetro_AssessInfo(int id, int zalvetro, string estimateContent, DateTime replyTime)
		{
			// id comes first, then zalvetro, estimateContent and replyTime in the adder's order.
			return zalvetro_AssessInfoService.UpdateZalvetro_AssessInfo(id, zalvetro, estimateContent, replyTime);
		}
		
		public static int DeleteZalvetro_AssessInfoById(int id)
		{
			return zalvetro_AssessInfoService.DeleteZalvetro_AssessInfoById(id);
		}
		
		/// <summary>
		/// Removes every review tied to this zalvetro value, not just one.
		/// </summary>
		public static int DeleteZalvetro_AssessInfoByZalvetroUserInfo(int zalvetro)
		{
			return zalvetro_AssessInfoService.DeleteZalvetro_AssessInfoByZalvetroUserInfo(zalvetro);
		}
		
		public static Model.Zalvetro_AssessInfo GetZalvetro_AssessInfoById(int id)
		{
			return zalvetro_AssessInfoService.GetZalvetro_AssessInfoById(id);
		}
		
		public static IList<Model.Zalvetro_AssessInfo> GetZalvetro_AssessInfoByZalvetroUserInfo(int zalvetro)
		{
			// Keyed by the same zalvetro value as the bulk delete above, so it returns a list
			// rather than one record.
			return zalvetro_AssessInfoService.GetZalvetro_AssessInfoByZalvetroUserInfo(zalvetro);
		}
		
		public static IList<Model.Zalvetro_AssessInfo> GetZalvetro_AssessInfos()
		{
			return zalvetro_AssessInfoService.GetZalvetro_AssessInfos();
		}
		
		public static IList<Model.Zalvetro_AssessInfo> GetZalvetro_AssessInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// count must be assigned by the service as an out parameter; pageIndex and pageSize
			// reach it unchecked.
			return zalvetro_AssessInfoService.GetZalvetro_AssessInfoByPages(pageIndex, pageSize, out count);
		}
		
		public static IList<Model.Zalvetro_AssessInfo> GetZalvetro_AssessInfoBySorted(Model.Zalvetro_AssessInfoFields zalvetro_AssessInfoFields)
		{
			return zalvetro_AssessInfoService.GetZalvetro_AssessInfoBySorted(zalvetro_AssessInfoFields);
		}
		
		public static IList<Model.Zalvetro_AssessInfo> GetZalvetro_AssessInfoBySortedAndOrder(Model.Zalvetro_AssessInfoFields zalvetro_AssessInfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			// Field and direction both go to the service; the overload above sends only the field.
			return zalvetro_AssessInfoService.GetZalvetro_AssessInfoBySortedAndOrder(zalvetro_AssessInfoFields, sortOrderEnum);
		}
		
		#endregion Zalvetro_AssessInfo
		
	}
}

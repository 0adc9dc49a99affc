/*
 * Sends create, update, delete and query calls for assessment records to a service object taken
 * from a factory, and hands back whatever the service returns. The two static fields are the only
 * state. The factory is built first and then asked for the service. Both are set up once, the
 * first time any member of the class is used. Each public method makes one call on that service,
 * so results for unknown ids, empty lists or bad input depend entirely on the service.
 */
using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
	   /// <summary>
	   /// Static facade over the Beltefen assessment store. All calls share one service instance and
	   /// pass their arguments through unchanged.
	   /// </summary>
	   public class Beltefen_AssessInfoManager
	{
	    /// <summary>
	    /// Static initializers run in the order they are written, so this field must stay above the
	    /// service field. If it were moved below, factory would still be null when the service is
	    /// requested, and the first use of the class would throw a TypeInitializationException.
	    /// </summary>
	    private static IFactory factory = CommonFactory.CreateFactory();
	    /// <summary>
	    /// Created once and kept for the life of the application domain, so every caller of this
	    /// class shares the same service object.
	    /// </summary>
	    private static IBeltefen_AssessInfoService beltefen_AssessInfoService = factory.CreateBeltefen_AssessInfoService();
			
		    /// <summary>
		    /// The record is handed over as is; the service decides whether the returned object is
		    /// the same instance or a new one.
		    /// </summary>
		    public static Model.Beltefen_AssessInfo AddBeltefen_AssessInfo(Model.Beltefen_AssessInfo beltefen_AssessInfo)
        {
            return beltefen_AssessInfoService.AddBeltefen_AssessInfo(beltefen_AssessInfo);
        }
		    /// <summary>
		    /// The argument order is content, beltefen, then replyTime, which differs from the update
		    /// overload where id comes first. The order is matched positionally by the service
		    /// signature.
		    /// </summary>
		    public static Model.Beltefen_AssessInfo AddBeltefen_AssessInfo(string estimateContent,int beltefen,DateTime replyTime)
        {
            return beltefen_AssessInfoService.AddBeltefen_AssessInfo(estimateContent,beltefen,replyTime);
        }
        public static int UpdateBeltefen_AssessInfo(Model.Beltefen_AssessInfo beltefen_AssessInfo)
        {
            return beltefen_AssessInfoService.UpdateBeltefen_AssessInfo(beltefen_AssessInfo);
        }
		    /// <summary>
		    /// The int result comes straight from the service and is not checked here, so callers
		    /// must read it by the service's rules.
		    /// </summary>
		    public static int UpdateBeltefen_AssessInfo(int id,string estimateContent,int beltefen,DateTime replyTime)
        {
            return beltefen_AssessInfoService.UpdateBeltefen_AssessInfo(id,estimateContent,beltefen,replyTime);
        }
        public static int DeleteBeltefen_AssessInfoById(int id)
        {
            return beltefen_AssessInfoService.DeleteBeltefen_AssessInfoById(id);
        }
        	    /// <summary>
        	    /// This removes every assessment linked to the given beltefen value, not just one
        	    /// record.
        	    /// </summary>
        	    public static int DeleteBeltefen_AssessInfoByBeltefenUserInfo(int beltefen)
        {
            return beltefen_AssessInfoService.DeleteBeltefen_AssessInfoByBeltefenUserInfo(beltefen);
        }
	    /// <summary>
	    /// Any handling of an id with no matching record happens in the service; this method adds
	    /// no check.
	    /// </summary>
	    public static Model.Beltefen_AssessInfo GetBeltefen_AssessInfoById(int id)
        {
            return beltefen_AssessInfoService.GetBeltefen_AssessInfoById(id);
        }
        		    /// <summary>
        		    /// Takes the same beltefen value as DeleteBeltefen_AssessInfoByBeltefenUserInfo
        		    /// and passes it through without validation.
        		    /// </summary>
        		    public static IList<Model.Beltefen_AssessInfo> GetBeltefen_AssessInfoByBeltefenUserInfo(int beltefen)
        {
            return beltefen_AssessInfoService.GetBeltefen_AssessInfoByBeltefenUserInfo(beltefen);
        }
	    public static IList<Model.Beltefen_AssessInfo> GetBeltefen_AssessInfos()
        {
            return beltefen_AssessInfoService.GetBeltefen_AssessInfos();
        }
        /// <summary>
        /// count is an out parameter that only the service call assigns. pageIndex and pageSize are
        /// not range-checked, so zero or negative values reach the service unchanged.
        /// </summary>
        public static IList<Model.Beltefen_AssessInfo> GetBeltefen_AssessInfoByPages(int pageIndex,int pageSize,out int count)
        {
            return beltefen_AssessInfoService.GetBeltefen_AssessInfoByPages(pageIndex,pageSize,out count);
        }
        public static IList<Model.Beltefen_AssessInfo> GetBeltefen_AssessInfoBySorted(Beltefen_AssessInfoFields beltefen_AssessInfoFields)
        {
            return beltefen_AssessInfoService.GetBeltefen_AssessInfoBySorted(beltefen_AssessInfoFields);
        }
        /// <summary>
        /// Adds an explicit direction to the field choice of GetBeltefen_AssessInfoBySorted, which
        /// takes none; in that method the service picks the order.
        /// </summary>
        public static IList<Model.Beltefen_AssessInfo> GetBeltefen_AssessInfoBySortedAndOrder(Beltefen_AssessInfoFields beltefen_AssessInfoFields,SortOrderEnum sortOrderEnum)
        {
            return beltefen_AssessInfoService.GetBeltefen_AssessInfoBySortedAndOrder(beltefen_AssessInfoFields,sortOrderEnum);
        }
	}
}

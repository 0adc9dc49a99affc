/*
 * Connects callers to a used-car order service created once from a factory, forwarding every
 * argument and result unchanged. Orders carry three linking values, plus an isLook flag set on add
 * and update. Each linking value has a matching pair of list lookup and bulk delete methods. The
 * two static fields initialize in written order on first use, and that one service instance
 * handles every call.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
	   /// <summary>
	   /// Static facade over the used-car order store. Orders link three values (usedCar, sydania and
	   /// transact), and each has its own bulk lookup and delete.
	   /// </summary>
	   public class SydaniaOrderUsedCarInfoManager
	{
	    /// <summary>
	    /// Must stay above the service field: static initializers run in declaration order, and the
	    /// next line calls this factory.
	    /// </summary>
	    private static IFactory factory = CommonFactory.CreateFactory();
	    /// <summary>
	    /// Shared across all methods and callers; nothing in this class replaces it after type
	    /// initialization.
	    /// </summary>
	    private static ISydaniaOrderUsedCarInfoService sydaniaOrderUsedCarInfoService = factory.CreateSydaniaOrderUsedCarInfoService();
			
		    public static Model.SydaniaOrderUsedCarInfo AddSydaniaOrderUsedCarInfo(Model.SydaniaOrderUsedCarInfo sydaniaOrderUsedCarInfo)
        {
            return sydaniaOrderUsedCarInfoService.AddSydaniaOrderUsedCarInfo(sydaniaOrderUsedCarInfo);
        }
		    /// <summary>
		    /// Argument order is usedCar, sydania, isLook, transact. usedCar, sydania and transact
		    /// are all ints, so mixing them up still compiles but passes the wrong links to the
		    /// service.
		    /// </summary>
		    public static Model.SydaniaOrderUsedCarInfo AddSydaniaOrderUsedCarInfo(int usedCar,int sydania,bool isLook,int transact)
        {
            return sydaniaOrderUsedCarInfoService.AddSydaniaOrderUsedCarInfo(usedCar,sydania,isLook,transact);
        }
        /// <summary>
        /// Uses the values held in the model object, so callers must load or fill the record before
        /// passing it in.
        /// </summary>
        public static int UpdateSydaniaOrderUsedCarInfo(Model.SydaniaOrderUsedCarInfo sydaniaOrderUsedCarInfo)
        {
            return sydaniaOrderUsedCarInfoService.UpdateSydaniaOrderUsedCarInfo(sydaniaOrderUsedCarInfo);
        }
		    /// <summary>
		    /// The id comes first, then the same order as the add overload. Callers must keep
		    /// usedCar, sydania and transact in this sequence.
		    /// </summary>
		    public static int UpdateSydaniaOrderUsedCarInfo(int id,int usedCar,int sydania,bool isLook,int transact)
        {
            return sydaniaOrderUsedCarInfoService.UpdateSydaniaOrderUsedCarInfo(id,usedCar,sydania,isLook,transact);
        }
        /// <summary>
        /// Removes by order id only. The int result is whatever the service reports.
        /// </summary>
        public static int DeleteSydaniaOrderUsedCarInfoById(int id)
        {
            return sydaniaOrderUsedCarInfoService.DeleteSydaniaOrderUsedCarInfoById(id);
        }
        	    /// <summary>
        	    /// This removes every order for the given usedCar value, across all sydania and
        	    /// transact values.
        	    /// </summary>
        	    public static int DeleteSydaniaOrderUsedCarInfoByUsedCarInfo(int usedCar)
        {
            return sydaniaOrderUsedCarInfoService.DeleteSydaniaOrderUsedCarInfoByUsedCarInfo(usedCar);
        }
        	    /// <summary>
        	    /// This removes every order placed under the given sydania value.
        	    /// </summary>
        	    public static int DeleteSydaniaOrderUsedCarInfoBySydaniaUserInfo(int sydania)
        {
            return sydaniaOrderUsedCarInfoService.DeleteSydaniaOrderUsedCarInfoBySydaniaUserInfo(sydania);
        }
        	    /// <summary>
        	    /// The third bulk delete, keyed by transact. A row can match this and the usedCar
        	    /// or sydania deletes at the same time.
        	    /// </summary>
        	    public static int DeleteSydaniaOrderUsedCarInfoByTransactInfo(int transact)
        {
            return sydaniaOrderUsedCarInfoService.DeleteSydaniaOrderUsedCarInfoByTransactInfo(transact);
        }
	    public static Model.SydaniaOrderUsedCarInfo GetSydaniaOrderUsedCarInfoById(int id)
        {
            return sydaniaOrderUsedCarInfoService.GetSydaniaOrderUsedCarInfoById(id);
        }
        		    /// <summary>
        		    /// Lists orders by usedCar, the same key
        		    /// DeleteSydaniaOrderUsedCarInfoByUsedCarInfo takes.
        		    /// </summary>
        		    public static IList<Model.SydaniaOrderUsedCarInfo> GetSydaniaOrderUsedCarInfoByUsedCarInfo(int usedCar)
        {
            return sydaniaOrderUsedCarInfoService.GetSydaniaOrderUsedCarInfoByUsedCarInfo(usedCar);
        }
        		    /// <summary>
        		    /// Lists orders by sydania, matching
        		    /// DeleteSydaniaOrderUsedCarInfoBySydaniaUserInfo.
        		    /// </summary>
        		    public static IList<Model.SydaniaOrderUsedCarInfo> GetSydaniaOrderUsedCarInfoBySydaniaUserInfo(int sydania)
        {
            return sydaniaOrderUsedCarInfoService.GetSydaniaOrderUsedCarInfoBySydaniaUserInfo(sydania);
        }
        		    /// <summary>
        		    /// Lists orders by transact, matching
        		    /// DeleteSydaniaOrderUsedCarInfoByTransactInfo.
        		    /// </summary>
        		    public static IList<Model.SydaniaOrderUsedCarInfo> GetSydaniaOrderUsedCarInfoByTransactInfo(int transact)
        {
            return sydaniaOrderUsedCarInfoService.GetSydaniaOrderUsedCarInfoByTransactInfo(transact);
        }
	    public static IList<Model.SydaniaOrderUsedCarInfo> GetSydaniaOrderUsedCarInfos()
        {
            return sydaniaOrderUsedCarInfoService.GetSydaniaOrderUsedCarInfos();
        }
        /// <summary>
        /// count is assigned by the service through the out parameter; paging values are not
        /// checked here.
        /// </summary>
        public static IList<Model.SydaniaOrderUsedCarInfo> GetSydaniaOrderUsedCarInfoByPages(int pageIndex,int pageSize,out int count)
        {
            return sydaniaOrderUsedCarInfoService.GetSydaniaOrderUsedCarInfoByPages(pageIndex,pageSize,out count);
        }
        /// <summary>
        /// Sorts by the chosen field only; the direction is left to the service.
        /// </summary>
        public static IList<Model.SydaniaOrderUsedCarInfo> GetSydaniaOrderUsedCarInfoBySorted(SydaniaOrderUsedCarInfoFields sydaniaOrderUsedCarInfoFields)
        {
            return sydaniaOrderUsedCarInfoService.GetSydaniaOrderUsedCarInfoBySorted(sydaniaOrderUsedCarInfoFields);
        }
        /// <summary>
        /// Same as GetSydaniaOrderUsedCarInfoBySorted, but the caller also picks the direction
        /// through sortOrderEnum.
        /// </summary>
        public static IList<Model.SydaniaOrderUsedCarInfo> GetSydaniaOrderUsedCarInfoBySortedAndOrder(SydaniaOrderUsedCarInfoFields sydaniaOrderUsedCarInfoFields,SortOrderEnum sortOrderEnum)
        {
            return sydaniaOrderUsedCarInfoService.GetSydaniaOrderUsedCarInfoBySortedAndOrder(sydaniaOrderUsedCarInfoFields,sortOrderEnum);
        }
	}
}

/*
 * Forwards OrderUsedCarInfo operations to a data-access service created once through a factory and
 * kept in a static field. Records hold contact text plus two int keys, usedCar and transact, and
 * each key has its own list-by and delete-by method alongside id-based access. Whole-table reads
 * are offered as a full list, a page with an out total, or sorted output. Nothing is checked,
 * transformed or cached here; return values and exceptions reach the caller directly.
 */
namespace BLL
{
     public class OrderUsedCarInfoManager
    {     
        /// <summary>
        /// Must precede the service field, since static initializers run in order and the next line
        /// calls this factory.
        /// </summary>
        private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory(); 
        
        /// <summary>
        /// Created once and shared by all methods of the class.
        /// </summary>
        private static IDAL.IOrderUsedCarInfoService orderUsedCarInfoService = factory.CreateOrderUsedCarInfoService();
        

        #region AddOrderUsedCarInfo

        public static Model.OrderUsedCarInfo AddOrderUsedCarInfo(Model.OrderUsedCarInfo orderUsedCarInfo)
        {
	        return orderUsedCarInfoService.AddOrderUsedCarInfo(orderUsedCarInfo);
        }
        
        /// <summary>
        /// Contact strings come first and the two int keys last (usedCar, transact). These are the
        /// same values that the by-UsedCar and by-Transact list and delete methods filter on.
        /// </summary>
        public static Model.OrderUsedCarInfo AddOrderUsedCarInfo(string linkMen, string linkType, string address, string remark, int usedCar, int transact)
	    {
            return orderUsedCarInfoService.AddOrderUsedCarInfo(linkMen, linkType, address, remark, usedCar, transact);
        }
        #endregion

        #region UpdateOrderUsedCarInfo

        public static int UpdateOrderUsedCarInfo(Model.OrderUsedCarInfo orderUsedCarInfo)
        {
	        return orderUsedCarInfoService.UpdateOrderUsedCarInfo(orderUsedCarInfo);
        }

        public static int UpdateOrderUsedCarInfo(int id, string linkMen, string linkType, string address, string remark, int usedCar, int transact)
	    {
            return orderUsedCarInfoService.UpdateOrderUsedCarInfo(id, linkMen, linkType, address, remark, usedCar, transact);
        }
        #endregion
        
        #region DeleteOrderUsedCarInfoById

        public static int DeleteOrderUsedCarInfoById(int id)
        {
            return orderUsedCarInfoService.DeleteOrderUsedCarInfoById(id);
        }
        #endregion

        #region DeleteOrderUsedCarInfo

        /// <summary>
        /// Matches on usedCar alone; DeleteOrderUsedCarInfoByTransactInfo is the transact
        /// counterpart, and neither looks at the other key.
        /// </summary>
        public static int DeleteOrderUsedCarInfoByUsedCarInfo(int usedCar)
        {
            return orderUsedCarInfoService.DeleteOrderUsedCarInfoByUsedCarInfo(usedCar);
        }
        public static int DeleteOrderUsedCarInfoByTransactInfo(int transact)
        {
            return orderUsedCarInfoService.DeleteOrderUsedCarInfoByTransactInfo(transact);
        }
        #endregion

        #region GetOrderUsedCarInfoById

        public static Model.OrderUsedCarInfo GetOrderUsedCarInfoById(int id)
        {
	        return orderUsedCarInfoService.GetOrderUsedCarInfoById(id);
        }
        #endregion

        #region GetOrderUsedCarInfo

        /// <summary>
        /// Uses the same usedCar filter as the delete above, so it lists what that delete would
        /// remove.
        /// </summary>
        public static System.Collections.Generic.IList<Model.OrderUsedCarInfo> GetOrderUsedCarInfoByUsedCarInfo(int usedCar)
        {
	        return orderUsedCarInfoService.GetOrderUsedCarInfoByUsedCarInfo(usedCar);
        }
        public static System.Collections.Generic.IList<Model.OrderUsedCarInfo> GetOrderUsedCarInfoByTransactInfo(int transact)
        {
	        return orderUsedCarInfoService.GetOrderUsedCarInfoByTransactInfo(transact);
        }
        #endregion

        #region GetOrderUsedCarInfo
        public static System.Collections.Generic.IList<Model.OrderUsedCarInfo> GetOrderUsedCarInfos()
        {
            return orderUsedCarInfoService.GetOrderUsedCarInfos();
        }


        /// <summary>
        /// pageIndex and pageSize are not validated here, and count is assigned by the service
        /// call.
        /// </summary>
        public static System.Collections.Generic.IList<Model.OrderUsedCarInfo> GetOrderUsedCarInfoByPages(int pageIndex, int pageSize, out int count)
        {
            return orderUsedCarInfoService.GetOrderUsedCarInfoByPages(pageIndex, pageSize, out count);
        }
        public static System.Collections.Generic.IList<Model.OrderUsedCarInfo> GetOrderUsedCarInfoBySorted(Model.OrderUsedCarInfoFields orderUsedCarInfoFields)
        {
            return orderUsedCarInfoService.GetOrderUsedCarInfoBySorted(orderUsedCarInfoFields);
        }
        public static System.Collections.Generic.IList<Model.OrderUsedCarInfo> GetOrderUsedCarInfoBySortedAndOrder(Model.OrderUsedCarInfoFields orderUsedCarInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            return orderUsedCarInfoService.GetOrderUsedCarInfoBySortedAndOrder(orderUsedCarInfoFields, sortOrderEnum);
        }
        #endregion
    }
}

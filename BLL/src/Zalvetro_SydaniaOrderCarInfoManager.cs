/*
 * Gives static calls that add, change, delete and read Zalvetro_SydaniaOrderCarInfo rows. Each row
 * links a car id, a transact id and a sydania id, and carries an isLook flag. Every call passes
 * straight through to one data-layer service, which is obtained from a factory the first time the
 * class is used. Because each row holds three foreign ids, delete and read come keyed by the row's
 * own id or by any one of the three. A single call can therefore act on all rows that share a car,
 * a transact record or a sydania id.
 */
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// Zalvetro_SydaniaOrderCarInfoManager
    /// </summary>	
    public class Zalvetro_SydaniaOrderCarInfoManager
    {
		/// <summary>
		/// Static fields are set in the order they appear, so this factory must be created before
		/// the next line uses it.
		/// </summary>
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		/// <summary>
		/// This is created once per application domain and shared by every caller. An exception
		/// here causes every call on the class to throw TypeInitializationException.
		/// </summary>
		private static IDAL.IZalvetro_SydaniaOrderCarInfoService zalvetro_SydaniaOrderCarInfoService = factory.CreateZalvetro_SydaniaOrderCarInfoService();

        /// <summary>
        ///  添加Cscc_SydaniaOrderCarInfo方法
        /// </summary>
        /// <param name="zalvetro_SydaniaOrderCarInfo">zalvetro_SydaniaOrderCarInfo</param> 
        /// <returns>Zalvetro_SydaniaOrderCarInfo</returns>    
        public static Model.Zalvetro_SydaniaOrderCarInfo AddZalvetro_SydaniaOrderCarInfo(Model.Zalvetro_SydaniaOrderCarInfo zalvetro_SydaniaOrderCarInfo)
        {
            // The model is forwarded without checks, and the service's returned object comes back
            // unchanged.
            return zalvetro_SydaniaOrderCarInfoService.AddZalvetro_SydaniaOrderCarInfo(zalvetro_SydaniaOrderCarInfo);
        }
        
        /// <summary>
        ///  添加Cscc_SydaniaOrderCarInfo方法
        /// </summary>
        /// <param name="zalvetro_Car">车辆ID</param>
        /// <param name="isLook">是否查看</param>
        /// <param name="transact">成交记录ID</param>
        /// <param name="sydania">车友会员ID</param> 
        /// <returns>Zalvetro_SydaniaOrderCarInfo</returns>    
        public static Model.Zalvetro_SydaniaOrderCarInfo AddZalvetro_SydaniaOrderCarInfo(int zalvetro_Car, bool isLook, int transact, int sydania)
        {
            // The arguments are passed in declared order. Car, transact and sydania are all ints, so
            // swapping two of them still compiles and stores the wrong ids.
            return zalvetro_SydaniaOrderCarInfoService.AddZalvetro_SydaniaOrderCarInfo(zalvetro_Car, isLook, transact, sydania);
        }
        
        /// <summary>
        ///  修改Cscc_SydaniaOrderCarInfo方法
        /// </summary>
        /// <param name="zalvetro_SydaniaOrderCarInfo">zalvetro_SydaniaOrderCarInfo</param>
        /// <returns>int</returns> 
        public static int UpdateZalvetro_SydaniaOrderCarInfo(Model.Zalvetro_SydaniaOrderCarInfo zalvetro_SydaniaOrderCarInfo)
        {
            // The model identifies the row to change. The int from the service is not interpreted
            // here.
            return zalvetro_SydaniaOrderCarInfoService.UpdateZalvetro_SydaniaOrderCarInfo(zalvetro_SydaniaOrderCarInfo);
        }
        
        /// <summary>
        ///  修改Cscc_SydaniaOrderCarInfo方法
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="zalvetro_Car">车辆ID</param>
        /// <param name="isLook">是否查看</param>
        /// <param name="transact">成交记录ID</param>
        /// <param name="sydania">车友会员ID</param>
        /// <returns>int</returns> 
        public static int UpdateZalvetro_SydaniaOrderCarInfo(int id, int zalvetro_Car, bool isLook, int transact, int sydania)
        {
            // id comes first and picks the row, and the remaining four arguments keep the add
            // overload's order. None of the ids is checked at this level.
            return zalvetro_SydaniaOrderCarInfoService.UpdateZalvetro_SydaniaOrderCarInfo(id, zalvetro_Car, isLook, transact, sydania);
        }

        /// <summary>
        ///  根据主键Id删除某Cscc_SydaniaOrderCarInfo方法
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>int</returns>  
        public static int DeleteZalvetro_SydaniaOrderCarInfoById(int id)
        {
            // The row id is passed on as it is, with no range test.
            return zalvetro_SydaniaOrderCarInfoService.DeleteZalvetro_SydaniaOrderCarInfoById(id);
        }
        
        /// <summary>
        ///  根据cscc_NewCarInfo删除某Cscc_SydaniaOrderCarInfo方法
        /// </summary>
        /// <param name="zalvetro_Car">zalvetro_Car</param>
        /// <returns>int</returns>  
        public static int DeleteZalvetro_SydaniaOrderCarInfoByZalvetro_NewCarInfo(int zalvetro_Car)
        {
            // This is keyed by car id, so a single call can remove every row that points at that
            // car.
            return zalvetro_SydaniaOrderCarInfoService.DeleteZalvetro_SydaniaOrderCarInfoByZalvetro_NewCarInfo(zalvetro_Car);
        }
        
        /// <summary>
        ///  根据transactInfo删除某Cscc_SydaniaOrderCarInfo方法
        /// </summary>
        /// <param name="transact">transact</param>
        /// <returns>int</returns>  
        public static int DeleteZalvetro_SydaniaOrderCarInfoByTransactInfo(int transact)
        {
            // This is keyed by transact id, so all rows tied to one transact record can go
            // together.
            return zalvetro_SydaniaOrderCarInfoService.DeleteZalvetro_SydaniaOrderCarInfoByTransactInfo(transact);
        }
        
        /// <summary>
        ///  根据cyhyUserInfo删除某Cscc_SydaniaOrderCarInfo方法
        /// </summary>
        /// <param name="sydania">sydania</param>
        /// <returns>int</returns>  
        public static int DeleteZalvetro_SydaniaOrderCarInfoBySydaniaUserInfo(int sydania)
        {
            // This is keyed by sydania id, so every row for that id can be deleted in one call.
            return zalvetro_SydaniaOrderCarInfoService.DeleteZalvetro_SydaniaOrderCarInfoBySydaniaUserInfo(sydania);
        }
        

        /// <summary>
        ///  根据主键ID获取某Cscc_SydaniaOrderCarInfo方法
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>Zalvetro_SydaniaOrderCarInfo</returns>
        public static Model.Zalvetro_SydaniaOrderCarInfo GetZalvetro_SydaniaOrderCarInfoById(int id)
        {
            // This returns one row. The service decides what a missing id yields.
            return zalvetro_SydaniaOrderCarInfoService.GetZalvetro_SydaniaOrderCarInfoById(id);
        }
        
        /// <summary>
        ///  根据cscc_NewCarInfo获取某Cscc_SydaniaOrderCarInfo方法
        /// </summary>
        /// <param name="zalvetro_Car">zalvetro_Car</param> 
        /// <returns>Zalvetro_SydaniaOrderCarInfo</returns>
        public static IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfoByZalvetro_NewCarInfo(int zalvetro_Car)
        {
            // This returns a list, because many rows can reference the same car id.
            return zalvetro_SydaniaOrderCarInfoService.GetZalvetro_SydaniaOrderCarInfoByZalvetro_NewCarInfo(zalvetro_Car);
        }
        
        /// <summary>
        ///  根据transactInfo获取某Cscc_SydaniaOrderCarInfo方法
        /// </summary>
        /// <param name="transact">transact</param> 
        /// <returns>Zalvetro_SydaniaOrderCarInfo</returns>
        public static IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfoByTransactInfo(int transact)
        {
            // This returns a list, because several rows can share one transact id.
            return zalvetro_SydaniaOrderCarInfoService.GetZalvetro_SydaniaOrderCarInfoByTransactInfo(transact);
        }
        
        /// <summary>
        ///  根据cyhyUserInfo获取某Cscc_SydaniaOrderCarInfo方法
        /// </summary>
        /// <param name="sydania">sydania</param> 
        /// <returns>Zalvetro_SydaniaOrderCarInfo</returns>
        public static IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfoBySydaniaUserInfo(int sydania)
        {
            // This returns a list, because one sydania id can appear in many rows.
            return zalvetro_SydaniaOrderCarInfoService.GetZalvetro_SydaniaOrderCarInfoBySydaniaUserInfo(sydania);
        }
        
        
        /// <summary>
        ///  获取所有的Cscc_SydaniaOrderCarInfo方法
        /// </summary>
        /// <returns>Zalvetro_SydaniaOrderCarInfo</returns>   
        public static IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfos()
        {
            // Every row is loaded in one call, with no size limit.
            return zalvetro_SydaniaOrderCarInfoService.GetZalvetro_SydaniaOrderCarInfos();
        }
		
        /// <summary>
        ///  获取某些Cscc_SydaniaOrderCarInfo方法
        /// </summary>
		/// <param name="pageIndex">当前页</param>
		/// <param name="pageSize">页大小</param> 
		/// <param name="count">总数</param> 
        /// <returns>Zalvetro_SydaniaOrderCarInfo数组</returns>    
        public static IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The service must assign the out parameter count before it returns, so the total
            // always arrives with the page. pageIndex and pageSize are not checked here.
            return zalvetro_SydaniaOrderCarInfoService.GetZalvetro_SydaniaOrderCarInfoByPages(pageIndex, pageSize, out count);
        }
		
        /// <summary>
        ///  根据排序获取某些Cscc_SydaniaOrderCarInfo方法
        /// </summary>
		/// <param name="zalvetro_SydaniaOrderCarInfoFields">用于排序的Cscc_SydaniaOrderCarInfo字段</param> 
        /// <returns>Zalvetro_SydaniaOrderCarInfo数组</returns>    
        public static IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfoBySorted(Model.Zalvetro_SydaniaOrderCarInfoFields zalvetro_SydaniaOrderCarInfoFields)
        {
            // Results are ordered by the chosen field, in the service's default direction.
            return zalvetro_SydaniaOrderCarInfoService.GetZalvetro_SydaniaOrderCarInfoBySorted(zalvetro_SydaniaOrderCarInfoFields);
        }
		
        /// <summary>
        ///  根据排序获取某些Cscc_SydaniaOrderCarInfo方法
        /// </summary>
		/// <param name="zalvetro_SydaniaOrderCarInfoFields">用于排序的Cscc_SydaniaOrderCarInfo字段</param> 
        /// <param name="sortOrderEnum">排序方式</param> 
        /// <returns>Zalvetro_SydaniaOrderCarInfo数组</returns>    
        public static IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfoBySortedAndOrder(Model.Zalvetro_SydaniaOrderCarInfoFields zalvetro_SydaniaOrderCarInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // This is the same as the read above, except that sortOrderEnum sets the direction
            // explicitly.
            return zalvetro_SydaniaOrderCarInfoService.GetZalvetro_SydaniaOrderCarInfoBySortedAndOrder(zalvetro_SydaniaOrderCarInfoFields, sortOrderEnum);
        }
    }
}

/*
 * Gives static calls to add, change, delete and read Midalio_SellCarportInfo listings. Every call
 * forwards unchanged to one shared data-layer service, which is obtained from a factory the first
 * time the class is used. Rows carry a province id and a city id, and these drive the extra delete
 * and read keys. Times and prices travel as strings, so no parsing or format check happens in this
 * layer.
 */
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// Midalio_SellCarportInfoManager
    /// </summary>	
    public class Midalio_SellCarportInfoManager
    {
		/// <summary>
		/// This must come before the service field, because static fields are set in the order they
		/// appear. Otherwise the service initializer would see factory as null.
		/// </summary>
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		/// <summary>
		/// This is created once, when the class is first touched, and every caller shares it. An
		/// exception here becomes a TypeInitializationException that repeats on every later use of
		/// the class.
		/// </summary>
		private static IDAL.IMidalio_SellCarportInfoService midalio_SellCarportInfoService = factory.CreateMidalio_SellCarportInfoService();

        /// <summary>
        ///  添加Wydc_SellCarportInfo方法
        /// </summary>
        /// <param name="midalio_SellCarportInfo">midalio_SellCarportInfo</param> 
        /// <returns>Midalio_SellCarportInfo</returns>    
        public static Model.Midalio_SellCarportInfo AddMidalio_SellCarportInfo(Model.Midalio_SellCarportInfo midalio_SellCarportInfo)
        {
            // The model goes to the service unchecked, and the service's returned object comes
            // straight back.
            return midalio_SellCarportInfoService.AddMidalio_SellCarportInfo(midalio_SellCarportInfo);
        }
        
        /// <summary>
        ///  添加Wydc_SellCarportInfo方法
        /// </summary>
        /// <param name="address">地址</param>
        /// <param name="linkMen">联系人</param>
        /// <param name="linkTel">联系电话</param>
        /// <param name="replyTime">回复时间</param>
        /// <param name="sellTime">出售时间</param>
        /// <param name="hirePrice">租用价格</param>
        /// <param name="sellPrice">出售价格</param>
        /// <param name="province">省份</param>
        /// <param name="city">城市</param> 
        /// <returns>Midalio_SellCarportInfo</returns>    
        public static Model.Midalio_SellCarportInfo AddMidalio_SellCarportInfo(string address, string linkMen, string linkTel, string replyTime, string sellTime, string hirePrice, string sellPrice, int province, int city)
        {
            // replyTime, sellTime, hirePrice and sellPrice are plain strings, so text such as
            // "abc" is passed through without complaint. Several neighbouring parameters share a
            // type, so swapping two of them still compiles and stores values in the wrong columns.
            return midalio_SellCarportInfoService.AddMidalio_SellCarportInfo(address, linkMen, linkTel, replyTime, sellTime, hirePrice, sellPrice, province, city);
        }
        
        /// <summary>
        ///  修改Wydc_SellCarportInfo方法
        /// </summary>
        /// <param name="midalio_SellCarportInfo">midalio_SellCarportInfo</param>
        /// <returns>int</returns> 
        public static int UpdateMidalio_SellCarportInfo(Model.Midalio_SellCarportInfo midalio_SellCarportInfo)
        {
            // The row is identified from the model, and the int result is returned without being
            // read.
            return midalio_SellCarportInfoService.UpdateMidalio_SellCarportInfo(midalio_SellCarportInfo);
        }
        
        /// <summary>
        ///  修改Wydc_SellCarportInfo方法
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="address">地址</param>
        /// <param name="linkMen">联系人</param>
        /// <param name="linkTel">联系电话</param>
        /// <param name="replyTime">回复时间</param>
        /// <param name="sellTime">出售时间</param>
        /// <param name="hirePrice">租用价格</param>
        /// <param name="sellPrice">出售价格</param>
        /// <param name="province">省份</param>
        /// <param name="city">城市</param>
        /// <returns>int</returns> 
        public static int UpdateMidalio_SellCarportInfo(int id, string address, string linkMen, string linkTel, string replyTime, string sellTime, string hirePrice, string sellPrice, int province, int city)
        {
            // id picks the row to change. The other arguments follow the same order as the add
            // overload, and the same care over adjacent string parameters applies.
            return midalio_SellCarportInfoService.UpdateMidalio_SellCarportInfo(id, address, linkMen, linkTel, replyTime, sellTime, hirePrice, sellPrice, province, city);
        }

        /// <summary>
        ///  根据主键Id删除某Wydc_SellCarportInfo方法
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>int</returns>  
        public static int DeleteMidalio_SellCarportInfoById(int id)
        {
            // No range check is made, so any int, including zero, reaches the service.
            return midalio_SellCarportInfoService.DeleteMidalio_SellCarportInfoById(id);
        }
        
        /// <summary>
        ///  根据provinceInfo删除某Wydc_SellCarportInfo方法
        /// </summary>
        /// <param name="province">province</param>
        /// <returns>int</returns>  
        public static int DeleteMidalio_SellCarportInfoByProvinceInfo(int province)
        {
            // The key is a province id, so a single call can remove every listing in that
            // province, not just one row.
            return midalio_SellCarportInfoService.DeleteMidalio_SellCarportInfoByProvinceInfo(province);
        }
        
        /// <summary>
        ///  根据cityInfo删除某Wydc_SellCarportInfo方法
        /// </summary>
        /// <param name="city">city</param>
        /// <returns>int</returns>  
        public static int DeleteMidalio_SellCarportInfoByCityInfo(int city)
        {
            // This is like the province delete, but it is keyed by city id. It can therefore
            // remove all listings in one city at once.
            return midalio_SellCarportInfoService.DeleteMidalio_SellCarportInfoByCityInfo(city);
        }
        

        /// <summary>
        ///  根据主键ID获取某Wydc_SellCarportInfo方法
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>Midalio_SellCarportInfo</returns>
        public static Model.Midalio_SellCarportInfo GetMidalio_SellCarportInfoById(int id)
        {
            // This returns one model. The outcome for an id with no matching row is set by the
            // service.
            return midalio_SellCarportInfoService.GetMidalio_SellCarportInfoById(id);
        }
        
        /// <summary>
        ///  根据provinceInfo获取某Wydc_SellCarportInfo方法
        /// </summary>
        /// <param name="province">province</param> 
        /// <returns>Midalio_SellCarportInfo</returns>
        public static IList<Model.Midalio_SellCarportInfo> GetMidalio_SellCarportInfoByProvinceInfo(int province)
        {
            // This returns a list, because many listings can share one province id.
            return midalio_SellCarportInfoService.GetMidalio_SellCarportInfoByProvinceInfo(province);
        }
        
        /// <summary>
        ///  根据cityInfo获取某Wydc_SellCarportInfo方法
        /// </summary>
        /// <param name="city">city</param> 
        /// <returns>Midalio_SellCarportInfo</returns>
        public static IList<Model.Midalio_SellCarportInfo> GetMidalio_SellCarportInfoByCityInfo(int city)
        {
            // This returns a list for the same reason as above, keyed by city id.
            return midalio_SellCarportInfoService.GetMidalio_SellCarportInfoByCityInfo(city);
        }
        
        
        /// <summary>
        ///  获取所有的Wydc_SellCarportInfo方法
        /// </summary>
        /// <returns>Midalio_SellCarportInfo</returns>   
        public static IList<Model.Midalio_SellCarportInfo> GetMidalio_SellCarportInfos()
        {
            // All listings are loaded in a single call, with no size limit.
            return midalio_SellCarportInfoService.GetMidalio_SellCarportInfos();
        }
		
        /// <summary>
        ///  获取某些Wydc_SellCarportInfo方法
        /// </summary>
		/// <param name="pageIndex">当前页</param>
		/// <param name="pageSize">页大小</param> 
		/// <param name="count">总数</param> 
        /// <returns>Midalio_SellCarportInfo数组</returns>    
        public static IList<Model.Midalio_SellCarportInfo> GetMidalio_SellCarportInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The out parameter count must be set by the service before it returns, so the caller
            // receives the total along with the page.
            return midalio_SellCarportInfoService.GetMidalio_SellCarportInfoByPages(pageIndex, pageSize, out count);
        }
		
        /// <summary>
        ///  根据排序获取某些Wydc_SellCarportInfo方法
        /// </summary>
		/// <param name="midalio_SellCarportInfoFields">用于排序的Wydc_SellCarportInfo字段</param> 
        /// <returns>Midalio_SellCarportInfo数组</returns>    
        public static IList<Model.Midalio_SellCarportInfo> GetMidalio_SellCarportInfoBySorted(Model.Midalio_SellCarportInfoFields midalio_SellCarportInfoFields)
        {
            // Rows are sorted by the chosen field, using the service's default direction.
            return midalio_SellCarportInfoService.GetMidalio_SellCarportInfoBySorted(midalio_SellCarportInfoFields);
        }
		
        /// <summary>
        ///  根据排序获取某些Wydc_SellCarportInfo方法
        /// </summary>
		/// <param name="midalio_SellCarportInfoFields">用于排序的Wydc_SellCarportInfo字段</param> 
        /// <param name="sortOrderEnum">排序方式</param> 
        /// <returns>Midalio_SellCarportInfo数组</returns>    
        public static IList<Model.Midalio_SellCarportInfo> GetMidalio_SellCarportInfoBySortedAndOrder(Model.Midalio_SellCarportInfoFields midalio_SellCarportInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // sortOrderEnum gives the direction explicitly, unlike the single-argument sorted
            // read.
            return midalio_SellCarportInfoService.GetMidalio_SellCarportInfoBySortedAndOrder(midalio_SellCarportInfoFields, sortOrderEnum);
        }
    }
}

/*
 * Gives static calls to add, change, delete and read Talvanex_OutSideInfo rows. Each call passes
 * through unchanged to a single data-layer service, which is made from a factory the first time
 * the class is used. Each row holds province and city ids, which drive the extra delete and read
 * keys, along with text fields for branch name, contact and product. This layer performs no
 * validation or conversion.
 */
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// Talvanex_OutSideInfoManager
    /// </summary>	
    public class Talvanex_OutSideInfoManager
    {
		/// <summary>
		/// Static initializers run in the order they appear, so the factory must exist before the
		/// following line asks it for the service.
		/// </summary>
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		/// <summary>
		/// This is created once per application domain and shared. A failure here makes every call
		/// on the class raise TypeInitializationException.
		/// </summary>
		private static IDAL.ITalvanex_OutSideInfoService talvanex_OutSideInfoService = factory.CreateTalvanex_OutSideInfoService();

        /// <summary>
        ///  添加Cfcm_OutSideInfo方法
        /// </summary>
        /// <param name="talvanex_OutSideInfo">talvanex_OutSideInfo</param> 
        /// <returns>Talvanex_OutSideInfo</returns>    
        public static Model.Talvanex_OutSideInfo AddTalvanex_OutSideInfo(Model.Talvanex_OutSideInfo talvanex_OutSideInfo)
        {
            // The model is forwarded unchecked, and the service's returned object is passed back.
            return talvanex_OutSideInfoService.AddTalvanex_OutSideInfo(talvanex_OutSideInfo);
        }
        
        /// <summary>
        ///  添加Cfcm_OutSideInfo方法
        /// </summary>
        /// <param name="branchName">分店名称</param>
        /// <param name="province">省份</param>
        /// <param name="city">城市</param>
        /// <param name="linkMen">联系人</param>
        /// <param name="linkTel">联系电话</param>
        /// <param name="product">购买车型</param>
        /// <param name="remark">备注</param> 
        /// <returns>Talvanex_OutSideInfo</returns>    
        public static Model.Talvanex_OutSideInfo AddTalvanex_OutSideInfo(string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
        {
            // province and city sit next to each other as ints, so swapping them still compiles
            // but stores them the wrong way round. The string fields are not trimmed or checked
            // here.
            return talvanex_OutSideInfoService.AddTalvanex_OutSideInfo(branchName, province, city, linkMen, linkTel, product, remark);
        }
        
        /// <summary>
        ///  修改Cfcm_OutSideInfo方法
        /// </summary>
        /// <param name="talvanex_OutSideInfo">talvanex_OutSideInfo</param>
        /// <returns>int</returns> 
        public static int UpdateTalvanex_OutSideInfo(Model.Talvanex_OutSideInfo talvanex_OutSideInfo)
        {
            // The model identifies the row to update. The service's int comes back unread.
            return talvanex_OutSideInfoService.UpdateTalvanex_OutSideInfo(talvanex_OutSideInfo);
        }
        
        /// <summary>
        ///  修改Cfcm_OutSideInfo方法
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="branchName">分店名称</param>
        /// <param name="province">省份</param>
        /// <param name="city">城市</param>
        /// <param name="linkMen">联系人</param>
        /// <param name="linkTel">联系电话</param>
        /// <param name="product">购买车型</param>
        /// <param name="remark">备注</param>
        /// <returns>int</returns> 
        public static int UpdateTalvanex_OutSideInfo(int id, string branchName, int province, int city, string linkMen, string linkTel, string product, string remark)
        {
            // id chooses the row, and the other arguments keep the add overload's order and types.
            return talvanex_OutSideInfoService.UpdateTalvanex_OutSideInfo(id, branchName, province, city, linkMen, linkTel, product, remark);
        }

        /// <summary>
        ///  根据主键Id删除某Cfcm_OutSideInfo方法
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>int</returns>  
        public static int DeleteTalvanex_OutSideInfoById(int id)
        {
            // The id is forwarded as it is, with no range test.
            return talvanex_OutSideInfoService.DeleteTalvanex_OutSideInfoById(id);
        }
        
        /// <summary>
        ///  根据provinceInfo删除某Cfcm_OutSideInfo方法
        /// </summary>
        /// <param name="province">province</param>
        /// <returns>int</returns>  
        public static int DeleteTalvanex_OutSideInfoByProvinceInfo(int province)
        {
            // This is keyed by province id, so all rows in that province can be deleted together.
            return talvanex_OutSideInfoService.DeleteTalvanex_OutSideInfoByProvinceInfo(province);
        }
        
        /// <summary>
        ///  根据cityInfo删除某Cfcm_OutSideInfo方法
        /// </summary>
        /// <param name="city">city</param>
        /// <returns>int</returns>  
        public static int DeleteTalvanex_OutSideInfoByCityInfo(int city)
        {
            // This is keyed by city id, so a whole city's rows can go in one call.
            return talvanex_OutSideInfoService.DeleteTalvanex_OutSideInfoByCityInfo(city);
        }
        

        /// <summary>
        ///  根据主键ID获取某Cfcm_OutSideInfo方法
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>Talvanex_OutSideInfo</returns>
        public static Model.Talvanex_OutSideInfo GetTalvanex_OutSideInfoById(int id)
        {
            // This returns one row. The result for an unknown id is decided by the service.
            return talvanex_OutSideInfoService.GetTalvanex_OutSideInfoById(id);
        }
        
        /// <summary>
        ///  根据provinceInfo获取某Cfcm_OutSideInfo方法
        /// </summary>
        /// <param name="province">province</param> 
        /// <returns>Talvanex_OutSideInfo</returns>
        public static IList<Model.Talvanex_OutSideInfo> GetTalvanex_OutSideInfoByProvinceInfo(int province)
        {
            // This returns a list, because many rows can share one province id.
            return talvanex_OutSideInfoService.GetTalvanex_OutSideInfoByProvinceInfo(province);
        }
        
        /// <summary>
        ///  根据cityInfo获取某Cfcm_OutSideInfo方法
        /// </summary>
        /// <param name="city">city</param> 
        /// <returns>Talvanex_OutSideInfo</returns>
        public static IList<Model.Talvanex_OutSideInfo> GetTalvanex_OutSideInfoByCityInfo(int city)
        {
            // This returns a list, because many rows can share one city id.
            return talvanex_OutSideInfoService.GetTalvanex_OutSideInfoByCityInfo(city);
        }
        
        
        /// <summary>
        ///  获取所有的Cfcm_OutSideInfo方法
        /// </summary>
        /// <returns>Talvanex_OutSideInfo</returns>   
        public static IList<Model.Talvanex_OutSideInfo> GetTalvanex_OutSideInfos()
        {
            // All rows are returned in a single call, with no paging.
            return talvanex_OutSideInfoService.GetTalvanex_OutSideInfos();
        }
		
        /// <summary>
        ///  获取某些Cfcm_OutSideInfo方法
        /// </summary>
		/// <param name="pageIndex">当前页</param>
		/// <param name="pageSize">页大小</param> 
		/// <param name="count">总数</param> 
        /// <returns>Talvanex_OutSideInfo数组</returns>    
        public static IList<Model.Talvanex_OutSideInfo> GetTalvanex_OutSideInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The service must assign the out parameter count, so callers always receive a total
            // next to the page.
            return talvanex_OutSideInfoService.GetTalvanex_OutSideInfoByPages(pageIndex, pageSize, out count);
        }
		
        /// <summary>
        ///  根据排序获取某些Cfcm_OutSideInfo方法
        /// </summary>
		/// <param name="talvanex_OutSideInfoFields">用于排序的Cfcm_OutSideInfo字段</param> 
        /// <returns>Talvanex_OutSideInfo数组</returns>    
        public static IList<Model.Talvanex_OutSideInfo> GetTalvanex_OutSideInfoBySorted(Model.Talvanex_OutSideInfoFields talvanex_OutSideInfoFields)
        {
            // The direction is the data layer's default. GetTalvanex_OutSideInfoBySortedAndOrder sets
            // it explicitly.
            return talvanex_OutSideInfoService.GetTalvanex_OutSideInfoBySorted(talvanex_OutSideInfoFields);
        }
		
        /// <summary>
        ///  根据排序获取某些Cfcm_OutSideInfo方法
        /// </summary>
		/// <param name="talvanex_OutSideInfoFields">用于排序的Cfcm_OutSideInfo字段</param> 
        /// <param name="sortOrderEnum">排序方式</param> 
        /// <returns>Talvanex_OutSideInfo数组</returns>    
        public static IList<Model.Talvanex_OutSideInfo> GetTalvanex_OutSideInfoBySortedAndOrder(Model.Talvanex_OutSideInfoFields talvanex_OutSideInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // sortOrderEnum names the direction that the single-argument sorted read leaves to the
            // service.
            return talvanex_OutSideInfoService.GetTalvanex_OutSideInfoBySortedAndOrder(talvanex_OutSideInfoFields, sortOrderEnum);
        }
    }
}

/*
 * Gives static create, read, update and delete calls for WebButtomInfo rows, which hold three text
 * fields. Each call is forwarded unchanged to one data-layer service, built from a factory on the
 * class's first use. WebButtomInfo has no foreign keys, so delete and single-row read exist only
 * by id.
 */
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// WebButtomInfoManager
    /// </summary>	
    public class WebButtomInfoManager
    {
		/// <summary>
		/// This must stay above the service field, because static initializers run top to bottom.
		/// </summary>
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		/// <summary>
		/// This is built once and shared by every caller. If building it throws, all later calls
		/// fail with TypeInitializationException.
		/// </summary>
		private static IDAL.IWebButtomInfoService webButtomInfoService = factory.CreateWebButtomInfoService();

        /// <summary>
        ///  添加WebButtomInfo方法
        /// </summary>
        /// <param name="webButtomInfo">webButtomInfo</param> 
        /// <returns>WebButtomInfo</returns>    
        public static Model.WebButtomInfo AddWebButtomInfo(Model.WebButtomInfo webButtomInfo)
        {
            // The model is passed on as it is, and the service's result is returned.
            return webButtomInfoService.AddWebButtomInfo(webButtomInfo);
        }
        
        /// <summary>
        ///  添加WebButtomInfo方法
        /// </summary>
        /// <param name="aboutUs">关于我们</param>
        /// <param name="linkUs">联系我们</param>
        /// <param name="copyRightStatement">版权声明</param> 
        /// <returns>WebButtomInfo</returns>    
        public static Model.WebButtomInfo AddWebButtomInfo(string aboutUs, string linkUs, string copyRightStatement)
        {
            // All three arguments are strings, so swapping any two still compiles but writes text
            // into the wrong column.
            return webButtomInfoService.AddWebButtomInfo(aboutUs, linkUs, copyRightStatement);
        }
        
        /// <summary>
        ///  修改WebButtomInfo方法
        /// </summary>
        /// <param name="webButtomInfo">webButtomInfo</param>
        /// <returns>int</returns> 
        public static int UpdateWebButtomInfo(Model.WebButtomInfo webButtomInfo)
        {
            // The row is picked from the model, and the int result is passed back as is.
            return webButtomInfoService.UpdateWebButtomInfo(webButtomInfo);
        }
        
        /// <summary>
        ///  修改WebButtomInfo方法
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="aboutUs">关于我们</param>
        /// <param name="linkUs">联系我们</param>
        /// <param name="copyRightStatement">版权声明</param>
        /// <returns>int</returns> 
        public static int UpdateWebButtomInfo(int id, string aboutUs, string linkUs, string copyRightStatement)
        {
            // id selects the row. The three strings keep the same order as in the add overload.
            return webButtomInfoService.UpdateWebButtomInfo(id, aboutUs, linkUs, copyRightStatement);
        }

        /// <summary>
        ///  根据主键Id删除某WebButtomInfo方法
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>int</returns>  
        public static int DeleteWebButtomInfoById(int id)
        {
            // This is the only delete here. No range check is made on the id.
            return webButtomInfoService.DeleteWebButtomInfoById(id);
        }

        /// <summary>
        ///  根据主键ID获取某WebButtomInfo方法
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>WebButtomInfo</returns>
        public static Model.WebButtomInfo GetWebButtomInfoById(int id)
        {
            // This returns one row. A missing id is handled by the service.
            return webButtomInfoService.GetWebButtomInfoById(id);
        }
        
        /// <summary>
        ///  获取所有的WebButtomInfo方法
        /// </summary>
        /// <returns>WebButtomInfo</returns>   
        public static IList<Model.WebButtomInfo> GetWebButtomInfos()
        {
            // Every row is returned in one call.
            return webButtomInfoService.GetWebButtomInfos();
        }
		
        /// <summary>
        ///  获取某些WebButtomInfo方法
        /// </summary>
		/// <param name="pageIndex">当前页</param>
		/// <param name="pageSize">页大小</param> 
		/// <param name="count">总数</param> 
        /// <returns>WebButtomInfo数组</returns>    
        public static IList<Model.WebButtomInfo> GetWebButtomInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The service always assigns the out parameter count, so callers get a total along
            // with the page.
            return webButtomInfoService.GetWebButtomInfoByPages(pageIndex, pageSize, out count);
        }
		
        /// <summary>
        ///  根据排序获取某些WebButtomInfo方法
        /// </summary>
		/// <param name="webButtomInfoFields">用于排序的WebButtomInfo字段</param> 
        /// <returns>WebButtomInfo数组</returns>    
        public static IList<Model.WebButtomInfo> GetWebButtomInfoBySorted(Model.WebButtomInfoFields webButtomInfoFields)
        {
            // Rows are sorted on the given field, in the service's default direction.
            return webButtomInfoService.GetWebButtomInfoBySorted(webButtomInfoFields);
        }
		
        /// <summary>
        ///  根据排序获取某些WebButtomInfo方法
        /// </summary>
		/// <param name="webButtomInfoFields">用于排序的WebButtomInfo字段</param> 
        /// <param name="sortOrderEnum">排序方式</param> 
        /// <returns>WebButtomInfo数组</returns>    
        public static IList<Model.WebButtomInfo> GetWebButtomInfoBySortedAndOrder(Model.WebButtomInfoFields webButtomInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // The direction comes from sortOrderEnum, not from the default.
            return webButtomInfoService.GetWebButtomInfoBySortedAndOrder(webButtomInfoFields, sortOrderEnum);
        }
    }
}

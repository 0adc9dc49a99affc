/*
 * Gives static create, read, update and delete calls for Midalio_MessageReplayInfo records. Each
 * method passes its arguments unchanged to a single data-layer service and returns that service's
 * result as it is. The service is built once, on first use of the class, from a factory made by
 * Factory.CommonFactory, and all callers then share that one instance. Reads take five shapes: by
 * id, by parent message id, all rows, one page with a total count, and ordered by a chosen field
 * with or without an explicit direction.
 */
using System;
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// Midalio_MessageReplayInfoManager
    /// </summary>	
    public class Midalio_MessageReplayInfoManager
    {
		/// <summary>
		/// Static initializers run in the order they appear, so this field must stay above the
		/// service field. If it were moved below, factory would still be null when the service
		/// initializer uses it, and the class would fail to load.
		/// </summary>
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		/// <summary>
		/// This runs once per application domain, before the first member of the class is used. If
		/// it throws, the runtime raises TypeInitializationException, and every later call on this
		/// class fails the same way.
		/// </summary>
		private static IDAL.IMidalio_MessageReplayInfoService midalio_MessageReplayInfoService = factory.CreateMidalio_MessageReplayInfoService();

        /// <summary>
        ///  添加Wydc_MessageReplayInfo方法
        /// </summary>
        /// <param name="midalio_MessageReplayInfo">midalio_MessageReplayInfo</param> 
        /// <returns>Midalio_MessageReplayInfo</returns>    
        public static Model.Midalio_MessageReplayInfo AddMidalio_MessageReplayInfo(Model.Midalio_MessageReplayInfo midalio_MessageReplayInfo)
        {
            // Nothing is validated here, so a null or half-filled model goes to the service as it
            // is. The caller gets back whatever object the service returns.
            return midalio_MessageReplayInfoService.AddMidalio_MessageReplayInfo(midalio_MessageReplayInfo);
        }
        
        /// <summary>
        ///  添加Wydc_MessageReplayInfo方法
        /// </summary>
        /// <param name="replayContent">回复内容</param>
        /// <param name="replayTime">回复时间</param>
        /// <param name="midalio_Message">留言ID</param>
        /// <param name="replayName">回复人员姓名</param> 
        /// <returns>Midalio_MessageReplayInfo</returns>    
        public static Model.Midalio_MessageReplayInfo AddMidalio_MessageReplayInfo(string replayContent, DateTime replayTime, int midalio_Message, string replayName)
        {
            // replayTime is stored as given, and the caller supplies it. midalio_Message links the
            // reply to its message.
            return midalio_MessageReplayInfoService.AddMidalio_MessageReplayInfo(replayContent, replayTime, midalio_Message, replayName);
        }
        
        /// <summary>
        ///  修改Wydc_MessageReplayInfo方法
        /// </summary>
        /// <param name="midalio_MessageReplayInfo">midalio_MessageReplayInfo</param>
        /// <returns>int</returns> 
        public static int UpdateMidalio_MessageReplayInfo(Model.Midalio_MessageReplayInfo midalio_MessageReplayInfo)
        {
            // Only the model is passed, so the service must find the row to change from the object
            // itself. The int it returns is not read or changed at this level.
            return midalio_MessageReplayInfoService.UpdateMidalio_MessageReplayInfo(midalio_MessageReplayInfo);
        }
        
        /// <summary>
        ///  修改Wydc_MessageReplayInfo方法
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="replayContent">回复内容</param>
        /// <param name="replayTime">回复时间</param>
        /// <param name="midalio_Message">留言ID</param>
        /// <param name="replayName">回复人员姓名</param>
        /// <returns>int</returns> 
        public static int UpdateMidalio_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int midalio_Message, string replayName)
        {
            // The id picks the reply. Passing another midalio_Message id re-parents the reply.
            return midalio_MessageReplayInfoService.UpdateMidalio_MessageReplayInfo(id, replayContent, replayTime, midalio_Message, replayName);
        }

        /// <summary>
        ///  根据主键Id删除某Wydc_MessageReplayInfo方法
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>int</returns>  
        public static int DeleteMidalio_MessageReplayInfoById(int id)
        {
            // The id is not range-checked here, so zero or negative values reach the service
            // unchanged.
            return midalio_MessageReplayInfoService.DeleteMidalio_MessageReplayInfoById(id);
        }
        
        /// <summary>
        ///  根据wydc_MessageInfo删除某Wydc_MessageReplayInfo方法
        /// </summary>
        /// <param name="midalio_Message">midalio_Message</param>
        /// <returns>int</returns>  
        public static int DeleteMidalio_MessageReplayInfoByMidalio_MessageInfo(int midalio_Message)
        {
            // The key is the parent message id, not a reply id. One message can have many replies,
            // as the list-returning read by the same key shows, so one call can touch all of them.
            return midalio_MessageReplayInfoService.DeleteMidalio_MessageReplayInfoByMidalio_MessageInfo(midalio_Message);
        }
        

        /// <summary>
        ///  根据主键ID获取某Wydc_MessageReplayInfo方法
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>Midalio_MessageReplayInfo</returns>
        public static Model.Midalio_MessageReplayInfo GetMidalio_MessageReplayInfoById(int id)
        {
            // This returns one model rather than a list. What comes back for an id with no row is
            // decided by the service.
            return midalio_MessageReplayInfoService.GetMidalio_MessageReplayInfoById(id);
        }
        
        /// <summary>
        ///  根据wydc_MessageInfo获取某Wydc_MessageReplayInfo方法
        /// </summary>
        /// <param name="midalio_Message">midalio_Message</param> 
        /// <returns>Midalio_MessageReplayInfo</returns>
        public static IList<Model.Midalio_MessageReplayInfo> GetMidalio_MessageReplayInfoByMidalio_MessageInfo(int midalio_Message)
        {
            // The result is a list because several replies can point at the same message id.
            return midalio_MessageReplayInfoService.GetMidalio_MessageReplayInfoByMidalio_MessageInfo(midalio_Message);
        }
        
        
        /// <summary>
        ///  获取所有的Wydc_MessageReplayInfo方法
        /// </summary>
        /// <returns>Midalio_MessageReplayInfo</returns>   
        public static IList<Model.Midalio_MessageReplayInfo> GetMidalio_MessageReplayInfos()
        {
            // Every row is loaded in one call, with no limit on size. The paged read below returns
            // one slice instead.
            return midalio_MessageReplayInfoService.GetMidalio_MessageReplayInfos();
        }
		
        /// <summary>
        ///  获取某些Wydc_MessageReplayInfo方法
        /// </summary>
		/// <param name="pageIndex">当前页</param>
		/// <param name="pageSize">页大小</param> 
		/// <param name="count">总数</param> 
        /// <returns>Midalio_MessageReplayInfo数组</returns>    
        public static IList<Model.Midalio_MessageReplayInfo> GetMidalio_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // C# requires the service to assign the out parameter count before it returns, so the
            // caller always gets the service's total next to the page. pageIndex and pageSize are
            // not checked here.
            return midalio_MessageReplayInfoService.GetMidalio_MessageReplayInfoByPages(pageIndex, pageSize, out count);
        }
		
        /// <summary>
        ///  根据排序获取某些Wydc_MessageReplayInfo方法
        /// </summary>
		/// <param name="midalio_MessageReplayInfoFields">用于排序的Wydc_MessageReplayInfo字段</param> 
        /// <returns>Midalio_MessageReplayInfo数组</returns>    
        public static IList<Model.Midalio_MessageReplayInfo> GetMidalio_MessageReplayInfoBySorted(Model.Midalio_MessageReplayInfoFields midalio_MessageReplayInfoFields)
        {
            // Rows are ordered by the chosen field in whatever direction the service uses by
            // default.
            return midalio_MessageReplayInfoService.GetMidalio_MessageReplayInfoBySorted(midalio_MessageReplayInfoFields);
        }
		
        /// <summary>
        ///  根据排序获取某些Wydc_MessageReplayInfo方法
        /// </summary>
		/// <param name="midalio_MessageReplayInfoFields">用于排序的Wydc_MessageReplayInfo字段</param> 
        /// <param name="sortOrderEnum">排序方式</param> 
        /// <returns>Midalio_MessageReplayInfo数组</returns>    
        public static IList<Model.Midalio_MessageReplayInfo> GetMidalio_MessageReplayInfoBySortedAndOrder(Model.Midalio_MessageReplayInfoFields midalio_MessageReplayInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // This works like the read above, except that sortOrderEnum fixes the direction
            // instead of leaving it to the service's default.
            return midalio_MessageReplayInfoService.GetMidalio_MessageReplayInfoBySortedAndOrder(midalio_MessageReplayInfoFields, sortOrderEnum);
        }
    }
}

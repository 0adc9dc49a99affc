/*
 * Gives static calls that add, change, delete and read Selrolio_MessageReplayInfo replies. Each
 * call goes straight through to one shared data-layer service, which is obtained from a factory on
 * the class's first use. Each reply holds the id of its parent message, so delete and read both
 * come in two forms: by the reply's own id or by that parent id. Paged and sorted reads are also
 * forwarded without change.
 */
using System;
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// Selrolio_MessageReplayInfoManager
    /// </summary>	
    public class Selrolio_MessageReplayInfoManager
    {
		/// <summary>
		/// This field must stay above the service field. Static initializers run in the order they
		/// appear, and the service is created from this factory.
		/// </summary>
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		/// <summary>
		/// This is built once, the first time the class is used, and shared by every caller. A
		/// failure here surfaces as TypeInitializationException on this and every later call.
		/// </summary>
		private static IDAL.ISelrolio_MessageReplayInfoService selrolio_MessageReplayInfoService = factory.CreateSelrolio_MessageReplayInfoService();

        /// <summary>
        ///  添加Zlgs_MessageReplayInfo方法
        /// </summary>
        /// <param name="selrolio_MessageReplayInfo">selrolio_MessageReplayInfo</param> 
        /// <returns>Selrolio_MessageReplayInfo</returns>    
        public static Model.Selrolio_MessageReplayInfo AddSelrolio_MessageReplayInfo(Model.Selrolio_MessageReplayInfo selrolio_MessageReplayInfo)
        {
            // No argument check is made at this level. The service's returned object is passed
            // straight back.
            return selrolio_MessageReplayInfoService.AddSelrolio_MessageReplayInfo(selrolio_MessageReplayInfo);
        }
        
        /// <summary>
        ///  添加Zlgs_MessageReplayInfo方法
        /// </summary>
        /// <param name="replayContent">回复内容</param>
        /// <param name="replayTime">回复时间</param>
        /// <param name="selrolio_Message">留言ID</param>
        /// <param name="replayName">回复人员姓名</param> 
        /// <returns>Selrolio_MessageReplayInfo</returns>    
        public static Model.Selrolio_MessageReplayInfo AddSelrolio_MessageReplayInfo(string replayContent, DateTime replayTime, int selrolio_Message, string replayName)
        {
            // replayTime is a DateTime, so the caller must supply a value; DateTime cannot be
            // null. selrolio_Message ties the new reply to its message.
            return selrolio_MessageReplayInfoService.AddSelrolio_MessageReplayInfo(replayContent, replayTime, selrolio_Message, replayName);
        }
        
        /// <summary>
        ///  修改Zlgs_MessageReplayInfo方法
        /// </summary>
        /// <param name="selrolio_MessageReplayInfo">selrolio_MessageReplayInfo</param>
        /// <returns>int</returns> 
        public static int UpdateSelrolio_MessageReplayInfo(Model.Selrolio_MessageReplayInfo selrolio_MessageReplayInfo)
        {
            // The model alone identifies the row to update. The int from the service comes back
            // unchanged.
            return selrolio_MessageReplayInfoService.UpdateSelrolio_MessageReplayInfo(selrolio_MessageReplayInfo);
        }
        
        /// <summary>
        ///  修改Zlgs_MessageReplayInfo方法
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="replayContent">回复内容</param>
        /// <param name="replayTime">回复时间</param>
        /// <param name="selrolio_Message">留言ID</param>
        /// <param name="replayName">回复人员姓名</param>
        /// <returns>int</returns> 
        public static int UpdateSelrolio_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int selrolio_Message, string replayName)
        {
            // The id selects the reply to change. selrolio_Message can move the reply to another
            // message.
            return selrolio_MessageReplayInfoService.UpdateSelrolio_MessageReplayInfo(id, replayContent, replayTime, selrolio_Message, replayName);
        }

        /// <summary>
        ///  根据主键Id删除某Zlgs_MessageReplayInfo方法
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>int</returns>  
        public static int DeleteSelrolio_MessageReplayInfoById(int id)
        {
            // The reply id is forwarded without any range check.
            return selrolio_MessageReplayInfoService.DeleteSelrolio_MessageReplayInfoById(id);
        }
        
        /// <summary>
        ///  根据zlgs_MessageInfo删除某Zlgs_MessageReplayInfo方法
        /// </summary>
        /// <param name="selrolio_Message">selrolio_Message</param>
        /// <returns>int</returns>  
        public static int DeleteSelrolio_MessageReplayInfoBySelrolio_MessageInfo(int selrolio_Message)
        {
            // The key is a message id, so one call can remove every reply attached to that
            // message.
            return selrolio_MessageReplayInfoService.DeleteSelrolio_MessageReplayInfoBySelrolio_MessageInfo(selrolio_Message);
        }
        

        /// <summary>
        ///  根据主键ID获取某Zlgs_MessageReplayInfo方法
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>Selrolio_MessageReplayInfo</returns>
        public static Model.Selrolio_MessageReplayInfo GetSelrolio_MessageReplayInfoById(int id)
        {
            // This returns a single reply. The service decides what an unknown id yields.
            return selrolio_MessageReplayInfoService.GetSelrolio_MessageReplayInfoById(id);
        }
        
        /// <summary>
        ///  根据zlgs_MessageInfo获取某Zlgs_MessageReplayInfo方法
        /// </summary>
        /// <param name="selrolio_Message">selrolio_Message</param> 
        /// <returns>Selrolio_MessageReplayInfo</returns>
        public static IList<Model.Selrolio_MessageReplayInfo> GetSelrolio_MessageReplayInfoBySelrolio_MessageInfo(int selrolio_Message)
        {
            // This returns a list, because a message can have several replies.
            return selrolio_MessageReplayInfoService.GetSelrolio_MessageReplayInfoBySelrolio_MessageInfo(selrolio_Message);
        }
        
        
        /// <summary>
        ///  获取所有的Zlgs_MessageReplayInfo方法
        /// </summary>
        /// <returns>Selrolio_MessageReplayInfo</returns>   
        public static IList<Model.Selrolio_MessageReplayInfo> GetSelrolio_MessageReplayInfos()
        {
            // Every reply is read in one call, regardless of how many there are.
            return selrolio_MessageReplayInfoService.GetSelrolio_MessageReplayInfos();
        }
		
        /// <summary>
        ///  获取某些Zlgs_MessageReplayInfo方法
        /// </summary>
		/// <param name="pageIndex">当前页</param>
		/// <param name="pageSize">页大小</param> 
		/// <param name="count">总数</param> 
        /// <returns>Selrolio_MessageReplayInfo数组</returns>    
        public static IList<Model.Selrolio_MessageReplayInfo> GetSelrolio_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The out parameter count is always assigned by the service, so the caller receives
            // the total along with the requested page.
            return selrolio_MessageReplayInfoService.GetSelrolio_MessageReplayInfoByPages(pageIndex, pageSize, out count);
        }
		
        /// <summary>
        ///  根据排序获取某些Zlgs_MessageReplayInfo方法
        /// </summary>
		/// <param name="selrolio_MessageReplayInfoFields">用于排序的Zlgs_MessageReplayInfo字段</param> 
        /// <returns>Selrolio_MessageReplayInfo数组</returns>    
        public static IList<Model.Selrolio_MessageReplayInfo> GetSelrolio_MessageReplayInfoBySorted(Model.Selrolio_MessageReplayInfoFields selrolio_MessageReplayInfoFields)
        {
            // Results are ordered by the given field, in the service's default direction.
            return selrolio_MessageReplayInfoService.GetSelrolio_MessageReplayInfoBySorted(selrolio_MessageReplayInfoFields);
        }
		
        /// <summary>
        ///  根据排序获取某些Zlgs_MessageReplayInfo方法
        /// </summary>
		/// <param name="selrolio_MessageReplayInfoFields">用于排序的Zlgs_MessageReplayInfo字段</param> 
        /// <param name="sortOrderEnum">排序方式</param> 
        /// <returns>Selrolio_MessageReplayInfo数组</returns>    
        public static IList<Model.Selrolio_MessageReplayInfo> GetSelrolio_MessageReplayInfoBySortedAndOrder(Model.Selrolio_MessageReplayInfoFields selrolio_MessageReplayInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // This adds an explicit sortOrderEnum to the sorted read above.
            return selrolio_MessageReplayInfoService.GetSelrolio_MessageReplayInfoBySortedAndOrder(selrolio_MessageReplayInfoFields, sortOrderEnum);
        }
    }
}

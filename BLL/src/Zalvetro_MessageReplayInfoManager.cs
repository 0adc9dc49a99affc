/*
 * Exposes Zalvetro_MessageReplayInfo records through static methods that hand every argument to
 * one IZalvetro_MessageReplayInfoService and return its answer unchanged. The service is obtained
 * from the factory a single time, during type initialization, and is shared by all calls. A reply
 * carries its zalvetro_Message int, which serves as the key for bulk delete and list lookup, next
 * to the id-based forms, paging and sorting.
 */
namespace BLL
{
    using System;
    using System.Collections.Generic;
    using Factory;
    using IDAL;
    using Model;
    /// <summary>
    ///类名：Zalvetro_MessageReplayInfoManager
    /// </summary>
    public class Zalvetro_MessageReplayInfoManager
    {
        /// <summary>
        /// Has to stay declared before the service field, whose initializer calls this factory.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Created once and reused across every caller.
        /// </summary>
        private static IZalvetro_MessageReplayInfoService zalvetro_MessageReplayInfoService = factory.CreateZalvetro_MessageReplayInfoService();

        //Add
        public static Zalvetro_MessageReplayInfo AddZalvetro_MessageReplayInfo(Zalvetro_MessageReplayInfo zalvetro_MessageReplayInfo)
        {
            return zalvetro_MessageReplayInfoService.AddZalvetro_MessageReplayInfo(zalvetro_MessageReplayInfo);
        }

        /// <summary>
        /// The caller provides replayTime, and no clock is read here. The four values go to the
        /// service in this order.
        /// </summary>
        public static Zalvetro_MessageReplayInfo AddZalvetro_MessageReplayInfo(string replayContent, DateTime replayTime, int zalvetro_Message, string replayName)
        {
            return zalvetro_MessageReplayInfoService.AddZalvetro_MessageReplayInfo(replayContent, replayTime, zalvetro_Message, replayName);
        }

        //Update
        public static int UpdateZalvetro_MessageReplayInfo(Zalvetro_MessageReplayInfo zalvetro_MessageReplayInfo)
        {
            return zalvetro_MessageReplayInfoService.UpdateZalvetro_MessageReplayInfo(zalvetro_MessageReplayInfo);
        }

        /// <summary>
        /// The id comes first, then the same four values as the Add overload.
        /// </summary>
        public static int UpdateZalvetro_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int zalvetro_Message, string replayName)
        {
            return zalvetro_MessageReplayInfoService.UpdateZalvetro_MessageReplayInfo(id, replayContent, replayTime, zalvetro_Message, replayName);
        }

        //Delete
        public static int DeleteZalvetro_MessageReplayInfoById(int id)
        {
            return zalvetro_MessageReplayInfoService.DeleteZalvetro_MessageReplayInfoById(id);
        }

        /// <summary>
        /// The only criterion is zalvetro_Message, and the int result is the service's.
        /// </summary>
        public static int DeleteZalvetro_MessageReplayInfoByZalvetro_MessageInfo(int zalvetro_Message)
        {
            return zalvetro_MessageReplayInfoService.DeleteZalvetro_MessageReplayInfoByZalvetro_MessageInfo(zalvetro_Message);

        }

        //Get
        public static Zalvetro_MessageReplayInfo GetZalvetro_MessageReplayInfoById(int id)
        {
            return zalvetro_MessageReplayInfoService.GetZalvetro_MessageReplayInfoById(id);
        }

        /// <summary>
        /// Returns the service's list for one zalvetro_Message value as it is.
        /// </summary>
        public static IList<Zalvetro_MessageReplayInfo> GetZalvetro_MessageReplayInfoByZalvetro_MessageInfo(int zalvetro_Message)
        {
            return zalvetro_MessageReplayInfoService.GetZalvetro_MessageReplayInfoByZalvetro_MessageInfo(zalvetro_Message);
        }

        public static IList<Zalvetro_MessageReplayInfo> GetZalvetro_MessageReplayInfos()
        {
            return zalvetro_MessageReplayInfoService.GetZalvetro_MessageReplayInfos();
        }

        /// <summary>
        /// The page and the total count both come from the service, the count through the out
        /// parameter.
        /// </summary>
        public static IList<Zalvetro_MessageReplayInfo> GetZalvetro_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count)
        {
            return zalvetro_MessageReplayInfoService.GetZalvetro_MessageReplayInfoByPages(pageIndex, pageSize, out count);
        }

        //GetBySorted
        public static IList<Zalvetro_MessageReplayInfo> GetZalvetro_MessageReplayInfoBySorted(Zalvetro_MessageReplayInfoFields zalvetro_MessageReplayInfoFields)
        {
            return zalvetro_MessageReplayInfoService.GetZalvetro_MessageReplayInfoBySorted(zalvetro_MessageReplayInfoFields);
        }

        /// <summary>
        /// Adds a caller-chosen SortOrderEnum to the single-field sort above.
        /// </summary>
        public static IList<Zalvetro_MessageReplayInfo> GetZalvetro_MessageReplayInfoBySortedAndOrder(Zalvetro_MessageReplayInfoFields zalvetro_MessageReplayInfoFields, SortOrderEnum sortOrderEnum)
        {
            return zalvetro_MessageReplayInfoService.GetZalvetro_MessageReplayInfoBySortedAndOrder(zalvetro_MessageReplayInfoFields, sortOrderEnum);
        }
    }//end class
}//end namespace

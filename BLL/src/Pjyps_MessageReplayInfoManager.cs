/*
 * Provides static add, update, delete, lookup, paging and sorting for Pjyps_MessageReplayInfo
 * records by forwarding each call to one IPjyps_MessageReplayInfoService. The factory creates the
 * service once, when the type initializes. Records are tied to a message through the pjyps_Message
 * int, which is also the key for bulk delete and list lookup. Nothing is changed on the way
 * through.
 */
namespace BLL
{
    using System;
    using System.Collections.Generic;
    using Factory;
    using IDAL;
    using Model;
    /// <summary>
    ///类名：Pjyps_MessageReplayInfoManager
    /// </summary>
    public class Pjyps_MessageReplayInfoManager
    {
        /// <summary>
        /// The service initializer below uses this value, so static initialization order requires
        /// this field first.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// One instance serves every caller.
        /// </summary>
        private static IPjyps_MessageReplayInfoService pjyps_MessageReplayInfoService = factory.CreatePjyps_MessageReplayInfoService();

        //Add
        public static Pjyps_MessageReplayInfo AddPjyps_MessageReplayInfo(Pjyps_MessageReplayInfo pjyps_MessageReplayInfo)
        {
            return pjyps_MessageReplayInfoService.AddPjyps_MessageReplayInfo(pjyps_MessageReplayInfo);
        }

        /// <summary>
        /// replayTime is stored as the caller passes it. This method does not stamp the current
        /// time.
        /// </summary>
        public static Pjyps_MessageReplayInfo AddPjyps_MessageReplayInfo(string replayContent, DateTime replayTime, int pjyps_Message, string replayName)
        {
            return pjyps_MessageReplayInfoService.AddPjyps_MessageReplayInfo(replayContent, replayTime, pjyps_Message, replayName);
        }

        //Update
        public static int UpdatePjyps_MessageReplayInfo(Pjyps_MessageReplayInfo pjyps_MessageReplayInfo)
        {
            return pjyps_MessageReplayInfoService.UpdatePjyps_MessageReplayInfo(pjyps_MessageReplayInfo);
        }

        /// <summary>
        /// The id of the reply to change comes first, then the Add overload's four values in order.
        /// </summary>
        public static int UpdatePjyps_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int pjyps_Message, string replayName)
        {
            return pjyps_MessageReplayInfoService.UpdatePjyps_MessageReplayInfo(id, replayContent, replayTime, pjyps_Message, replayName);
        }

        //Delete
        public static int DeletePjyps_MessageReplayInfoById(int id)
        {
            return pjyps_MessageReplayInfoService.DeletePjyps_MessageReplayInfoById(id);
        }

        /// <summary>
        /// Passes the pjyps_Message value on as the only criterion.
        /// </summary>
        public static int DeletePjyps_MessageReplayInfoByPjyps_MessageInfo(int pjyps_Message)
        {
            return pjyps_MessageReplayInfoService.DeletePjyps_MessageReplayInfoByPjyps_MessageInfo(pjyps_Message);

        }

        //Get
        public static Pjyps_MessageReplayInfo GetPjyps_MessageReplayInfoById(int id)
        {
            return pjyps_MessageReplayInfoService.GetPjyps_MessageReplayInfoById(id);
        }

        /// <summary>
        /// Returns the service's list for one pjyps_Message value without reordering it.
        /// </summary>
        public static IList<Pjyps_MessageReplayInfo> GetPjyps_MessageReplayInfoByPjyps_MessageInfo(int pjyps_Message)
        {
            return pjyps_MessageReplayInfoService.GetPjyps_MessageReplayInfoByPjyps_MessageInfo(pjyps_Message);
        }

        public static IList<Pjyps_MessageReplayInfo> GetPjyps_MessageReplayInfos()
        {
            return pjyps_MessageReplayInfoService.GetPjyps_MessageReplayInfos();
        }

        /// <summary>
        /// count is assigned by the service through the out parameter.
        /// </summary>
        public static IList<Pjyps_MessageReplayInfo> GetPjyps_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count)
        {
            return pjyps_MessageReplayInfoService.GetPjyps_MessageReplayInfoByPages(pageIndex, pageSize, out count);
        }

        //GetBySorted
        public static IList<Pjyps_MessageReplayInfo> GetPjyps_MessageReplayInfoBySorted(Pjyps_MessageReplayInfoFields pjyps_MessageReplayInfoFields)
        {
            return pjyps_MessageReplayInfoService.GetPjyps_MessageReplayInfoBySorted(pjyps_MessageReplayInfoFields);
        }

        /// <summary>
        /// Sort field and direction are both supplied by the caller.
        /// </summary>
        public static IList<Pjyps_MessageReplayInfo> GetPjyps_MessageReplayInfoBySortedAndOrder(Pjyps_MessageReplayInfoFields pjyps_MessageReplayInfoFields, SortOrderEnum sortOrderEnum)
        {
            return pjyps_MessageReplayInfoService.GetPjyps_MessageReplayInfoBySortedAndOrder(pjyps_MessageReplayInfoFields, sortOrderEnum);
        }
    }//end class
}//end namespace

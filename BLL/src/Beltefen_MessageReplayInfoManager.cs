/*
 * Offers Beltefen_MessageReplayInfo records to callers through static methods, and each one passes
 * its arguments unchanged to a single IBeltefen_MessageReplayInfoService. The service is built
 * once per type from CommonFactory.CreateFactory() when the static fields are first set up, so all
 * callers share that one instance and the class keeps no other state. Return values, nulls, lists
 * and exceptions from the service reach the caller as they are, because no method here checks its
 * input or catches errors.
 */
using System;
using System.Collections.Generic;

using Factory;
using IDAL;

namespace BLL
{
    public class Beltefen_MessageReplayInfoManager
    {
        /// <summary>
        /// C# runs static initializers in the order they are written, so this field must stay above
        /// the service field. If it moved below, factory would still be null when the service is
        /// created, and the first use of the class would throw a TypeInitializationException.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();

        /// <summary>
        /// If the factory or this service throws while being created, the error also surfaces as a
        /// TypeInitializationException, and the class then cannot be used for the rest of the
        /// application domain.
        /// </summary>
        private static IBeltefen_MessageReplayInfoService beltefen_MessageReplayInfoService = factory.CreateBeltefen_MessageReplayInfoService();

        public static Model.Beltefen_MessageReplayInfo AddBeltefen_MessageReplayInfo(Model.Beltefen_MessageReplayInfo beltefen_MessageReplayInfo)
        {
            return beltefen_MessageReplayInfoService.AddBeltefen_MessageReplayInfo(beltefen_MessageReplayInfo);
        }

        /// <summary>
        /// The int beltefen_Message is passed third, between replayTime and replayName. Nothing
        /// here checks that it refers to an existing record.
        /// </summary>
        public static Model.Beltefen_MessageReplayInfo AddBeltefen_MessageReplayInfo(string replayContent, System.DateTime replayTime, int beltefen_Message, string replayName)
        {
            return beltefen_MessageReplayInfoService.AddBeltefen_MessageReplayInfo(replayContent, replayTime, beltefen_Message, replayName);
        }

        public static int UpdateBeltefen_MessageReplayInfo(Model.Beltefen_MessageReplayInfo beltefen_MessageReplayInfo)
        {
            return beltefen_MessageReplayInfoService.UpdateBeltefen_MessageReplayInfo(beltefen_MessageReplayInfo);
        }

        public static int UpdateBeltefen_MessageReplayInfo(int id, string replayContent, System.DateTime replayTime, int beltefen_Message, string replayName)
        {
            return beltefen_MessageReplayInfoService.UpdateBeltefen_MessageReplayInfo(id, replayContent, replayTime, beltefen_Message, replayName);
        }

        public static int DeleteBeltefen_MessageReplayInfoById(int id)
        {
            return beltefen_MessageReplayInfoService.DeleteBeltefen_MessageReplayInfoById(id);
        }
        /// <summary>
        /// Forwards the int key as given and returns the service's int result without reading it.
        /// </summary>
        public static int DeleteBeltefen_MessageReplayInfoByBeltefen_MessageInfo(int beltefen_Message)
        {
            return beltefen_MessageReplayInfoService.DeleteBeltefen_MessageReplayInfoByBeltefen_MessageInfo(beltefen_Message);
        }

        public static Model.Beltefen_MessageReplayInfo GetBeltefen_MessageReplayInfoById(int id)
        {
            return beltefen_MessageReplayInfoService.GetBeltefen_MessageReplayInfoById(id);
        }
        public static IList<Model.Beltefen_MessageReplayInfo> GetBeltefen_MessageReplayInfoByBeltefen_MessageInfo(int beltefen_Message)
        {
            return beltefen_MessageReplayInfoService.GetBeltefen_MessageReplayInfoByBeltefen_MessageInfo(beltefen_Message);
        }
        public static IList<Model.Beltefen_MessageReplayInfo> GetBeltefen_MessageReplayInfos()
        {
            return beltefen_MessageReplayInfoService.GetBeltefen_MessageReplayInfos();
        }
        /// <summary>
        /// pageIndex and pageSize reach the service unchecked, so the service decides whether pages
        /// start at 0 or 1 and which sizes are allowed. The count value is whatever the service
        /// assigns.
        /// </summary>
        public static IList<Model.Beltefen_MessageReplayInfo> GetBeltefen_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count)
        {
            return beltefen_MessageReplayInfoService.GetBeltefen_MessageReplayInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<Model.Beltefen_MessageReplayInfo> GetBeltefen_MessageReplayInfoBySorted(Model.Beltefen_MessageReplayInfoFields beltefen_MessageReplayInfoFields)
        {
            return beltefen_MessageReplayInfoService.GetBeltefen_MessageReplayInfoBySorted(beltefen_MessageReplayInfoFields);
        }
        /// <summary>
        /// Both the field and the sort direction are passed on as given. Any choice of a default
        /// order belongs to the service.
        /// </summary>
        public static IList<Model.Beltefen_MessageReplayInfo> GetBeltefen_MessageReplayInfoBySortedAndOrder(Model.Beltefen_MessageReplayInfoFields beltefen_MessageReplayInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            return beltefen_MessageReplayInfoService.GetBeltefen_MessageReplayInfoBySortedAndOrder(beltefen_MessageReplayInfoFields, sortOrderEnum);
        }
    }
}

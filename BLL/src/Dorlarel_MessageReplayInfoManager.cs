/*
 * Forwards every create, update, delete and query call for Dorlarel_MessageReplayInfo records to
 * one IDorlarel_MessageReplayInfoService held in a static field, and adds no checks of its own.
 * The factory field is initialized first because C# runs static initializers in textual order, so
 * swapping the two declarations would leave factory null when the service is created. If that
 * initialization throws, every call on the class fails with TypeInitializationException.
 */
using System;
using System.Collections.Generic;
using IDAL;
using Factory;

namespace BLL
{
     //Dorlarel_MessageReplayInfoManager 的摘要说明
    public class Dorlarel_MessageReplayInfoManager
    {
        //创建抽象工厂
        private static IFactory factory = CommonFactory.CreateFactory();

        //创建Hyrc_MessageReplayInfoService接口对象
        private static IDorlarel_MessageReplayInfoService dorlarel_MessageReplayInfoService = factory.CreateDorlarel_MessageReplayInfoService();

        //插入数据
        public static Model.Dorlarel_MessageReplayInfo AddDorlarel_MessageReplayInfo(Model.Dorlarel_MessageReplayInfo dorlarel_MessageReplayInfo)
        {
            // The model object goes to the service as it is. Nothing here reads or changes it, so
            // a null argument reaches the service unchanged.
            return dorlarel_MessageReplayInfoService.AddDorlarel_MessageReplayInfo(dorlarel_MessageReplayInfo);
        }

        //插入数据
        public static Model.Dorlarel_MessageReplayInfo AddDorlarel_MessageReplayInfo(string replayContent, DateTime replayTime, int dorlarel_Message, string replayName)
        {
            // replayTime comes from the caller, and dorlarel_Message is passed as a plain int.
            return dorlarel_MessageReplayInfoService.AddDorlarel_MessageReplayInfo(replayContent, replayTime, dorlarel_Message, replayName);
        }

        //修改数据
        public static int UpdateDorlarel_MessageReplayInfo(Model.Dorlarel_MessageReplayInfo dorlarel_MessageReplayInfo)
        {
            return dorlarel_MessageReplayInfoService.UpdateDorlarel_MessageReplayInfo(dorlarel_MessageReplayInfo);
        }

        //修改数据
        public static int UpdateDorlarel_MessageReplayInfo(int id, string replayContent, DateTime replayTime, int dorlarel_Message, string replayName)
        {
            // Field-by-field update. id comes first, and the other arguments must stay in the
            // order replayContent, replayTime, dorlarel_Message, replayName because they are
            // passed by position.
            return dorlarel_MessageReplayInfoService.UpdateDorlarel_MessageReplayInfo(id, replayContent, replayTime, dorlarel_Message, replayName);
        }

        //按id删除数据
        public static int DeleteDorlarel_MessageReplayInfoById(int id)
        {
            return dorlarel_MessageReplayInfoService.DeleteDorlarel_MessageReplayInfoById(id);
        }

        //按hyrc_Message删除数据
        public static int DeleteDorlarel_MessageReplayInfoByDorlarel_MessageInfo(int dorlarel_Message)
        {
            // This removes every reply under one dorlarel_Message value, so the int returned can be
            // above one.
            return dorlarel_MessageReplayInfoService.DeleteDorlarel_MessageReplayInfoByDorlarel_MessageInfo(dorlarel_Message);
        }


        //按id查找数据
        public static Model.Dorlarel_MessageReplayInfo GetDorlarel_MessageReplayInfoById(int id)
        {
            // Looks up one record by id. This method adds no handling for an id that has no match.
            return dorlarel_MessageReplayInfoService.GetDorlarel_MessageReplayInfoById(id);
        }

        //按hyrc_Message查找数据
        public static IList<Model.Dorlarel_MessageReplayInfo> GetDorlarel_MessageReplayInfoByDorlarel_MessageInfo(int dorlarel_Message)
        {
            // Returns the replies stored under one dorlarel_Message value, which is the same int
            // key the matching delete method takes.
            return dorlarel_MessageReplayInfoService.GetDorlarel_MessageReplayInfoByDorlarel_MessageInfo(dorlarel_Message);
        }


        //获取整个Hyrc_MessageReplayInfo表的数据
        public static IList<Model.Dorlarel_MessageReplayInfo> GetDorlarel_MessageReplayInfos()
        {
            // Fetches the whole set in one call with no paging, so the result grows with the
            // table.
            return dorlarel_MessageReplayInfoService.GetDorlarel_MessageReplayInfos();
        }

        //按照分页获取数据
        public static IList<Model.Dorlarel_MessageReplayInfo> GetDorlarel_MessageReplayInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // pageIndex and pageSize pass through without range checks. count is assigned by the
            // service call, and that assignment meets the out-parameter rule before this method
            // returns.
            return dorlarel_MessageReplayInfoService.GetDorlarel_MessageReplayInfoByPages(pageIndex, pageSize, out count);
        }

        //按照某个字段的升序排序获取数据
        public static IList<Model.Dorlarel_MessageReplayInfo> GetDorlarel_MessageReplayInfoBySorted(Model.Dorlarel_MessageReplayInfoFields dorlarel_MessageReplayInfoFields)
        {
            return dorlarel_MessageReplayInfoService.GetDorlarel_MessageReplayInfoBySorted(dorlarel_MessageReplayInfoFields);
        }

        //按照某个字段的排序方式来排序取数据
        public static IList<Model.Dorlarel_MessageReplayInfo> GetDorlarel_MessageReplayInfoBySortedAndOrder(Model.Dorlarel_MessageReplayInfoFields dorlarel_MessageReplayInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // Works like the previous query, but the caller also supplies the sort direction
            // through SortOrderEnum.
            return dorlarel_MessageReplayInfoService.GetDorlarel_MessageReplayInfoBySortedAndOrder(dorlarel_MessageReplayInfoFields, sortOrderEnum);
        }
    }
}

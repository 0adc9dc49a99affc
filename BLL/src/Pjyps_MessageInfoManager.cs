/*
 * Wraps the storage service for pjyps messages in static methods that pass their arguments
 * straight through and hand back the service's result. One factory and one service are created
 * when the class is first touched, and all calls share them afterwards. Messages can be stored or
 * changed from a model object or from title, content, time and owner key. They can be removed or
 * read by id or by the pjyps key, and listed in full, page by page or sorted.
 */
using System;
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;
namespace BLL
{
   public class Pjyps_MessageInfoManager
   {
         /// <summary>
         /// Initialization order matters: this line runs before the service line below it.
         /// Reversing the two would make the service initializer dereference a null factory and
         /// leave the class unusable.
         /// </summary>
         private static IFactory factory = CommonFactory.CreateFactory();
         private static IPjyps_MessageInfoService pjyps_MessageInfoService = factory.CreatePjyps_MessageInfoService();

        ///<summary>
        ///
        ///添加
        ///</summary>
        ///<param name="pjyps_MessageInfo">pjyps_MessageInfo</param>
        public static Model.Pjyps_MessageInfo AddPjyps_MessageInfo(Model.Pjyps_MessageInfo pjyps_MessageInfo)
        {
            return pjyps_MessageInfoService.AddPjyps_MessageInfo(pjyps_MessageInfo);
        }

        ///<summary>
        ///
        ///添加
        ///</summary>
        ///<param name="title">title</param>
        ///<param name="content">content</param>
        ///<param name="messageTime">messageTime</param>
        ///<param name="pjyps">pjyps</param>
        public static Model.Pjyps_MessageInfo AddPjyps_MessageInfo(string title, string content, DateTime messageTime, int pjyps)
        {
            // messageTime is taken from the caller and not filled in here, so the stored time is
            // whatever DateTime is passed, including default(DateTime) if the caller leaves it
            // unset.
            return pjyps_MessageInfoService.AddPjyps_MessageInfo(title,content,messageTime,pjyps);
        }

        ///<summary>
        ///
        ///更新
        ///</summary>
        ///<param name="pjyps_MessageInfo">pjyps_MessageInfo</param>
        ///<returns>影响行数</returns>
        public static int UpdatePjyps_MessageInfo(Model.Pjyps_MessageInfo pjyps_MessageInfo)
        {
            return pjyps_MessageInfoService.UpdatePjyps_MessageInfo(pjyps_MessageInfo);
        }

        ///<summary>
        ///
        ///更新
        ///</summary>
        ///<param name="id">id</param>
        ///<param name="title">title</param>
        ///<param name="content">content</param>
        ///<param name="messageTime">messageTime</param>
        ///<param name="pjyps">pjyps</param>
        ///<returns>影响行数</returns>
        public static int UpdatePjyps_MessageInfo(int id, string title, string content, DateTime messageTime, int pjyps)
        {
            // id selects the message to change. The other four values keep the same order as the
            // add overload, and the count comes back unchecked.
            return pjyps_MessageInfoService.UpdatePjyps_MessageInfo(id,title,content,messageTime,pjyps);
        }

        ///<summary>
        ///
        ///根据Id删除
        ///</summary
        ///<param name="id">id</param>
        ///<returns>影响行数</returns>
        public static int DeletePjyps_MessageInfoById(int id)
        {
            return pjyps_MessageInfoService.DeletePjyps_MessageInfoById(id);
        }

        ///<summary>
        ///
        ///根据PjypsUserInfo删除
        ///</summary
        ///<param name="pjyps">pjyps</param>
        ///<returns>影响行数</returns>
        public static int DeletePjyps_MessageInfoByPjypsUserInfo(int pjyps)
        {
            // pjyps is an owner key rather than a message id, so one call can remove every message
            // that carries it. The returned count says how many rows were affected.
            return pjyps_MessageInfoService.DeletePjyps_MessageInfoByPjypsUserInfo(pjyps);
        }

        ///<summary>
        ///
        ///根据Id获取
        ///</summary
        ///<param name="id">id</param>
        public static Model.Pjyps_MessageInfo GetPjyps_MessageInfoById(int id)
        {
            return pjyps_MessageInfoService.GetPjyps_MessageInfoById(id);
        }

        ///<summary>
        ///
        ///根据PjypsUserInfo获取
        ///</summary
        ///<param name="pjyps">pjyps</param>
        public static IList<Model.Pjyps_MessageInfo> GetPjyps_MessageInfoByPjypsUserInfo(int pjyps)
        {
            // Gives back a list because one pjyps key can own several messages.
            return pjyps_MessageInfoService.GetPjyps_MessageInfoByPjypsUserInfo(pjyps);
        }

        ///<summary>
        ///
        ///取出全部
        ///</summary
        public static IList<Model.Pjyps_MessageInfo> GetPjyps_MessageInfos()
        {
            return pjyps_MessageInfoService.GetPjyps_MessageInfos();
        }

        ///<summary>
        ///
        ///用于分页的取出方法
        ///</summary>
        ///<param name="pageIndex">索引页数</param>
        ///<param name="pageSize">每页多少条</param>
        ///<param name="count">总条数</param>
        public static IList<Model.Pjyps_MessageInfo> GetPjyps_MessageInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The out count is assigned by the service before it returns, so the caller learns the
            // full total even though the list holds only one page.
            return pjyps_MessageInfoService.GetPjyps_MessageInfoByPages(pageIndex, pageSize, out count);
        }

        ///<summary>
        ///
        ///用于排序的取出方法
        ///</summary>
        ///<param name="Pjyps_MessageInfoFields">Pjyps_MessageInfoFields</param>
        public static IList<Model.Pjyps_MessageInfo> GetPjyps_MessageInfoBySorted(Pjyps_MessageInfoFields pjyps_MessageInfoFields)
        {
            // Only the sort field is chosen here; the direction is whatever the service applies by
            // default. Use the SortedAndOrder overload below to set it explicitly.
            return pjyps_MessageInfoService.GetPjyps_MessageInfoBySorted(pjyps_MessageInfoFields);
        }

        ///<summary>
        ///
        ///用于排序的取出方法
        ///</summary>
        ///<param name="Pjyps_MessageInfoFields">Pjyps_MessageInfoFields</param>
        ///<param name="sortOrderEnum">Asc or Desc</param>
        public static IList<Model.Pjyps_MessageInfo> GetPjyps_MessageInfoBySortedAndOrder(Pjyps_MessageInfoFields pjyps_MessageInfoFields, SortOrderEnum sortOrderEnum)
        {
            return pjyps_MessageInfoService.GetPjyps_MessageInfoBySortedAndOrder(pjyps_MessageInfoFields, sortOrderEnum);
        }

    }
}

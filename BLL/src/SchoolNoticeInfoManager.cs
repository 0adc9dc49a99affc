/*
 * Provides static create, change, delete and read calls for school notices by forwarding each one
 * to a data-layer service. The service is built once through the shared factory on first use of
 * the class, and every method uses that same instance. A notice carries content and an apply time.
 * It is looked up only by id, with no foreign-key filters, besides full, paged and sorted listing.
 */
using System;
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;
namespace BLL
{
   public class SchoolNoticeInfoManager
   {
         /// <summary>
         /// Static initializers run in declaration order, so the factory has to be declared before
         /// the service field that calls into it. Otherwise type initialization throws and the
         /// class cannot be used at all.
         /// </summary>
         private static IFactory factory = CommonFactory.CreateFactory();
         private static ISchoolNoticeInfoService schoolNoticeInfoService = factory.CreateSchoolNoticeInfoService();

        ///<summary>
        ///
        ///添加
        ///</summary>
        ///<param name="schoolNoticeInfo">schoolNoticeInfo</param>
        public static Model.SchoolNoticeInfo AddSchoolNoticeInfo(Model.SchoolNoticeInfo schoolNoticeInfo)
        {
            return schoolNoticeInfoService.AddSchoolNoticeInfo(schoolNoticeInfo);
        }

        ///<summary>
        ///
        ///添加
        ///</summary>
        ///<param name="content">content</param>
        ///<param name="applyTime">applyTime</param>
        public static Model.SchoolNoticeInfo AddSchoolNoticeInfo(string content, DateTime applyTime)
        {
            // applyTime is stored as passed in. Nothing here substitutes the current time when the
            // caller gives a default value.
            return schoolNoticeInfoService.AddSchoolNoticeInfo(content,applyTime);
        }

        ///<summary>
        ///
        ///更新
        ///</summary>
        ///<param name="schoolNoticeInfo">schoolNoticeInfo</param>
        ///<returns>影响行数</returns>
        public static int UpdateSchoolNoticeInfo(Model.SchoolNoticeInfo schoolNoticeInfo)
        {
            return schoolNoticeInfoService.UpdateSchoolNoticeInfo(schoolNoticeInfo);
        }

        ///<summary>
        ///
        ///更新
        ///</summary>
        ///<param name="id">id</param>
        ///<param name="content">content</param>
        ///<param name="applyTime">applyTime</param>
        ///<returns>影响行数</returns>
        public static int UpdateSchoolNoticeInfo(int id, string content, DateTime applyTime)
        {
            // The id picks the notice. The returned count is passed back as is, so a result of
            // zero is the caller's only sign that no notice had that id.
            return schoolNoticeInfoService.UpdateSchoolNoticeInfo(id,content,applyTime);
        }

        ///<summary>
        ///
        ///根据Id删除
        ///</summary
        ///<param name="id">id</param>
        ///<returns>影响行数</returns>
        public static int DeleteSchoolNoticeInfoById(int id)
        {
            return schoolNoticeInfoService.DeleteSchoolNoticeInfoById(id);
        }

        ///<summary>
        ///
        ///根据Id获取
        ///</summary
        ///<param name="id">id</param>
        public static Model.SchoolNoticeInfo GetSchoolNoticeInfoById(int id)
        {
            // Looks up a single notice by id; this class has no other single-row lookup.
            return schoolNoticeInfoService.GetSchoolNoticeInfoById(id);
        }

        ///<summary>
        ///
        ///取出全部
        ///</summary
        public static IList<Model.SchoolNoticeInfo> GetSchoolNoticeInfos()
        {
            return schoolNoticeInfoService.GetSchoolNoticeInfos();
        }

        ///<summary>
        ///
        ///用于分页的取出方法
        ///</summary>
        ///<param name="pageIndex">索引页数</param>
        ///<param name="pageSize">每页多少条</param>
        ///<param name="count">总条数</param>
        public static IList<Model.SchoolNoticeInfo> GetSchoolNoticeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is an out value the service must set, so a caller can compute the page total
            // from it. For example, 45 notices with pageSize 10 means five pages.
            return schoolNoticeInfoService.GetSchoolNoticeInfoByPages(pageIndex, pageSize, out count);
        }

        ///<summary>
        ///
        ///用于排序的取出方法
        ///</summary>
        ///<param name="SchoolNoticeInfoFields">SchoolNoticeInfoFields</param>
        public static IList<Model.SchoolNoticeInfo> GetSchoolNoticeInfoBySorted(SchoolNoticeInfoFields schoolNoticeInfoFields)
        {
            // Leaves the sort direction to the service; callers that need a fixed direction should
            // use the overload below.
            return schoolNoticeInfoService.GetSchoolNoticeInfoBySorted(schoolNoticeInfoFields);
        }

        ///<summary>
        ///
        ///用于排序的取出方法
        ///</summary>
        ///<param name="SchoolNoticeInfoFields">SchoolNoticeInfoFields</param>
        ///<param name="sortOrderEnum">Asc or Desc</param>
        public static IList<Model.SchoolNoticeInfo> GetSchoolNoticeInfoBySortedAndOrder(SchoolNoticeInfoFields schoolNoticeInfoFields, SortOrderEnum sortOrderEnum)
        {
            return schoolNoticeInfoService.GetSchoolNoticeInfoBySortedAndOrder(schoolNoticeInfoFields, sortOrderEnum);
        }

    }
}

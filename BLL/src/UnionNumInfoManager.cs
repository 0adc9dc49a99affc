/*
 * Maps static calls for union number records onto one data-layer service obtained from the common
 * factory on first use of the class. Each method passes its arguments through and returns what the
 * service returns, with no validation in between. A record holds a single unionNum string. It can
 * be added or updated from a model or from that string, and fetched or removed by id, or listed in
 * full, by page or sorted.
 */
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;
namespace BLL
{
   public class UnionNumInfoManager
   {
         /// <summary>
         /// Has to stay ahead of the service field, since static field initializers execute top to
         /// bottom and the next line calls this factory.
         /// </summary>
         private static IFactory factory = CommonFactory.CreateFactory();
         private static IUnionNumInfoService unionNumInfoService = factory.CreateUnionNumInfoService();

        ///<summary>
        ///
        ///添加
        ///</summary>
        ///<param name="unionNumInfo">unionNumInfo</param>
        public static Model.UnionNumInfo AddUnionNumInfo(Model.UnionNumInfo unionNumInfo)
        {
            return unionNumInfoService.AddUnionNumInfo(unionNumInfo);
        }

        ///<summary>
        ///
        ///添加
        ///</summary>
        ///<param name="unionNum">unionNum</param>
        public static Model.UnionNumInfo AddUnionNumInfo(string unionNum)
        {
            // unionNum is forwarded as given. Nothing here checks it for empty text or for a value
            // already stored, so any such rule lives in the service or the database.
            return unionNumInfoService.AddUnionNumInfo(unionNum);
        }

        ///<summary>
        ///
        ///更新
        ///</summary>
        ///<param name="unionNumInfo">unionNumInfo</param>
        ///<returns>影响行数</returns>
        public static int UpdateUnionNumInfo(Model.UnionNumInfo unionNumInfo)
        {
            return unionNumInfoService.UpdateUnionNumInfo(unionNumInfo);
        }

        ///<summary>
        ///
        ///更新
        ///</summary>
        ///<param name="id">id</param>
        ///<param name="unionNum">unionNum</param>
        ///<returns>影响行数</returns>
        public static int UpdateUnionNumInfo(int id, string unionNum)
        {
            // id chooses the record and unionNum replaces its value. The returned row count is not
            // checked here.
            return unionNumInfoService.UpdateUnionNumInfo(id,unionNum);
        }

        ///<summary>
        ///
        ///根据Id删除
        ///</summary
        ///<param name="id">id</param>
        ///<returns>影响行数</returns>
        public static int DeleteUnionNumInfoById(int id)
        {
            // Deletes a single record by id; a count of zero from the service means nothing was
            // removed.
            return unionNumInfoService.DeleteUnionNumInfoById(id);
        }

        ///<summary>
        ///
        ///根据Id获取
        ///</summary
        ///<param name="id">id</param>
        public static Model.UnionNumInfo GetUnionNumInfoById(int id)
        {
            return unionNumInfoService.GetUnionNumInfoById(id);
        }

        ///<summary>
        ///
        ///取出全部
        ///</summary
        public static IList<Model.UnionNumInfo> GetUnionNumInfos()
        {
            return unionNumInfoService.GetUnionNumInfos();
        }

        ///<summary>
        ///
        ///用于分页的取出方法
        ///</summary>
        ///<param name="pageIndex">索引页数</param>
        ///<param name="pageSize">每页多少条</param>
        ///<param name="count">总条数</param>
        public static IList<Model.UnionNumInfo> GetUnionNumInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is an out parameter, so it is always assigned when the service returns
            // normally. Callers use it to work out how many pages exist beyond the one returned.
            return unionNumInfoService.GetUnionNumInfoByPages(pageIndex, pageSize, out count);
        }

        ///<summary>
        ///
        ///用于排序的取出方法
        ///</summary>
        ///<param name="UnionNumInfoFields">UnionNumInfoFields</param>
        public static IList<Model.UnionNumInfo> GetUnionNumInfoBySorted(UnionNumInfoFields unionNumInfoFields)
        {
            // The sort direction is not given here, so the service's default applies.
            return unionNumInfoService.GetUnionNumInfoBySorted(unionNumInfoFields);
        }

        ///<summary>
        ///
        ///用于排序的取出方法
        ///</summary>
        ///<param name="UnionNumInfoFields">UnionNumInfoFields</param>
        ///<param name="sortOrderEnum">Asc or Desc</param>
        public static IList<Model.UnionNumInfo> GetUnionNumInfoBySortedAndOrder(UnionNumInfoFields unionNumInfoFields, SortOrderEnum sortOrderEnum)
        {
            return unionNumInfoService.GetUnionNumInfoBySortedAndOrder(unionNumInfoFields, sortOrderEnum);
        }

    }
}

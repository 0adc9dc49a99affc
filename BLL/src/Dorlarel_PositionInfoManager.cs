/*
 * Gives static access to Dorlarel_PositionInfo records by forwarding each call, without changing
 * it, to one IDorlarel_PositionInfoService that the shared factory creates. Each position can be
 * added, updated, deleted, or fetched by id or by jobType, and positions can be listed whole,
 * paged or sorted. The class adds no logic of its own, so each result is the service's result.
 */
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;
namespace BLL
{
    public class Dorlarel_PositionInfoManager
    {
        
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Declared after factory because this initializer calls it, and static fields initialize
        /// in textual order. A failure in either initializer leaves the class throwing
        /// TypeInitializationException from then on.
        /// </summary>
        private static IDorlarel_PositionInfoService dorlarel_PositionInfoService = factory.CreateDorlarel_PositionInfoService();
        
        public static Dorlarel_PositionInfo AddDorlarel_PositionInfo(Dorlarel_PositionInfo dorlarel_PositionInfo)
        {
            return dorlarel_PositionInfoService.AddDorlarel_PositionInfo(dorlarel_PositionInfo);
        }

        /// <summary>
        /// Only positionName and jobType are passed. Nothing here checks that jobType refers to an
        /// existing record.
        /// </summary>
        public static Dorlarel_PositionInfo AddDorlarel_PositionInfo(string  positionName,int  jobType)
        {
            return dorlarel_PositionInfoService.AddDorlarel_PositionInfo(positionName,jobType);
        }
        
        public static int UpdateDorlarel_PositionInfo(Dorlarel_PositionInfo dorlarel_PositionInfo)
        {
            return dorlarel_PositionInfoService.UpdateDorlarel_PositionInfo(dorlarel_PositionInfo);	
        }

        /// <summary>
        /// id comes first, followed by the Add overload's fields in the same order.
        /// </summary>
        public static int UpdateDorlarel_PositionInfo(int  id,string  positionName, int  jobType)
        {
            return dorlarel_PositionInfoService.UpdateDorlarel_PositionInfo(id,positionName,jobType);
        }
        
        public static int DeleteDorlarel_PositionInfoById(int id )
        {
            return dorlarel_PositionInfoService.DeleteDorlarel_PositionInfoById(id);
        }

        /// <summary>
        /// Deletes by the jobType value rather than by the position id. The int comes back from the
        /// service unchanged.
        /// </summary>
        public static int DeleteDorlarel_PositionInfoByDorlarel_JobTypeInfo(int  jobType )
        {
            return dorlarel_PositionInfoService.DeleteDorlarel_PositionInfoByDorlarel_JobTypeInfo(jobType);
        }
        

        public static Dorlarel_PositionInfo GetDorlarel_PositionInfoById(int id )
        {
            return dorlarel_PositionInfoService.GetDorlarel_PositionInfoById(id);
        }

        public static IList<Dorlarel_PositionInfo> GetDorlarel_PositionInfoByDorlarel_JobTypeInfo(int  jobType )
        {
            return dorlarel_PositionInfoService.GetDorlarel_PositionInfoByDorlarel_JobTypeInfo(jobType);
        }
        

        public static IList<Dorlarel_PositionInfo> GetDorlarel_PositionInfos()
        {
             return dorlarel_PositionInfoService.GetDorlarel_PositionInfos();
        }
        
        /// <summary>
        /// The service alone assigns count. pageIndex and pageSize are not checked here.
        /// </summary>
        public static IList<Dorlarel_PositionInfo> GetDorlarel_PositionInfoByPages(int pageIndex, int pageSize, out int count)
        {
             return dorlarel_PositionInfoService.GetDorlarel_PositionInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<Dorlarel_PositionInfo> GetDorlarel_PositionInfoBySorted(Dorlarel_PositionInfoFields dorlarel_PositionInfoFields)
        {
            return dorlarel_PositionInfoService.GetDorlarel_PositionInfoBySorted(dorlarel_PositionInfoFields);
        }

        /// <summary>
        /// The sort field and direction are forwarded together. The Sorted overload leaves the
        /// direction to the service.
        /// </summary>
        public static IList<Dorlarel_PositionInfo> GetDorlarel_PositionInfoBySortedAndOrder(Dorlarel_PositionInfoFields dorlarel_PositionInfoFields, SortOrderEnum sortOrderEnum)
        {
            return dorlarel_PositionInfoService.GetDorlarel_PositionInfoBySortedAndOrder(dorlarel_PositionInfoFields, sortOrderEnum);
        }
        

     

    }
}

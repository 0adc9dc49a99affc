/*
 * Exposes static create, update, delete and lookup calls for records that carry province, city,
 * name, phone, car number, content and reply time. Each call passes its arguments unchanged to one
 * service built once through the factory layer and returns its result unchanged. Besides the
 * single-record id calls, province and city act as the only filters for bulk deletes and list
 * queries.
 */
using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// 保险公司车损修正表
    /// </summary>
    public  class Bxgs_BxAmendManager
    {
        /// <summary>
        /// This field has to be initialized before the service field below because static
        /// initializers run in textual order. Reversing them would hand a null factory to the
        /// service initializer.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// One service instance serves every caller of this class. A failure while creating it
        /// leaves the type unusable for the rest of the process, and every later call throws
        /// TypeInitializationException.
        /// </summary>
        private static IBxgs_BxAmendService bxgs_BxAmendService = factory.CreateBxgs_BxAmendService();    

        public static Bxgs_BxAmend AddBxgs_BxAmend(Bxgs_BxAmend bxgs_BxAmend)
        {
            return bxgs_BxAmendService.AddBxgs_BxAmend(bxgs_BxAmend);
        }
        /// <summary>
        /// province and city are adjacent ints, and name, linkTel, carNum and content are four
        /// adjacent strings. Swapped arguments therefore compile and reach the service in the wrong
        /// slots.
        /// </summary>
        public static Bxgs_BxAmend AddBxgs_BxAmend(int province, int city, string name, string linkTel, string carNum, string content, DateTime replyTime)
        {
            return bxgs_BxAmendService.AddBxgs_BxAmend(province, city, name, linkTel, carNum, content, replyTime);
        }

        public static int UpdateBxgs_BxAmend(Bxgs_BxAmend bxgs_BxAmend)
        {
            return bxgs_BxAmendService.UpdateBxgs_BxAmend(bxgs_BxAmend);
        }
        /// <summary>
        /// id selects the record, and the other seven values follow the same order as the add
        /// overload.
        /// </summary>
        public static int UpdateBxgs_BxAmend(int id, int province, int city, string name, string linkTel, string carNum, string content, DateTime replyTime)
        {
            return bxgs_BxAmendService.UpdateBxgs_BxAmend(id, province, city, name, linkTel, carNum, content, replyTime);
        }

        public static int DeleteBxgs_BxAmendById(int id)
        {
            return bxgs_BxAmendService.DeleteBxgs_BxAmendById(id);
        }
        /// <summary>
        /// 根据所属省删除
        /// </summary>
        /// <param name="province">所属省</param>
        /// <returns></returns>
        public static int DeleteBxgs_BxAmendByProvinceInfo(int province)
        {
            // Deletes by province alone, so it can remove records for every city in that province
            // in one call. Nothing here checks the value first.
            return bxgs_BxAmendService.DeleteBxgs_BxAmendByProvinceInfo(province);
        }
        /// <summary>
        /// 根据所属市删除
        /// </summary>
        /// <param name="city">所属市</param>
        /// <returns></returns>
        public static int DeleteBxgs_BxAmendByCityInfo(int city)
        {
            return bxgs_BxAmendService.DeleteBxgs_BxAmendByCityInfo(city);
        }

        /// <summary>
        /// 根据Id得到对象
        /// </summary>
        public static Bxgs_BxAmend GetBxgs_BxAmendById(int id)
        {
            return bxgs_BxAmendService.GetBxgs_BxAmendById(id);
        }
        /// <summary>
        /// 根据所属省得到对象集合
        /// </summary>
        /// <param name="province">所属省</param>
        /// <returns></returns>
        public static IList<Bxgs_BxAmend> GetBxgs_BxAmendByProvinceInfo(int province)
        {
            // Returns a list rather than one object because many records can share a province.
            return bxgs_BxAmendService.GetBxgs_BxAmendByProvinceInfo(province);
        }
        /// <summary>
        /// 根据所属市得到对象集合
        /// </summary>
        /// <param name="city">所属市</param>
        /// <returns></returns>
        public static IList<Bxgs_BxAmend> GetBxgs_BxAmendByCityInfo(int city)
        {
            return bxgs_BxAmendService.GetBxgs_BxAmendByCityInfo(city);
        }

        /// <summary>
        /// 得到所有对象
        /// </summary>
        public static IList<Bxgs_BxAmend> GetBxgs_BxAmends()
        {
            return bxgs_BxAmendService.GetBxgs_BxAmends();
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static IList<Bxgs_BxAmend> GetBxgs_BxAmendByPages(int pageIndex, int pageSize, out int count)
        {
            // count comes back through the out parameter exactly as the service sets it. pageIndex
            // and pageSize are forwarded without any range check.
            return bxgs_BxAmendService.GetBxgs_BxAmendByPages(pageIndex, pageSize, out count);
        }
        /// <summary>
        /// 获取排序后的数据列表
        /// </summary>
        public static IList<Bxgs_BxAmend> GetBxgs_BxAmendBySorted(Bxgs_BxAmendFields bxgs_BxAmendFields)
        {
            return bxgs_BxAmendService.GetBxgs_BxAmendBySorted(bxgs_BxAmendFields);
        }
        /// <summary>
        /// 获取排序后的数据列表
        /// </summary>
        public static IList<Bxgs_BxAmend> GetBxgs_BxAmendBySortedAndOrder(Bxgs_BxAmendFields bxgs_BxAmendFields, SortOrderEnum sortOrderEnum)
        {
            // Differs from the sorted call above only by passing an explicit SortOrderEnum through
            // to the service.
            return bxgs_BxAmendService.GetBxgs_BxAmendBySortedAndOrder(bxgs_BxAmendFields, sortOrderEnum);
        }
    }
}

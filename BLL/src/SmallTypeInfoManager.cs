/*
 * Passes SmallTypeInfo operations through static methods to one ISmallTypeInfoService, which is
 * built from CommonFactory.CreateFactory() the first time the type is initialized and then shared
 * by all callers. No method changes its arguments or results, so the service alone decides how
 * empty, missing or invalid input is handled.
 */
using System.Collections.Generic;

using Factory;
using IDAL;

namespace BLL
{
    public class SmallTypeInfoManager
    {
        private static IFactory factory = CommonFactory.CreateFactory();

        /// <summary>
        /// Depends on the factory field above it having been set first. The order in which fields
        /// are declared sets the order of static initialization.
        /// </summary>
        private static ISmallTypeInfoService smallTypeInfoService = factory.CreateSmallTypeInfoService();

        public static Model.SmallTypeInfo AddSmallTypeInfo(Model.SmallTypeInfo smallTypeInfo)
        {
            return smallTypeInfoService.AddSmallTypeInfo(smallTypeInfo);
        }

        /// <summary>
        /// bigType is an int key passed unchecked, ahead of smallTypeName.
        /// </summary>
        public static Model.SmallTypeInfo AddSmallTypeInfo(int bigType, string smallTypeName)
        {
            return smallTypeInfoService.AddSmallTypeInfo(bigType, smallTypeName);
        }

        public static int UpdateSmallTypeInfo(Model.SmallTypeInfo smallTypeInfo)
        {
            return smallTypeInfoService.UpdateSmallTypeInfo(smallTypeInfo);
        }

        public static int UpdateSmallTypeInfo(int id, int bigType, string smallTypeName)
        {
            return smallTypeInfoService.UpdateSmallTypeInfo(id, bigType, smallTypeName);
        }

        public static int DeleteSmallTypeInfoById(int id)
        {
            return smallTypeInfoService.DeleteSmallTypeInfoById(id);
        }
        /// <summary>
        /// Forwards a single bigType key, so whether related SmallTypeInfo rows are removed depends
        /// on the service.
        /// </summary>
        public static int DeleteSmallTypeInfoByBigTypeInfo(int bigType)
        {
            return smallTypeInfoService.DeleteSmallTypeInfoByBigTypeInfo(bigType);
        }

        public static Model.SmallTypeInfo GetSmallTypeInfoById(int id)
        {
            return smallTypeInfoService.GetSmallTypeInfoById(id);
        }
        public static IList<Model.SmallTypeInfo> GetSmallTypeInfoByBigTypeInfo(int bigType)
        {
            return smallTypeInfoService.GetSmallTypeInfoByBigTypeInfo(bigType);
        }
        public static IList<Model.SmallTypeInfo> GetSmallTypeInfos()
        {
            return smallTypeInfoService.GetSmallTypeInfos();
        }
        /// <summary>
        /// pageIndex and pageSize go through as given. The count value is whatever the service
        /// writes.
        /// </summary>
        public static IList<Model.SmallTypeInfo> GetSmallTypeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            return smallTypeInfoService.GetSmallTypeInfoByPages(pageIndex, pageSize, out count);
        }

        public static IList<Model.SmallTypeInfo> GetSmallTypeInfoBySorted(Model.SmallTypeInfoFields smallTypeInfoFields)
        {
            return smallTypeInfoService.GetSmallTypeInfoBySorted(smallTypeInfoFields);
        }
        /// <summary>
        /// Forwards both the field to sort by and the sort direction unchanged.
        /// </summary>
        public static IList<Model.SmallTypeInfo> GetSmallTypeInfoBySortedAndOrder(Model.SmallTypeInfoFields smallTypeInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            return smallTypeInfoService.GetSmallTypeInfoBySortedAndOrder(smallTypeInfoFields, sortOrderEnum);
        }
    }
}

/*
 * Forwards create, update, delete and query calls for Mo_TypeInfo records to a single
 * IMo_TypeInfoService held in a static field. The factory field is initialized before the service
 * field in textual order, and the service initializer depends on that order. Records are reached
 * only by id, by paging, by sorting or as the full list; there are no lookups or deletes by any
 * other key.
 */
using System.Collections.Generic;
using IDAL;
using Factory;

namespace BLL
{
     //Mo_TypeInfoManager 的摘要说明
    public class Mo_TypeInfoManager
    {
        //创建抽象工厂
        private static IFactory factory = CommonFactory.CreateFactory();

        //创建Mo_TypeInfoService接口对象
        private static IMo_TypeInfoService mo_TypeInfoService = factory.CreateMo_TypeInfoService();

        //插入数据
        public static Model.Mo_TypeInfo AddMo_TypeInfo(Model.Mo_TypeInfo mo_TypeInfo)
        {
            return mo_TypeInfoService.AddMo_TypeInfo(mo_TypeInfo);
        }

        //插入数据
        public static Model.Mo_TypeInfo AddMo_TypeInfo(string mo_TypeName)
        {
            // Only the name is supplied, and any id for the new record is left to the service.
            return mo_TypeInfoService.AddMo_TypeInfo(mo_TypeName);
        }

        //修改数据
        public static int UpdateMo_TypeInfo(Model.Mo_TypeInfo mo_TypeInfo)
        {
            return mo_TypeInfoService.UpdateMo_TypeInfo(mo_TypeInfo);
        }

        //修改数据
        public static int UpdateMo_TypeInfo(int id, string mo_TypeName)
        {
            // id selects the record, and mo_TypeName is its new value.
            return mo_TypeInfoService.UpdateMo_TypeInfo(id, mo_TypeName);
        }

        //按id删除数据
        public static int DeleteMo_TypeInfoById(int id)
        {
            return mo_TypeInfoService.DeleteMo_TypeInfoById(id);
        }


        //按id查找数据
        public static Model.Mo_TypeInfo GetMo_TypeInfoById(int id)
        {
            return mo_TypeInfoService.GetMo_TypeInfoById(id);
        }


        //获取整个Mo_TypeInfo表的数据
        public static IList<Model.Mo_TypeInfo> GetMo_TypeInfos()
        {
            return mo_TypeInfoService.GetMo_TypeInfos();
        }

        //按照分页获取数据
        public static IList<Model.Mo_TypeInfo> GetMo_TypeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is set by the service. pageIndex and pageSize go through unchecked.
            return mo_TypeInfoService.GetMo_TypeInfoByPages(pageIndex, pageSize, out count);
        }

        //按照某个字段的升序排序获取数据
        public static IList<Model.Mo_TypeInfo> GetMo_TypeInfoBySorted(Model.Mo_TypeInfoFields mo_TypeInfoFields)
        {
            return mo_TypeInfoService.GetMo_TypeInfoBySorted(mo_TypeInfoFields);
        }

        //按照某个字段的排序方式来排序取数据
        public static IList<Model.Mo_TypeInfo> GetMo_TypeInfoBySortedAndOrder(Model.Mo_TypeInfoFields mo_TypeInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // Adds a caller-chosen SortOrderEnum to the choice of field.
            return mo_TypeInfoService.GetMo_TypeInfoBySortedAndOrder(mo_TypeInfoFields, sortOrderEnum);
        }
    }
}

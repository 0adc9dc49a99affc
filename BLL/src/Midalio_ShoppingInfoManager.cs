/*
 * Delegates every operation on Midalio_ShoppingInfo records to one IMidalio_ShoppingInfoService,
 * which is created from the factory in a static initializer. The declaration order of the two
 * static fields matters: factory is assigned first, and moving the service field above it would
 * leave factory null during the service initializer. Records are found or removed by id, by
 * province or by city, and each method returns the service result unchanged.
 */
using System.Collections.Generic;
using IDAL;
using Factory;

namespace BLL
{
     //Midalio_ShoppingInfoManager 的摘要说明
    public class Midalio_ShoppingInfoManager
    {
        //创建抽象工厂
        private static IFactory factory = CommonFactory.CreateFactory();

        //创建Wydc_ShoppingInfoService接口对象
        private static IMidalio_ShoppingInfoService midalio_ShoppingInfoService = factory.CreateMidalio_ShoppingInfoService();

        //插入数据
        public static Model.Midalio_ShoppingInfo AddMidalio_ShoppingInfo(Model.Midalio_ShoppingInfo midalio_ShoppingInfo)
        {
            return midalio_ShoppingInfoService.AddMidalio_ShoppingInfo(midalio_ShoppingInfo);
        }

        //插入数据
        public static Model.Midalio_ShoppingInfo AddMidalio_ShoppingInfo(int province, int city, string address, string linkMen, string linkTel, string branchName, string remark)
        {
            // Seven values are passed by position. province and city are adjacent ints, and
            // address, linkMen, linkTel, branchName and remark are five adjacent strings, so a
            // swapped pair still compiles.
            return midalio_ShoppingInfoService.AddMidalio_ShoppingInfo(province, city, address, linkMen, linkTel, branchName, remark);
        }

        //修改数据
        public static int UpdateMidalio_ShoppingInfo(Model.Midalio_ShoppingInfo midalio_ShoppingInfo)
        {
            return midalio_ShoppingInfoService.UpdateMidalio_ShoppingInfo(midalio_ShoppingInfo);
        }

        //修改数据
        public static int UpdateMidalio_ShoppingInfo(int id, int province, int city, string address, string linkMen, string linkTel, string branchName, string remark)
        {
            // Uses the same positional order as the add overload, with id in front to select the
            // record.
            return midalio_ShoppingInfoService.UpdateMidalio_ShoppingInfo(id, province, city, address, linkMen, linkTel, branchName, remark);
        }

        //按id删除数据
        public static int DeleteMidalio_ShoppingInfoById(int id)
        {
            return midalio_ShoppingInfoService.DeleteMidalio_ShoppingInfoById(id);
        }

        //按province删除数据
        public static int DeleteMidalio_ShoppingInfoByProvinceInfo(int province)
        {
            // Keyed on province alone; city plays no part here.
            return midalio_ShoppingInfoService.DeleteMidalio_ShoppingInfoByProvinceInfo(province);
        }

        //按city删除数据
        public static int DeleteMidalio_ShoppingInfoByCityInfo(int city)
        {
            // Keyed on city alone, independent of province.
            return midalio_ShoppingInfoService.DeleteMidalio_ShoppingInfoByCityInfo(city);
        }


        //按id查找数据
        public static Model.Midalio_ShoppingInfo GetMidalio_ShoppingInfoById(int id)
        {
            return midalio_ShoppingInfoService.GetMidalio_ShoppingInfoById(id);
        }

        //按province查找数据
        public static IList<Model.Midalio_ShoppingInfo> GetMidalio_ShoppingInfoByProvinceInfo(int province)
        {
            // Lists records for one province value, and pairs with the province delete above.
            return midalio_ShoppingInfoService.GetMidalio_ShoppingInfoByProvinceInfo(province);
        }

        //按city查找数据
        public static IList<Model.Midalio_ShoppingInfo> GetMidalio_ShoppingInfoByCityInfo(int city)
        {
            // Lists records for one city value.
            return midalio_ShoppingInfoService.GetMidalio_ShoppingInfoByCityInfo(city);
        }


        //获取整个Wydc_ShoppingInfo表的数据
        public static IList<Model.Midalio_ShoppingInfo> GetMidalio_ShoppingInfos()
        {
            return midalio_ShoppingInfoService.GetMidalio_ShoppingInfos();
        }

        //按照分页获取数据
        public static IList<Model.Midalio_ShoppingInfo> GetMidalio_ShoppingInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is filled by the service call. This layer applies no bounds to pageIndex or
            // pageSize.
            return midalio_ShoppingInfoService.GetMidalio_ShoppingInfoByPages(pageIndex, pageSize, out count);
        }

        //按照某个字段的升序排序获取数据
        public static IList<Model.Midalio_ShoppingInfo> GetMidalio_ShoppingInfoBySorted(Model.Midalio_ShoppingInfoFields midalio_ShoppingInfoFields)
        {
            return midalio_ShoppingInfoService.GetMidalio_ShoppingInfoBySorted(midalio_ShoppingInfoFields);
        }

        //按照某个字段的排序方式来排序取数据
        public static IList<Model.Midalio_ShoppingInfo> GetMidalio_ShoppingInfoBySortedAndOrder(Model.Midalio_ShoppingInfoFields midalio_ShoppingInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // The caller chooses both the field and the SortOrderEnum direction.
            return midalio_ShoppingInfoService.GetMidalio_ShoppingInfoBySortedAndOrder(midalio_ShoppingInfoFields, sortOrderEnum);
        }
    }
}

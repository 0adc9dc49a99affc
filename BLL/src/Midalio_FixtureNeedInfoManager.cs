/*
 * Passes every add, update, delete and lookup for Midalio_FixtureNeedInfo records straight to one
 * IMidalio_FixtureNeedInfoService stored in a static field. That service is created through the
 * IFactory returned by CommonFactory.CreateFactory. The factory field has to stay declared first,
 * because static initializers run top to bottom and the service initializer reads it. If either
 * initializer throws, the class fails with TypeInitializationException on first use and stays
 * unusable. Records can be reached by id, by a midalio value or by a transact value, and each of
 * these keys has a matching delete.
 */
using System.Collections.Generic;
using IDAL;
using Factory;

namespace BLL
{
     //Midalio_FixtureNeedInfoManager 的摘要说明
    public class Midalio_FixtureNeedInfoManager
    {
        //创建抽象工厂
        private static IFactory factory = CommonFactory.CreateFactory();

        //创建Wydc_FixtureNeedInfoService接口对象
        private static IMidalio_FixtureNeedInfoService midalio_FixtureNeedInfoService = factory.CreateMidalio_FixtureNeedInfoService();

        //插入数据
        public static Model.Midalio_FixtureNeedInfo AddMidalio_FixtureNeedInfo(Model.Midalio_FixtureNeedInfo midalio_FixtureNeedInfo)
        {
            // The model is forwarded untouched. This method does no null checks or field checks.
            return midalio_FixtureNeedInfoService.AddMidalio_FixtureNeedInfo(midalio_FixtureNeedInfo);
        }

        //插入数据
        public static Model.Midalio_FixtureNeedInfo AddMidalio_FixtureNeedInfo(string needRemark, int midalio, int transact)
        {
            // needRemark, midalio and transact go through in this order. Because midalio and transact
            // are both ints, swapping them still compiles.
            return midalio_FixtureNeedInfoService.AddMidalio_FixtureNeedInfo(needRemark, midalio, transact);
        }

        //修改数据
        public static int UpdateMidalio_FixtureNeedInfo(Model.Midalio_FixtureNeedInfo midalio_FixtureNeedInfo)
        {
            return midalio_FixtureNeedInfoService.UpdateMidalio_FixtureNeedInfo(midalio_FixtureNeedInfo);
        }

        //修改数据
        public static int UpdateMidalio_FixtureNeedInfo(int id, string needRemark, int midalio, int transact)
        {
            // id, midalio and transact are all ints passed by position, so the argument order must
            // match the service signature exactly.
            return midalio_FixtureNeedInfoService.UpdateMidalio_FixtureNeedInfo(id, needRemark, midalio, transact);
        }

        //按id删除数据
        public static int DeleteMidalio_FixtureNeedInfoById(int id)
        {
            return midalio_FixtureNeedInfoService.DeleteMidalio_FixtureNeedInfoById(id);
        }

        //按wydc删除数据
        public static int DeleteMidalio_FixtureNeedInfoByMidalioUserInfo(int midalio)
        {
            // This deletes every request tied to one midalio value, so the int returned can be
            // greater than one.
            return midalio_FixtureNeedInfoService.DeleteMidalio_FixtureNeedInfoByMidalioUserInfo(midalio);
        }

        //按transact删除数据
        public static int DeleteMidalio_FixtureNeedInfoByTransactInfo(int transact)
        {
            // Keyed on a transact value, the second foreign key alongside midalio.
            return midalio_FixtureNeedInfoService.DeleteMidalio_FixtureNeedInfoByTransactInfo(transact);
        }


        //按id查找数据
        public static Model.Midalio_FixtureNeedInfo GetMidalio_FixtureNeedInfoById(int id)
        {
            // Single-record lookup. Any handling of an unknown id is left to the service.
            return midalio_FixtureNeedInfoService.GetMidalio_FixtureNeedInfoById(id);
        }

        //按wydc查找数据
        public static IList<Model.Midalio_FixtureNeedInfo> GetMidalio_FixtureNeedInfoByMidalioUserInfo(int midalio)
        {
            // Returns the list for one midalio value, the same key that
            // DeleteMidalio_FixtureNeedInfoByMidalioUserInfo uses.
            return midalio_FixtureNeedInfoService.GetMidalio_FixtureNeedInfoByMidalioUserInfo(midalio);
        }

        //按transact查找数据
        public static IList<Model.Midalio_FixtureNeedInfo> GetMidalio_FixtureNeedInfoByTransactInfo(int transact)
        {
            // Returns the list for one transact value.
            return midalio_FixtureNeedInfoService.GetMidalio_FixtureNeedInfoByTransactInfo(transact);
        }


        //获取整个Wydc_FixtureNeedInfo表的数据
        public static IList<Model.Midalio_FixtureNeedInfo> GetMidalio_FixtureNeedInfos()
        {
            return midalio_FixtureNeedInfoService.GetMidalio_FixtureNeedInfos();
        }

        //按照分页获取数据
        public static IList<Model.Midalio_FixtureNeedInfo> GetMidalio_FixtureNeedInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count comes back through the service's out parameter. pageIndex and pageSize are
            // forwarded without checks.
            return midalio_FixtureNeedInfoService.GetMidalio_FixtureNeedInfoByPages(pageIndex, pageSize, out count);
        }

        //按照某个字段的升序排序获取数据
        public static IList<Model.Midalio_FixtureNeedInfo> GetMidalio_FixtureNeedInfoBySorted(Model.Midalio_FixtureNeedInfoFields midalio_FixtureNeedInfoFields)
        {
            return midalio_FixtureNeedInfoService.GetMidalio_FixtureNeedInfoBySorted(midalio_FixtureNeedInfoFields);
        }

        //按照某个字段的排序方式来排序取数据
        public static IList<Model.Midalio_FixtureNeedInfo> GetMidalio_FixtureNeedInfoBySortedAndOrder(Model.Midalio_FixtureNeedInfoFields midalio_FixtureNeedInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // Adds an explicit SortOrderEnum to the choice of field.
            return midalio_FixtureNeedInfoService.GetMidalio_FixtureNeedInfoBySortedAndOrder(midalio_FixtureNeedInfoFields, sortOrderEnum);
        }
    }
}

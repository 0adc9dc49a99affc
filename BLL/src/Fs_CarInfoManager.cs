/*
 * Routes all persistence calls for Fs_CarInfo records through one static IFs_CarInfoService, which
 * is built from the factory when the class initializes. The factory field must stay declared above
 * the service field, because static initializers run in textual order and the service initializer
 * reads factory. Each method is a single pass-through, so validation, results and errors all
 * belong to the service.
 */
using System.Collections.Generic;
using IDAL;
using Factory;

namespace BLL
{
     //Fs_CarInfoManager 的摘要说明
    public class Fs_CarInfoManager
    {
        //创建抽象工厂
        private static IFactory factory = CommonFactory.CreateFactory();

        //创建Fs_CarInfoService接口对象
        private static IFs_CarInfoService fs_CarInfoService = factory.CreateFs_CarInfoService();

        //插入数据
        public static Model.Fs_CarInfo AddFs_CarInfo(Model.Fs_CarInfo fs_CarInfo)
        {
            return fs_CarInfoService.AddFs_CarInfo(fs_CarInfo);
        }

        //插入数据
        public static Model.Fs_CarInfo AddFs_CarInfo(int car, int fs, decimal yourPrice, string remark)
        {
            // car and fs are both ints passed by position, so swapping them at a call site still
            // compiles.
            return fs_CarInfoService.AddFs_CarInfo(car, fs, yourPrice, remark);
        }

        //修改数据
        public static int UpdateFs_CarInfo(Model.Fs_CarInfo fs_CarInfo)
        {
            return fs_CarInfoService.UpdateFs_CarInfo(fs_CarInfo);
        }

        //修改数据
        public static int UpdateFs_CarInfo(int id, int car, int fs, decimal yourPrice, string remark)
        {
            // id, car and fs are three adjacent ints, and the compiler will not catch them being
            // passed in the wrong order.
            return fs_CarInfoService.UpdateFs_CarInfo(id, car, fs, yourPrice, remark);
        }

        //按id删除数据
        public static int DeleteFs_CarInfoById(int id)
        {
            return fs_CarInfoService.DeleteFs_CarInfoById(id);
        }

        //按car删除数据
        public static int DeleteFs_CarInfoByZalvetro_NewCarInfo(int car)
        {
            // Keyed on a car value rather than a row id.
            return fs_CarInfoService.DeleteFs_CarInfoByZalvetro_NewCarInfo(car);
        }

        //按fs删除数据
        public static int DeleteFs_CarInfoByFsUserInfo(int fs)
        {
            // Keyed on an fs value, and pairs with GetFs_CarInfoByFsUserInfo below.
            return fs_CarInfoService.DeleteFs_CarInfoByFsUserInfo(fs);
        }


        //按id查找数据
        public static Model.Fs_CarInfo GetFs_CarInfoById(int id)
        {
            return fs_CarInfoService.GetFs_CarInfoById(id);
        }

        //按car查找数据
        public static IList<Model.Fs_CarInfo> GetFs_CarInfoByZalvetro_NewCarInfo(int car)
        {
            return fs_CarInfoService.GetFs_CarInfoByZalvetro_NewCarInfo(car);
        }

        //按fs查找数据
        public static IList<Model.Fs_CarInfo> GetFs_CarInfoByFsUserInfo(int fs)
        {
            return fs_CarInfoService.GetFs_CarInfoByFsUserInfo(fs);
        }


        //获取整个Fs_CarInfo表的数据
        public static IList<Model.Fs_CarInfo> GetFs_CarInfos()
        {
            return fs_CarInfoService.GetFs_CarInfos();
        }

        //按照分页获取数据
        public static IList<Model.Fs_CarInfo> GetFs_CarInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is assigned by the service. pageIndex and pageSize are not range-checked here.
            return fs_CarInfoService.GetFs_CarInfoByPages(pageIndex, pageSize, out count);
        }

        //按照某个字段的升序排序获取数据
        public static IList<Model.Fs_CarInfo> GetFs_CarInfoBySorted(Model.Fs_CarInfoFields fs_CarInfoFields)
        {
            return fs_CarInfoService.GetFs_CarInfoBySorted(fs_CarInfoFields);
        }

        //按照某个字段的排序方式来排序取数据
        public static IList<Model.Fs_CarInfo> GetFs_CarInfoBySortedAndOrder(Model.Fs_CarInfoFields fs_CarInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // Lets the caller choose the sort direction as well as the field.
            return fs_CarInfoService.GetFs_CarInfoBySortedAndOrder(fs_CarInfoFields, sortOrderEnum);
        }
    }
}

/*
 * Forwards each add, update, delete and query on Sys_NoticeInfo records to one
 * ISys_NoticeInfoService, which is obtained from the factory in a static initializer. Static
 * initializers run in textual order, so factory is set before the service initializer reads it.
 * Records are reached only by id, by paging, by sorting or as the whole list.
 */
using System;
using System.Collections.Generic;
using IDAL;
using Factory;

namespace BLL
{
     //Sys_NoticeInfoManager 的摘要说明
    public class Sys_NoticeInfoManager
    {
        //创建抽象工厂
        private static IFactory factory = CommonFactory.CreateFactory();

        //创建Sys_NoticeInfoService接口对象
        private static ISys_NoticeInfoService sys_NoticeInfoService = factory.CreateSys_NoticeInfoService();

        //插入数据
        public static Model.Sys_NoticeInfo AddSys_NoticeInfo(Model.Sys_NoticeInfo sys_NoticeInfo)
        {
            return sys_NoticeInfoService.AddSys_NoticeInfo(sys_NoticeInfo);
        }

        //插入数据
        public static Model.Sys_NoticeInfo AddSys_NoticeInfo(int id, string title, string content, string sys_admin, DateTime releaseTime)
        {
            // This add overload takes an id along with title, content, sys_admin and releaseTime,
            // and passes all five to the service.
            return sys_NoticeInfoService.AddSys_NoticeInfo(id, title, content, sys_admin, releaseTime);
        }

        //修改数据
        public static int UpdateSys_NoticeInfo(Model.Sys_NoticeInfo sys_NoticeInfo)
        {
            return sys_NoticeInfoService.UpdateSys_NoticeInfo(sys_NoticeInfo);
        }

        //修改数据
        public static int UpdateSys_NoticeInfo(int id, string title, string content, string sys_admin, DateTime releaseTime)
        {
            // Has the same parameter list as the add overload above, so only the method name
            // decides between inserting and updating.
            return sys_NoticeInfoService.UpdateSys_NoticeInfo(id, title, content, sys_admin, releaseTime);
        }

        //按id删除数据
        public static int DeleteSys_NoticeInfoById(int id)
        {
            return sys_NoticeInfoService.DeleteSys_NoticeInfoById(id);
        }


        //按id查找数据
        public static Model.Sys_NoticeInfo GetSys_NoticeInfoById(int id)
        {
            return sys_NoticeInfoService.GetSys_NoticeInfoById(id);
        }


        //获取整个Sys_NoticeInfo表的数据
        public static IList<Model.Sys_NoticeInfo> GetSys_NoticeInfos()
        {
            return sys_NoticeInfoService.GetSys_NoticeInfos();
        }

        //按照分页获取数据
        public static IList<Model.Sys_NoticeInfo> GetSys_NoticeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is filled in by the service. pageIndex and pageSize are forwarded unchecked.
            return sys_NoticeInfoService.GetSys_NoticeInfoByPages(pageIndex, pageSize, out count);
        }

        //按照某个字段的升序排序获取数据
        public static IList<Model.Sys_NoticeInfo> GetSys_NoticeInfoBySorted(Model.Sys_NoticeInfoFields sys_NoticeInfoFields)
        {
            // Only the field is chosen here; the next method also takes a sort direction.
            return sys_NoticeInfoService.GetSys_NoticeInfoBySorted(sys_NoticeInfoFields);
        }

        //按照某个字段的排序方式来排序取数据
        public static IList<Model.Sys_NoticeInfo> GetSys_NoticeInfoBySortedAndOrder(Model.Sys_NoticeInfoFields sys_NoticeInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // The direction comes from SortOrderEnum.
            return sys_NoticeInfoService.GetSys_NoticeInfoBySortedAndOrder(sys_NoticeInfoFields, sortOrderEnum);
        }
    }
}

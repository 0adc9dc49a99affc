/*
 * Passes every operation on UsedCarBranch_SalesPromotionInfo records to one
 * IUsedCarBranch_SalesPromotionInfoService held in a static field. Both static fields are set by
 * initializers that run in textual order, so factory exists before
 * CreateUsedCarBranch_SalesPromotionInfoService is called on it. Reversing the two declarations
 * would make that call hit a null reference during type initialization. After a failed
 * initialization, every call on the class throws TypeInitializationException. Apart from id,
 * records are grouped by a usedZalvetro value, which has its own list and delete methods.
 */
using System;
using System.Collections.Generic;
using IDAL;
using Factory;

namespace BLL
{
     //UsedCarBranch_SalesPromotionInfoManager 的摘要说明
    public class UsedCarBranch_SalesPromotionInfoManager
    {
        //创建抽象工厂
        private static IFactory factory = CommonFactory.CreateFactory();

        //创建UsedCarBranch_SalesPromotionInfoService接口对象
        private static IUsedCarBranch_SalesPromotionInfoService usedCarBranch_SalesPromotionInfoService = factory.CreateUsedCarBranch_SalesPromotionInfoService();

        //插入数据
        public static Model.UsedCarBranch_SalesPromotionInfo AddUsedCarBranch_SalesPromotionInfo(Model.UsedCarBranch_SalesPromotionInfo usedCarBranch_SalesPromotionInfo)
        {
            // The model passes through untouched, and whatever object the service returns is
            // handed back as it is.
            return usedCarBranch_SalesPromotionInfoService.AddUsedCarBranch_SalesPromotionInfo(usedCarBranch_SalesPromotionInfo);
        }

        //插入数据
        public static Model.UsedCarBranch_SalesPromotionInfo AddUsedCarBranch_SalesPromotionInfo(string title, string content, DateTime registTime, int usedZalvetro)
        {
            // registTime is supplied by the caller; this method does not stamp a time of its own.
            return usedCarBranch_SalesPromotionInfoService.AddUsedCarBranch_SalesPromotionInfo(title, content, registTime, usedZalvetro);
        }

        //修改数据
        public static int UpdateUsedCarBranch_SalesPromotionInfo(Model.UsedCarBranch_SalesPromotionInfo usedCarBranch_SalesPromotionInfo)
        {
            // Whole-object form of the update. The int result comes straight from the service.
            return usedCarBranch_SalesPromotionInfoService.UpdateUsedCarBranch_SalesPromotionInfo(usedCarBranch_SalesPromotionInfo);
        }

        //修改数据
        public static int UpdateUsedCarBranch_SalesPromotionInfo(int id, string title, string content, DateTime registTime, int usedZalvetro)
        {
            // The id selects the row; title, content, time and usedZalvetro replace its values.
            return usedCarBranch_SalesPromotionInfoService.UpdateUsedCarBranch_SalesPromotionInfo(id, title, content, registTime, usedZalvetro);
        }

        //按id删除数据
        public static int DeleteUsedCarBranch_SalesPromotionInfoById(int id)
        {
            // Removes by row id; compare the usedZalvetro delete below.
            return usedCarBranch_SalesPromotionInfoService.DeleteUsedCarBranch_SalesPromotionInfoById(id);
        }

        //按usedCscc删除数据
        public static int DeleteUsedCarBranch_SalesPromotionInfoByUsedCarBranchInfo(int usedZalvetro)
        {
            // This deletes all promotions for one usedZalvetro value, so the int returned can count
            // several rows.
            return usedCarBranch_SalesPromotionInfoService.DeleteUsedCarBranch_SalesPromotionInfoByUsedCarBranchInfo(usedZalvetro);
        }


        //按id查找数据
        public static Model.UsedCarBranch_SalesPromotionInfo GetUsedCarBranch_SalesPromotionInfoById(int id)
        {
            // One-record lookup by id. A missing id gets no special handling here.
            return usedCarBranch_SalesPromotionInfoService.GetUsedCarBranch_SalesPromotionInfoById(id);
        }

        //按usedCscc查找数据
        public static IList<Model.UsedCarBranch_SalesPromotionInfo> GetUsedCarBranch_SalesPromotionInfoByUsedCarBranchInfo(int usedZalvetro)
        {
            // Lists promotions for one usedZalvetro value, the same key the group delete uses.
            return usedCarBranch_SalesPromotionInfoService.GetUsedCarBranch_SalesPromotionInfoByUsedCarBranchInfo(usedZalvetro);
        }


        //获取整个UsedCarBranch_SalesPromotionInfo表的数据
        public static IList<Model.UsedCarBranch_SalesPromotionInfo> GetUsedCarBranch_SalesPromotionInfos()
        {
            // Loads the whole set with no paging.
            return usedCarBranch_SalesPromotionInfoService.GetUsedCarBranch_SalesPromotionInfos();
        }

        //按照分页获取数据
        public static IList<Model.UsedCarBranch_SalesPromotionInfo> GetUsedCarBranch_SalesPromotionInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is assigned by the service before this method returns. Paging bounds are not
            // checked here.
            return usedCarBranch_SalesPromotionInfoService.GetUsedCarBranch_SalesPromotionInfoByPages(pageIndex, pageSize, out count);
        }

        //按照某个字段的升序排序获取数据
        public static IList<Model.UsedCarBranch_SalesPromotionInfo> GetUsedCarBranch_SalesPromotionInfoBySorted(Model.UsedCarBranch_SalesPromotionInfoFields usedCarBranch_SalesPromotionInfoFields)
        {
            // Takes the field only, and the direction is left to the service.
            return usedCarBranch_SalesPromotionInfoService.GetUsedCarBranch_SalesPromotionInfoBySorted(usedCarBranch_SalesPromotionInfoFields);
        }

        //按照某个字段的排序方式来排序取数据
        public static IList<Model.UsedCarBranch_SalesPromotionInfo> GetUsedCarBranch_SalesPromotionInfoBySortedAndOrder(Model.UsedCarBranch_SalesPromotionInfoFields usedCarBranch_SalesPromotionInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // The caller chooses the direction through SortOrderEnum.
            return usedCarBranch_SalesPromotionInfoService.GetUsedCarBranch_SalesPromotionInfoBySortedAndOrder(usedCarBranch_SalesPromotionInfoFields, sortOrderEnum);
        }
    }
}

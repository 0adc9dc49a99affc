/*
 * Hands every persistence call for Sq_tiebazhuti records to one ISq_tiebazhutiService, which is
 * created through the factory when the class initializes. The factory field must stay above the
 * service field, because static initializers run in source order and the second one reads the
 * first. Records can be reached by id, by a tieba value or by a cheyou value, and each method
 * returns whatever the service returns.
 */
using System;
using System.Collections.Generic;
using IDAL;
using Factory;

namespace BLL
{
     //Sq_tiebazhutiManager 的摘要说明
    public class Sq_tiebazhutiManager
    {
        //创建抽象工厂
        private static IFactory factory = CommonFactory.CreateFactory();

        //创建Sq_tiebazhutiService接口对象
        private static ISq_tiebazhutiService sq_tiebazhutiService = factory.CreateSq_tiebazhutiService();

        //插入数据
        public static Model.Sq_tiebazhuti AddSq_tiebazhuti(Model.Sq_tiebazhuti sq_tiebazhuti)
        {
            return sq_tiebazhutiService.AddSq_tiebazhuti(sq_tiebazhuti);
        }

        //插入数据
        public static Model.Sq_tiebazhuti AddSq_tiebazhuti(string tbzttitle, string tbztcontent, int tieba, int cheyou, int tbztclick, DateTime zhutidata)
        {
            // tieba, cheyou and tbztclick are three adjacent ints passed by position, so an order
            // mistake at a call site compiles and is not caught here. zhutidata comes from the
            // caller and is not set in this method.
            return sq_tiebazhutiService.AddSq_tiebazhuti(tbzttitle, tbztcontent, tieba, cheyou, tbztclick, zhutidata);
        }

        //修改数据
        public static int UpdateSq_tiebazhuti(Model.Sq_tiebazhuti sq_tiebazhuti)
        {
            return sq_tiebazhutiService.UpdateSq_tiebazhuti(sq_tiebazhuti);
        }

        //修改数据
        public static int UpdateSq_tiebazhuti(int id, string tbzttitle, string tbztcontent, int tieba, int cheyou, int tbztclick, DateTime zhutidata)
        {
            // id comes first, and the other six values follow in the same order as the add
            // overload.
            return sq_tiebazhutiService.UpdateSq_tiebazhuti(id, tbzttitle, tbztcontent, tieba, cheyou, tbztclick, zhutidata);
        }

        //按id删除数据
        public static int DeleteSq_tiebazhutiById(int id)
        {
            return sq_tiebazhutiService.DeleteSq_tiebazhutiById(id);
        }

        //按tieba删除数据
        public static int DeleteSq_tiebazhutiBySq_tieba(int tieba)
        {
            // Keyed on a tieba value, not a row id.
            return sq_tiebazhutiService.DeleteSq_tiebazhutiBySq_tieba(tieba);
        }

        //按cheyou删除数据
        public static int DeleteSq_tiebazhutiBySydaniaUserInfo(int cheyou)
        {
            // Keyed on a cheyou value.
            return sq_tiebazhutiService.DeleteSq_tiebazhutiBySydaniaUserInfo(cheyou);
        }


        //按id查找数据
        public static Model.Sq_tiebazhuti GetSq_tiebazhutiById(int id)
        {
            return sq_tiebazhutiService.GetSq_tiebazhutiById(id);
        }

        //按tieba查找数据
        public static IList<Model.Sq_tiebazhuti> GetSq_tiebazhutiBySq_tieba(int tieba)
        {
            // Lists records for one tieba value, the same key the tieba delete uses.
            return sq_tiebazhutiService.GetSq_tiebazhutiBySq_tieba(tieba);
        }

        //按cheyou查找数据
        public static IList<Model.Sq_tiebazhuti> GetSq_tiebazhutiBySydaniaUserInfo(int cheyou)
        {
            // Lists records for one cheyou value.
            return sq_tiebazhutiService.GetSq_tiebazhutiBySydaniaUserInfo(cheyou);
        }


        //获取整个Sq_tiebazhuti表的数据
        public static IList<Model.Sq_tiebazhuti> GetSq_tiebazhutis()
        {
            return sq_tiebazhutiService.GetSq_tiebazhutis();
        }

        //按照分页获取数据
        public static IList<Model.Sq_tiebazhuti> GetSq_tiebazhutiByPages(int pageIndex, int pageSize, out int count)
        {
            // The out count is assigned by the service. The paging arguments are not checked here.
            return sq_tiebazhutiService.GetSq_tiebazhutiByPages(pageIndex, pageSize, out count);
        }

        //按照某个字段的升序排序获取数据
        public static IList<Model.Sq_tiebazhuti> GetSq_tiebazhutiBySorted(Model.Sq_tiebazhutiFields sq_tiebazhutiFields)
        {
            return sq_tiebazhutiService.GetSq_tiebazhutiBySorted(sq_tiebazhutiFields);
        }

        //按照某个字段的排序方式来排序取数据
        public static IList<Model.Sq_tiebazhuti> GetSq_tiebazhutiBySortedAndOrder(Model.Sq_tiebazhutiFields sq_tiebazhutiFields, Model.SortOrderEnum sortOrderEnum)
        {
            return sq_tiebazhutiService.GetSq_tiebazhutiBySortedAndOrder(sq_tiebazhutiFields, sortOrderEnum);
        }
    }
}

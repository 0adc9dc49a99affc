/*
 * Exposes Sq_liuyanban operations as static methods over one service instance. The type
 * initializer obtains that instance from a factory on first use of the class. Records can be added
 * or updated from a model object or from cheyou, lybcontent, liuyancheyou and liuyandata. They can
 * be removed or read by id or by the liuyancheyou key, and listed whole, paged or sorted. Each
 * method returns the service's result unchanged.
 */
using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    public class Sq_liuyanbanManager
    {
        /// <summary>
        /// Needs to stay above the service field, because static initializers run in the order
        /// written.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Shared by every caller. If its creation throws, each later call to this class throws
        /// TypeInitializationException.
        /// </summary>
        private static ISq_liuyanbanService sq_liuyanbanService = factory.CreateSq_liuyanbanService();

        public static Sq_liuyanban AddSq_liuyanban(Sq_liuyanban sq_liuyanban)
        {
            return sq_liuyanbanService.AddSq_liuyanban(sq_liuyanban);
        }
        
        /// <summary>
        /// All four values go to the service as given. lybcontent is not checked for null or empty
        /// here.
        /// </summary>
        public static Sq_liuyanban AddSq_liuyanban(int cheyou,string lybcontent,int liuyancheyou,DateTime liuyandata)
        {
            return sq_liuyanbanService.AddSq_liuyanban(cheyou,lybcontent,liuyancheyou,liuyandata);
        }
        
        public static int UpdateSq_liuyanban(Sq_liuyanban sq_liuyanban)
        {
            return sq_liuyanbanService.UpdateSq_liuyanban(sq_liuyanban);
        }

        public static int UpdateSq_liuyanban(int id,int cheyou,string lybcontent,int liuyancheyou,DateTime liuyandata)
        {
            return sq_liuyanbanService.UpdateSq_liuyanban(id,cheyou,lybcontent,liuyancheyou,liuyandata);
        }

        public static int DeleteSq_liuyanbanById(int id)
        {
            return sq_liuyanbanService.DeleteSq_liuyanbanById(id);
        }

        /// <summary>
        /// Forwards the liuyancheyou value unchanged and returns the service's int result.
        /// </summary>
        public static int DeleteSq_liuyanbanByMo_AdminInfo(int liuyancheyou)
        {
            return sq_liuyanbanService.DeleteSq_liuyanbanByMo_AdminInfo(liuyancheyou);
        }
        
        public static Sq_liuyanban GetSq_liuyanbanById(int id)
        {
            return sq_liuyanbanService.GetSq_liuyanbanById(id);
        }

        public static IList<Sq_liuyanban> GetSq_liuyanbanByMo_AdminInfo(int liuyancheyou)
        {
            return sq_liuyanbanService.GetSq_liuyanbanByMo_AdminInfo(liuyancheyou);
        }

        public static IList<Sq_liuyanban> GetSq_liuyanbans()
        {
            return sq_liuyanbanService.GetSq_liuyanbans();
        }

        public static IList<Sq_liuyanban> GetSq_liuyanbanByPages(int pageIndex, int pageSize,out int count)
        {
            // The out count is passed through, so only the service assigns it. Paging arguments
            // are not range-checked.
            return sq_liuyanbanService.GetSq_liuyanbanByPages(pageIndex, pageSize,out count);
        }

        public static IList<Sq_liuyanban> GetSq_liuyanbanBySorted(Model.Sq_liuyanbanFields sq_liuyanbanFields)
        {
            return sq_liuyanbanService.GetSq_liuyanbanBySorted(sq_liuyanbanFields);
        }
        
        public static IList<Sq_liuyanban> GetSq_liuyanbanBySortedAndOrder(Model.Sq_liuyanbanFields sq_liuyanbanFields,Model.SortOrderEnum sortOrderEnum)
        {
            return sq_liuyanbanService.GetSq_liuyanbanBySortedAndOrder(sq_liuyanbanFields, sortOrderEnum);
        }
    }
}

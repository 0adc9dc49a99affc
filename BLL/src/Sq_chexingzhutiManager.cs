/*
 * Gives the rest of the program static add, update, delete and read operations for Sq_chexingzhuti
 * records. Each record holds a title, content, three int values (carBrand, cheyou, cxztclick) and
 * a DateTime. Every method forwards to one ISq_chexingzhutiService, created through the factory
 * layer when the class is first used. Records can be read or deleted by primary key, by carBrand
 * or by cheyou. Arguments and results pass through with no checks or conversion.
 */
using System;
using System.Collections.Generic;

using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// 数据访问管理类
    /// </summary>
    public class Sq_chexingzhutiManager
    {
        /// <summary>
        /// This must stay above the service field, because static field initializers run in textual
        /// order.
        /// </summary>
        static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// This service is shared by every method. If its creation throws, all later access to the
        /// class fails with a TypeInitializationException.
        /// </summary>
        static ISq_chexingzhutiService sq_chexingzhutiService = factory.CreateSq_chexingzhutiService();

        #region Add Start
        /// <summary>
        /// 插入Sq_chexingzhuti信息
        /// </summary>
        /// <param name="sq_chexingzhuti">Sq_chexingzhuti实体类</param>
        public static Sq_chexingzhuti AddSq_chexingzhuti(Sq_chexingzhuti sq_chexingzhuti)
        {
            // The caller gets the service's returned entity, not a copy made here.
            return sq_chexingzhutiService.AddSq_chexingzhuti(sq_chexingzhuti);

        }
        /// <summary>
        /// 插入Sq_chexingzhuti信息
        /// </summary>
        /// <param name="cxzttitle">板块标题</param>
        /// <param name="cxztcontent">板块内容</param>
        /// <param name="carBrand">所属汽车品牌</param>
        /// <param name="cheyou">对应的车友用户</param>
        /// <param name="cxztclick">点击数</param>
        /// <param name="cxztdata">发表时间</param>
        public static Sq_chexingzhuti AddSq_chexingzhuti(string cxzttitle, string cxztcontent, int carBrand, int cheyou, int cxztclick, DateTime cxztdata)
        {
            // carBrand, cheyou and cxztclick are three adjacent ints, so any two swapped at a call
            // site still compile and reach the service. cxztclick is not checked for a negative
            // value, and cxztdata is forwarded without adjustment.
            return sq_chexingzhutiService.AddSq_chexingzhuti(cxzttitle, cxztcontent, carBrand, cheyou, cxztclick, cxztdata);

        }
        #endregion

        #region Update Start
        /// <summary>
        /// 更新Sq_chexingzhuti信息
        /// </summary>
        /// <param name="sq_chexingzhuti">Sq_chexingzhuti实体类</param>
        public static int UpdateSq_chexingzhuti(Sq_chexingzhuti sq_chexingzhuti)
        {
            // The row to update is identified by the key inside the entity.
            return sq_chexingzhutiService.UpdateSq_chexingzhuti(sq_chexingzhuti);

        }
        /// <summary>
        /// 更新Sq_chexingzhuti信息
        /// </summary>
        /// <param name="id">车型主题管理表id</param>
        /// <param name="cxzttitle">板块标题</param>
        /// <param name="cxztcontent">板块内容</param>
        /// <param name="carBrand">所属汽车品牌</param>
        /// <param name="cheyou">对应的车友用户</param>
        /// <param name="cxztclick">点击数</param>
        /// <param name="cxztdata">发表时间</param>
        public static int UpdateSq_chexingzhuti(int id, string cxzttitle, string cxztcontent, int carBrand, int cheyou, int cxztclick, DateTime cxztdata)
        {
            // Every field is overwritten, including cxztclick and cxztdata. Changing only the
            // title still requires passing the stored click count and date, or they are replaced.
            return sq_chexingzhutiService.UpdateSq_chexingzhuti(id, cxzttitle, cxztcontent, carBrand, cheyou, cxztclick, cxztdata);
        }
        #endregion

        #region Delete Start
        /// <summary>
        /// 删除某个Sq_chexingzhuti表的记录
        /// </summary>
        /// <param name="id">车型主题管理表id</param>
        public static int DeleteSq_chexingzhutiById(int id)
        {
            // This deletes one record by primary key.
            return sq_chexingzhutiService.DeleteSq_chexingzhutiById(id);
        }
        /// <summary>
        /// 删除与CarBrandInfo相关的Sq_chexingzhuti表
        /// </summary>
        /// <param name="carBrand">所属汽车品牌</param>
        public static int DeleteSq_chexingzhutiByCarBrandInfo(int carBrand)
        {
            // This deletes by carBrand. The matching Get below returns a list for the same key, so
            // the call is not limited to a single row.
            return sq_chexingzhutiService.DeleteSq_chexingzhutiByCarBrandInfo(carBrand);
        }
        /// <summary>
        /// 删除与CyhyUserInfo相关的Sq_chexingzhuti表
        /// </summary>
        /// <param name="cheyou">对应的车友用户</param>
        public static int DeleteSq_chexingzhutiBySydaniaUserInfo(int cheyou)
        {
            // This deletes by cheyou, the value the method name ties to SydaniaUserInfo.
            return sq_chexingzhutiService.DeleteSq_chexingzhutiBySydaniaUserInfo(cheyou);
        }
        #endregion

        #region Get Start
        /// <summary>
        /// 获取某个Sq_chexingzhuti记录
        /// </summary>
        /// <param name="id">车型主题管理表id</param>
        public static Sq_chexingzhuti GetSq_chexingzhutiById(int id)
        {
            // An unknown id gives whatever the service returns for it.
            return sq_chexingzhutiService.GetSq_chexingzhutiById(id);
        }
        /// <summary>
        /// 获取与CarBrandInfo相关的Sq_chexingzhuti集合
        /// </summary>
        /// <param name="carBrand">所属汽车品牌</param>
        public static IList<Sq_chexingzhuti> GetSq_chexingzhutiByCarBrandInfo(int carBrand)
        {
            // Returns the service's list for this carBrand, which may be empty.
            return sq_chexingzhutiService.GetSq_chexingzhutiByCarBrandInfo(carBrand);
        }
        /// <summary>
        /// 获取与CyhyUserInfo相关的Sq_chexingzhuti集合
        /// </summary>
        /// <param name="cheyou">对应的车友用户</param>
        public static IList<Sq_chexingzhuti> GetSq_chexingzhutiBySydaniaUserInfo(int cheyou)
        {
            // Returns the service's list for this cheyou value unchanged.
            return sq_chexingzhutiService.GetSq_chexingzhutiBySydaniaUserInfo(cheyou);
        }
        /// <summary>
        /// 获取Sq_chexingzhuti集合
        /// </summary>
        public static IList<Sq_chexingzhuti> GetSq_chexingzhutis()
        {
            // Loads every record with no paging.
            return sq_chexingzhutiService.GetSq_chexingzhutis();
        }
        /// <summary>
        /// 获取Sq_chexingzhuti集合
        /// </summary>
        /// <param name="pageIndex">当前第几页</param>
        /// <param name="pageSize">每页显示的记录数</param>
        /// <param name="count">总记录数</param>
        public static IList<Sq_chexingzhuti> GetSq_chexingzhutiByPages(int pageIndex, int pageSize, out int count)
        {
            // The total comes back in count, assigned by the service. Page arguments are not
            // checked here.
            return sq_chexingzhutiService.GetSq_chexingzhutiByPages(pageIndex, pageSize, out count);
        }
        /// <summary>
        /// 获取Sq_chexingzhuti集合
        /// </summary>
        /// <param name="sq_chexingzhutiFields">按sq_chexingzhutiFields排序</param>
        public static IList<Sq_chexingzhuti> GetSq_chexingzhutiBySorted(Sq_chexingzhutiFields sq_chexingzhutiFields)
        {
            // Only the sort field is given. The direction is the service's default.
            return sq_chexingzhutiService.GetSq_chexingzhutiBySorted(sq_chexingzhutiFields);
        }
        /// <summary>
        /// 获取Sq_chexingzhuti集合
        /// </summary>
        /// <param name="sq_chexingzhutiFields">按sq_chexingzhutiFields排序</param>
        /// <param name="sortOrderEnum">升序降序</param>
        public static IList<Sq_chexingzhuti> GetSq_chexingzhutiBySortedAndOrder(Sq_chexingzhutiFields sq_chexingzhutiFields, SortOrderEnum sortOrderEnum)
        {
            // Both the sort field and the direction go straight to the service.
            return sq_chexingzhutiService.GetSq_chexingzhutiBySortedAndOrder(sq_chexingzhutiFields, sortOrderEnum);
        }
        #endregion
    }
}

/*
 * Gives the rest of the program static add, update, delete and read operations for Sq_photoclas
 * records, each holding a class name. Every method forwards its arguments to one
 * ISq_photoclasService, created through the factory layer when the class is first used and shared
 * by all callers. No input is checked here, and results come back unchanged.
 */
using System.Collections.Generic;

using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// 数据访问管理类
    /// </summary>
    public class Sq_photoclasManager
    {
        /// <summary>
        /// Declared before the service because static initializers run in order and the next line
        /// uses this factory.
        /// </summary>
        static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// This single instance serves every method. A creation failure shows up as a
        /// TypeInitializationException on any later access.
        /// </summary>
        static ISq_photoclasService sq_photoclasService = factory.CreateSq_photoclasService();

        #region Add Start
        /// <summary>
        /// 插入Sq_photoclas信息
        /// </summary>
        /// <param name="sq_photoclas">Sq_photoclas实体类</param>
        public static Sq_photoclas AddSq_photoclas(Sq_photoclas sq_photoclas)
        {
            // Returns the entity the service produces, unchanged.
            return sq_photoclasService.AddSq_photoclas(sq_photoclas);

        }
        /// <summary>
        /// 插入Sq_photoclas信息
        /// </summary>
        /// <param name="classname">分类名称</param>
        public static Sq_photoclas AddSq_photoclas(string classname)
        {
            // classname is passed as received. An empty, null or duplicate name is not rejected in
            // this layer.
            return sq_photoclasService.AddSq_photoclas(classname);

        }
        #endregion

        #region Update Start
        /// <summary>
        /// 更新Sq_photoclas信息
        /// </summary>
        /// <param name="sq_photoclas">Sq_photoclas实体类</param>
        public static int UpdateSq_photoclas(Sq_photoclas sq_photoclas)
        {
            // The entity's own key picks the row.
            return sq_photoclasService.UpdateSq_photoclas(sq_photoclas);

        }
        /// <summary>
        /// 更新Sq_photoclas信息
        /// </summary>
        /// <param name="id">图片id</param>
        /// <param name="classname">分类名称</param>
        public static int UpdateSq_photoclas(int id, string classname)
        {
            // Replaces classname for the given id. A null name is forwarded rather than ignored.
            return sq_photoclasService.UpdateSq_photoclas(id, classname);
        }
        #endregion

        #region Delete Start
        /// <summary>
        /// 删除某个Sq_photoclas表的记录
        /// </summary>
        /// <param name="id">图片id</param>
        public static int DeleteSq_photoclasById(int id)
        {
            // This deletes by primary key. The int comes back from the service unchanged.
            return sq_photoclasService.DeleteSq_photoclasById(id);
        }
        #endregion

        #region Get Start
        /// <summary>
        /// 获取某个Sq_photoclas记录
        /// </summary>
        /// <param name="id">图片id</param>
        public static Sq_photoclas GetSq_photoclasById(int id)
        {
            // A missing id yields whatever the service returns for it.
            return sq_photoclasService.GetSq_photoclasById(id);
        }
        /// <summary>
        /// 获取Sq_photoclas集合
        /// </summary>
        public static IList<Sq_photoclas> GetSq_photoclass()
        {
            // The method name repeats the type name with an extra s. It returns every record,
            // unpaged.
            return sq_photoclasService.GetSq_photoclass();
        }
        /// <summary>
        /// 获取Sq_photoclas集合
        /// </summary>
        /// <param name="pageIndex">当前第几页</param>
        /// <param name="pageSize">每页显示的记录数</param>
        /// <param name="count">总记录数</param>
        public static IList<Sq_photoclas> GetSq_photoclasByPages(int pageIndex, int pageSize, out int count)
        {
            // count is set by the service through the out parameter. Page arguments reach it
            // unchecked.
            return sq_photoclasService.GetSq_photoclasByPages(pageIndex, pageSize, out count);
        }
        /// <summary>
        /// 获取Sq_photoclas集合
        /// </summary>
        /// <param name="sq_photoclasFields">按sq_photoclasFields排序</param>
        public static IList<Sq_photoclas> GetSq_photoclasBySorted(Sq_photoclasFields sq_photoclasFields)
        {
            // Only the sort field is passed. The service decides the direction.
            return sq_photoclasService.GetSq_photoclasBySorted(sq_photoclasFields);
        }
        /// <summary>
        /// 获取Sq_photoclas集合
        /// </summary>
        /// <param name="sq_photoclasFields">按sq_photoclasFields排序</param>
        /// <param name="sortOrderEnum">升序降序</param>
        public static IList<Sq_photoclas> GetSq_photoclasBySortedAndOrder(Sq_photoclasFields sq_photoclasFields, SortOrderEnum sortOrderEnum)
        {
            // The field and direction go straight to the service, which does the ordering.
            return sq_photoclasService.GetSq_photoclasBySortedAndOrder(sq_photoclasFields, sortOrderEnum);
        }
        #endregion
    }
}

using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// Selrolio_ImgInfo管理类
    /// </summary>
    public class Selrolio_ImgManager
    {
        static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Static initialization runs in declaration order, so the factory above must exist before
        /// the service is created from it.
        /// </summary>
        static ISelrolio_ImgService selrolio_ImgService = factory.CreateSelrolio_ImgService();

        /// <summary>
        /// 增加实体对象信息
        /// </summary>
        /// <param name="selrolio_Img">要增加的实体对象</param>
        /// <returns>实体对象</returns>
        public static Selrolio_Img AddSelrolio_Img(Selrolio_Img selrolio_Img)
        {
            // A plain pass-through: input goes to the data layer unchecked.
            return selrolio_ImgService.AddSelrolio_Img(selrolio_Img);
        }

        /// <summary>
        /// 重载增加实体对象
        /// </summary>
        /// <param name="url">Url</param>
        /// <param name="selrolio">主键Id(唯一约束)</param>
        /// <param name="intro">简介</param>
        /// <returns>实体对象</returns>
        public static Selrolio_Img AddSelrolio_Img(string url, int selrolio, string intro)
        {
            // Unlike the other image managers, the URL comes first here, then the owner key, then
            // the intro. Keep this order when calling.
            return selrolio_ImgService.AddSelrolio_Img(url, selrolio, intro);
        }

        /// <summary>
        /// 更新实体对象信息
        /// </summary>
        /// <param name="selrolio_Img">要更新的实体对象</param>
        /// <returns>受影响行数</returns>
        public static int UpdateSelrolio_Img(Selrolio_Img selrolio_Img)
        {
            return selrolio_ImgService.UpdateSelrolio_Img(selrolio_Img);
        }

        /// <summary>
        /// 带参数值的重载更新实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <param name="url">Url</param>
        /// <param name="selrolio">主键Id(唯一约束)</param>
        /// <param name="intro">简介</param>
        /// <returns>受影响行数</returns>
        public static int UpdateSelrolio_Img( int id,string url,int selrolio,string intro )
        {
            // The id selects the row. The same url, selrolio, intro order applies, and 0 rows affected
            // means the id was not found.
            return selrolio_ImgService.UpdateSelrolio_Img( id,url,selrolio,intro );
        }

        /// <summary>
        /// 通过唯一键删除实体对象(物理删除)
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteSelrolio_ImgById(int id)
        {
            return selrolio_ImgService.DeleteSelrolio_ImgById(id);
        }

		/// <summary>
        /// 通过ZlgsUserInfo外键删除实体对象(物理删除)
        /// </summary>
        /// <param name="selrolio">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteSelrolio_ImgBySelrolioUserInfo(int selrolio)
        {
            // This physically removes all images of the owner selrolio in one call.
            return selrolio_ImgService.DeleteSelrolio_ImgBySelrolioUserInfo(selrolio);
        }



        /// <summary>
        /// 通过唯一键获得实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>实体对象</returns>
        public static Selrolio_Img GetSelrolio_ImgById(int id)
        {
            return selrolio_ImgService.GetSelrolio_ImgById(id);
        }

		/// <summary>
        /// 通过ZlgsUserInfo外键获得实体对象
        /// </summary>
        /// <param name="selrolio">主键</param>
        /// <returns>实体对象</returns>
        public static IList<Selrolio_Img> GetSelrolio_ImgBySelrolioUserInfo(int selrolio)
        {
            // This returns a list, since an owner may have many images.
            return selrolio_ImgService.GetSelrolio_ImgBySelrolioUserInfo(selrolio);
        }



        /// <summary>
        /// 获取实体对象列表集合
        /// </summary>
        /// <returns>实体对象列表集合</returns>
        public static IList<Selrolio_Img> GetSelrolio_Imgs()
        {
            return selrolio_ImgService.GetSelrolio_Imgs();
        }

		/// <summary>
        /// 分页获取实体对象列表集合
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="count">返回总记录数</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Selrolio_Img> GetSelrolio_ImgByPages(int pageIndex, int pageSize, out int count)
        {
            // The total count comes back through the out parameter along with the page.
            return selrolio_ImgService.GetSelrolio_ImgByPages(pageIndex, pageSize, out count);
        }
		/// <summary>
        /// 根据某字段排序获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Selrolio_Img> GetSelrolio_ImgBySorted(Selrolio_ImgFields selrolio_ImgFields)
        {
            return selrolio_ImgService.GetSelrolio_ImgBySorted(selrolio_ImgFields);
        }
        /// <summary>
        /// 根据某字段及排序方式获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
		/// <param name="sortOrderEnum">SortOrderEnum枚举</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Selrolio_Img> GetSelrolio_ImgBySortedAndOrder(Selrolio_ImgFields selrolio_ImgFields,SortOrderEnum sortOrderEnum)
        {
            // Ordering is done by the data layer. The enums are passed through as they are.
            return selrolio_ImgService.GetSelrolio_ImgBySortedAndOrder(selrolio_ImgFields,sortOrderEnum);
        }

    }
}

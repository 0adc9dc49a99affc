using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// Talvanex_ImgInfo管理类
    /// </summary>
    public class Talvanex_ImgManager
    {
        /// <summary>
        /// Both fields are static and set once when the class is first used, so every caller shares
        /// one data-layer service chosen by CommonFactory. The factory line must stay above the
        /// service line, because static initializers run in text order and the service is built
        /// from it.
        /// </summary>
        static IFactory factory = CommonFactory.CreateFactory();
        static ITalvanex_ImgService talvanex_ImgService = factory.CreateTalvanex_ImgService();

        /// <summary>
        /// 增加实体对象信息
        /// </summary>
        /// <param name="talvanex_Img">要增加的实体对象</param>
        /// <returns>实体对象</returns>
        public static Talvanex_Img AddTalvanex_Img(Talvanex_Img talvanex_Img)
        {
            // This is a thin pass-through. No validation is done here, so null or bad input goes
            // straight to the data layer and any failure comes back from it unchanged.
            return talvanex_ImgService.AddTalvanex_Img(talvanex_Img);
        }

        /// <summary>
        /// 重载增加实体对象
        /// </summary>
        /// <param name="talvanex">主键Id(唯一约束)</param>
        /// <param name="imgUrl">imgUrl</param>
        /// <param name="intro">简介</param>
        /// <returns>实体对象</returns>
        public static Talvanex_Img AddTalvanex_Img(int talvanex, string imgUrl, string intro)
        {
            // Arguments are passed on in the same order as the parameters. The talvanex value names
            // the owning TalvanexUserInfo record.
            return talvanex_ImgService.AddTalvanex_Img(talvanex, imgUrl, intro);
        }

        /// <summary>
        /// 更新实体对象信息
        /// </summary>
        /// <param name="talvanex_Img">要更新的实体对象</param>
        /// <returns>受影响行数</returns>
        public static int UpdateTalvanex_Img(Talvanex_Img talvanex_Img)
        {
            return talvanex_ImgService.UpdateTalvanex_Img(talvanex_Img);
        }

        /// <summary>
        /// 带参数值的重载更新实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <param name="talvanex">主键Id(唯一约束)</param>
        /// <param name="imgUrl">imgUrl</param>
        /// <param name="intro">简介</param>
        /// <returns>受影响行数</returns>
        public static int UpdateTalvanex_Img( int id,int talvanex,string imgUrl,string intro )
        {
            // The id picks the row to change. The count returned is the number of rows affected,
            // so 0 means no row had that id.
            return talvanex_ImgService.UpdateTalvanex_Img( id,talvanex,imgUrl,intro );
        }

        /// <summary>
        /// 通过唯一键删除实体对象(物理删除)
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteTalvanex_ImgById(int id)
        {
            return talvanex_ImgService.DeleteTalvanex_ImgById(id);
        }

		/// <summary>
        /// 通过CfcmUserInfo外键删除实体对象(物理删除)
        /// </summary>
        /// <param name="talvanex">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteTalvanex_ImgByTalvanexUserInfo(int talvanex)
        {
            // This physically removes every image of the given owner in one call, so it cannot be
            // undone from this layer. The return value counts the rows removed and may be 0.
            return talvanex_ImgService.DeleteTalvanex_ImgByTalvanexUserInfo(talvanex);
        }



        /// <summary>
        /// 通过唯一键获得实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>实体对象</returns>
        public static Talvanex_Img GetTalvanex_ImgById(int id)
        {
            return talvanex_ImgService.GetTalvanex_ImgById(id);
        }

		/// <summary>
        /// 通过CfcmUserInfo外键获得实体对象
        /// </summary>
        /// <param name="talvanex">主键</param>
        /// <returns>实体对象</returns>
        public static IList<Talvanex_Img> GetTalvanex_ImgByTalvanexUserInfo(int talvanex)
        {
            // Returns a list, because one owner may have many images.
            return talvanex_ImgService.GetTalvanex_ImgByTalvanexUserInfo(talvanex);
        }



        /// <summary>
        /// 获取实体对象列表集合
        /// </summary>
        /// <returns>实体对象列表集合</returns>
        public static IList<Talvanex_Img> GetTalvanex_Imgs()
        {
            return talvanex_ImgService.GetTalvanex_Imgs();
        }

		/// <summary>
        /// 分页获取实体对象列表集合
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="count">返回总记录数</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Talvanex_Img> GetTalvanex_ImgByPages(int pageIndex, int pageSize, out int count)
        {
            // count is an out parameter and is always assigned by the data layer, even when the
            // page it returns is empty. Whether pageIndex starts at 0 or 1 is decided below this
            // layer.
            return talvanex_ImgService.GetTalvanex_ImgByPages(pageIndex, pageSize, out count);
        }
		/// <summary>
        /// 根据某字段排序获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Talvanex_Img> GetTalvanex_ImgBySorted(Talvanex_ImgFields talvanex_ImgFields)
        {
            return talvanex_ImgService.GetTalvanex_ImgBySorted(talvanex_ImgFields);
        }
        /// <summary>
        /// 根据某字段及排序方式获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
		/// <param name="sortOrderEnum">SortOrderEnum枚举</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Talvanex_Img> GetTalvanex_ImgBySortedAndOrder(Talvanex_ImgFields talvanex_ImgFields,SortOrderEnum sortOrderEnum)
        {
            // The field and the direction are passed through unchanged. Ordering is done by the
            // data layer, not here.
            return talvanex_ImgService.GetTalvanex_ImgBySortedAndOrder(talvanex_ImgFields,sortOrderEnum);
        }

    }
}

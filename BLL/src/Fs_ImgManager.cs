using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// Fs_ImgInfo管理类
    /// </summary>
    public class Fs_ImgManager
    {
        static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// The factory field above must be set before this one, which static declaration order
        /// guarantees.
        /// </summary>
        static IFs_ImgService fs_ImgService = factory.CreateFs_ImgService();

        /// <summary>
        /// 增加实体对象信息
        /// </summary>
        /// <param name="fs_Img">要增加的实体对象</param>
        /// <returns>实体对象</returns>
        public static Fs_Img AddFs_Img(Fs_Img fs_Img)
        {
            // A direct pass-through with no checks made at this layer.
            return fs_ImgService.AddFs_Img(fs_Img);
        }

        /// <summary>
        /// 重载增加实体对象
        /// </summary>
        /// <param name="imgUrl">img</param>
        /// <param name="intro">简介</param>
        /// <param name="fs">主键Id(唯一约束)</param>
        /// <returns>实体对象</returns>
        public static Fs_Img AddFs_Img(string imgUrl, string intro, int fs)
        {
            // The order is imgUrl, intro, then the owner key fs. This differs from the other image
            // managers, so check it when calling.
            return fs_ImgService.AddFs_Img(imgUrl, intro, fs);
        }

        /// <summary>
        /// 更新实体对象信息
        /// </summary>
        /// <param name="fs_Img">要更新的实体对象</param>
        /// <returns>受影响行数</returns>
        public static int UpdateFs_Img(Fs_Img fs_Img)
        {
            return fs_ImgService.UpdateFs_Img(fs_Img);
        }

        /// <summary>
        /// 带参数值的重载更新实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <param name="imgUrl">img</param>
        /// <param name="intro">简介</param>
        /// <param name="fs">主键Id(唯一约束)</param>
        /// <returns>受影响行数</returns>
        public static int UpdateFs_Img( int id,string imgUrl,string intro,int fs )
        {
            // The id selects the row. The result is the number of affected rows, and 0 means no
            // match.
            return fs_ImgService.UpdateFs_Img( id,imgUrl,intro,fs );
        }

        /// <summary>
        /// 通过唯一键删除实体对象(物理删除)
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteFs_ImgById(int id)
        {
            return fs_ImgService.DeleteFs_ImgById(id);
        }

		/// <summary>
        /// 通过FsUserInfo外键删除实体对象(物理删除)
        /// </summary>
        /// <param name="fs">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteFs_ImgByFsUserInfo(int fs)
        {
            // This physically deletes every image of the FsUserInfo record fs in one call.
            return fs_ImgService.DeleteFs_ImgByFsUserInfo(fs);
        }



        /// <summary>
        /// 通过唯一键获得实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>实体对象</returns>
        public static Fs_Img GetFs_ImgById(int id)
        {
            return fs_ImgService.GetFs_ImgById(id);
        }

		/// <summary>
        /// 通过FsUserInfo外键获得实体对象
        /// </summary>
        /// <param name="fs">主键</param>
        /// <returns>实体对象</returns>
        public static IList<Fs_Img> GetFs_ImgByFsUserInfo(int fs)
        {
            // This returns a list, because one branch can have many images.
            return fs_ImgService.GetFs_ImgByFsUserInfo(fs);
        }



        /// <summary>
        /// 获取实体对象列表集合
        /// </summary>
        /// <returns>实体对象列表集合</returns>
        public static IList<Fs_Img> GetFs_Imgs()
        {
            return fs_ImgService.GetFs_Imgs();
        }

		/// <summary>
        /// 分页获取实体对象列表集合
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="count">返回总记录数</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Fs_Img> GetFs_ImgByPages(int pageIndex, int pageSize, out int count)
        {
            // count always holds the total number of records after the call.
            return fs_ImgService.GetFs_ImgByPages(pageIndex, pageSize, out count);
        }
		/// <summary>
        /// 根据某字段排序获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Fs_Img> GetFs_ImgBySorted(Fs_ImgFields fs_ImgFields)
        {
            return fs_ImgService.GetFs_ImgBySorted(fs_ImgFields);
        }
        /// <summary>
        /// 根据某字段及排序方式获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
		/// <param name="sortOrderEnum">SortOrderEnum枚举</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<Fs_Img> GetFs_ImgBySortedAndOrder(Fs_ImgFields fs_ImgFields,SortOrderEnum sortOrderEnum)
        {
            // The sort choice is forwarded as-is, and the ordering is done below this layer.
            return fs_ImgService.GetFs_ImgBySortedAndOrder(fs_ImgFields,sortOrderEnum);
        }

    }
}

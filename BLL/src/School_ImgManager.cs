using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// School_ImgInfo管理类
    /// </summary>
    public class School_ImgManager
    {
        static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// The factory must be initialized before this field, which static declaration order
        /// guarantees here.
        /// </summary>
        static ISchool_ImgService school_ImgService = factory.CreateSchool_ImgService();

        /// <summary>
        /// 增加实体对象信息
        /// </summary>
        /// <param name="school_Img">要增加的实体对象</param>
        /// <returns>实体对象</returns>
        public static School_Img AddSchool_Img(School_Img school_Img)
        {
            // Pure delegation: null or invalid input is not checked at this layer.
            return school_ImgService.AddSchool_Img(school_Img);
        }

        /// <summary>
        /// 重载增加实体对象
        /// </summary>
        /// <param name="school">主键Id(唯一约束)</param>
        /// <param name="img">图片Url</param>
        /// <param name="intro">简介</param>
        /// <returns>实体对象</returns>
        public static School_Img AddSchool_Img(int school, string img, string intro)
        {
            // The order is owner key school, then image URL, then intro. The strings are easy to
            // swap by mistake.
            return school_ImgService.AddSchool_Img(school, img, intro);
        }

        /// <summary>
        /// 更新实体对象信息
        /// </summary>
        /// <param name="school_Img">要更新的实体对象</param>
        /// <returns>受影响行数</returns>
        public static int UpdateSchool_Img(School_Img school_Img)
        {
            return school_ImgService.UpdateSchool_Img(school_Img);
        }

        /// <summary>
        /// 带参数值的重载更新实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <param name="school">主键Id(唯一约束)</param>
        /// <param name="img">图片Url</param>
        /// <param name="intro">简介</param>
        /// <returns>受影响行数</returns>
        public static int UpdateSchool_Img( int id,int school,string img,string intro )
        {
            // The id selects the row. The result counts the rows changed, and 0 means no match.
            return school_ImgService.UpdateSchool_Img( id,school,img,intro );
        }

        /// <summary>
        /// 通过唯一键删除实体对象(物理删除)
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteSchool_ImgById(int id)
        {
            return school_ImgService.DeleteSchool_ImgById(id);
        }

		/// <summary>
        /// 通过SchoolBranchInfo外键删除实体对象(物理删除)
        /// </summary>
        /// <param name="school">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteSchool_ImgBySchoolBranchInfo(int school)
        {
            // This physically deletes every photo of the SchoolBranchInfo record school, and
            // cannot be undone here.
            return school_ImgService.DeleteSchool_ImgBySchoolBranchInfo(school);
        }



        /// <summary>
        /// 通过唯一键获得实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>实体对象</returns>
        public static School_Img GetSchool_ImgById(int id)
        {
            return school_ImgService.GetSchool_ImgById(id);
        }

		/// <summary>
        /// 通过SchoolBranchInfo外键获得实体对象
        /// </summary>
        /// <param name="school">主键</param>
        /// <returns>实体对象</returns>
        public static IList<School_Img> GetSchool_ImgBySchoolBranchInfo(int school)
        {
            // This returns a list, since a branch may have many photos.
            return school_ImgService.GetSchool_ImgBySchoolBranchInfo(school);
        }



        /// <summary>
        /// 获取实体对象列表集合
        /// </summary>
        /// <returns>实体对象列表集合</returns>
        public static IList<School_Img> GetSchool_Imgs()
        {
            return school_ImgService.GetSchool_Imgs();
        }

		/// <summary>
        /// 分页获取实体对象列表集合
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="count">返回总记录数</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<School_Img> GetSchool_ImgByPages(int pageIndex, int pageSize, out int count)
        {
            // count is always assigned the overall total, independent of pageIndex and pageSize.
            return school_ImgService.GetSchool_ImgByPages(pageIndex, pageSize, out count);
        }
		/// <summary>
        /// 根据某字段排序获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<School_Img> GetSchool_ImgBySorted(School_ImgFields school_ImgFields)
        {
            return school_ImgService.GetSchool_ImgBySorted(school_ImgFields);
        }
        /// <summary>
        /// 根据某字段及排序方式获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
		/// <param name="sortOrderEnum">SortOrderEnum枚举</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<School_Img> GetSchool_ImgBySortedAndOrder(School_ImgFields school_ImgFields,SortOrderEnum sortOrderEnum)
        {
            // Sorting happens in the data layer. This method only passes the choice through.
            return school_ImgService.GetSchool_ImgBySortedAndOrder(school_ImgFields,sortOrderEnum);
        }

    }
}

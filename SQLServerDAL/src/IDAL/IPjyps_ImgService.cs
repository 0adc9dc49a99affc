/*
 * Declares data access for Pjyps_Img records that link an int pjyps value to an image URL and an
 * intro. Records are added or updated as objects or as fields, deleted and fetched by id, deleted
 * or listed by pjyps, and listed whole, by page, or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Pjyps_Img
    /// </summary>	
	public interface IPjyps_ImgService
	{
	    #region  成员方法

        Pjyps_Img AddPjyps_Img(Pjyps_Img pjyps_Img);

        /// <summary>
        /// pjyps comes first, followed by the two strings imgUrl and intro, which can be swapped
        /// without a compile error.
        /// </summary>
        Pjyps_Img AddPjyps_Img(int pjyps, string imgUrl, string intro);

        int UpdatePjyps_Img(Pjyps_Img pjyps_Img);

        int UpdatePjyps_Img(int id, int pjyps, string imgUrl, string intro);

        int DeletePjyps_ImgById(int id);

        int DeletePjyps_ImgByPjypsUserInfo(int pjyps);

        Pjyps_Img GetPjyps_ImgById(int id);

        IList<Pjyps_Img> GetPjyps_ImgByPjypsUserInfo(int pjyps);

        IList<Pjyps_Img> GetPjyps_Imgs();

        IList<Pjyps_Img> GetPjyps_ImgByPages(int pageIndex, int pageSize, out int count);

        IList<Pjyps_Img> GetPjyps_ImgBySorted(Pjyps_ImgFields pjyps_ImgFields);

        IList<Pjyps_Img> GetPjyps_ImgBySortedAndOrder(Pjyps_ImgFields pjyps_ImgFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

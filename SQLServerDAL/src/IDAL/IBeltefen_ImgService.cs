/*
 * Declares the data-access contract for Beltefen_Img records linked by int to a BeltefenUserInfo.
 * It has entity and scalar add and update, deletes and reads by id or by that link, full, paged
 * and sorted reads, and a parameterless GetBeltefen_ImgTop8.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Beltefen_Img
    /// </summary>	
	public interface IBeltefen_ImgService
	{
	    #region  成员方法

        Model.Beltefen_Img AddBeltefen_Img(Model.Beltefen_Img beltefen_Img);

        /// <summary>
        /// imgUrl and intro are adjacent strings, so a swap compiles; keep their order.
        /// </summary>
        Model.Beltefen_Img AddBeltefen_Img(int beltefen, string imgUrl, string intro);

        int UpdateBeltefen_Img(Model.Beltefen_Img beltefen_Img);

        int UpdateBeltefen_Img(int id, int beltefen, string imgUrl, string intro);

        int DeleteBeltefen_ImgById(int id);

        int DeleteBeltefen_ImgByBeltefenUserInfo(int beltefen);

        Model.Beltefen_Img GetBeltefen_ImgById(int id);

        IList<Model.Beltefen_Img> GetBeltefen_ImgByBeltefenUserInfo(int beltefen);

        IList<Model.Beltefen_Img> GetBeltefen_Imgs();

        /// <summary>
        /// count comes back through an out parameter.
        /// </summary>
        IList<Model.Beltefen_Img> GetBeltefen_ImgByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Beltefen_Img> GetBeltefen_ImgBySorted(Model.Beltefen_ImgFields beltefen_ImgFields);

        IList<Model.Beltefen_Img> GetBeltefen_ImgBySortedAndOrder(Model.Beltefen_ImgFields beltefen_ImgFields, Model.SortOrderEnum sortOrderEnum);

        IList<Model.Beltefen_Img> GetBeltefen_ImgTop8();

		#endregion  成员方法
	}
}

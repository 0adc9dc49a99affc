/*
 * Declares the data-access contract for Selrolio_Img rows, each a url and intro string tied to a
 * selrolio key. It offers add, update, delete and read by id or selrolio, plus full, paged and
 * sorted listing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_Img
    /// </summary>	
	public interface ISelrolio_ImgService
	{
	    #region  成员方法

        Model.Selrolio_Img AddSelrolio_Img(Model.Selrolio_Img selrolio_Img);

        /// <summary>
        /// The selrolio int sits between the two strings, url and intro, so swapping it with either
        /// in a positional call fails to compile.
        /// </summary>
        Model.Selrolio_Img AddSelrolio_Img(string url, int selrolio, string intro);

        int UpdateSelrolio_Img(Model.Selrolio_Img selrolio_Img);

        int UpdateSelrolio_Img(int id, string url, int selrolio, string intro);

        int DeleteSelrolio_ImgById(int id);

        int DeleteSelrolio_ImgBySelrolioUserInfo(int selrolio);

        Model.Selrolio_Img GetSelrolio_ImgById(int id);

        IList<Model.Selrolio_Img> GetSelrolio_ImgBySelrolioUserInfo(int selrolio);

        IList<Model.Selrolio_Img> GetSelrolio_Imgs();

        IList<Model.Selrolio_Img> GetSelrolio_ImgByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Selrolio_Img> GetSelrolio_ImgBySorted(Model.Selrolio_ImgFields selrolio_ImgFields);

        IList<Model.Selrolio_Img> GetSelrolio_ImgBySortedAndOrder(Model.Selrolio_ImgFields selrolio_ImgFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

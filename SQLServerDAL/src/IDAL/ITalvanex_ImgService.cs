/*
 * Declares the data-access contract for Talvanex_Img records, whose fields are a talvanex integer,
 * imgUrl and intro. Records can be added, updated, deleted and read by id or by talvanex, or
 * listed whole, in pages or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Talvanex_Img
    /// </summary>	
	public interface ITalvanex_ImgService
	{
	    #region  成员方法

        Model.Talvanex_Img AddTalvanex_Img(Model.Talvanex_Img talvanex_Img);

        /// <summary>
        /// Returns a Talvanex_Img model built from the three fields, with no id argument.
        /// </summary>
        Model.Talvanex_Img AddTalvanex_Img(int talvanex, string imgUrl, string intro);

        int UpdateTalvanex_Img(Model.Talvanex_Img talvanex_Img);

        int UpdateTalvanex_Img(int id, int talvanex, string imgUrl, string intro);

        int DeleteTalvanex_ImgById(int id);

        int DeleteTalvanex_ImgByTalvanexUserInfo(int talvanex);

        Model.Talvanex_Img GetTalvanex_ImgById(int id);

        IList<Model.Talvanex_Img> GetTalvanex_ImgByTalvanexUserInfo(int talvanex);

        IList<Model.Talvanex_Img> GetTalvanex_Imgs();

        /// <summary>
        /// Paged read; the out count is set alongside the returned list.
        /// </summary>
        IList<Model.Talvanex_Img> GetTalvanex_ImgByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Talvanex_Img> GetTalvanex_ImgBySorted(Model.Talvanex_ImgFields talvanex_ImgFields);

        IList<Model.Talvanex_Img> GetTalvanex_ImgBySortedAndOrder(Model.Talvanex_ImgFields talvanex_ImgFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

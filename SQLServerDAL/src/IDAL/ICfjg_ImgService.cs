/*
 * Declares the data-access operations for Cfjg_Img entries, which pair an int cfjg with the
 * strings imgUrl and intro.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Cfjg_Img
    /// </summary>	
	public interface ICfjg_ImgService
	{
	    #region  成员方法

        Model.Cfjg_Img AddCfjg_Img(Model.Cfjg_Img cfjg_Img);

        /// <summary>
        /// Here cfjg comes first, before imgUrl and intro. Because both strings share a type,
        /// passing them in the wrong order still compiles.
        /// </summary>
        Model.Cfjg_Img AddCfjg_Img(int cfjg, string imgUrl, string intro);

        int UpdateCfjg_Img(Model.Cfjg_Img cfjg_Img);

        int UpdateCfjg_Img(int id, int cfjg, string imgUrl, string intro);

        int DeleteCfjg_ImgById(int id);

        int DeleteCfjg_ImgByCfjgUserInfo(int cfjg);

        Model.Cfjg_Img GetCfjg_ImgById(int id);

        IList<Model.Cfjg_Img> GetCfjg_ImgByCfjgUserInfo(int cfjg);

        IList<Model.Cfjg_Img> GetCfjg_Imgs();

        /// <summary>
        /// count is an out parameter, so implementations must set it on every normal return.
        /// </summary>
        IList<Model.Cfjg_Img> GetCfjg_ImgByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Cfjg_Img> GetCfjg_ImgBySorted(Model.Cfjg_ImgFields cfjg_ImgFields);

        IList<Model.Cfjg_Img> GetCfjg_ImgBySortedAndOrder(Model.Cfjg_ImgFields cfjg_ImgFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

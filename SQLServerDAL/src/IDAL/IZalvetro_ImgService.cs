/*
 * Declares the data-access operations for Zalvetro_Img rows, each holding imgUrl and intro under a
 * zalvetro key that one delete and one list member filter on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Zalvetro_Img
    /// </summary>	
	public interface IZalvetro_ImgService
	{
	    #region  成员方法

        Model.Zalvetro_Img AddZalvetro_Img(Model.Zalvetro_Img zalvetro_Img);

        /// <summary>
        /// The user key comes first here, whereas Zalvetro_CarImgInfo's scalar Add puts its key
        /// last.
        /// </summary>
        Model.Zalvetro_Img AddZalvetro_Img(int zalvetro, string imgUrl, string intro);

        int UpdateZalvetro_Img(Model.Zalvetro_Img zalvetro_Img);

        int UpdateZalvetro_Img(int id, int zalvetro, string imgUrl, string intro);

        int DeleteZalvetro_ImgById(int id);

        int DeleteZalvetro_ImgByZalvetroUserInfo(int zalvetro);

        Model.Zalvetro_Img GetZalvetro_ImgById(int id);

        IList<Model.Zalvetro_Img> GetZalvetro_ImgByZalvetroUserInfo(int zalvetro);

        IList<Model.Zalvetro_Img> GetZalvetro_Imgs();

        /// <summary>
        /// pageIndex and pageSize select the slice, and count is written through out.
        /// </summary>
        IList<Model.Zalvetro_Img> GetZalvetro_ImgByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Zalvetro_Img> GetZalvetro_ImgBySorted(Model.Zalvetro_ImgFields zalvetro_ImgFields);

        IList<Model.Zalvetro_Img> GetZalvetro_ImgBySortedAndOrder(Model.Zalvetro_ImgFields zalvetro_ImgFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

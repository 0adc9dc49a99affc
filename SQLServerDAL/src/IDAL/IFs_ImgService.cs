/*
 * Declares the data-access contract for Fs_Img records, each an imgUrl, an intro string and an int
 * fs. It can add, update, and delete by id or by one fs value, and read by id, by fs, in full, by
 * page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Fs_Img
    /// </summary>	
	public interface IFs_ImgService
	{
	    #region  成员方法

        Model.Fs_Img AddFs_Img(Model.Fs_Img fs_Img);

        /// <summary>
        /// imgUrl and intro are both strings, so their order must be kept by hand.
        /// </summary>
        Model.Fs_Img AddFs_Img(string imgUrl, string intro, int fs);

        int UpdateFs_Img(Model.Fs_Img fs_Img);

        int UpdateFs_Img(int id, string imgUrl, string intro, int fs);

        int DeleteFs_ImgById(int id);

        int DeleteFs_ImgByFsUserInfo(int fs);

        Model.Fs_Img GetFs_ImgById(int id);

        IList<Model.Fs_Img> GetFs_ImgByFsUserInfo(int fs);

        IList<Model.Fs_Img> GetFs_Imgs();

        IList<Model.Fs_Img> GetFs_ImgByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Fs_Img> GetFs_ImgBySorted(Model.Fs_ImgFields fs_ImgFields);

        IList<Model.Fs_Img> GetFs_ImgBySortedAndOrder(Model.Fs_ImgFields fs_ImgFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

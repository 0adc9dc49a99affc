/*
 * Declares the data-access contract for Sq_photo records, whose field-value overloads take two
 * strings, four ints and a DateTime. Besides id, records can be deleted or listed by photoname, by
 * photoclass or by cheyou.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sq_photo
    /// </summary>	
	public interface ISq_photoService
	{
	    #region  成员方法

        Model.Sq_photo AddSq_photo(Model.Sq_photo sq_photo);

        /// <summary>
        /// photoclick, photoname, photoclass and cheyou are four adjacent ints, so a misordered
        /// call compiles; the update overload takes the same list after id.
        /// </summary>
        Model.Sq_photo AddSq_photo(string photoimg, string imgname, int photoclick, int photoname, int photoclass, int cheyou, DateTime photodata);

        int UpdateSq_photo(Model.Sq_photo sq_photo);

        int UpdateSq_photo(int id, string photoimg, string imgname, int photoclick, int photoname, int photoclass, int cheyou, DateTime photodata);

        int DeleteSq_photoById(int id);

        int DeleteSq_photoBySq_photoname(int photoname);

        int DeleteSq_photoBySq_photoclas(int photoclass);

        int DeleteSq_photoBySydaniaUserInfo(int cheyou);

        Model.Sq_photo GetSq_photoById(int id);

        IList<Model.Sq_photo> GetSq_photoBySq_photoname(int photoname);

        IList<Model.Sq_photo> GetSq_photoBySq_photoclas(int photoclass);

        IList<Model.Sq_photo> GetSq_photoBySydaniaUserInfo(int cheyou);

        IList<Model.Sq_photo> GetSq_photos();

        IList<Model.Sq_photo> GetSq_photoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sq_photo> GetSq_photoBySorted(Model.Sq_photoFields sq_photoFields);

        /// <summary>
        /// Only this overload lets the caller pick the SortOrderEnum direction.
        /// </summary>
        IList<Model.Sq_photo> GetSq_photoBySortedAndOrder(Model.Sq_photoFields sq_photoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

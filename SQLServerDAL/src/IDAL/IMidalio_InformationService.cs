/*
 * Declares the data-access contract for Midalio_Information records: add and update each take
 * either a whole object or separate fields, delete and get work by id, and list reads return all
 * rows, one page, or rows sorted on a Midalio_InformationFields value. Code written against it
 * names no storage class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Midalio_Information
    /// </summary>	
	public interface IMidalio_InformationService
	{
	    #region  成员方法

        Midalio_Information AddMidalio_Information(Midalio_Information midalio_Information);

        /// <summary>
        /// The field-wise overload takes no id, while its Update counterpart takes id first.
        /// replyTime is passed here as a string, not a DateTime.
        /// </summary>
        Midalio_Information AddMidalio_Information(string title, string content, string replyTime);

        int UpdateMidalio_Information(Midalio_Information midalio_Information);

        int UpdateMidalio_Information(int id, string title, string content, string replyTime);

        int DeleteMidalio_InformationById(int id);

        Midalio_Information GetMidalio_InformationById(int id);

        IList<Midalio_Information> GetMidalio_Informations();

        /// <summary>
        /// pageIndex and pageSize choose the page. count is an out parameter, so the caller must
        /// pass a variable, and any implementation must assign it before returning normally.
        /// </summary>
        IList<Midalio_Information> GetMidalio_InformationByPages(int pageIndex, int pageSize, out int count);

        IList<Midalio_Information> GetMidalio_InformationBySorted(Midalio_InformationFields midalio_InformationFields);

        IList<Midalio_Information> GetMidalio_InformationBySortedAndOrder(Midalio_InformationFields midalio_InformationFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

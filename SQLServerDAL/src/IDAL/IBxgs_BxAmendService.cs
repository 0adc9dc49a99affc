/*
 * Declares the data-access contract for Bxgs_BxAmend records: add, update, delete by id, province
 * or city, and read one, all, a page or a sorted list. Sorting is driven by a Bxgs_BxAmendFields
 * value, optionally paired with a SortOrderEnum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Bxgs_BxAmend
    /// </summary>	
	public interface IBxgs_BxAmendService
	{
	    #region  成员方法

        Bxgs_BxAmend AddBxgs_BxAmend(Bxgs_BxAmend bxgs_BxAmend);

        /// <summary>
        /// Takes no id, only the record's fields. province and city are ints here, and replyTime is
        /// a DateTime.
        /// </summary>
        Model.Bxgs_BxAmend AddBxgs_BxAmend(int province, int city, string name, string linkTel, string carNum, string content, DateTime replyTime);

        int UpdateBxgs_BxAmend(Bxgs_BxAmend bxgs_BxAmend);

        /// <summary>
        /// Takes the id first, followed by the same fields in the same order as the field-wise Add
        /// overload.
        /// </summary>
        int UpdateBxgs_BxAmend(int id, int province, int city, string name, string linkTel, string carNum, string content, DateTime replyTime);

        int DeleteBxgs_BxAmendById(int id);

        int DeleteBxgs_BxAmendByProvinceInfo(int province);

        int DeleteBxgs_BxAmendByCityInfo(int city);

        Bxgs_BxAmend GetBxgs_BxAmendById(int id);

        IList<Bxgs_BxAmend> GetBxgs_BxAmendByProvinceInfo(int province);

        IList<Bxgs_BxAmend> GetBxgs_BxAmendByCityInfo(int city);

        IList<Bxgs_BxAmend> GetBxgs_BxAmends();

        IList<Bxgs_BxAmend> GetBxgs_BxAmendByPages(int pageIndex, int pageSize, out int count);

        IList<Bxgs_BxAmend> GetBxgs_BxAmendBySorted(Bxgs_BxAmendFields bxgs_BxAmendFields);

        IList<Bxgs_BxAmend> GetBxgs_BxAmendBySortedAndOrder(Bxgs_BxAmendFields bxgs_BxAmendFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

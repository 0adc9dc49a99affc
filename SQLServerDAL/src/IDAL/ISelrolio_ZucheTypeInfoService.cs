/*
 * Selrolio_ZucheTypeInfo records each pair a zucheType int with a selrolio int. Besides add,
 * update and the by-id members, the interface deletes and lists records by either link. It also
 * reads all records, a page, or a sorted list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Selrolio_ZucheTypeInfo
    /// </summary>	
	public interface ISelrolio_ZucheTypeInfoService
	{
	    #region  成员方法

        Model.Selrolio_ZucheTypeInfo AddSelrolio_ZucheTypeInfo(Model.Selrolio_ZucheTypeInfo selrolio_ZucheTypeInfo);

        /// <summary>
        /// zucheType comes before selrolio. Both are ints, so the compiler does not catch a swap.
        /// </summary>
        Model.Selrolio_ZucheTypeInfo AddSelrolio_ZucheTypeInfo(int zucheType, int selrolio);

        int UpdateSelrolio_ZucheTypeInfo(Model.Selrolio_ZucheTypeInfo selrolio_ZucheTypeInfo);

        int UpdateSelrolio_ZucheTypeInfo(int id, int zucheType, int selrolio);

        int DeleteSelrolio_ZucheTypeInfoById(int id);

        /// <summary>
        /// This method is named after Selrolio_zucheLxInfo but takes the zucheType parameter, so it
        /// is the delete that matches on zucheType.
        /// </summary>
        int DeleteSelrolio_ZucheTypeInfoBySelrolio_zucheLxInfo(int zucheType);

        int DeleteSelrolio_ZucheTypeInfoBySelrolioUserInfo(int selrolio);

        Model.Selrolio_ZucheTypeInfo GetSelrolio_ZucheTypeInfoById(int id);

        /// <summary>
        /// List read that matches on zucheType. Its name refers to Selrolio_zucheLxInfo in the same
        /// way as the delete above.
        /// </summary>
        IList<Model.Selrolio_ZucheTypeInfo> GetSelrolio_ZucheTypeInfoBySelrolio_zucheLxInfo(int zucheType);

        IList<Model.Selrolio_ZucheTypeInfo> GetSelrolio_ZucheTypeInfoBySelrolioUserInfo(int selrolio);

        IList<Model.Selrolio_ZucheTypeInfo> GetSelrolio_ZucheTypeInfos();

        IList<Model.Selrolio_ZucheTypeInfo> GetSelrolio_ZucheTypeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Selrolio_ZucheTypeInfo> GetSelrolio_ZucheTypeInfoBySorted(Model.Selrolio_ZucheTypeInfoFields selrolio_ZucheTypeInfoFields);

        IList<Model.Selrolio_ZucheTypeInfo> GetSelrolio_ZucheTypeInfoBySortedAndOrder(Model.Selrolio_ZucheTypeInfoFields selrolio_ZucheTypeInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

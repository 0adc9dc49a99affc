/*
 * Declares the data-access contract for Bxgs_CoverList records, which carry city and carNum. It
 * offers add and update as an entity or as fields, delete and get by id, and whole, paged and
 * sorted listings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Bxgs_CoverList
    /// </summary>	
	public interface IBxgs_CoverListService
	{
	    #region  成员方法

        Model.Bxgs_CoverList AddBxgs_CoverList(Model.Bxgs_CoverList bxgs_CoverList);

        /// <summary>
        /// city is a string in this contract, not the int used for city in the other contracts
        /// here.
        /// </summary>
        Model.Bxgs_CoverList AddBxgs_CoverList(string city, string carNum);

        int UpdateBxgs_CoverList(Model.Bxgs_CoverList bxgs_CoverList);

        int UpdateBxgs_CoverList(int id, string city, string carNum);

        int DeleteBxgs_CoverListById(int id);

        Model.Bxgs_CoverList GetBxgs_CoverListById(int id);

        IList<Model.Bxgs_CoverList> GetBxgs_CoverLists();

        IList<Model.Bxgs_CoverList> GetBxgs_CoverListByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Bxgs_CoverList> GetBxgs_CoverListBySorted(Model.Bxgs_CoverListFields bxgs_CoverListFields);

        IList<Model.Bxgs_CoverList> GetBxgs_CoverListBySortedAndOrder(Model.Bxgs_CoverListFields bxgs_CoverListFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

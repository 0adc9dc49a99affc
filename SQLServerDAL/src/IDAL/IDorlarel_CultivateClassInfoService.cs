/*
 * Declares the data-access operations for Dorlarel_CultivateClassInfo records, which pair a
 * className with two int keys, position and grade. Each key has its own delete and list method,
 * whose names say Dorlarel_PositionInfo and Dorlarel_GradeInfo. Records can also be fetched by id,
 * listed whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Dorlarel_CultivateClassInfo
    /// </summary>	
	public interface IDorlarel_CultivateClassInfoService
	{
	    #region  成员方法

        Dorlarel_CultivateClassInfo AddDorlarel_CultivateClassInfo(Dorlarel_CultivateClassInfo dorlarel_CultivateClassInfo);

        /// <summary>
        /// position comes before grade, and both are ints, so swapping them compiles unnoticed.
        /// </summary>
        Dorlarel_CultivateClassInfo AddDorlarel_CultivateClassInfo(string className, int position, int grade);

        int UpdateDorlarel_CultivateClassInfo(Dorlarel_CultivateClassInfo dorlarel_CultivateClassInfo);

        int UpdateDorlarel_CultivateClassInfo(int id, string className, int position, int grade);

        int DeleteDorlarel_CultivateClassInfoById(int id);

        /// <summary>
        /// This takes the same position value passed to add and update, not an id.
        /// </summary>
        int DeleteDorlarel_CultivateClassInfoByDorlarel_PositionInfo(int position);

        /// <summary>
        /// This takes grade, the second int of the add and update overloads.
        /// </summary>
        int DeleteDorlarel_CultivateClassInfoByDorlarel_GradeInfo(int grade);

        Dorlarel_CultivateClassInfo GetDorlarel_CultivateClassInfoById(int id);

        IList<Dorlarel_CultivateClassInfo> GetDorlarel_CultivateClassInfoByDorlarel_PositionInfo(int position);

        IList<Dorlarel_CultivateClassInfo> GetDorlarel_CultivateClassInfoByDorlarel_GradeInfo(int grade);

        IList<Dorlarel_CultivateClassInfo> GetDorlarel_CultivateClassInfos();

        /// <summary>
        /// Implementations must assign the out count before a normal return.
        /// </summary>
        IList<Dorlarel_CultivateClassInfo> GetDorlarel_CultivateClassInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Dorlarel_CultivateClassInfo> GetDorlarel_CultivateClassInfoBySorted(Dorlarel_CultivateClassInfoFields dorlarel_CultivateClassInfoFields);

        IList<Dorlarel_CultivateClassInfo> GetDorlarel_CultivateClassInfoBySortedAndOrder(Dorlarel_CultivateClassInfoFields dorlarel_CultivateClassInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

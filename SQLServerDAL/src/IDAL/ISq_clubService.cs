/*
 * Sq_club records hold a clubtitle string, the cheyou, clubclick, province and city ints, and a
 * clubdata DateTime. Deletes and list reads match on cheyou, province or city, beside the by-id,
 * full, paged and sorted members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sq_club
    /// </summary>	
	public interface ISq_clubService
	{
	    #region  成员方法

        Sq_club AddSq_club(Sq_club sq_club);

        /// <summary>
        /// province and city are adjacent ints, so passing them swapped still compiles. The update
        /// overload keeps this order after id.
        /// </summary>
        Sq_club AddSq_club(string clubtitle, int cheyou, int clubclick, int province, int city, DateTime clubdata);

        int UpdateSq_club(Sq_club sq_club);

        int UpdateSq_club(int id, string clubtitle, int cheyou, int clubclick, int province, int city, DateTime clubdata);

        int DeleteSq_clubById(int id);

        int DeleteSq_clubBySydaniaUserInfo(int cheyou);

        int DeleteSq_clubByProvinceInfo(int province);

        int DeleteSq_clubByCityInfo(int city);

        Sq_club GetSq_clubById(int id);

        IList<Sq_club> GetSq_clubBySydaniaUserInfo(int cheyou);

        IList<Sq_club> GetSq_clubByProvinceInfo(int province);

        IList<Sq_club> GetSq_clubByCityInfo(int city);

        IList<Sq_club> GetSq_clubs();

        IList<Sq_club> GetSq_clubByPages(int pageIndex, int pageSize, out int count);

        IList<Sq_club> GetSq_clubBySorted(Sq_clubFields sq_clubFields);

        IList<Sq_club> GetSq_clubBySortedAndOrder(Sq_clubFields sq_clubFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

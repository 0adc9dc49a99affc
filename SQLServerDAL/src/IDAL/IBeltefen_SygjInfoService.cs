/*
 * Declares the data-access contract for Model.Beltefen_SygjInfo records, which are built from just
 * a name and a url. It offers add and update as whole-object and field-value overloads, delete by
 * id, single and full lookups, paging and two sorting forms. Unlike the other interfaces here, it
 * has no lookup or delete keyed on a link value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Beltefen_SygjInfo
    /// </summary>	
	public interface IBeltefen_SygjInfoService
	{
	    #region  成员方法

        Model.Beltefen_SygjInfo AddBeltefen_SygjInfo(Model.Beltefen_SygjInfo beltefen_SygjInfo);

        /// <summary>
        /// name and url are both strings, so passing them in swapped order still compiles.
        /// </summary>
        Model.Beltefen_SygjInfo AddBeltefen_SygjInfo(string name, string url);

        int UpdateBeltefen_SygjInfo(Model.Beltefen_SygjInfo beltefen_SygjInfo);

        int UpdateBeltefen_SygjInfo(int id, string name, string url);

        int DeleteBeltefen_SygjInfoById(int id);

        Model.Beltefen_SygjInfo GetBeltefen_SygjInfoById(int id);

        IList<Model.Beltefen_SygjInfo> GetBeltefen_SygjInfos();

        /// <summary>
        /// count is an out parameter, so implementations must set it before returning.
        /// </summary>
        IList<Model.Beltefen_SygjInfo> GetBeltefen_SygjInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Beltefen_SygjInfo> GetBeltefen_SygjInfoBySorted(Model.Beltefen_SygjInfoFields beltefen_SygjInfoFields);

        IList<Model.Beltefen_SygjInfo> GetBeltefen_SygjInfoBySortedAndOrder(Model.Beltefen_SygjInfoFields beltefen_SygjInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

/*
 * Declares the data-access contract for Jyz_EnergyInfo records made of a title, content and
 * appearTime. Its members add, update and delete by id, and read by id, in full, by page or
 * sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Jyz_EnergyInfo
    /// </summary>	
	public interface IJyz_EnergyInfoService
	{
	    #region  成员方法

        Jyz_EnergyInfo AddJyz_EnergyInfo(Jyz_EnergyInfo jyz_EnergyInfo);

        /// <summary>
        /// Model.Jyz_EnergyInfo is the same type as the unqualified Jyz_EnergyInfo that the other
        /// overload returns, through the using Model directive.
        /// </summary>
        Model.Jyz_EnergyInfo AddJyz_EnergyInfo(string title, string content, DateTime appearTime);

        int UpdateJyz_EnergyInfo(Jyz_EnergyInfo jyz_EnergyInfo);

        int UpdateJyz_EnergyInfo(int id, string title, string content, DateTime appearTime);

        int DeleteJyz_EnergyInfoById(int id);

        Jyz_EnergyInfo GetJyz_EnergyInfoById(int id);

        IList<Jyz_EnergyInfo> GetJyz_EnergyInfos();

        IList<Jyz_EnergyInfo> GetJyz_EnergyInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Jyz_EnergyInfo> GetJyz_EnergyInfoBySorted(Jyz_EnergyInfoFields jyz_EnergyInfoFields);

        IList<Jyz_EnergyInfo> GetJyz_EnergyInfoBySortedAndOrder(Jyz_EnergyInfoFields jyz_EnergyInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

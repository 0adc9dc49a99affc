/*
 * Declares the data-access contract for Jyz_New records, shaped like the Jyz_EnergyInfo contract:
 * title, content and appearTime fields, two Add and two Update overloads, delete by id, and reads
 * by id, in full, by page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Jyz_New
    /// </summary>	
	public interface IJyz_NewService
	{
	    #region  成员方法

        Model.Jyz_New AddJyz_New(Model.Jyz_New jyz_New);

        Model.Jyz_New AddJyz_New(string title, string content, DateTime appearTime);

        int UpdateJyz_New(Model.Jyz_New jyz_New);

        int UpdateJyz_New(int id, string title, string content, DateTime appearTime);

        int DeleteJyz_NewById(int id);

        Model.Jyz_New GetJyz_NewById(int id);

        IList<Model.Jyz_New> GetJyz_News();

        IList<Model.Jyz_New> GetJyz_NewByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Jyz_New> GetJyz_NewBySorted(Jyz_NewFields jyz_NewFields);

        IList<Model.Jyz_New> GetJyz_NewBySortedAndOrder(Jyz_NewFields jyz_NewFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

/*
 * Declares the data-access operations for Sys_TradeInfomation records, each holding a title,
 * content and applyTime. The operations cover add, update, delete by id, and reads by id, as a
 * list, by page or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Sys_TradeInfomation
    /// </summary>	
	public interface ISys_TradeInfomationService
	{
	    #region  成员方法

        Model.Sys_TradeInfomation AddSys_TradeInfomation(Model.Sys_TradeInfomation sys_TradeInfomation);

        /// <summary>
        /// applyTime is passed in by the caller rather than set by this contract. There is no id
        /// parameter.
        /// </summary>
        Model.Sys_TradeInfomation AddSys_TradeInfomation(string title, string content, DateTime applyTime);

        int UpdateSys_TradeInfomation(Model.Sys_TradeInfomation sys_TradeInfomation);

        int UpdateSys_TradeInfomation(int id, string title, string content, DateTime applyTime);

        int DeleteSys_TradeInfomationById(int id);

        Model.Sys_TradeInfomation GetSys_TradeInfomationById(int id);

        IList<Model.Sys_TradeInfomation> GetSys_TradeInfomations();

        /// <summary>
        /// count is out, so each implementation must assign it before a normal return.
        /// </summary>
        IList<Model.Sys_TradeInfomation> GetSys_TradeInfomationByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Sys_TradeInfomation> GetSys_TradeInfomationBySorted(Sys_TradeInfomationFields sys_TradeInfomationFields);

        /// <summary>
        /// Takes a Sys_TradeInfomationFields column and a SortOrderEnum direction.
        /// </summary>
        IList<Model.Sys_TradeInfomation> GetSys_TradeInfomationBySortedAndOrder(Sys_TradeInfomationFields sys_TradeInfomationFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

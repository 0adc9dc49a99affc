/*
 * Declares the data-access contract for Dorlarel_OutPutPerson records: two add and two update
 * overloads, delete by id, and reads by id, in full, by page with a total count, or sorted by a
 * chosen field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Dorlarel_OutPutPerson
    /// </summary>	
	public interface IDorlarel_OutPutPersonService
	{
	    #region  成员方法

        Model.Dorlarel_OutPutPerson AddDorlarel_OutPutPerson(Model.Dorlarel_OutPutPerson dorlarel_OutPutPerson);

        /// <summary>
        /// hasCard1 and hasCard2 are adjacent bools, so callers must keep the two flags in order.
        /// sendTime is a plain string, not a DateTime, so callers must pass it already formatted.
        /// </summary>
        Model.Dorlarel_OutPutPerson AddDorlarel_OutPutPerson(string name, bool hasCard1, bool hasCard2, string branchName, string sendTime, string job);

        int UpdateDorlarel_OutPutPerson(Model.Dorlarel_OutPutPerson dorlarel_OutPutPerson);

        int UpdateDorlarel_OutPutPerson(int id, string name, bool hasCard1, bool hasCard2, string branchName, string sendTime, string job);

        int DeleteDorlarel_OutPutPersonById(int id);

        Model.Dorlarel_OutPutPerson GetDorlarel_OutPutPersonById(int id);

        IList<Model.Dorlarel_OutPutPerson> GetDorlarel_OutPutPersons();

        IList<Model.Dorlarel_OutPutPerson> GetDorlarel_OutPutPersonByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Dorlarel_OutPutPerson> GetDorlarel_OutPutPersonBySorted(Model.Dorlarel_OutPutPersonFields dorlarel_OutPutPersonFields);

        IList<Model.Dorlarel_OutPutPerson> GetDorlarel_OutPutPersonBySortedAndOrder(Model.Dorlarel_OutPutPersonFields dorlarel_OutPutPersonFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

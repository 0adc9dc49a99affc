/*
 * Declares data access for Midalio_SellOrHireCarportInfo records that tie an int midalio value and
 * an int transact value to a carport address, a needed count, decimal sell and hire prices, a
 * remark and an img string. Records are added or updated as objects or as fields, and deleted and
 * fetched by id. They can also be deleted or listed by midalio or by transact, and listed whole,
 * by page, or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Midalio_SellOrHireCarportInfo
    /// </summary>	
	public interface IMidalio_SellOrHireCarportInfoService
	{
	    #region  成员方法

        Model.Midalio_SellOrHireCarportInfo AddMidalio_SellOrHireCarportInfo(Model.Midalio_SellOrHireCarportInfo midalio_SellOrHireCarportInfo);

        /// <summary>
        /// Unlike the sell contract, prices here are decimal, and the keys are ints in first and
        /// seventh place. sellPrice comes before hirePrice, the reverse of the
        /// Midalio_SellCarportInfo add method, and since both are decimals a swap still compiles.
        /// </summary>
        Model.Midalio_SellOrHireCarportInfo AddMidalio_SellOrHireCarportInfo(int midalio, string carportAddress, int needCount, decimal sellPrice, decimal hirePrice, string remark, int transact, string img);

        int UpdateMidalio_SellOrHireCarportInfo(Model.Midalio_SellOrHireCarportInfo midalio_SellOrHireCarportInfo);

        int UpdateMidalio_SellOrHireCarportInfo(int id, int midalio, string carportAddress, int needCount, decimal sellPrice, decimal hirePrice, string remark, int transact, string img);

        int DeleteMidalio_SellOrHireCarportInfoById(int id);

        /// <summary>
        /// midalio and transact each have their own delete method and list method, both taking a
        /// single int.
        /// </summary>
        int DeleteMidalio_SellOrHireCarportInfoByMidalioUserInfo(int midalio);

        int DeleteMidalio_SellOrHireCarportInfoByTransactInfo(int transact);

        Model.Midalio_SellOrHireCarportInfo GetMidalio_SellOrHireCarportInfoById(int id);

        IList<Model.Midalio_SellOrHireCarportInfo> GetMidalio_SellOrHireCarportInfoByMidalioUserInfo(int midalio);

        IList<Model.Midalio_SellOrHireCarportInfo> GetMidalio_SellOrHireCarportInfoByTransactInfo(int transact);

        IList<Model.Midalio_SellOrHireCarportInfo> GetMidalio_SellOrHireCarportInfos();

        IList<Model.Midalio_SellOrHireCarportInfo> GetMidalio_SellOrHireCarportInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Midalio_SellOrHireCarportInfo> GetMidalio_SellOrHireCarportInfoBySorted(Model.Midalio_SellOrHireCarportInfoFields midalio_SellOrHireCarportInfoFields);

        IList<Model.Midalio_SellOrHireCarportInfo> GetMidalio_SellOrHireCarportInfoBySortedAndOrder(Model.Midalio_SellOrHireCarportInfoFields midalio_SellOrHireCarportInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

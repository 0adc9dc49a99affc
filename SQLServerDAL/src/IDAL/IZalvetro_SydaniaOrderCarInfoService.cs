/*
 * Declares the data-access operations for Zalvetro_SydaniaOrderCarInfo rows, which join a
 * Zalvetro_NewCarInfo key, a transact key and a sydania user key with an isLook flag. It offers a
 * delete and a list member for each of the three keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Zalvetro_SydaniaOrderCarInfo
    /// </summary>	
	public interface IZalvetro_SydaniaOrderCarInfoService
	{
	    #region  成员方法

        Model.Zalvetro_SydaniaOrderCarInfo AddZalvetro_SydaniaOrderCarInfo(Model.Zalvetro_SydaniaOrderCarInfo zalvetro_SydaniaOrderCarInfo);

        /// <summary>
        /// isLook is the only non-key column. The tests set a bool to true on a new entity and to
        /// false when changing it, so an update can be seen.
        /// </summary>
        Model.Zalvetro_SydaniaOrderCarInfo AddZalvetro_SydaniaOrderCarInfo(int zalvetro_Car, bool isLook, int transact, int sydania);

        int UpdateZalvetro_SydaniaOrderCarInfo(Model.Zalvetro_SydaniaOrderCarInfo zalvetro_SydaniaOrderCarInfo);

        /// <summary>
        /// Id first, then the same order as Add: zalvetro_Car, isLook, transact, sydania.
        /// </summary>
        int UpdateZalvetro_SydaniaOrderCarInfo(int id, int zalvetro_Car, bool isLook, int transact, int sydania);

        int DeleteZalvetro_SydaniaOrderCarInfoById(int id);

        int DeleteZalvetro_SydaniaOrderCarInfoByZalvetro_NewCarInfo(int zalvetro_Car);

        int DeleteZalvetro_SydaniaOrderCarInfoByTransactInfo(int transact);

        /// <summary>
        /// Takes the sydania key, while the method name carries SydaniaUserInfo rather than the
        /// parameter's name.
        /// </summary>
        int DeleteZalvetro_SydaniaOrderCarInfoBySydaniaUserInfo(int sydania);

        Model.Zalvetro_SydaniaOrderCarInfo GetZalvetro_SydaniaOrderCarInfoById(int id);

        IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfoByZalvetro_NewCarInfo(int zalvetro_Car);

        IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfoByTransactInfo(int transact);

        IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfoBySydaniaUserInfo(int sydania);

        IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfos();

        /// <summary>
        /// count comes back through out alongside the page.
        /// </summary>
        IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfoBySorted(Model.Zalvetro_SydaniaOrderCarInfoFields zalvetro_SydaniaOrderCarInfoFields);

        IList<Model.Zalvetro_SydaniaOrderCarInfo> GetZalvetro_SydaniaOrderCarInfoBySortedAndOrder(Model.Zalvetro_SydaniaOrderCarInfoFields zalvetro_SydaniaOrderCarInfoFields, SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

/*
 * Declares the data-access operations for Dorlarel_CultivateInfo records. Each record holds
 * contact and training strings, two bools (sex and isCross), an int dorlarel and a DateTime
 * cultivateTime. Records can be deleted or listed by dorlarel, and can also be fetched by id,
 * listed whole, paged or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Dorlarel_CultivateInfo
    /// </summary>	
	public interface IDorlarel_CultivateInfoService
	{
	    #region  成员方法

        Model.Dorlarel_CultivateInfo AddDorlarel_CultivateInfo(Model.Dorlarel_CultivateInfo dorlarel_CultivateInfo);

        /// <summary>
        /// Like the certificate add, this overload takes an int id first, so its eleven parameters
        /// match the update overload exactly. sex and isCross are plain bools and cannot be null.
        /// </summary>
        Model.Dorlarel_CultivateInfo AddDorlarel_CultivateInfo(int id, string name, bool sex, string linkTel, string linkMobile, string school, string companyName, string cultivateContent, int dorlarel, bool isCross, DateTime cultivateTime);

        int UpdateDorlarel_CultivateInfo(Model.Dorlarel_CultivateInfo dorlarel_CultivateInfo);

        int UpdateDorlarel_CultivateInfo(int id, string name, bool sex, string linkTel, string linkMobile, string school, string companyName, string cultivateContent, int dorlarel, bool isCross, DateTime cultivateTime);

        int DeleteDorlarel_CultivateInfoById(int id);

        /// <summary>
        /// This deletes by dorlarel rather than id; the matching read returns a list.
        /// </summary>
        int DeleteDorlarel_CultivateInfoByDorlarel_UserInfo(int dorlarel);

        Model.Dorlarel_CultivateInfo GetDorlarel_CultivateInfoById(int id);

        IList<Model.Dorlarel_CultivateInfo> GetDorlarel_CultivateInfoByDorlarel_UserInfo(int dorlarel);

        IList<Model.Dorlarel_CultivateInfo> GetDorlarel_CultivateInfos();

        /// <summary>
        /// count is out, so each implementation must set it before returning normally.
        /// </summary>
        IList<Model.Dorlarel_CultivateInfo> GetDorlarel_CultivateInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Dorlarel_CultivateInfo> GetDorlarel_CultivateInfoBySorted(Model.Dorlarel_CultivateInfoFields dorlarel_CultivateInfoFields);

        IList<Model.Dorlarel_CultivateInfo> GetDorlarel_CultivateInfoBySortedAndOrder(Model.Dorlarel_CultivateInfoFields dorlarel_CultivateInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

/*
 * SmallTypeInfo records pair a bigType int with a smallTypeName string. The members add, update,
 * delete and read by id, delete and list by bigType, and read all records, a page, or a sorted
 * list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：SmallTypeInfo
    /// </summary>	
	public interface ISmallTypeInfoService
	{
	    #region  成员方法

        Model.SmallTypeInfo AddSmallTypeInfo(Model.SmallTypeInfo smallTypeInfo);

        /// <summary>
        /// bigType comes before smallTypeName. The new record is returned as a SmallTypeInfo.
        /// </summary>
        Model.SmallTypeInfo AddSmallTypeInfo(int bigType, string smallTypeName);

        int UpdateSmallTypeInfo(Model.SmallTypeInfo smallTypeInfo);

        int UpdateSmallTypeInfo(int id, int bigType, string smallTypeName);

        int DeleteSmallTypeInfoById(int id);

        /// <summary>
        /// Matches on bigType. The method name refers to BigTypeInfo.
        /// </summary>
        int DeleteSmallTypeInfoByBigTypeInfo(int bigType);

        Model.SmallTypeInfo GetSmallTypeInfoById(int id);

        IList<Model.SmallTypeInfo> GetSmallTypeInfoByBigTypeInfo(int bigType);

        IList<Model.SmallTypeInfo> GetSmallTypeInfos();

        IList<Model.SmallTypeInfo> GetSmallTypeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Model.SmallTypeInfo> GetSmallTypeInfoBySorted(Model.SmallTypeInfoFields smallTypeInfoFields);

        IList<Model.SmallTypeInfo> GetSmallTypeInfoBySortedAndOrder(Model.SmallTypeInfoFields smallTypeInfoFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

/*
 * Declares the data-access contract for Dorlarel_ResumeInfo records, which carry int province and
 * city keys. Alongside add, update, delete and read by id, it deletes and lists by province or by
 * city and reads all records, a page with a total count, or a sorted list. It also has three more
 * reads that filter on province alone, or on a wantJob string paired with province or city.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Dorlarel_ResumeInfo
    /// </summary>	
	public interface IDorlarel_ResumeInfoService
	{
	    #region  成员方法

        Dorlarel_ResumeInfo AddDorlarel_ResumeInfo(Dorlarel_ResumeInfo dorlarel_ResumeInfo);

        /// <summary>
        /// Fifteen values are passed by position, including runs of strings such as school,
        /// specialty, study and workExperience, so a swapped argument still compiles.
        /// </summary>
        Dorlarel_ResumeInfo AddDorlarel_ResumeInfo(string name, bool sex, string nation, string linkType, string address, bool isMarried, string height, string school, string specialty, string study, string workExperience, int province, int city, string wantJob, DateTime replyTime);

        int UpdateDorlarel_ResumeInfo(Dorlarel_ResumeInfo dorlarel_ResumeInfo);

        int UpdateDorlarel_ResumeInfo(int id, string name, bool sex, string nation, string linkType, string address, bool isMarried, string height, string school, string specialty, string study, string workExperience, int province, int city, string wantJob, DateTime replyTime);

        int DeleteDorlarel_ResumeInfoById(int id);

        int DeleteDorlarel_ResumeInfoByProvinceInfo(int province);

        int DeleteDorlarel_ResumeInfoByCityInfo(int city);

        Dorlarel_ResumeInfo GetDorlarel_ResumeInfoById(int id);

        IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoByProvinceInfo(int province);

        IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoByCityInfo(int city);

        IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfos();

        IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoByPages(int pageIndex, int pageSize, out int count);

        IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoBySorted(Dorlarel_ResumeInfoFields dorlarel_ResumeInfoFields);

        IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoBySortedAndOrder(Dorlarel_ResumeInfoFields dorlarel_ResumeInfoFields, SortOrderEnum sortOrderEnum);

        /// <summary>
        /// Has the same parameter list as the ByProvinceInfo read, so C# needs the distinct name to
        /// tell them apart.
        /// </summary>
        IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoTop7ByProvinceInfo(int province);

        IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoByWantJobAndProvince(string wantJob, int province);

        IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoByWantJobAndCity(string wantJob, int city);

		#endregion  成员方法
	}
}

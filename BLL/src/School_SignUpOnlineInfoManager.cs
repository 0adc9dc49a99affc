/*
 * Gives callers static access to School_SignUpOnlineInfo records. Each add, update, delete,
 * lookup, paging or sorting call is forwarded unchanged to one ISchool_SignUpOnlineInfoService.
 * The service comes from a factory created when the type initializes, and it is held in a static
 * field shared by all callers. This layer makes no decisions of its own: return values, counts and
 * empty results are whatever the service produces.
 */
using System;
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;

namespace BLL
{
	/// <summary>
	/// School_SignUpOnlineInfoManager类
	/// </summary>	
	public class School_SignUpOnlineInfoManager
	{        
		/// <summary>
		/// Must stay declared before the service field, because static initializers run in source
		/// order and the next line dereferences this factory.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// This is the only service instance the class uses. If creating it throws, the class
		/// cannot be used afterwards, and each call raises a TypeInitializationException.
		/// </summary>
		private static ISchool_SignUpOnlineInfoService school_SignUpOnlineInfoService = factory.CreateSchool_SignUpOnlineInfoService();
        
		/// <summary>
		/// AddSchool_SignUpOnlineInfo方法
		/// </summary>
		public static School_SignUpOnlineInfo AddSchool_SignUpOnlineInfo(School_SignUpOnlineInfo school_SignUpOnlineInfo)
		{
			
			// The returned entity comes from the service and may differ from the one passed in. A
			// null argument is not rejected here.
			return school_SignUpOnlineInfoService.AddSchool_SignUpOnlineInfo(school_SignUpOnlineInfo);
		}

			
		/// <summary>
		/// AddSchool_SignUpOnlineInfo方法
		/// </summary>
		public static School_SignUpOnlineInfo AddSchool_SignUpOnlineInfo(string linkMen, string linkType, bool sex, string wantClass, DateTime signTime, bool isTrans, int school)
		{
			
			// sex and isTrans are plain bools, and signTime is whatever DateTime the caller
			// supplies. Nothing here stamps the current time or sets a default flag.
			return school_SignUpOnlineInfoService.AddSchool_SignUpOnlineInfo(linkMen, linkType, sex, wantClass, signTime, isTrans, school);
		}
		/// <summary>
		/// UpdateSchool_SignUpOnlineInfo方法
		/// </summary>
		public static int UpdateSchool_SignUpOnlineInfo(School_SignUpOnlineInfo school_SignUpOnlineInfo)
		{
			
			return school_SignUpOnlineInfoService.UpdateSchool_SignUpOnlineInfo(school_SignUpOnlineInfo);
		}

		/// <summary>
		/// UpdateSchool_SignUpOnlineInfo方法
		/// </summary>
		public static int UpdateSchool_SignUpOnlineInfo(int id, string linkMen, string linkType, bool sex, string wantClass, DateTime signTime, bool isTrans, int school)
		{
			
			// The id picks the record. The seven remaining values keep the same order as the add
			// overload.
			return school_SignUpOnlineInfoService.UpdateSchool_SignUpOnlineInfo(id, linkMen, linkType, sex, wantClass, signTime, isTrans, school);
		}

		/// <summary>
		/// 删除一个School_SignUpOnlineInfo实体
		/// </summary>
		/// <param name="id">int</param>
		public static int DeleteSchool_SignUpOnlineInfoById(int id)
		{
			
			return school_SignUpOnlineInfoService.DeleteSchool_SignUpOnlineInfoById(id);
		}
		/// <summary>
		/// DeleteSchool_SignUpOnlineInfoBySchoolBranchInfo方法
		/// </summary>
		/// <param name="school">int</param>
		public static int DeleteSchool_SignUpOnlineInfoBySchoolBranchInfo(int school)
		{
			
			// Removes the sign-ups tied to the given school value. The value is passed to the
			// service method named for SchoolBranchInfo, so one call can delete many records.
			return school_SignUpOnlineInfoService.DeleteSchool_SignUpOnlineInfoBySchoolBranchInfo(school);
		}

		/// <summary>
		/// 获得一个School_SignUpOnlineInfo实体
		/// </summary>
		/// <param name="id">int</param>
		/// <returns>School_SignUpOnlineInfo</returns>
		public static School_SignUpOnlineInfo GetSchool_SignUpOnlineInfoById(int id) 
		{
			
			// Each call goes to the service again; no result is kept here.
			return school_SignUpOnlineInfoService.GetSchool_SignUpOnlineInfoById(id);
		}
		/// <summary>
		/// GetSchool_SignUpOnlineInfoBySchoolBranchInfo方法
		/// </summary>
		/// <param name="school">int</param>
		/// <returns>IList<School_SignUpOnlineInfo></returns>
		public static IList<School_SignUpOnlineInfo> GetSchool_SignUpOnlineInfoBySchoolBranchInfo(int school) 
		{
			
			// Takes the same school value used by the matching delete, so a caller can read the
			// set before removing it.
			return school_SignUpOnlineInfoService.GetSchool_SignUpOnlineInfoBySchoolBranchInfo(school);
		}
		/// <summary>
		/// 获得所有School_SignUpOnlineInfo实体
		/// </summary>
		/// <returns>IList<School_SignUpOnlineInfo></returns>
		public static IList<School_SignUpOnlineInfo> GetSchool_SignUpOnlineInfos() 
		{
			
			return school_SignUpOnlineInfoService.GetSchool_SignUpOnlineInfos();
		}

		/// <summary>
		/// 分页获取School_SignUpOnlineInfo
		/// </summary>
		/// <param name="pageIndex">第几页,0为第一页</param>
		/// <param name="pageSize">每页多少条记录</param>
		/// <param name="count">总共有多少条记录:输出参数</param>
		/// <returns>IList<School_SignUpOnlineInfo></returns>
		public static IList<School_SignUpOnlineInfo> GetSchool_SignUpOnlineInfoByPages(int pageIndex, int pageSize, out int count)
		{
			
			// The service assigns the out count, and it reaches the caller untouched alongside the
			// page list.
			return school_SignUpOnlineInfoService.GetSchool_SignUpOnlineInfoByPages(pageIndex, pageSize, out count);
		}

		/// <summary>
		/// 根据指定字段排序取得School_SignUpOnlineInfo列表
		/// </summary>
		/// <param name="school_SignUpOnlineInfoFields">排序字段类:指定用那些字段来排序</param>
		/// <returns>IList<School_SignUpOnlineInfo></returns>
		public static IList<School_SignUpOnlineInfo> GetSchool_SignUpOnlineInfoBySorted(School_SignUpOnlineInfoFields school_SignUpOnlineInfoFields)
		{
			
			return school_SignUpOnlineInfoService.GetSchool_SignUpOnlineInfoBySorted(school_SignUpOnlineInfoFields);
		}

		/// <summary>
		/// 根据指定字段排序及排序方式取得School_SignUpOnlineInfo列表
		/// </summary>
		/// <param name="school_SignUpOnlineInfoFields">排序字段类:指定用那些字段来排序</param>
		/// <param name="sortOrderEnum">排序方式:升序或者降序</param>
		/// <returns>IList<School_SignUpOnlineInfo></returns>		
		public static IList<School_SignUpOnlineInfo> GetSchool_SignUpOnlineInfoBySortedAndOrder(School_SignUpOnlineInfoFields school_SignUpOnlineInfoFields, SortOrderEnum sortOrderEnum)
		{
			
			// Identical to GetSchool_SignUpOnlineInfoBySorted except that the direction is also
			// forwarded.
			return school_SignUpOnlineInfoService.GetSchool_SignUpOnlineInfoBySortedAndOrder(school_SignUpOnlineInfoFields, sortOrderEnum);
		}
    }
}

/*
 * Wraps admission records, which hold six strings and an int school key, in static methods for
 * insert, update, delete, lookup, paging and sorting. All calls go through one
 * ISchool_AdmissionInfoService made when the class is first used and kept for the life of the
 * process. Deleting or listing by school can cover any number of records. This layer passes inputs
 * and outputs through without checks, so all validation lies with the service.
 */
using System.Collections.Generic;
using System.Collections;
using Factory;
using IDAL;
using Model;

namespace BLL
{
  /// <summary>
	/// School_AdmissionInfoManager 的摘要说明。
	/// 类名：School_AdmissionInfoManager
	/// 引用命名控件:二手车网站数据访问BLL
  /// </summary>
	public class School_AdmissionInfoManager
	{

		/// <summary>
		/// 工厂类，根据ConfigurationManager获得的配置信息，实例化不同的ISchool_AdmissionInfoService
		/// </summary>
		private static IFactory factory=CommonFactory.CreateFactory();
		/// <summary>
		/// This field must stay below factory. The initializer uses factory's value, and static
		/// fields are initialized in declaration order.
		/// </summary>
		private static ISchool_AdmissionInfoService school_AdmissionInfoService=factory.CreateSchool_AdmissionInfoService();

	    #region 基础方法
		/// <summary>
		/// 插入School_AdmissionInfo对象
		/// </summary>
		public static Model.School_AdmissionInfo AddSchool_AdmissionInfo(Model.School_AdmissionInfo school_AdmissionInfo)
		{
			return school_AdmissionInfoService.AddSchool_AdmissionInfo(school_AdmissionInfo);	
		}
		
		/// <summary>
		/// 插入School_AdmissionInfo对象
		/// </summary>
		public static Model.School_AdmissionInfo AddSchool_AdmissionInfo(string admissionObject ,string admissionNeed ,string admissionTime ,string moneyStandard ,string hotLine ,string admiisionTenet ,int school)
		{
			// Six string parameters come before school, so their order is the only thing keeping
			// each value in its column. Passing admissionNeed where admissionObject belongs
			// compiles and stores the texts swapped.
			return school_AdmissionInfoService.AddSchool_AdmissionInfo(admissionObject ,admissionNeed ,admissionTime ,moneyStandard ,hotLine ,admiisionTenet ,school);	
		}

		/// <summary>
		/// 更新School_AdmissionInfo对象
		/// </summary>
		public static int UpdateSchool_AdmissionInfo(Model.School_AdmissionInfo school_AdmissionInfo)
		{
			return school_AdmissionInfoService.UpdateSchool_AdmissionInfo(school_AdmissionInfo);
		}
		
		/// <summary>
		/// 更新School_AdmissionInfo对象
		/// </summary>
		public static int UpdateSchool_AdmissionInfo(int id , string admissionObject ,string admissionNeed ,string admissionTime ,string moneyStandard ,string hotLine ,string admiisionTenet ,int school)
		{
			// The id selects the record, and the seven remaining values are forwarded in the same
			// order as the insert overload.
			return school_AdmissionInfoService.UpdateSchool_AdmissionInfo(id , admissionObject ,admissionNeed ,admissionTime ,moneyStandard ,hotLine ,admiisionTenet ,school);
		}
		
		/// <summary>
		/// 根据对象Id删除一个School_AdmissionInfo对象
		/// </summary>
		public static int DeleteSchool_AdmissionInfoById(int id)
		{
			return school_AdmissionInfoService.DeleteSchool_AdmissionInfoById(id);
		}
		/// <summary>
		/// 根据对象School_AdmissionInfo中school属性删除0-n个School_AdmissionInfo对象
		/// </summary>
		public static int DeleteSchool_AdmissionInfoBySchoolBranchInfo(int school)
		{
			// Removes every admission record whose school key matches, possibly none. The int
			// returned is the service's value, not a count computed here.
			return school_AdmissionInfoService.DeleteSchool_AdmissionInfoBySchoolBranchInfo(school);
		}

		/// <summary>
		/// 根据对象Id，得到School_AdmissionInfo实例
		/// </summary>
		public static Model.School_AdmissionInfo GetSchool_AdmissionInfoById(int id)
		{
			return school_AdmissionInfoService.GetSchool_AdmissionInfoById(id);
		}
		
		
		/// <summary>
		/// 得到一个对象实体集合,根据对象School_AdmissionInfo中school属性查询返回IList<School_AdmissionInfo>集合
		/// </summary>
		public static IList<Model.School_AdmissionInfo> GetSchool_AdmissionInfoBySchoolBranchInfo(int school)
		{
			// This uses the same school key as the bulk delete above, so calling it first shows
			// which records that delete would remove.
			return school_AdmissionInfoService.GetSchool_AdmissionInfoBySchoolBranchInfo(school);
		}
		
		
		/// <summary>
		/// 得到全部School_AdmissionInfo实例
		/// </summary>
		public static IList<Model.School_AdmissionInfo> GetSchool_AdmissionInfos()
		{
			return school_AdmissionInfoService.GetSchool_AdmissionInfos();
		}

		/// <summary>
		/// 根据分页参数得到School_AdmissionInfo实例
		/// </summary>
		public static IList<Model.School_AdmissionInfo> GetSchool_AdmissionInfoByPages(int pageIndex,int pageSize,out int count)
		{
			// count comes back through the service's own out argument. No bounds check is made on
			// pageIndex or pageSize.
			return school_AdmissionInfoService.GetSchool_AdmissionInfoByPages(pageIndex,pageSize,out count);
		}

		/// <summary>
		/// 根据排序属性得到School_AdmissionInfo实例
		/// </summary>
		public static IList<Model.School_AdmissionInfo> GetSchool_AdmissionInfoBySorted(School_AdmissionInfoFields school_AdmissionInfoFields)
		{
			return school_AdmissionInfoService.GetSchool_AdmissionInfoBySorted(school_AdmissionInfoFields);
		}
		
		/// <summary>
		/// 根据排序属性和方向得到School_AdmissionInfo实例
		/// </summary>
		public static IList<Model.School_AdmissionInfo> GetSchool_AdmissionInfoBySortedAndOrder(School_AdmissionInfoFields school_AdmissionInfoFields,SortOrderEnum sortOrderEnum)
		{
			return school_AdmissionInfoService.GetSchool_AdmissionInfoBySortedAndOrder(school_AdmissionInfoFields, sortOrderEnum);
		}

		#endregion
	}
}

/*
 * Offers static add, update, delete and query calls for Dorlarel_CultivateClassInfo records, each
 * forwarding its arguments unchanged to one IDorlarel_CultivateClassInfoService and returning its
 * result as is. Records carry two int keys, position and grade. The class pairs a delete and a
 * list query with each key, so a caller can call the matching get first to inspect the rows a
 * key-based delete would remove. The service is built once from CommonFactory's factory when the
 * static fields initialize, and it is then shared by all calls.
 */
namespace BLL {
	using Factory;
	using System.Collections;
	using System.Collections.Generic;
	using IDAL;
	using Model;

	///<summary>
	///管理Hyrc_CultivateClassInfo实体类.
	///</summary>
	public class Dorlarel_CultivateClassInfoManager
	{
		///<summary>
		///添加一个Hyrc_CultivateClassInfo实体类
		///</summary>
		///<param name="Dorlarel_CultivateClassInfo">要添加的Hyrc_CultivateClassInfo实体类</param>
		///<returns>返回添加的Hyrc_CultivateClassInfo实体类</returns>
		public static Dorlarel_CultivateClassInfo AddDorlarel_CultivateClassInfo(Dorlarel_CultivateClassInfo dorlarel_CultivateClassInfo)
		{
			return dorlarel_CultivateClassInfoService.AddDorlarel_CultivateClassInfo(dorlarel_CultivateClassInfo);
		}

		///<summary>
		///添加一个Hyrc_CultivateClassInfo实体类
		///</summary>
		///<param name="className">要添加的Hyrc_CultivateClassInfo实体类的className</param>
		///<param name="position">要添加的Hyrc_CultivateClassInfo实体类的position</param>
		///<param name="grade">要添加的Hyrc_CultivateClassInfo实体类的grade</param>
		///<returns>返回添加的Hyrc_CultivateClassInfo实体类</returns>
		public static Dorlarel_CultivateClassInfo AddDorlarel_CultivateClassInfo(string className, int position, int grade)
		{
			// position and grade are adjacent ints, so swapping them compiles and files the record
			// under the wrong keys; keep the order className, position, grade.
			return dorlarel_CultivateClassInfoService.AddDorlarel_CultivateClassInfo(className, position, grade);
		}

		///<summary>
		///修改一个Hyrc_CultivateClassInfo实体类
		///</summary>
		///<param name="Dorlarel_CultivateClassInfo">要修改实体的Hyrc_CultivateClassInfo</param>
		///<returns>返回影响行数</returns>
		public static int UpdateDorlarel_CultivateClassInfo(Dorlarel_CultivateClassInfo dorlarel_CultivateClassInfo)
		{
			return dorlarel_CultivateClassInfoService.UpdateDorlarel_CultivateClassInfo(dorlarel_CultivateClassInfo);
		}

		///<summary>
		///修改一个Hyrc_CultivateClassInfo实体类
		///</summary>
		///<param name="className">要修改的Hyrc_CultivateClassInfo实体类的className</param>
		///<param name="position">要修改的Hyrc_CultivateClassInfo实体类的position</param>
		///<param name="grade">要修改的Hyrc_CultivateClassInfo实体类的grade</param>
		///<returns>返回影响行数</returns>
		public static int UpdateDorlarel_CultivateClassInfo(int id, string className, int position, int grade)
		{
			// id selects the record to change; the other values follow the add overload's order.
			return dorlarel_CultivateClassInfoService.UpdateDorlarel_CultivateClassInfo(id,className, position, grade);
		}

		///<summary>
		///通过Id删除Hyrc_CultivateClassInfo实体类
		///</summary>
		///<param name="id">要删除的Hyrc_CultivateClassInfo实体类的id</param>
		///<returns>返回影响行数</returns>
		public static int DeleteDorlarel_CultivateClassInfoById(int id)
		{
			return dorlarel_CultivateClassInfoService.DeleteDorlarel_CultivateClassInfoById(id);
		}

		///<summary>
		///通过多个Hyrc_PositionInfo实体类来删除Hyrc_CultivateClassInfo实体类
		///</summary>
		///<param name="position">要删除的Hyrc_PositionInfo实体类</param>
		///<returns>返回影响行数</returns>
		public static int DeleteDorlarel_CultivateClassInfoByDorlarel_PositionInfo(int position)
		{
			// Removes every record whose position key matches, so the count may exceed one; grade
			// is not passed and plays no part.
			return dorlarel_CultivateClassInfoService.DeleteDorlarel_CultivateClassInfoByDorlarel_PositionInfo(position);
		}

		///<summary>
		///通过多个Hyrc_GradeInfo实体类来删除Hyrc_CultivateClassInfo实体类
		///</summary>
		///<param name="grade">要删除的Hyrc_GradeInfo实体类</param>
		///<returns>返回影响行数</returns>
		public static int DeleteDorlarel_CultivateClassInfoByDorlarel_GradeInfo(int grade)
		{
			// Only the grade value is passed, so position plays no part in what this call selects
			// for removal.
			return dorlarel_CultivateClassInfoService.DeleteDorlarel_CultivateClassInfoByDorlarel_GradeInfo(grade);
		}

		///<summary>
		///通过Id获取Hyrc_CultivateClassInfo实体类
		///</summary>
		///<param name="id">要获取的Hyrc_CultivateClassInfo实体类的id</param>
		///<returns>返回获取的Model.Dorlarel_CultivateClassInfo</returns>
		public static Dorlarel_CultivateClassInfo GetDorlarel_CultivateClassInfoById(int id)
		{
			// No null or existence check is made, so a missing id yields whatever the service
			// returns.
			return dorlarel_CultivateClassInfoService.GetDorlarel_CultivateClassInfoById(id);
		}

		///<summary>
		///通过外部键Hyrc_PositionInfo获取多个Hyrc_CultivateClassInfo实体类
		///</summary>
		///<param name="position">外部键Hyrc_PositionInfo的值</param>
		///<returns>返回获取的Hyrc_CultivateClassInfo实体类组成的IList类型集合</returns>
		public static IList<Dorlarel_CultivateClassInfo> GetDorlarel_CultivateClassInfoByDorlarel_PositionInfo(int position)
		{
			// Lists records by position alone; no combined query exists here, so filtering on both
			// keys means intersecting this list with the grade query.
			return dorlarel_CultivateClassInfoService.GetDorlarel_CultivateClassInfoByDorlarel_PositionInfo(position);
		}

		///<summary>
		///通过外部键Hyrc_GradeInfo获取多个Hyrc_CultivateClassInfo实体类
		///</summary>
		///<param name="grade">外部键Hyrc_GradeInfo的值</param>
		///<returns>返回获取的Hyrc_CultivateClassInfo实体类组成的IList类型集合</returns>
		public static IList<Dorlarel_CultivateClassInfo> GetDorlarel_CultivateClassInfoByDorlarel_GradeInfo(int grade)
		{
			return dorlarel_CultivateClassInfoService.GetDorlarel_CultivateClassInfoByDorlarel_GradeInfo(grade);
		}

		///<summary>
		///获取所有Hyrc_CultivateClassInfo实体类
		///</summary>
		///<returns>返回获取的Hyrc_CultivateClassInfo实体类组成的IList类型集合</returns>
		public static IList<Dorlarel_CultivateClassInfo> GetDorlarel_CultivateClassInfos()
		{
			// Loads the whole table in one call; use the paged method below for large tables.
			return dorlarel_CultivateClassInfoService.GetDorlarel_CultivateClassInfos();
		}

		///<summary>
		///通过分页获取所有Hyrc_CultivateClassInfo实体类
		///</summary>
		///<param name="pageIndex">分页的索引，也就是要获取的该页的索引</param>
		///<param name="pageSize">每页大小</param>
		///<param name="count">数据库中Hyrc_CultivateClassInfo表的实际行数</param>
		///<returns>返回获取的Hyrc_CultivateClassInfo实体类组成的IList类型集合</returns>
		public static IList<Dorlarel_CultivateClassInfo> GetDorlarel_CultivateClassInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// count is an out value assigned by the service before return; pageIndex and pageSize
			// pass through unchecked, so their base and limits follow the service.
			return dorlarel_CultivateClassInfoService.GetDorlarel_CultivateClassInfoByPages(pageIndex, pageSize, out count);
		}
		
		///<summary>
		///通过排序获取所有Hyrc_CultivateClassInfo实体类
		///</summary>
		///<param name="Dorlarel_CultivateClassInfoFields">成员变量的一个名字的枚举</param>
		///<returns>返回获取的Hyrc_CultivateClassInfo实体类组成的IList类型集合</returns>
		public static IList<Dorlarel_CultivateClassInfo> GetDorlarel_CultivateClassInfoBySorted(Dorlarel_CultivateClassInfoFields dorlarel_CultivateClassInfoFields)
		{
			// Without a SortOrderEnum, the direction is chosen by the service.
			return dorlarel_CultivateClassInfoService.GetDorlarel_CultivateClassInfoBySorted(dorlarel_CultivateClassInfoFields);
		}

		///<summary>
		///通过排序获取所有Hyrc_CultivateClassInfo实体类
		///</summary>
		///<param name="Dorlarel_CultivateClassInfoFields">成员变量的一个名字的枚举</param>
		///<param name="sortOrderEnum">获取的Hyrc_CultivateClassInfo实体类的顺序状态是升序还是降序</param>
		///<returns>返回获取的Hyrc_CultivateClassInfo实体类组成的IList类型集合</returns>
		public static IList<Dorlarel_CultivateClassInfo> GetDorlarel_CultivateClassInfoBySortedAndOrder(Dorlarel_CultivateClassInfoFields dorlarel_CultivateClassInfoFields, SortOrderEnum sortOrderEnum)
		{
			return dorlarel_CultivateClassInfoService.GetDorlarel_CultivateClassInfoBySortedAndOrder(dorlarel_CultivateClassInfoFields, sortOrderEnum);
		}

		/// <summary>
		/// Static field initializers run in textual order, so factory has to stay above the service
		/// field that reads it; otherwise that read sees null.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Created once, before the class is first used; if this throws, the type stays broken and
		/// each later call raises TypeInitializationException.
		/// </summary>
		private static IDorlarel_CultivateClassInfoService dorlarel_CultivateClassInfoService = factory.CreateDorlarel_CultivateClassInfoService();
	}
}

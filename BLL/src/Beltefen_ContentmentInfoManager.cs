/*
 * Exposes static add, update, delete and query calls for Beltefen_ContentmentInfo records. Each
 * call passes its arguments unchanged to one IBeltefen_ContentmentInfoService and returns that
 * service's result as is. The service comes from a factory built by CommonFactory.CreateFactory
 * when the class's static fields are initialized, and that one instance then serves every call.
 * The manager adds no checks, caching or conversion, so what happens on a missing id, an empty
 * result or a bad key is whatever the service does.
 */
namespace BLL {
	using Factory;
	using System.Collections;
	using System.Collections.Generic;
	using IDAL;
	using Model;

	///<summary>
	///管理Jsxx_ContentmentInfo实体类.
	///</summary>
	public class Beltefen_ContentmentInfoManager
	{
		///<summary>
		///添加一个Jsxx_ContentmentInfo实体类
		///</summary>
		///<param name="Beltefen_ContentmentInfo">要添加的Jsxx_ContentmentInfo实体类</param>
		///<returns>返回添加的Jsxx_ContentmentInfo实体类</returns>
		public static Beltefen_ContentmentInfo AddBeltefen_ContentmentInfo(Beltefen_ContentmentInfo beltefen_ContentmentInfo)
		{
			// The entity is handed to the service untouched; any field checks or key assignment
			// happen there, not here.
			return beltefen_ContentmentInfoService.AddBeltefen_ContentmentInfo(beltefen_ContentmentInfo);
		}

		///<summary>
		///添加一个Jsxx_ContentmentInfo实体类
		///</summary>
		///<param name="beltefen">要添加的Jsxx_ContentmentInfo实体类的jsxx</param>
		///<param name="contentmentMuch">要添加的Jsxx_ContentmentInfo实体类的contentmentMuch</param>
		///<param name="contentmentCommon">要添加的Jsxx_ContentmentInfo实体类的contentmentCommon</param>
		///<param name="contentmentNone">要添加的Jsxx_ContentmentInfo实体类的contentmentNone</param>
		///<param name="contentment">要添加的Jsxx_ContentmentInfo实体类的contentment</param>
		///<returns>返回添加的Jsxx_ContentmentInfo实体类</returns>
		public static Beltefen_ContentmentInfo AddBeltefen_ContentmentInfo(int beltefen, int contentmentMuch, int contentmentCommon, int contentmentNone, int contentment)
		{
			// All five arguments are positional ints, so swapping two of them still compiles and
			// stores values in the wrong columns; keep the order beltefen, contentmentMuch,
			// contentmentCommon, contentmentNone, contentment.
			return beltefen_ContentmentInfoService.AddBeltefen_ContentmentInfo(beltefen, contentmentMuch, contentmentCommon, contentmentNone, contentment);
		}

		///<summary>
		///修改一个Jsxx_ContentmentInfo实体类
		///</summary>
		///<param name="Beltefen_ContentmentInfo">要修改实体的Jsxx_ContentmentInfo</param>
		///<returns>返回影响行数</returns>
		public static int UpdateBeltefen_ContentmentInfo(Beltefen_ContentmentInfo beltefen_ContentmentInfo)
		{
			// The returned count comes straight from the service; this layer does not turn zero
			// into an error.
			return beltefen_ContentmentInfoService.UpdateBeltefen_ContentmentInfo(beltefen_ContentmentInfo);
		}

		///<summary>
		///修改一个Jsxx_ContentmentInfo实体类
		///</summary>
		///<param name="beltefen">要修改的Jsxx_ContentmentInfo实体类的jsxx</param>
		///<param name="contentmentMuch">要修改的Jsxx_ContentmentInfo实体类的contentmentMuch</param>
		///<param name="contentmentCommon">要修改的Jsxx_ContentmentInfo实体类的contentmentCommon</param>
		///<param name="contentmentNone">要修改的Jsxx_ContentmentInfo实体类的contentmentNone</param>
		///<param name="contentment">要修改的Jsxx_ContentmentInfo实体类的contentment</param>
		///<returns>返回影响行数</returns>
		public static int UpdateBeltefen_ContentmentInfo(int id, int beltefen, int contentmentMuch, int contentmentCommon, int contentmentNone, int contentment)
		{
			// id picks the record to change and is passed first; the remaining ints follow the
			// same order as the add overload.
			return beltefen_ContentmentInfoService.UpdateBeltefen_ContentmentInfo(id,beltefen, contentmentMuch, contentmentCommon, contentmentNone, contentment);
		}

		///<summary>
		///通过Id删除Jsxx_ContentmentInfo实体类
		///</summary>
		///<param name="id">要删除的Jsxx_ContentmentInfo实体类的id</param>
		///<returns>返回影响行数</returns>
		public static int DeleteBeltefen_ContentmentInfoById(int id)
		{
			// A single key is forwarded; this method itself touches no other table.
			return beltefen_ContentmentInfoService.DeleteBeltefen_ContentmentInfoById(id);
		}

		///<summary>
		///通过多个Jsxx_UserInfo实体类来删除Jsxx_ContentmentInfo实体类
		///</summary>
		///<param name="beltefen">要删除的Jsxx_UserInfo实体类</param>
		///<returns>返回影响行数</returns>
		public static int DeleteBeltefen_ContentmentInfoByBeltefenUserInfo(int beltefen)
		{
			// Deletes every rating tied to the given beltefen key, so the result may be many rows.
			return beltefen_ContentmentInfoService.DeleteBeltefen_ContentmentInfoByBeltefenUserInfo(beltefen);
		}

		///<summary>
		///通过Id获取Jsxx_ContentmentInfo实体类
		///</summary>
		///<param name="id">要获取的Jsxx_ContentmentInfo实体类的id</param>
		///<returns>返回获取的Model.Beltefen_ContentmentInfo</returns>
		public static Beltefen_ContentmentInfo GetBeltefen_ContentmentInfoById(int id)
		{
			// No null or existence check is made here, so a missing id yields whatever the service
			// returns for it.
			return beltefen_ContentmentInfoService.GetBeltefen_ContentmentInfoById(id);
		}

		///<summary>
		///通过外部键Jsxx_UserInfo获取多个Jsxx_ContentmentInfo实体类
		///</summary>
		///<param name="beltefen">外部键Jsxx_UserInfo的值</param>
		///<returns>返回获取的Jsxx_ContentmentInfo实体类组成的IList类型集合</returns>
		public static IList<Beltefen_ContentmentInfo> GetBeltefen_ContentmentInfoByBeltefenUserInfo(int beltefen)
		{
			// Takes the same beltefen key as the bulk delete above, so it lists the rows that
			// delete would target.
			return beltefen_ContentmentInfoService.GetBeltefen_ContentmentInfoByBeltefenUserInfo(beltefen);
		}

		///<summary>
		///获取所有Jsxx_ContentmentInfo实体类
		///</summary>
		///<returns>返回获取的Jsxx_ContentmentInfo实体类组成的IList类型集合</returns>
		public static IList<Beltefen_ContentmentInfo> GetBeltefen_ContentmentInfos()
		{
			// Loads the whole table in one call with no limit; the paged method below returns a
			// slice instead.
			return beltefen_ContentmentInfoService.GetBeltefen_ContentmentInfos();
		}

		///<summary>
		///通过分页获取所有Jsxx_ContentmentInfo实体类
		///</summary>
		///<param name="pageIndex">分页的索引，也就是要获取的该页的索引</param>
		///<param name="pageSize">每页大小</param>
		///<param name="count">数据库中Jsxx_ContentmentInfo表的实际行数</param>
		///<returns>返回获取的Jsxx_ContentmentInfo实体类组成的IList类型集合</returns>
		public static IList<Beltefen_ContentmentInfo> GetBeltefen_ContentmentInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// count is an out value filled by the service, so it is assigned when this returns
			// even though this method never sets it; pageIndex and pageSize reach the service
			// unchanged, so their base and range rules are the service's.
			return beltefen_ContentmentInfoService.GetBeltefen_ContentmentInfoByPages(pageIndex, pageSize, out count);
		}
		
		///<summary>
		///通过排序获取所有Jsxx_ContentmentInfo实体类
		///</summary>
		///<param name="Beltefen_ContentmentInfoFields">成员变量的一个名字的枚举</param>
		///<returns>返回获取的Jsxx_ContentmentInfo实体类组成的IList类型集合</returns>
		public static IList<Beltefen_ContentmentInfo> GetBeltefen_ContentmentInfoBySorted(Beltefen_ContentmentInfoFields beltefen_ContentmentInfoFields)
		{
			// No direction is passed, so the order used by this overload is the service's choice.
			return beltefen_ContentmentInfoService.GetBeltefen_ContentmentInfoBySorted(beltefen_ContentmentInfoFields);
		}

		///<summary>
		///通过排序获取所有Jsxx_ContentmentInfo实体类
		///</summary>
		///<param name="Beltefen_ContentmentInfoFields">成员变量的一个名字的枚举</param>
		///<param name="sortOrderEnum">获取的Jsxx_ContentmentInfo实体类的顺序状态是升序还是降序</param>
		///<returns>返回获取的Jsxx_ContentmentInfo实体类组成的IList类型集合</returns>
		public static IList<Beltefen_ContentmentInfo> GetBeltefen_ContentmentInfoBySortedAndOrder(Beltefen_ContentmentInfoFields beltefen_ContentmentInfoFields, SortOrderEnum sortOrderEnum)
		{
			// Both sort overloads take a single field, so multi-column sorting is not available
			// through this class.
			return beltefen_ContentmentInfoService.GetBeltefen_ContentmentInfoBySortedAndOrder(beltefen_ContentmentInfoFields, sortOrderEnum);
		}

		/// <summary>
		/// C# runs static field initializers in textual order, so factory must stay above the
		/// service field that calls it; moved below, it would still be null during that call.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Created once, before the class is first used; if CreateFactory or this call throws, the
		/// type stays unusable and every later call raises TypeInitializationException.
		/// </summary>
		private static IBeltefen_ContentmentInfoService beltefen_ContentmentInfoService = factory.CreateBeltefen_ContentmentInfoService();
	}
}

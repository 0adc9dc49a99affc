/*
 * Provides static operations on Sq_clubinfo records, each tied to an int club key and carrying a
 * DateTime value. Records can be added or updated from a model or from separate values, deleted or
 * listed by id or by club, fetched all at once, paged, or sorted. Each method forwards its
 * arguments unchanged to a single IDAL.ISq_clubinfoService and returns that result. The factory
 * and the service are both set once during static initialization.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using Model;
using Factory;

namespace BLL
{
	public class Sq_clubinfoManager 
	{
		#region 变量定义
		/// <summary>
		/// Must remain above the service field; static initializers run in textual order, and the
		/// next line depends on this value being set.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Created once when the class is first used; a failure here turns every later call into a
		/// TypeInitializationException.
		/// </summary>
		private static IDAL.ISq_clubinfoService sq_clubinfoService = factory.CreateSq_clubinfoService();
		#endregion

		#region Add

		/// <summary>
		/// 增加一条Sq_clubinfo记录,返回添加的记录
		/// </summary>
		public static Model.Sq_clubinfo AddSq_clubinfo(Model.Sq_clubinfo sq_clubinfo)
		{
			return sq_clubinfoService.AddSq_clubinfo(sq_clubinfo);
		}

		/// <summary>
		/// 增加一条Sq_clubinfo记录,返回添加的记录
		/// </summary>
		public static Model.Sq_clubinfo AddSq_clubinfo(string clubinfotitle, string clubinfocontent, int club, DateTime clubinfodata)
		{
			// The order is title string, content string, club key, then clubinfodata; the DateTime
			// is stored as passed, with no defaulting here.
			return sq_clubinfoService.AddSq_clubinfo(clubinfotitle, clubinfocontent, club, clubinfodata);
		}

		#endregion

		#region Update
		/// <summary>
		/// 更新一条Sq_clubinfo记录，返回更新的条数
		/// </summary>
		public static int UpdateSq_clubinfo(Model.Sq_clubinfo sq_clubinfo)
		{
			return sq_clubinfoService.UpdateSq_clubinfo(sq_clubinfo);
		}

		/// <summary>
		/// 更新一条Sq_clubinfo记录，返回更新的条数
		/// </summary>
		public static int UpdateSq_clubinfo(int id, string clubinfotitle, string clubinfocontent, int club, DateTime clubinfodata)
		{
			// The id comes first and picks the record; the other four values keep the add
			// overload's order.
			return sq_clubinfoService.UpdateSq_clubinfo(id, clubinfotitle, clubinfocontent, club, clubinfodata);
		}

		#endregion

		#region Delete
		/// <summary>
		/// 删除一条Sq_clubinfo记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeleteSq_clubinfoById(int id)
		{
			return sq_clubinfoService.DeleteSq_clubinfoById(id);
		}

		/// <summary>
		/// 删除一条Sq_clubinfo记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeleteSq_clubinfoBySq_club(int club)
		{
			// Takes the club key, so it reaches every record with that club value, and the
			// service's count is returned.
			return sq_clubinfoService.DeleteSq_clubinfoBySq_club(club);
		}

		#endregion

		#region GetModel
		/// <summary>
		/// 得到一条Sq_clubinfo记录
		/// </summary>
		public static Model.Sq_clubinfo GetSq_clubinfoById(int id)
		{
			return sq_clubinfoService.GetSq_clubinfoById(id);
		}

		/// <summary>
		/// 得到Sq_clubinfo记录列表
		/// </summary>
		public static IList<Model.Sq_clubinfo> GetSq_clubinfoBySq_club(int club)
		{
			// Returns a list because any number of records can share one club value.
			return sq_clubinfoService.GetSq_clubinfoBySq_club(club);
		}

		#endregion

		#region GetList
		/// <summary>
		/// 获取Sq_clubinfo记录列表
		/// </summary>
		public static IList<Model.Sq_clubinfo> GetSq_clubinfos()
		{
			return sq_clubinfoService.GetSq_clubinfos();
		}
		#endregion

		#region GetPage
		/// <summary>
		/// 获取Sq_clubinfo分页记录
		/// </summary>
		public static IList<Model.Sq_clubinfo> GetSq_clubinfoByPages(int pageIndex, int pageSize, out int count)
		{
			// The service assigns the out count; for example, page 1 of size 15 is forwarded as 1
			// and 15, with nothing computed locally.
			return sq_clubinfoService.GetSq_clubinfoByPages(pageIndex, pageSize, out count);

		}
		#endregion

		#region GetListByCondition
		/// <summary>
		/// 获取Sq_clubinfo条件查询结果记录列表
		/// </summary>
		public static IList<Model.Sq_clubinfo> GetSq_clubinfoBySorted(Model.Sq_clubinfoFields sq_clubinfoFields)
		{
			return sq_clubinfoService.GetSq_clubinfoBySorted(sq_clubinfoFields);
		}

		/// <summary>
		/// 获取Sq_clubinfo条件查询按指定顺序排序结果记录列表
		/// </summary>
		public static IList<Model.Sq_clubinfo> GetSq_clubinfoBySortedAndOrder(Model.Sq_clubinfoFields sq_clubinfoFields, Model.SortOrderEnum sortOrderEnum)
		{
			// Differs from GetSq_clubinfoBySorted only by the SortOrderEnum argument passed
			// through.
			return sq_clubinfoService.GetSq_clubinfoBySortedAndOrder(sq_clubinfoFields, sortOrderEnum);
		}
		#endregion
	}
}

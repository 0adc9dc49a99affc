/*
 * Relays static add, update, delete, query, paging and sorting requests for Selrolio_NetPoint
 * records to one ISelrolio_NetPointService. The common factory builds that service when the class
 * is initialized. Records can be fetched or deleted by primary key or by selrolio, and every
 * method returns the service's result without change.
 */
using System.Collections.Generic;

using Model;
using Factory;
using IDAL;

namespace BLL
{
	///<summary>
	///selrolio_NetPoint管理类。
	///</summary>
	public class Selrolio_NetPointManager
	{
		#region selrolio_NetPoint建议的基本方法

		///<summary>
		///增加一个Zlgs_NetPoint实例。
		///</summary>
		public static Selrolio_NetPoint AddSelrolio_NetPoint(Selrolio_NetPoint selrolio_NetPoint)
		{
			return selrolio_NetPointService.AddSelrolio_NetPoint(selrolio_NetPoint);
		}

		///<summary>
		///增加一个Zlgs_NetPoint实例。
		///</summary>
		public static Selrolio_NetPoint AddSelrolio_NetPoint(string branchName,string address,string linkMen,string linkType,int selrolio)
		{
			// selrolio is the owning user id; linkType is passed as text, unparsed.
			return selrolio_NetPointService.AddSelrolio_NetPoint(branchName,address,linkMen,linkType,selrolio);
		}


		///<summary>
		///更改Zlgs_NetPoint实例。
		///</summary>
		public static int UpdateSelrolio_NetPoint(Selrolio_NetPoint selrolio_NetPoint)
		{
			return selrolio_NetPointService.UpdateSelrolio_NetPoint(selrolio_NetPoint);
		}

		///<summary>
		///更改Zlgs_NetPoint实例。
		///</summary>
		public static int UpdateSelrolio_NetPoint(int id,string branchName,string address,string linkMen,string linkType,int selrolio)
		{
			// branchName, address, linkMen and linkType are four strings forwarded by position, so
			// their order must match the signature or values land in the wrong fields.
			return selrolio_NetPointService.UpdateSelrolio_NetPoint(id,branchName,address,linkMen,linkType,selrolio);
		}


		///<summary>
		///根据Zlgs_NetPoint的主键删除Zlgs_NetPoint实例。
		///</summary>
		public static int DeleteSelrolio_NetPointById(int id)
		{
			// Targets a record by key, as opposed to the selrolio-based delete below.
			return selrolio_NetPointService.DeleteSelrolio_NetPointById(id);
		}

		///<summary>
		///根据Zlgs_NetPoint.Selrolio_UserInfo删除Zlgs_NetPoint实例。
		///</summary>
		public static int DeleteSelrolio_NetPointBySelrolioUserInfo(int selrolio)
		{
			// Deletes every branch that belongs to owner selrolio in a single call.
			return selrolio_NetPointService.DeleteSelrolio_NetPointBySelrolioUserInfo(selrolio);
		}

		///<summary>
		///根据Zlgs_NetPoint的主键获取Zlgs_NetPoint实例。
		///</summary>
		public static Selrolio_NetPoint GetSelrolio_NetPointById(int id)
		{
			return selrolio_NetPointService.GetSelrolio_NetPointById(id);
		}

		///<summary>
		///根据Zlgs_NetPoint.Selrolio_UserInfo获取Zlgs_NetPoint实例。
		///</summary>
		public static IList<Selrolio_NetPoint> GetSelrolio_NetPointBySelrolioUserInfo(int selrolio)
		{
			// Returns a list, since one selrolio value can match several records.
			return selrolio_NetPointService.GetSelrolio_NetPointBySelrolioUserInfo(selrolio);
		}

		///<summary>
		///获取Zlgs_NetPoint实例列表。
		///</summary>
		public static IList<Selrolio_NetPoint> GetSelrolio_NetPoints()
		{
			return selrolio_NetPointService.GetSelrolio_NetPoints();
		}

		#endregion selrolio_NetPoint建议的基本方法

		#region 支持分页的方法

		///<summary>
		///获取Zlgs_NetPoint实例列表。
		///</summary>
		public static IList<Selrolio_NetPoint> GetSelrolio_NetPointByPages(int pageIndex,int pageSize,out int count)
		{
			// pageIndex and pageSize go to the service unchecked, and count is whatever the
			// service assigns to the out parameter.
			return selrolio_NetPointService.GetSelrolio_NetPointByPages(pageIndex,pageSize,out count);
		}

		#endregion 支持分页的方法

		#region 支持排序的方法

		///<summary>
		///获取Zlgs_NetPoint实例列表。
		///</summary>
		public static IList<Selrolio_NetPoint> GetSelrolio_NetPointBySorted(Selrolio_NetPointFields selrolio_NetPointFields)
		{
			// Passes only the field and leaves the direction to the service, while
			// GetSelrolio_NetPointBySortedAndOrder lets the caller set it.
			return selrolio_NetPointService.GetSelrolio_NetPointBySorted(selrolio_NetPointFields);
		}

		///<summary>
		///获取Zlgs_NetPoint实例列表。
		///</summary>
		public static IList<Selrolio_NetPoint> GetSelrolio_NetPointBySortedAndOrder(Selrolio_NetPointFields selrolio_NetPointFields, SortOrderEnum sortOrderEnum)
		{
			return selrolio_NetPointService.GetSelrolio_NetPointBySortedAndOrder(selrolio_NetPointFields, sortOrderEnum);
		}

		#endregion
		
		#region 静态构造函数和构造函数

		/// <summary>
		/// Static initializers run in declaration order, so this must remain above the service
		/// field that uses it.
		/// </summary>
		static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// A readonly reference created once; if creation throws, every later member access fails
		/// with TypeInitializationException.
		/// </summary>
		static readonly ISelrolio_NetPointService selrolio_NetPointService = factory.CreateSelrolio_NetPointService();

		#endregion 
	}
}

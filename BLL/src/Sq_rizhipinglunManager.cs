/*
 * Turns static calls on Sq_rizhipinglun records into calls on one ISq_rizhipinglunService. The
 * calls add, update, delete and read records by key, by rizhi or by cheyou, and return full, paged
 * and sorted lists. That service comes from the common factory during type initialization, and
 * each method returns its result without change.
 */
using System;
using System.Collections.Generic;

using Model;
using Factory;
using IDAL;

namespace BLL
{
	///<summary>
	///sq_rizhipinglun管理类。
	///</summary>
	public class Sq_rizhipinglunManager
	{
		#region sq_rizhipinglun建议的基本方法

		///<summary>
		///增加一个Sq_rizhipinglun实例。
		///</summary>
		public static Sq_rizhipinglun AddSq_rizhipinglun(Sq_rizhipinglun sq_rizhipinglun)
		{
			return sq_rizhipinglunService.AddSq_rizhipinglun(sq_rizhipinglun);
		}

		///<summary>
		///增加一个Sq_rizhipinglun实例。
		///</summary>
		public static Sq_rizhipinglun AddSq_rizhipinglun(string rzplcontent,int rizhi,int cheyou,System.DateTime rzpldata)
		{
			// rizhi and cheyou are both ints forwarded by position, so swapping them at a call
			// site compiles and stores each in the other's field.
			return sq_rizhipinglunService.AddSq_rizhipinglun(rzplcontent,rizhi,cheyou,rzpldata);
		}


		///<summary>
		///更改Sq_rizhipinglun实例。
		///</summary>
		public static int UpdateSq_rizhipinglun(Sq_rizhipinglun sq_rizhipinglun)
		{
			return sq_rizhipinglunService.UpdateSq_rizhipinglun(sq_rizhipinglun);
		}

		///<summary>
		///更改Sq_rizhipinglun实例。
		///</summary>
		public static int UpdateSq_rizhipinglun(int id,string rzplcontent,int rizhi,int cheyou,System.DateTime rzpldata)
		{
			// id selects the record, and the remaining arguments follow the add overload's order.
			return sq_rizhipinglunService.UpdateSq_rizhipinglun(id,rzplcontent,rizhi,cheyou,rzpldata);
		}


		///<summary>
		///根据Sq_rizhipinglun的主键删除Sq_rizhipinglun实例。
		///</summary>
		public static int DeleteSq_rizhipinglunById(int id)
		{
			return sq_rizhipinglunService.DeleteSq_rizhipinglunById(id);
		}

		///<summary>
		///根据Sq_rizhipinglun.Sq_rizhi删除Sq_rizhipinglun实例。
		///</summary>
		public static int DeleteSq_rizhipinglunBySq_rizhi(int rizhi)
		{
			// Matches on rizhi instead of the key, so a single call may remove many records; the
			// next method does the same by cheyou.
			return sq_rizhipinglunService.DeleteSq_rizhipinglunBySq_rizhi(rizhi);
		}

		///<summary>
		///根据Sq_rizhipinglun.Sydania_UserInfo删除Sq_rizhipinglun实例。
		///</summary>
		public static int DeleteSq_rizhipinglunBySydaniaUserInfo(int cheyou)
		{
			return sq_rizhipinglunService.DeleteSq_rizhipinglunBySydaniaUserInfo(cheyou);
		}

		///<summary>
		///根据Sq_rizhipinglun的主键获取Sq_rizhipinglun实例。
		///</summary>
		public static Sq_rizhipinglun GetSq_rizhipinglunById(int id)
		{
			return sq_rizhipinglunService.GetSq_rizhipinglunById(id);
		}

		///<summary>
		///根据Sq_rizhipinglun.Sq_rizhi获取Sq_rizhipinglun实例。
		///</summary>
		public static IList<Sq_rizhipinglun> GetSq_rizhipinglunBySq_rizhi(int rizhi)
		{
			// A list is returned since one rizhi value can match several records.
			return sq_rizhipinglunService.GetSq_rizhipinglunBySq_rizhi(rizhi);
		}

		///<summary>
		///根据Sq_rizhipinglun.Sydania_UserInfo获取Sq_rizhipinglun实例。
		///</summary>
		public static IList<Sq_rizhipinglun> GetSq_rizhipinglunBySydaniaUserInfo(int cheyou)
		{
			return sq_rizhipinglunService.GetSq_rizhipinglunBySydaniaUserInfo(cheyou);
		}

		///<summary>
		///获取Sq_rizhipinglun实例列表。
		///</summary>
		public static IList<Sq_rizhipinglun> GetSq_rizhipingluns()
		{
			return sq_rizhipinglunService.GetSq_rizhipingluns();
		}

		#endregion sq_rizhipinglun建议的基本方法

		#region 支持分页的方法

		///<summary>
		///获取Sq_rizhipinglun实例列表。
		///</summary>
		public static IList<Sq_rizhipinglun> GetSq_rizhipinglunByPages(int pageIndex,int pageSize,out int count)
		{
			// The service sets the out count; this method adds no bounds check on pageIndex or
			// pageSize.
			return sq_rizhipinglunService.GetSq_rizhipinglunByPages(pageIndex,pageSize,out count);
		}

		#endregion 支持分页的方法

		#region 支持排序的方法

		///<summary>
		///获取Sq_rizhipinglun实例列表。
		///</summary>
		public static IList<Sq_rizhipinglun> GetSq_rizhipinglunBySorted(Sq_rizhipinglunFields sq_rizhipinglunFields)
		{
			return sq_rizhipinglunService.GetSq_rizhipinglunBySorted(sq_rizhipinglunFields);
		}

		///<summary>
		///获取Sq_rizhipinglun实例列表。
		///</summary>
		public static IList<Sq_rizhipinglun> GetSq_rizhipinglunBySortedAndOrder(Sq_rizhipinglunFields sq_rizhipinglunFields, SortOrderEnum sortOrderEnum)
		{
			// Both the field and the direction are forwarded, whereas GetSq_rizhipinglunBySorted
			// above passes only the field.
			return sq_rizhipinglunService.GetSq_rizhipinglunBySortedAndOrder(sq_rizhipinglunFields, sortOrderEnum);
		}

		#endregion
		
		#region 静态构造函数和构造函数

		/// <summary>
		/// Keep this above the service field: static initializers run in source order and the next
		/// one calls factory.
		/// </summary>
		static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Readonly, created once and shared; an exception during creation makes the class
		/// unusable, with each later call throwing TypeInitializationException.
		/// </summary>
		static readonly ISq_rizhipinglunService sq_rizhipinglunService = factory.CreateSq_rizhipinglunService();

		#endregion 
	}
}

/*
 * Gives callers static operations on Sq_tiebatiezi records: adding and updating, deleting by id or
 * by one of three related keys, matching lookups, paging and sorting. Every call is forwarded to
 * one ISq_tiebatieziService, which a factory creates during type initialization and which all
 * callers then share. Arguments and results are passed through untouched. How deletes cascade and
 * what an empty lookup returns are decided by the service, not here.
 */
using System;
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;

namespace BLL
{
	/// <summary>
	/// Sq_tiebatieziManager类
	/// </summary>	
	public class Sq_tiebatieziManager
	{        
		/// <summary>
		/// Must be declared before the service field. C# runs static initializers in source order,
		/// and the next line calls a method on this factory.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// This single service instance is reused by all methods. An exception while creating it
		/// leaves the class permanently unusable in the running application domain.
		/// </summary>
		private static ISq_tiebatieziService sq_tiebatieziService = factory.CreateSq_tiebatieziService();
        
		/// <summary>
		/// AddSq_tiebatiezi方法
		/// </summary>
		public static Sq_tiebatiezi AddSq_tiebatiezi(Sq_tiebatiezi sq_tiebatiezi)
		{
			
			// Returns the service's entity, which may carry values the argument did not have. A
			// null argument is forwarded without a check.
			return sq_tiebatieziService.AddSq_tiebatiezi(sq_tiebatiezi);
		}

			
		/// <summary>
		/// AddSq_tiebatiezi方法
		/// </summary>
		public static Sq_tiebatiezi AddSq_tiebatiezi(string tbtzcontent, int tiebazhuti, int tieba, int cheyou, DateTime tiezidata)
		{
			
			// tiebazhuti, tieba and cheyou are three consecutive ints, so a swapped pair compiles
			// and attaches the post under the wrong key. tiezidata is the caller's DateTime, not
			// one generated here.
			return sq_tiebatieziService.AddSq_tiebatiezi(tbtzcontent, tiebazhuti, tieba, cheyou, tiezidata);
		}
		/// <summary>
		/// UpdateSq_tiebatiezi方法
		/// </summary>
		public static int UpdateSq_tiebatiezi(Sq_tiebatiezi sq_tiebatiezi)
		{
			
			return sq_tiebatieziService.UpdateSq_tiebatiezi(sq_tiebatiezi);
		}

		/// <summary>
		/// UpdateSq_tiebatiezi方法
		/// </summary>
		public static int UpdateSq_tiebatiezi(int id, string tbtzcontent, int tiebazhuti, int tieba, int cheyou, DateTime tiezidata)
		{
			
			// The leading id picks the record. The other arguments keep the add overload's order,
			// with the same risk among the three int keys.
			return sq_tiebatieziService.UpdateSq_tiebatiezi(id, tbtzcontent, tiebazhuti, tieba, cheyou, tiezidata);
		}

		/// <summary>
		/// 删除一个Sq_tiebatiezi实体
		/// </summary>
		/// <param name="id">int</param>
		public static int DeleteSq_tiebatieziById(int id)
		{
			
			return sq_tiebatieziService.DeleteSq_tiebatieziById(id);
		}
		/// <summary>
		/// DeleteSq_tiebatieziBySq_tiebazhuti方法
		/// </summary>
		/// <param name="tiebazhuti">int</param>
		public static int DeleteSq_tiebatieziBySq_tiebazhuti(int tiebazhuti)
		{
			
			// Deletes every record matching the tiebazhuti value. This is a separate key from
			// tieba, so one call does not imply the other.
			return sq_tiebatieziService.DeleteSq_tiebatieziBySq_tiebazhuti(tiebazhuti);
		}
		/// <summary>
		/// DeleteSq_tiebatieziBySq_tieba方法
		/// </summary>
		/// <param name="tieba">int</param>
		public static int DeleteSq_tiebatieziBySq_tieba(int tieba)
		{
			
			// Deletes by the tieba value, which may remove records across several tiebazhuti
			// values.
			return sq_tiebatieziService.DeleteSq_tiebatieziBySq_tieba(tieba);
		}
		/// <summary>
		/// DeleteSq_tiebatieziBySydaniaUserInfo方法
		/// </summary>
		/// <param name="cheyou">int</param>
		public static int DeleteSq_tiebatieziBySydaniaUserInfo(int cheyou)
		{
			
			// Keyed on cheyou. The service method name refers to SydaniaUserInfo.
			return sq_tiebatieziService.DeleteSq_tiebatieziBySydaniaUserInfo(cheyou);
		}

		/// <summary>
		/// 获得一个Sq_tiebatiezi实体
		/// </summary>
		/// <param name="id">int</param>
		/// <returns>Sq_tiebatiezi</returns>
		public static Sq_tiebatiezi GetSq_tiebatieziById(int id) 
		{
			
			// Nothing is cached, so each call reaches the service again.
			return sq_tiebatieziService.GetSq_tiebatieziById(id);
		}
		/// <summary>
		/// GetSq_tiebatieziBySq_tiebazhuti方法
		/// </summary>
		/// <param name="tiebazhuti">int</param>
		/// <returns>IList<Sq_tiebatiezi></returns>
		public static IList<Sq_tiebatiezi> GetSq_tiebatieziBySq_tiebazhuti(int tiebazhuti) 
		{
			
			// Reads by the same tiebazhuti key that DeleteSq_tiebatieziBySq_tiebazhuti removes by.
			return sq_tiebatieziService.GetSq_tiebatieziBySq_tiebazhuti(tiebazhuti);
		}
		/// <summary>
		/// GetSq_tiebatieziBySq_tieba方法
		/// </summary>
		/// <param name="tieba">int</param>
		/// <returns>IList<Sq_tiebatiezi></returns>
		public static IList<Sq_tiebatiezi> GetSq_tiebatieziBySq_tieba(int tieba) 
		{
			
			return sq_tiebatieziService.GetSq_tiebatieziBySq_tieba(tieba);
		}
		/// <summary>
		/// GetSq_tiebatieziBySydaniaUserInfo方法
		/// </summary>
		/// <param name="cheyou">int</param>
		/// <returns>IList<Sq_tiebatiezi></returns>
		public static IList<Sq_tiebatiezi> GetSq_tiebatieziBySydaniaUserInfo(int cheyou) 
		{
			
			return sq_tiebatieziService.GetSq_tiebatieziBySydaniaUserInfo(cheyou);
		}
		/// <summary>
		/// 获得所有Sq_tiebatiezi实体
		/// </summary>
		/// <returns>IList<Sq_tiebatiezi></returns>
		public static IList<Sq_tiebatiezi> GetSq_tiebatiezis() 
		{
			
			return sq_tiebatieziService.GetSq_tiebatiezis();
		}

		/// <summary>
		/// 分页获取Sq_tiebatiezi
		/// </summary>
		/// <param name="pageIndex">第几页,0为第一页</param>
		/// <param name="pageSize">每页多少条记录</param>
		/// <param name="count">总共有多少条记录:输出参数</param>
		/// <returns>IList<Sq_tiebatiezi></returns>
		public static IList<Sq_tiebatiezi> GetSq_tiebatieziByPages(int pageIndex, int pageSize, out int count)
		{
			
			// The out count is assigned by the service and passed back untouched.
			return sq_tiebatieziService.GetSq_tiebatieziByPages(pageIndex, pageSize, out count);
		}

		/// <summary>
		/// 根据指定字段排序取得Sq_tiebatiezi列表
		/// </summary>
		/// <param name="sq_tiebatieziFields">排序字段类:指定用那些字段来排序</param>
		/// <returns>IList<Sq_tiebatiezi></returns>
		public static IList<Sq_tiebatiezi> GetSq_tiebatieziBySorted(Sq_tiebatieziFields sq_tiebatieziFields)
		{
			
			return sq_tiebatieziService.GetSq_tiebatieziBySorted(sq_tiebatieziFields);
		}

		/// <summary>
		/// 根据指定字段排序及排序方式取得Sq_tiebatiezi列表
		/// </summary>
		/// <param name="sq_tiebatieziFields">排序字段类:指定用那些字段来排序</param>
		/// <param name="sortOrderEnum">排序方式:升序或者降序</param>
		/// <returns>IList<Sq_tiebatiezi></returns>		
		public static IList<Sq_tiebatiezi> GetSq_tiebatieziBySortedAndOrder(Sq_tiebatieziFields sq_tiebatieziFields, SortOrderEnum sortOrderEnum)
		{
			
			// Differs from GetSq_tiebatieziBySorted only in also forwarding the sort direction.
			return sq_tiebatieziService.GetSq_tiebatieziBySortedAndOrder(sq_tiebatieziFields, sortOrderEnum);
		}
    }
}

/*
 * Gives callers static create, update, delete and query operations on Sq_rizhi records. Each call
 * goes directly to one ISq_rizhiService obtained from a factory when the class is initialized.
 * That service lives in a static field and is shared by all callers. Nothing is validated,
 * transformed or cached here, so all data rules sit in the service.
 */
using System;
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;

namespace BLL
{
	/// <summary>
	/// Sq_rizhiManager类
	/// </summary>	
	public class Sq_rizhiManager
	{        
		/// <summary>
		/// Static initializers run in textual order, and the service field below reads this one.
		/// Reordering the two fields would leave it null at that point and break type
		/// initialization.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// This is the shared instance for every method. A failure while creating it makes each
		/// later call to the class throw a TypeInitializationException.
		/// </summary>
		private static ISq_rizhiService sq_rizhiService = factory.CreateSq_rizhiService();
        
		/// <summary>
		/// AddSq_rizhi方法
		/// </summary>
		public static Sq_rizhi AddSq_rizhi(Sq_rizhi sq_rizhi)
		{
			
			return sq_rizhiService.AddSq_rizhi(sq_rizhi);
		}

			
		/// <summary>
		/// AddSq_rizhi方法
		/// </summary>
		public static Sq_rizhi AddSq_rizhi(string rizhiname, string rizhicontent, int rizhiclick, int rizhifenlei, int cheyou, DateTime rizhidata)
		{
			
			// rizhiclick and rizhidata are taken from the caller. Nothing here sets the click
			// count to zero or stamps the current time, so both reach the service exactly as
			// given.
			return sq_rizhiService.AddSq_rizhi(rizhiname, rizhicontent, rizhiclick, rizhifenlei, cheyou, rizhidata);
		}
		/// <summary>
		/// UpdateSq_rizhi方法
		/// </summary>
		public static int UpdateSq_rizhi(Sq_rizhi sq_rizhi)
		{
			
			return sq_rizhiService.UpdateSq_rizhi(sq_rizhi);
		}

		/// <summary>
		/// UpdateSq_rizhi方法
		/// </summary>
		public static int UpdateSq_rizhi(int id, string rizhiname, string rizhicontent, int rizhiclick, int rizhifenlei, int cheyou, DateTime rizhidata)
		{
			
			// The id selects the record. rizhiclick, rizhifenlei and cheyou are adjacent ints, so
			// their order must match the service, because a swap still compiles.
			return sq_rizhiService.UpdateSq_rizhi(id, rizhiname, rizhicontent, rizhiclick, rizhifenlei, cheyou, rizhidata);
		}

		/// <summary>
		/// 删除一个Sq_rizhi实体
		/// </summary>
		/// <param name="id">int</param>
		public static int DeleteSq_rizhiById(int id)
		{
			
			return sq_rizhiService.DeleteSq_rizhiById(id);
		}
		/// <summary>
		/// DeleteSq_rizhiBySq_rizhifenlei方法
		/// </summary>
		/// <param name="rizhifenlei">int</param>
		public static int DeleteSq_rizhiBySq_rizhifenlei(int rizhifenlei)
		{
			
			// Deletes by the rizhifenlei value rather than by id, so it may remove many records at
			// once.
			return sq_rizhiService.DeleteSq_rizhiBySq_rizhifenlei(rizhifenlei);
		}
		/// <summary>
		/// DeleteSq_rizhiBySydaniaUserInfo方法
		/// </summary>
		/// <param name="cheyou">int</param>
		public static int DeleteSq_rizhiBySydaniaUserInfo(int cheyou)
		{
			
			// Keyed on the cheyou value. The service method is named for SydaniaUserInfo, matching
			// GetSq_rizhiBySydaniaUserInfo.
			return sq_rizhiService.DeleteSq_rizhiBySydaniaUserInfo(cheyou);
		}

		/// <summary>
		/// 获得一个Sq_rizhi实体
		/// </summary>
		/// <param name="id">int</param>
		/// <returns>Sq_rizhi</returns>
		public static Sq_rizhi GetSq_rizhiById(int id) 
		{
			
			return sq_rizhiService.GetSq_rizhiById(id);
		}
		/// <summary>
		/// GetSq_rizhiBySq_rizhifenlei方法
		/// </summary>
		/// <param name="rizhifenlei">int</param>
		/// <returns>IList<Sq_rizhi></returns>
		public static IList<Sq_rizhi> GetSq_rizhiBySq_rizhifenlei(int rizhifenlei) 
		{
			
			// Uses the same key as DeleteSq_rizhiBySq_rizhifenlei, which lets a caller inspect the
			// set before deleting it.
			return sq_rizhiService.GetSq_rizhiBySq_rizhifenlei(rizhifenlei);
		}
		/// <summary>
		/// GetSq_rizhiBySydaniaUserInfo方法
		/// </summary>
		/// <param name="cheyou">int</param>
		/// <returns>IList<Sq_rizhi></returns>
		public static IList<Sq_rizhi> GetSq_rizhiBySydaniaUserInfo(int cheyou) 
		{
			
			return sq_rizhiService.GetSq_rizhiBySydaniaUserInfo(cheyou);
		}
		/// <summary>
		/// 获得所有Sq_rizhi实体
		/// </summary>
		/// <returns>IList<Sq_rizhi></returns>
		public static IList<Sq_rizhi> GetSq_rizhis() 
		{
			
			return sq_rizhiService.GetSq_rizhis();
		}

		/// <summary>
		/// 分页获取Sq_rizhi
		/// </summary>
		/// <param name="pageIndex">第几页,0为第一页</param>
		/// <param name="pageSize">每页多少条记录</param>
		/// <param name="count">总共有多少条记录:输出参数</param>
		/// <returns>IList<Sq_rizhi></returns>
		public static IList<Sq_rizhi> GetSq_rizhiByPages(int pageIndex, int pageSize, out int count)
		{
			
			// The service assigns the out count, and it is returned to the caller as is.
			return sq_rizhiService.GetSq_rizhiByPages(pageIndex, pageSize, out count);
		}

		/// <summary>
		/// 根据指定字段排序取得Sq_rizhi列表
		/// </summary>
		/// <param name="sq_rizhiFields">排序字段类:指定用那些字段来排序</param>
		/// <returns>IList<Sq_rizhi></returns>
		public static IList<Sq_rizhi> GetSq_rizhiBySorted(Sq_rizhiFields sq_rizhiFields)
		{
			
			return sq_rizhiService.GetSq_rizhiBySorted(sq_rizhiFields);
		}

		/// <summary>
		/// 根据指定字段排序及排序方式取得Sq_rizhi列表
		/// </summary>
		/// <param name="sq_rizhiFields">排序字段类:指定用那些字段来排序</param>
		/// <param name="sortOrderEnum">排序方式:升序或者降序</param>
		/// <returns>IList<Sq_rizhi></returns>		
		public static IList<Sq_rizhi> GetSq_rizhiBySortedAndOrder(Sq_rizhiFields sq_rizhiFields, SortOrderEnum sortOrderEnum)
		{
			
			// Adds only the direction to GetSq_rizhiBySorted. The service reads the field choice
			// from sq_rizhiFields.
			return sq_rizhiService.GetSq_rizhiBySortedAndOrder(sq_rizhiFields, sortOrderEnum);
		}
    }
}

/*
 * Exposes static CRUD and query calls for Sydania_OrderCarUserInfo records, all passed directly to
 * one ISydania_OrderCarUserInfoService. The service comes from a factory in a static initializer,
 * so the first touch of the class creates both, and they are then shared. The System import is
 * needed for the DateTime registTime parameter. Lookups and bulk deletes are keyed by id, by
 * zalvetro or by transact, and no argument is checked before it is forwarded.
 */
using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;
namespace BLL
{
	///<summary>
	///Sydania_OrderCarUserInfo管理类
	///</summary>
	public class Sydania_OrderCarUserInfoManager
	{
		#region 构造器
		/// <summary>
		/// Constructor with no body. The class keeps no per-instance data.
		/// </summary>
		public Sydania_OrderCarUserInfoManager()
		{
		}
		#endregion

		#region 属性
		/// <summary>
		/// Must precede the service field, whose initializer calls this factory. Static fields
		/// initialize in declaration order.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// The single service instance behind every method. It is shared by all threads and callers
        /// in the process.
        /// </summary>
        private static ISydania_OrderCarUserInfoService sydania_OrderCarUserInfoService = factory.CreateSydania_OrderCarUserInfoService();
		#endregion

		#region 插入
		public static Sydania_OrderCarUserInfo AddSydania_OrderCarUserInfo(Sydania_OrderCarUserInfo sydania_OrderCarUserInfo) 
		{
			return sydania_OrderCarUserInfoService.AddSydania_OrderCarUserInfo(sydania_OrderCarUserInfo);
		}
		
		/// <summary>
		/// Arguments are passed through in the same order the service expects; swapping two ints
		/// such as zalvetro and transact compiles but stores the wrong links.
		/// </summary>
		public static Sydania_OrderCarUserInfo AddSydania_OrderCarUserInfo(string name, string linkTel, string address, string remark, int zalvetro, int transact, DateTime registTime)
		{
			return sydania_OrderCarUserInfoService.AddSydania_OrderCarUserInfo(name, linkTel, address, remark, zalvetro, transact, registTime);
		}
		
		#endregion

		#region 更新
		///<summary>
		///更新
		///</summary>
		///<returns>是否成功</returns>
		public static int UpdateSydania_OrderCarUserInfo(Sydania_OrderCarUserInfo sydania_OrderCarUserInfo)
		{
			return sydania_OrderCarUserInfoService.UpdateSydania_OrderCarUserInfo(sydania_OrderCarUserInfo);
		}
		
		/// <summary>
		/// Takes the id plus the seven values of the field-wise insert, in the same order.
		/// registTime is forwarded exactly as given, with no conversion.
		/// </summary>
		public static int UpdateSydania_OrderCarUserInfo(int id, string name, string linkTel, string address, string remark, int zalvetro, int transact, DateTime registTime)
		{
			return sydania_OrderCarUserInfoService.UpdateSydania_OrderCarUserInfo(id, name, linkTel, address, remark, zalvetro, transact, registTime);
		}
		
		#endregion

		#region 删除
		///<summary>
		///根据Id删除
		///</summary>
		///<param name="id">Id</param>
		///<returns>是否成功</returns>
		public static int DeleteSydania_OrderCarUserInfoById(int id)
		{
			// The int comes straight from the service. This layer adds no success or failure
			// check.
			return sydania_OrderCarUserInfoService.DeleteSydania_OrderCarUserInfoById(id);
		}
		
		/// <summary>
		/// This deletes every order customer linked to the given zalvetro value, not just a single row.
		/// </summary>
		public static int DeleteSydania_OrderCarUserInfoByZalvetroUserInfo(int zalvetro)
		{
			return sydania_OrderCarUserInfoService.DeleteSydania_OrderCarUserInfoByZalvetroUserInfo(zalvetro);
		}
		
		/// <summary>
		/// Deletes by transact rather than by id. Which rows match is decided by the service.
		/// </summary>
		public static int DeleteSydania_OrderCarUserInfoByTransactInfo(int transact)
		{
			return sydania_OrderCarUserInfoService.DeleteSydania_OrderCarUserInfoByTransactInfo(transact);
		}
		
		#endregion

		#region 查询
		///<summary>
		///根据Id获得数据实体
		///</summary>
		///<param name="id">编号</param>
		///<returns>Sydania_OrderCarUserInfo</returns>
		public static Sydania_OrderCarUserInfo GetSydania_OrderCarUserInfoById(int id)
		{
			return sydania_OrderCarUserInfoService.GetSydania_OrderCarUserInfoById(id);
		}
		
		/// <summary>
		/// The list from the service is returned without copying, so the caller receives the same
		/// reference the service produced.
		/// </summary>
		public static IList<Sydania_OrderCarUserInfo> GetSydania_OrderCarUserInfoByZalvetroUserInfo(int zalvetro) 
		{
			return sydania_OrderCarUserInfoService.GetSydania_OrderCarUserInfoByZalvetroUserInfo(zalvetro);
		}
		
		public static IList<Sydania_OrderCarUserInfo> GetSydania_OrderCarUserInfoByTransactInfo(int transact) 
		{
			return sydania_OrderCarUserInfoService.GetSydania_OrderCarUserInfoByTransactInfo(transact);
		}
		
		
		///<summary>
		///查询所有数据
		///</summary>
		///<returns>IList<Sydania_OrderCarUserInfo></returns>
		public static IList<Sydania_OrderCarUserInfo> GetSydania_OrderCarUserInfos() 
		{
			return sydania_OrderCarUserInfoService.GetSydania_OrderCarUserInfos();
		}
		
		/// <summary>
		/// 分页
		/// </summary>
		/// <param name="pageIndex">页索引</param>
		/// <param name="pageSize">页尺寸</param>
		/// <param name="count">记录总数</param>
		public static IList<Sydania_OrderCarUserInfo> GetSydania_OrderCarUserInfoByPages(int pageIndex, int pageSize, out int	count) 
		{
			// count is forwarded as an out argument, so it holds whatever total the service writes
			// before returning.
			return sydania_OrderCarUserInfoService.GetSydania_OrderCarUserInfoByPages(pageIndex, pageSize, out count);
		}
		
		/// <summary>
		/// 排序
		/// </summary>
		/// <param name="sydania_OrderCarUserInfoFields">排序</param>
		public static IList<Sydania_OrderCarUserInfo> GetSydania_OrderCarUserInfoBySorted(Sydania_OrderCarUserInfoFields sydania_OrderCarUserInfoFields) 
		{
			return sydania_OrderCarUserInfoService.GetSydania_OrderCarUserInfoBySorted(sydania_OrderCarUserInfoFields);
		}
		
		/// <summary>
		/// Like the sorted query, but it also passes the caller's SortOrderEnum so the direction is
		/// chosen explicitly.
		/// </summary>
		public static IList<Sydania_OrderCarUserInfo> GetSydania_OrderCarUserInfoBySortedAndOrder(Sydania_OrderCarUserInfoFields sydania_OrderCarUserInfoFields, SortOrderEnum sortOrderEnum)
		{
			return sydania_OrderCarUserInfoService.GetSydania_OrderCarUserInfoBySortedAndOrder(sydania_OrderCarUserInfoFields, sortOrderEnum);
		}
		#endregion
	}
}

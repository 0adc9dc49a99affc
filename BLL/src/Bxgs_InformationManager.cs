/*
 * Provides static add, update, delete, lookup, list, paging and sorted-list operations for
 * Bxgs_Information records. Each public method passes its arguments unchanged to the matching
 * method of one shared IDAL.IBxgs_InformationService and returns that service's result as is. The
 * service comes from the factory returned by CommonFactory.CreateFactory, and both are set up once
 * during static initialization. Nothing here validates, caches or converts data, so null, missing
 * or duplicate input gets whatever handling the service gives it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using Model;
using Factory;

namespace BLL
{
	public class Bxgs_InformationManager 
	{
		#region 变量定义
		/// <summary>
		/// Static field initializers run in declaration order, so this field must stay above the
		/// service field; placed below it, the service initializer would read a null factory and
		/// the class would fail to initialize.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Runs once, on first use of the class; if the factory throws here, the runtime raises
		/// TypeInitializationException and every later call into this class fails the same way.
		/// </summary>
		private static IDAL.IBxgs_InformationService bxgs_InformationService = factory.CreateBxgs_InformationService();
		#endregion

		#region Add

		/// <summary>
		/// 增加一条Bxgs_Information记录,返回添加的记录
		/// </summary>
		public static Model.Bxgs_Information AddBxgs_Information(Model.Bxgs_Information bxgs_Information)
		{
			return bxgs_InformationService.AddBxgs_Information(bxgs_Information);
		}

		/// <summary>
		/// 增加一条Bxgs_Information记录,返回添加的记录
		/// </summary>
		public static Model.Bxgs_Information AddBxgs_Information(string title, string content, string replyTime)
		{
			// The three strings are positional in the service's order title, content, replyTime;
			// swapping two of them still compiles and silently stores values in the wrong fields.
			return bxgs_InformationService.AddBxgs_Information(title, content, replyTime);
		}

		#endregion

		#region Update
		/// <summary>
		/// 更新一条Bxgs_Information记录，返回更新的条数
		/// </summary>
		public static int UpdateBxgs_Information(Model.Bxgs_Information bxgs_Information)
		{
			return bxgs_InformationService.UpdateBxgs_Information(bxgs_Information);
		}

		/// <summary>
		/// 更新一条Bxgs_Information记录，返回更新的条数
		/// </summary>
		public static int UpdateBxgs_Information(int id, string title, string content, string replyTime)
		{
			// The id comes first and picks the record; the returned int is the service's count,
			// which the caller can check for zero.
			return bxgs_InformationService.UpdateBxgs_Information(id, title, content, replyTime);
		}

		#endregion

		#region Delete
		/// <summary>
		/// 删除一条Bxgs_Information记录,可以删除多条,返回实际删除的记录条数
		/// </summary>
		public static int DeleteBxgs_InformationById(int id)
		{
			return bxgs_InformationService.DeleteBxgs_InformationById(id);
		}

		#endregion

		#region GetModel
		/// <summary>
		/// 得到一条Bxgs_Information记录
		/// </summary>
		public static Model.Bxgs_Information GetBxgs_InformationById(int id)
		{
			return bxgs_InformationService.GetBxgs_InformationById(id);
		}

		#endregion

		#region GetList
		/// <summary>
		/// 获取Bxgs_Information记录列表
		/// </summary>
		public static IList<Model.Bxgs_Information> GetBxgs_Informations()
		{
			return bxgs_InformationService.GetBxgs_Informations();
		}
		#endregion

		#region GetPage
		/// <summary>
		/// 获取Bxgs_Information分页记录
		/// </summary>
		public static IList<Model.Bxgs_Information> GetBxgs_InformationByPages(int pageIndex, int pageSize, out int count)
		{
			// count is an out parameter that the service assigns; passing it straight through
			// meets the rule that it be set before returning. For example,
			// GetBxgs_InformationByPages(2, 10, out n) forwards 2 and 10 unchanged, and n ends up
			// holding whatever total the service reports.
			return bxgs_InformationService.GetBxgs_InformationByPages(pageIndex, pageSize, out count);

		}
		#endregion

		#region GetListByCondition
		/// <summary>
		/// 获取Bxgs_Information条件查询结果记录列表
		/// </summary>
		public static IList<Model.Bxgs_Information> GetBxgs_InformationBySorted(Model.Bxgs_InformationFields bxgs_InformationFields)
		{
			return bxgs_InformationService.GetBxgs_InformationBySorted(bxgs_InformationFields);
		}

		/// <summary>
		/// 获取Bxgs_Information条件查询按指定顺序排序结果记录列表
		/// </summary>
		public static IList<Model.Bxgs_Information> GetBxgs_InformationBySortedAndOrder(Model.Bxgs_InformationFields bxgs_InformationFields, Model.SortOrderEnum sortOrderEnum)
		{
			// Unlike the one-argument overload above, this also fixes the direction through
			// SortOrderEnum, which goes to the service untouched.
			return bxgs_InformationService.GetBxgs_InformationBySortedAndOrder(bxgs_InformationFields, sortOrderEnum);
		}
		#endregion
	}
}

using System.Collections.Generic; 
using IDAL;
using Factory;
using Model;
using BLL;

namespace BLL
{
	/// <summary>
	/// service层的管理器类,用于执行具体的数据库操作 
	/// </summary>
	public class Talvanex_TypeInfoManager
	{	
		//用工厂类创建数据访问层中Cfcm_TypeInfo的实例化对象
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Relies on the factory field above being set first, since static initializers run in
		/// textual order. The service is a single shared instance.
		/// </summary>
		private static ITalvanex_TypeInfoService talvanex_TypeInfoService = factory.CreateTalvanex_TypeInfoService ();	
		/// <summary>
		///添加方法1
		/// </summary>
		/// <param name="talvanex_TypeInfo"></param>
		/// <returns></returns>
		public static Talvanex_TypeInfo AddTalvanex_TypeInfo(Talvanex_TypeInfo talvanex_TypeInfo)
		{		
			// This type has no parent key, so unlike the other managers it has no delete-by or
			// get-by-key methods.
			return talvanex_TypeInfoService.AddTalvanex_TypeInfo(talvanex_TypeInfo);	
		}

		/// <summary>
		///添加方法2
		/// </summary>
		/// <param name="talvanexType"></param>
		/// <returns></returns>
		public static Talvanex_TypeInfo AddTalvanex_TypeInfo(string talvanexType)
		{		
			// The type string is forwarded without a null or empty check.
			return talvanex_TypeInfoService.AddTalvanex_TypeInfo(talvanexType);	
		}
		/// <summary>
		/// 更新方法1
		/// </summary>
		/// <param name="talvanex_TypeInfo"></param>
		/// <returns></returns>
		public static int UpdateTalvanex_TypeInfo(Talvanex_TypeInfo talvanex_TypeInfo)
		{		
			return talvanex_TypeInfoService.UpdateTalvanex_TypeInfo(talvanex_TypeInfo);	
		}

		/// <summary>
		///更新方法2
		/// </summary>
		/// <param name="id"></param>
		/// <param name="talvanexType"></param>
		/// <returns></returns>
		public static int UpdateTalvanex_TypeInfo(int id, string talvanexType)
		{		
			// The id selects the row; the string replaces its type name as the data layer decides.
			return talvanex_TypeInfoService.UpdateTalvanex_TypeInfo(id,talvanexType);	
		}

		/// <summary>
		///根据id删除
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static int DeleteTalvanex_TypeInfoById(int id)
		{		
			// Removes the row with this id only; nothing here checks for orders that may still
			// refer to it.
			return talvanex_TypeInfoService.DeleteTalvanex_TypeInfoById(id);	
		}

		/// <summary>
		///根据id获取数据
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static Talvanex_TypeInfo GetTalvanex_TypeInfoById(int id)
		{		
			return talvanex_TypeInfoService.GetTalvanex_TypeInfoById(id);	
		}

		/// <summary>
		///获取全部Cfcm_TypeInfo
		/// </summary>
		/// <returns></returns>
		public static IList<Talvanex_TypeInfo> GetTalvanex_TypeInfos()
		{		
			return talvanex_TypeInfoService.GetTalvanex_TypeInfos();	
		}

		/// <summary>
		///分页查询方法
		/// </summary>
		/// <param name="pageIndex"></param>
		/// <param name="pageSize"></param>
		/// <param name="count"></param>
		/// <returns></returns>
		public static IList<Talvanex_TypeInfo> GetTalvanex_TypeInfoByPages(int pageIndex,int pageSize,out int count)
		{
			// Count comes back through out from the data layer; page arguments are not checked.
			return  talvanex_TypeInfoService.GetTalvanex_TypeInfoByPages(pageIndex,pageSize,out count);
		}
		
		/// <summary>
		///排序方法1
		/// </summary>
		/// <returns></returns>
		public static IList<Talvanex_TypeInfo> GetTalvanex_TypeInfoBySorted(Talvanex_TypeInfoFields talvanex_TypeInfoFields)
		{
			return  talvanex_TypeInfoService.GetTalvanex_TypeInfoBySorted(talvanex_TypeInfoFields);
		}
		
		/// <summary>
		///排序方法2
		/// </summary>
		/// <returns></returns>
		public static IList<Talvanex_TypeInfo> GetTalvanex_TypeInfoBySortedAndOrder(Talvanex_TypeInfoFields talvanex_TypeInfoFields,SortOrderEnum sortOrderEnum)
		{
			// Sort field and direction are forwarded unchanged.
			return  talvanex_TypeInfoService.GetTalvanex_TypeInfoBySortedAndOrder(talvanex_TypeInfoFields, sortOrderEnum);
		}
	}
}

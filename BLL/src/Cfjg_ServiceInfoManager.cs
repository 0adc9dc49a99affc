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
	public class Cfjg_ServiceInfoManager
	{	
		//用工厂类创建数据访问层中Cfjg_ServiceInfo的实例化对象
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Must stay below the factory field because static initializers run in order. If creation
		/// throws, the whole class becomes unusable.
		/// </summary>
		private static ICfjg_ServiceInfoService cfjg_ServiceInfoService = factory.CreateCfjg_ServiceInfoService ();	
		/// <summary>
		///添加方法1
		/// </summary>
		/// <param name="cfjg_ServiceInfo"></param>
		/// <returns></returns>
		public static Cfjg_ServiceInfo AddCfjg_ServiceInfo(Cfjg_ServiceInfo cfjg_ServiceInfo)
		{		
			// No validation here; a null argument passes through.
			return cfjg_ServiceInfoService.AddCfjg_ServiceInfo(cfjg_ServiceInfo);	
		}

		/// <summary>
		///添加方法2
		/// </summary>
		/// <param name="serviceName"></param>
		/// <param name="cfjgUser"></param>
		/// <returns></returns>
		public static Cfjg_ServiceInfo AddCfjg_ServiceInfo(string serviceName, int cfjgUser)
		{		
			// The cfjgUser key is not checked for existence here.
			return cfjg_ServiceInfoService.AddCfjg_ServiceInfo(serviceName,cfjgUser);	
		}
		/// <summary>
		/// 更新方法1
		/// </summary>
		/// <param name="cfjg_ServiceInfo"></param>
		/// <returns></returns>
		public static int UpdateCfjg_ServiceInfo(Cfjg_ServiceInfo cfjg_ServiceInfo)
		{		
			return cfjg_ServiceInfoService.UpdateCfjg_ServiceInfo(cfjg_ServiceInfo);	
		}

		/// <summary>
		///更新方法2
		/// </summary>
		/// <param name="id"></param>
		/// <param name="serviceName"></param>
		/// <param name="cfjgUser"></param>
		/// <returns></returns>
		public static int UpdateCfjg_ServiceInfo(int id, string serviceName, int cfjgUser)
		{		
			// The int result from the data layer is returned unchanged.
			return cfjg_ServiceInfoService.UpdateCfjg_ServiceInfo(id,serviceName,cfjgUser);	
		}
		/// <summary>
		///根据id删除
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static int DeleteCfjg_ServiceInfoById(int id)
		{		
			return cfjg_ServiceInfoService.DeleteCfjg_ServiceInfoById(id);	
		}
		
		/// <summary>
		///根据CfjgUserInfoProperty删除
		/// </summary>
		/// <param name="cfjgUser"></param>
		/// <returns></returns>
		public static int DeleteCfjg_ServiceInfoByCfjgUserInfo(int cfjgUser)
		{		
			// Deletes every service row tied to this cfjgUser key.
			return cfjg_ServiceInfoService.DeleteCfjg_ServiceInfoByCfjgUserInfo(cfjgUser);	
		}
		/// <summary>
		///根据id获取数据
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static Cfjg_ServiceInfo GetCfjg_ServiceInfoById(int id)
		{		
			return cfjg_ServiceInfoService.GetCfjg_ServiceInfoById(id);	
		}
		
		/// <summary>
		///根据CfjgUserInfoProperty获取数据
		/// </summary>
		/// <param name="cfjgUser"></param>
		/// <returns></returns>
		public static IList<Cfjg_ServiceInfo> GetCfjg_ServiceInfoByCfjgUserInfo(int cfjgUser)
		{		
			// One user key can match several services, so a list is returned.
			return cfjg_ServiceInfoService.GetCfjg_ServiceInfoByCfjgUserInfo(cfjgUser);	
		}
		
		/// <summary>
		///获取全部Cfjg_ServiceInfo
		/// </summary>
		/// <returns></returns>
		public static IList<Cfjg_ServiceInfo> GetCfjg_ServiceInfos()
		{		
			return cfjg_ServiceInfoService.GetCfjg_ServiceInfos();	
		}

		/// <summary>
		///分页查询方法
		/// </summary>
		/// <param name="pageIndex"></param>
		/// <param name="pageSize"></param>
		/// <param name="count"></param>
		/// <returns></returns>
		public static IList<Cfjg_ServiceInfo> GetCfjg_ServiceInfoByPages(int pageIndex,int pageSize,out int count)
		{
			// Count is set through out by the data layer; paging arguments are not checked.
			return  cfjg_ServiceInfoService.GetCfjg_ServiceInfoByPages(pageIndex,pageSize,out count);
		}
		
		/// <summary>
		///排序方法1
		/// </summary>
		/// <returns></returns>
		public static IList<Cfjg_ServiceInfo> GetCfjg_ServiceInfoBySorted(Cfjg_ServiceInfoFields cfjg_ServiceInfoFields)
		{
			return  cfjg_ServiceInfoService.GetCfjg_ServiceInfoBySorted(cfjg_ServiceInfoFields);
		}
		
		/// <summary>
		///排序方法2
		/// </summary>
		/// <returns></returns>
		public static IList<Cfjg_ServiceInfo> GetCfjg_ServiceInfoBySortedAndOrder(Cfjg_ServiceInfoFields cfjg_ServiceInfoFields,SortOrderEnum sortOrderEnum)
		{
			// Sort field and direction are passed on as given.
			return  cfjg_ServiceInfoService.GetCfjg_ServiceInfoBySortedAndOrder(cfjg_ServiceInfoFields, sortOrderEnum);
		}
	}
}

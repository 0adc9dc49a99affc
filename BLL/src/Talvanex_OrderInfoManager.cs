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
	public class Talvanex_OrderInfoManager
	{	
		//用工厂类创建数据访问层中Cfcm_OrderInfo的实例化对象
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Must stay below the factory field because static initializers run top to bottom. A throw
		/// here breaks every later call on this class.
		/// </summary>
		private static ITalvanex_OrderInfoService talvanex_OrderInfoService = factory.CreateTalvanex_OrderInfoService ();	
		/// <summary>
		///添加方法1
		/// </summary>
		/// <param name="talvanex_OrderInfo"></param>
		/// <returns></returns>
		public static Talvanex_OrderInfo AddTalvanex_OrderInfo(Talvanex_OrderInfo talvanex_OrderInfo)
		{		
			// Pass-through; a null order reaches the data layer.
			return talvanex_OrderInfoService.AddTalvanex_OrderInfo(talvanex_OrderInfo);	
		}

		/// <summary>
		///添加方法2
		/// </summary>
		/// <param name="linkMen"></param>
		/// <param name="linkTel"></param>
		/// <param name="caId"></param>
		/// <returns></returns>
		public static Talvanex_OrderInfo AddTalvanex_OrderInfo(string linkMen, string linkTel, int caId)
		{		
			// linkMen and linkTel are both strings, so swapping them compiles silently. caId is
			// not checked for existence here.
			return talvanex_OrderInfoService.AddTalvanex_OrderInfo(linkMen,linkTel,caId);	
		}
		/// <summary>
		/// 更新方法1
		/// </summary>
		/// <param name="talvanex_OrderInfo"></param>
		/// <returns></returns>
		public static int UpdateTalvanex_OrderInfo(Talvanex_OrderInfo talvanex_OrderInfo)
		{		
			return talvanex_OrderInfoService.UpdateTalvanex_OrderInfo(talvanex_OrderInfo);	
		}

		/// <summary>
		///更新方法2
		/// </summary>
		/// <param name="id"></param>
		/// <param name="linkMen"></param>
		/// <param name="linkTel"></param>
		/// <param name="caId"></param>
		/// <returns></returns>
		public static int UpdateTalvanex_OrderInfo(int id, string linkMen, string linkTel, int caId)
		{		
			// Same order as the add overload with id first; the data layer's int is returned as
			// is.
			return talvanex_OrderInfoService.UpdateTalvanex_OrderInfo(id,linkMen,linkTel,caId);	
		}
		/// <summary>
		///根据id删除
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static int DeleteTalvanex_OrderInfoById(int id)
		{		
			return talvanex_OrderInfoService.DeleteTalvanex_OrderInfoById(id);	
		}
		
		/// <summary>
		///根据CfcmAdvertiseInfoProperty删除
		/// </summary>
		/// <param name="caId"></param>
		/// <returns></returns>
		public static int DeleteTalvanex_OrderInfoByTalvanex_AdvertiseInfo(int caId)
		{		
			// Deletes every order tied to this caId key, not one order.
			return talvanex_OrderInfoService.DeleteTalvanex_OrderInfoByTalvanex_AdvertiseInfo(caId);	
		}
		/// <summary>
		///根据id获取数据
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static Talvanex_OrderInfo GetTalvanex_OrderInfoById(int id)
		{		
			return talvanex_OrderInfoService.GetTalvanex_OrderInfoById(id);	
		}
		
		/// <summary>
		///根据CfcmAdvertiseInfoProperty获取数据
		/// </summary>
		/// <param name="caId"></param>
		/// <returns></returns>
		public static IList<Talvanex_OrderInfo> GetTalvanex_OrderInfoByTalvanex_AdvertiseInfo(int caId)
		{		
			// One caId can match many orders, hence the list.
			return talvanex_OrderInfoService.GetTalvanex_OrderInfoByTalvanex_AdvertiseInfo(caId);	
		}
		
		/// <summary>
		///获取全部Cfcm_OrderInfo
		/// </summary>
		/// <returns></returns>
		public static IList<Talvanex_OrderInfo> GetTalvanex_OrderInfos()
		{		
			return talvanex_OrderInfoService.GetTalvanex_OrderInfos();	
		}

		/// <summary>
		///分页查询方法
		/// </summary>
		/// <param name="pageIndex"></param>
		/// <param name="pageSize"></param>
		/// <param name="count"></param>
		/// <returns></returns>
		public static IList<Talvanex_OrderInfo> GetTalvanex_OrderInfoByPages(int pageIndex,int pageSize,out int count)
		{
			// Count is assigned by the data layer through out; paging arguments are not checked.
			return  talvanex_OrderInfoService.GetTalvanex_OrderInfoByPages(pageIndex,pageSize,out count);
		}
		
		/// <summary>
		///排序方法1
		/// </summary>
		/// <returns></returns>
		public static IList<Talvanex_OrderInfo> GetTalvanex_OrderInfoBySorted(Talvanex_OrderInfoFields talvanex_OrderInfoFields)
		{
			return  talvanex_OrderInfoService.GetTalvanex_OrderInfoBySorted(talvanex_OrderInfoFields);
		}
		
		/// <summary>
		///排序方法2
		/// </summary>
		/// <returns></returns>
		public static IList<Talvanex_OrderInfo> GetTalvanex_OrderInfoBySortedAndOrder(Talvanex_OrderInfoFields talvanex_OrderInfoFields,SortOrderEnum sortOrderEnum)
		{
			// Sort field and direction are passed through unchanged.
			return  talvanex_OrderInfoService.GetTalvanex_OrderInfoBySortedAndOrder(talvanex_OrderInfoFields, sortOrderEnum);
		}
	}
}

using System;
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
	public class Zalvetro_ServiceInfoManager
	{	
		//用工厂类创建数据访问层中Cscc_ServiceInfo的实例化对象
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Static initializers run in textual order, so this line must stay below the factory field
		/// or it would read a null factory. If either create call throws, the type initializer
		/// fails and every later call on this class throws TypeInitializationException. The one
		/// instance is shared by all callers.
		/// </summary>
		private static IZalvetro_ServiceInfoService zalvetro_ServiceInfoService = factory.CreateZalvetro_ServiceInfoService ();	
		/// <summary>
		///添加方法1
		/// </summary>
		/// <param name="zalvetro_ServiceInfo"></param>
		/// <returns></returns>
		public static Zalvetro_ServiceInfo AddZalvetro_ServiceInfo(Zalvetro_ServiceInfo zalvetro_ServiceInfo)
		{		
			// No checks happen here; a null object goes straight to the data layer, and the
			// returned object is whatever that layer gives back.
			return zalvetro_ServiceInfoService.AddZalvetro_ServiceInfo(zalvetro_ServiceInfo);	
		}

		/// <summary>
		///添加方法2
		/// </summary>
		/// <param name="serviceName"></param>
		/// <param name="price"></param>
		/// <param name="zalvetro"></param>
		/// <returns></returns>
		public static Zalvetro_ServiceInfo AddZalvetro_ServiceInfo(string serviceName, Decimal price, int zalvetro)
		{		
			// Price is a Decimal so money values keep exact digits. The name, price and zalvetro are
			// passed unchanged, with no range or null checks.
			return zalvetro_ServiceInfoService.AddZalvetro_ServiceInfo(serviceName,price,zalvetro);	
		}
		/// <summary>
		/// 更新方法1
		/// </summary>
		/// <param name="zalvetro_ServiceInfo"></param>
		/// <returns></returns>
		public static int UpdateZalvetro_ServiceInfo(Zalvetro_ServiceInfo zalvetro_ServiceInfo)
		{		
			// The int from the data layer is returned as is; this class gives it no meaning.
			return zalvetro_ServiceInfoService.UpdateZalvetro_ServiceInfo(zalvetro_ServiceInfo);	
		}

		/// <summary>
		///更新方法2
		/// </summary>
		/// <param name="id"></param>
		/// <param name="serviceName"></param>
		/// <param name="price"></param>
		/// <param name="zalvetro"></param>
		/// <returns></returns>
		public static int UpdateZalvetro_ServiceInfo(int id, string serviceName, Decimal price, int zalvetro)
		{		
			return zalvetro_ServiceInfoService.UpdateZalvetro_ServiceInfo(id,serviceName,price,zalvetro);	
		}
		/// <summary>
		///根据id删除
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static int DeleteZalvetro_ServiceInfoById(int id)
		{		
			// Every method in this class is a one-line pass-through to the shared service, so any
			// result or exception comes from the data layer.
			return zalvetro_ServiceInfoService.DeleteZalvetro_ServiceInfoById(id);	
		}
		
		/// <summary>
		///根据CsccUserInfoProperty删除
		/// </summary>
		/// <param name="zalvetro"></param>
		/// <returns></returns>
		public static int DeleteZalvetro_ServiceInfoByZalvetroUserInfo(int zalvetro)
		{		
			// Removes by the zalvetro key, which can match many rows.
			return zalvetro_ServiceInfoService.DeleteZalvetro_ServiceInfoByZalvetroUserInfo(zalvetro);	
		}
		/// <summary>
		///根据id获取数据
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static Zalvetro_ServiceInfo GetZalvetro_ServiceInfoById(int id)
		{		
			return zalvetro_ServiceInfoService.GetZalvetro_ServiceInfoById(id);	
		}
		
		/// <summary>
		///根据CsccUserInfoProperty获取数据
		/// </summary>
		/// <param name="zalvetro"></param>
		/// <returns></returns>
		public static IList<Zalvetro_ServiceInfo> GetZalvetro_ServiceInfoByZalvetroUserInfo(int zalvetro)
		{		
			// Can match many rows, hence the list.
			return zalvetro_ServiceInfoService.GetZalvetro_ServiceInfoByZalvetroUserInfo(zalvetro);	
		}
		
		/// <summary>
		///获取全部Cscc_ServiceInfo
		/// </summary>
		/// <returns></returns>
		public static IList<Zalvetro_ServiceInfo> GetZalvetro_ServiceInfos()
		{		
			return zalvetro_ServiceInfoService.GetZalvetro_ServiceInfos();	
		}

		/// <summary>
		///分页查询方法
		/// </summary>
		/// <param name="pageIndex"></param>
		/// <param name="pageSize"></param>
		/// <param name="count"></param>
		/// <returns></returns>
		public static IList<Zalvetro_ServiceInfo> GetZalvetro_ServiceInfoByPages(int pageIndex,int pageSize,out int count)
		{
			// The data layer must assign count, since C# requires an out parameter to be set
			// before the callee returns. Page numbering and size limits are not checked here.
			return  zalvetro_ServiceInfoService.GetZalvetro_ServiceInfoByPages(pageIndex,pageSize,out count);
		}
		
		/// <summary>
		///排序方法1
		/// </summary>
		/// <returns></returns>
		public static IList<Zalvetro_ServiceInfo> GetZalvetro_ServiceInfoBySorted(Zalvetro_ServiceInfoFields zalvetro_ServiceInfoFields)
		{
			return  zalvetro_ServiceInfoService.GetZalvetro_ServiceInfoBySorted(zalvetro_ServiceInfoFields);
		}
		
		/// <summary>
		///排序方法2
		/// </summary>
		/// <returns></returns>
		public static IList<Zalvetro_ServiceInfo> GetZalvetro_ServiceInfoBySortedAndOrder(Zalvetro_ServiceInfoFields zalvetro_ServiceInfoFields,SortOrderEnum sortOrderEnum)
		{
			// Only the field and direction are passed; no default order is added here.
			return  zalvetro_ServiceInfoService.GetZalvetro_ServiceInfoBySortedAndOrder(zalvetro_ServiceInfoFields, sortOrderEnum);
		}
	}
}

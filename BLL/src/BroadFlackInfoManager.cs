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
	public class BroadFlackInfoManager
	{	
		//用工厂类创建数据访问层中BroadFlackInfo的实例化对象
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Depends on the factory field above being set first, since static initializers run in
		/// textual order. If creation throws, every later use of this class fails with
		/// TypeInitializationException.
		/// </summary>
		private static IBroadFlackInfoService broadFlackInfoService = factory.CreateBroadFlackInfoService ();	
		/// <summary>
		///添加方法1
		/// </summary>
		/// <param name="broadFlackInfo"></param>
		/// <returns></returns>
		public static BroadFlackInfo AddBroadFlackInfo(BroadFlackInfo broadFlackInfo)
		{		
			// Pass-through; a null object is not caught here.
			return broadFlackInfoService.AddBroadFlackInfo(broadFlackInfo);	
		}

		/// <summary>
		///添加方法2
		/// </summary>
		/// <param name="branchName"></param>
		/// <param name="province"></param>
		/// <param name="city"></param>
		/// <param name="address"></param>
		/// <param name="hasImg"></param>
		/// <param name="hasMedia"></param>
		/// <param name="hasContext"></param>
		/// <param name="linkMen"></param>
		/// <param name="linkTel"></param>
		/// <param name="flackTime"></param>
		/// <param name="remark"></param>
		/// <param name="mo_Admin"></param>
		/// <param name="transact"></param>
		/// <returns></returns>
		public static BroadFlackInfo AddBroadFlackInfo(string branchName, int province, int city, string address, bool hasImg, bool hasMedia, bool hasContext, string linkMen, string linkTel, DateTime flackTime, string remark, int mo_Admin, int transact)
		{		
			// Thirteen positional values are forwarded in the same order as declared. Several
			// share a type (province, city, mo_Admin and transact are all int; the strings too),
			// so a swapped argument still compiles and reaches the data layer unnoticed.
			return broadFlackInfoService.AddBroadFlackInfo(branchName,province,city,address,hasImg,hasMedia,hasContext,linkMen,linkTel,flackTime,remark,mo_Admin,transact);	
		}
		/// <summary>
		/// 更新方法1
		/// </summary>
		/// <param name="broadFlackInfo"></param>
		/// <returns></returns>
		public static int UpdateBroadFlackInfo(BroadFlackInfo broadFlackInfo)
		{		
			// The returned int comes straight from the data layer.
			return broadFlackInfoService.UpdateBroadFlackInfo(broadFlackInfo);	
		}

		/// <summary>
		///更新方法2
		/// </summary>
		/// <param name="id"></param>
		/// <param name="branchName"></param>
		/// <param name="province"></param>
		/// <param name="city"></param>
		/// <param name="address"></param>
		/// <param name="hasImg"></param>
		/// <param name="hasMedia"></param>
		/// <param name="hasContext"></param>
		/// <param name="linkMen"></param>
		/// <param name="linkTel"></param>
		/// <param name="flackTime"></param>
		/// <param name="remark"></param>
		/// <param name="mo_Admin"></param>
		/// <param name="transact"></param>
		/// <returns></returns>
		public static int UpdateBroadFlackInfo(int id, string branchName, int province, int city, string address, bool hasImg, bool hasMedia, bool hasContext, string linkMen, string linkTel, DateTime flackTime, string remark, int mo_Admin, int transact)
		{		
			// Same positional order as the add overload, with id first. Like values of one type
			// can be swapped without a compile error, so keep the argument order in step with the
			// service signature.
			return broadFlackInfoService.UpdateBroadFlackInfo(id,branchName,province,city,address,hasImg,hasMedia,hasContext,linkMen,linkTel,flackTime,remark,mo_Admin,transact);	
		}
		/// <summary>
		///根据id删除
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static int DeleteBroadFlackInfoById(int id)
		{		
			// Removes the row with this id only.
			return broadFlackInfoService.DeleteBroadFlackInfoById(id);	
		}
		
		/// <summary>
		///根据ProvinceInfoProperty删除
		/// </summary>
		/// <param name="province"></param>
		/// <returns></returns>
		public static int DeleteBroadFlackInfoByProvinceInfo(int province)
		{		
			// Deletes by province key, so one call can remove many rows.
			return broadFlackInfoService.DeleteBroadFlackInfoByProvinceInfo(province);	
		}
		
		/// <summary>
		///根据CityInfoProperty删除
		/// </summary>
		/// <param name="city"></param>
		/// <returns></returns>
		public static int DeleteBroadFlackInfoByCityInfo(int city)
		{		
			// Deletes by city key, so it can remove many rows at once.
			return broadFlackInfoService.DeleteBroadFlackInfoByCityInfo(city);	
		}
		
		/// <summary>
		///根据Mo_AdminInfoProperty删除
		/// </summary>
		/// <param name="mo_Admin"></param>
		/// <returns></returns>
		public static int DeleteBroadFlackInfoByMo_AdminInfo(int mo_Admin)
		{		
			// Removes every row linked to this mo_Admin key.
			return broadFlackInfoService.DeleteBroadFlackInfoByMo_AdminInfo(mo_Admin);	
		}
		
		/// <summary>
		///根据TransactInfoProperty删除
		/// </summary>
		/// <param name="transact"></param>
		/// <returns></returns>
		public static int DeleteBroadFlackInfoByTransactInfo(int transact)
		{		
			// Removes every row linked to this transact key.
			return broadFlackInfoService.DeleteBroadFlackInfoByTransactInfo(transact);	
		}
		/// <summary>
		///根据id获取数据
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static BroadFlackInfo GetBroadFlackInfoById(int id)
		{		
			return broadFlackInfoService.GetBroadFlackInfoById(id);	
		}
		
		/// <summary>
		///根据ProvinceInfoProperty获取数据
		/// </summary>
		/// <param name="province"></param>
		/// <returns></returns>
		public static IList<BroadFlackInfo> GetBroadFlackInfoByProvinceInfo(int province)
		{		
			// One province key can match many rows, hence the list.
			return broadFlackInfoService.GetBroadFlackInfoByProvinceInfo(province);	
		}
		
		/// <summary>
		///根据CityInfoProperty获取数据
		/// </summary>
		/// <param name="city"></param>
		/// <returns></returns>
		public static IList<BroadFlackInfo> GetBroadFlackInfoByCityInfo(int city)
		{		
			return broadFlackInfoService.GetBroadFlackInfoByCityInfo(city);	
		}
		
		/// <summary>
		///根据Mo_AdminInfoProperty获取数据
		/// </summary>
		/// <param name="mo_Admin"></param>
		/// <returns></returns>
		public static IList<BroadFlackInfo> GetBroadFlackInfoByMo_AdminInfo(int mo_Admin)
		{		
			return broadFlackInfoService.GetBroadFlackInfoByMo_AdminInfo(mo_Admin);	
		}
		
		/// <summary>
		///根据TransactInfoProperty获取数据
		/// </summary>
		/// <param name="transact"></param>
		/// <returns></returns>
		public static IList<BroadFlackInfo> GetBroadFlackInfoByTransactInfo(int transact)
		{		
			// The four lookup methods above each filter by one key only; none combines filters.
			return broadFlackInfoService.GetBroadFlackInfoByTransactInfo(transact);	
		}
		
		/// <summary>
		///获取全部BroadFlackInfo
		/// </summary>
		/// <returns></returns>
		public static IList<BroadFlackInfo> GetBroadFlackInfos()
		{		
			return broadFlackInfoService.GetBroadFlackInfos();	
		}

		/// <summary>
		///分页查询方法
		/// </summary>
		/// <param name="pageIndex"></param>
		/// <param name="pageSize"></param>
		/// <param name="count"></param>
		/// <returns></returns>
		public static IList<BroadFlackInfo> GetBroadFlackInfoByPages(int pageIndex,int pageSize,out int count)
		{
			// Count comes back through the out parameter, set by the data layer. Page arguments
			// are not range-checked here.
			return  broadFlackInfoService.GetBroadFlackInfoByPages(pageIndex,pageSize,out count);
		}
		
		/// <summary>
		///排序方法1
		/// </summary>
		/// <returns></returns>
		public static IList<BroadFlackInfo> GetBroadFlackInfoBySorted(BroadFlackInfoFields broadFlackInfoFields)
		{
			return  broadFlackInfoService.GetBroadFlackInfoBySorted(broadFlackInfoFields);
		}
		
		/// <summary>
		///排序方法2
		/// </summary>
		/// <returns></returns>
		public static IList<BroadFlackInfo> GetBroadFlackInfoBySortedAndOrder(BroadFlackInfoFields broadFlackInfoFields,SortOrderEnum sortOrderEnum)
		{
			// The field and the direction are forwarded as given.
			return  broadFlackInfoService.GetBroadFlackInfoBySortedAndOrder(broadFlackInfoFields, sortOrderEnum);
		}
	}
}

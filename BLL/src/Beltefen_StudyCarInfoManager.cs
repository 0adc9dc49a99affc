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
	public class Beltefen_StudyCarInfoManager
	{	
		//用工厂类创建数据访问层中Jsxx_StudyCarInfo的实例化对象
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Must follow the factory field, because static initializers run top to bottom. A throw
		/// here breaks the class for the rest of the process. The instance is shared by all
		/// callers.
		/// </summary>
		private static IBeltefen_StudyCarInfoService beltefen_StudyCarInfoService = factory.CreateBeltefen_StudyCarInfoService ();	
		/// <summary>
		///添加方法1
		/// </summary>
		/// <param name="beltefen_StudyCarInfo"></param>
		/// <returns></returns>
		public static Beltefen_StudyCarInfo AddBeltefen_StudyCarInfo(Beltefen_StudyCarInfo beltefen_StudyCarInfo)
		{		
			// No checks in this layer; a null argument reaches the data layer.
			return beltefen_StudyCarInfoService.AddBeltefen_StudyCarInfo(beltefen_StudyCarInfo);	
		}

		/// <summary>
		///添加方法2
		/// </summary>
		/// <param name="linkMen"></param>
		/// <param name="province"></param>
		/// <param name="city"></param>
		/// <param name="linkTel"></param>
		/// <param name="address"></param>
		/// <param name="beltefen"></param>
		/// <returns></returns>
		public static Beltefen_StudyCarInfo AddBeltefen_StudyCarInfo(string linkMen, int province, int city, string linkTel, string address, int beltefen)
		{		
			// province and city are both int and next to each other, and linkTel and address are
			// both strings, so swapped arguments compile silently. Keep the order matched to the
			// service.
			return beltefen_StudyCarInfoService.AddBeltefen_StudyCarInfo(linkMen,province,city,linkTel,address,beltefen);	
		}
		/// <summary>
		/// 更新方法1
		/// </summary>
		/// <param name="beltefen_StudyCarInfo"></param>
		/// <returns></returns>
		public static int UpdateBeltefen_StudyCarInfo(Beltefen_StudyCarInfo beltefen_StudyCarInfo)
		{		
			return beltefen_StudyCarInfoService.UpdateBeltefen_StudyCarInfo(beltefen_StudyCarInfo);	
		}

		/// <summary>
		///更新方法2
		/// </summary>
		/// <param name="id"></param>
		/// <param name="linkMen"></param>
		/// <param name="province"></param>
		/// <param name="city"></param>
		/// <param name="linkTel"></param>
		/// <param name="address"></param>
		/// <param name="beltefen"></param>
		/// <returns></returns>
		public static int UpdateBeltefen_StudyCarInfo(int id, string linkMen, int province, int city, string linkTel, string address, int beltefen)
		{		
			// Same order as the add overload with id in front; the int from the data layer is
			// returned as is.
			return beltefen_StudyCarInfoService.UpdateBeltefen_StudyCarInfo(id,linkMen,province,city,linkTel,address,beltefen);	
		}
		/// <summary>
		///根据id删除
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static int DeleteBeltefen_StudyCarInfoById(int id)
		{		
			return beltefen_StudyCarInfoService.DeleteBeltefen_StudyCarInfoById(id);	
		}
		
		/// <summary>
		///根据ProvinceInfoProperty删除
		/// </summary>
		/// <param name="province"></param>
		/// <returns></returns>
		public static int DeleteBeltefen_StudyCarInfoByProvinceInfo(int province)
		{		
			// Deletes by province key; it may remove many rows.
			return beltefen_StudyCarInfoService.DeleteBeltefen_StudyCarInfoByProvinceInfo(province);	
		}
		
		/// <summary>
		///根据CityInfoProperty删除
		/// </summary>
		/// <param name="city"></param>
		/// <returns></returns>
		public static int DeleteBeltefen_StudyCarInfoByCityInfo(int city)
		{		
			// Deletes by city key; it may remove many rows.
			return beltefen_StudyCarInfoService.DeleteBeltefen_StudyCarInfoByCityInfo(city);	
		}
		
		/// <summary>
		///根据JsxxUserInfoProperty删除
		/// </summary>
		/// <param name="beltefen"></param>
		/// <returns></returns>
		public static int DeleteBeltefen_StudyCarInfoByBeltefenUserInfo(int beltefen)
		{		
			// Deletes every row tied to this beltefen key.
			return beltefen_StudyCarInfoService.DeleteBeltefen_StudyCarInfoByBeltefenUserInfo(beltefen);	
		}
		/// <summary>
		///根据id获取数据
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static Beltefen_StudyCarInfo GetBeltefen_StudyCarInfoById(int id)
		{		
			return beltefen_StudyCarInfoService.GetBeltefen_StudyCarInfoById(id);	
		}
		
		/// <summary>
		///根据ProvinceInfoProperty获取数据
		/// </summary>
		/// <param name="province"></param>
		/// <returns></returns>
		public static IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfoByProvinceInfo(int province)
		{		
			// A list is returned because one province key can match many rows.
			return beltefen_StudyCarInfoService.GetBeltefen_StudyCarInfoByProvinceInfo(province);	
		}
		
		/// <summary>
		///根据CityInfoProperty获取数据
		/// </summary>
		/// <param name="city"></param>
		/// <returns></returns>
		public static IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfoByCityInfo(int city)
		{		
			return beltefen_StudyCarInfoService.GetBeltefen_StudyCarInfoByCityInfo(city);	
		}
		
		/// <summary>
		///根据JsxxUserInfoProperty获取数据
		/// </summary>
		/// <param name="beltefen"></param>
		/// <returns></returns>
		public static IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfoByBeltefenUserInfo(int beltefen)
		{		
			// A list is returned because one beltefen key can match many rows.
			return beltefen_StudyCarInfoService.GetBeltefen_StudyCarInfoByBeltefenUserInfo(beltefen);	
		}
		
		/// <summary>
		///获取全部Jsxx_StudyCarInfo
		/// </summary>
		/// <returns></returns>
		public static IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfos()
		{		
			return beltefen_StudyCarInfoService.GetBeltefen_StudyCarInfos();	
		}

		/// <summary>
		///分页查询方法
		/// </summary>
		/// <param name="pageIndex"></param>
		/// <param name="pageSize"></param>
		/// <param name="count"></param>
		/// <returns></returns>
		public static IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfoByPages(int pageIndex,int pageSize,out int count)
		{
			// Count is set by the data layer through out; paging arguments are not checked.
			return  beltefen_StudyCarInfoService.GetBeltefen_StudyCarInfoByPages(pageIndex,pageSize,out count);
		}
		
		/// <summary>
		///排序方法1
		/// </summary>
		/// <returns></returns>
		public static IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfoBySorted(Beltefen_StudyCarInfoFields beltefen_StudyCarInfoFields)
		{
			return  beltefen_StudyCarInfoService.GetBeltefen_StudyCarInfoBySorted(beltefen_StudyCarInfoFields);
		}
		
		/// <summary>
		///排序方法2
		/// </summary>
		/// <returns></returns>
		public static IList<Beltefen_StudyCarInfo> GetBeltefen_StudyCarInfoBySortedAndOrder(Beltefen_StudyCarInfoFields beltefen_StudyCarInfoFields,SortOrderEnum sortOrderEnum)
		{
			// Sort field and direction are passed through unchanged.
			return  beltefen_StudyCarInfoService.GetBeltefen_StudyCarInfoBySortedAndOrder(beltefen_StudyCarInfoFields, sortOrderEnum);
		}
	}
}

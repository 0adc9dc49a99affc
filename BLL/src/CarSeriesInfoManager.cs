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
	public class CarSeriesInfoManager
	{	
		//用工厂类创建数据访问层中CarSeriesInfo的实例化对象
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Placed after the factory field because static initializers run in order; swapping them
		/// would call through a null factory. The created service is static and shared by every
		/// caller.
		/// </summary>
		private static ICarSeriesInfoService carSeriesInfoService = factory.CreateCarSeriesInfoService ();	
		/// <summary>
		///添加方法1
		/// </summary>
		/// <param name="carSeriesInfo"></param>
		/// <returns></returns>
		public static CarSeriesInfo AddCarSeriesInfo(CarSeriesInfo carSeriesInfo)
		{		
			// No validation is done in this layer; the data layer's result or exception reaches
			// the caller directly.
			return carSeriesInfoService.AddCarSeriesInfo(carSeriesInfo);	
		}

		/// <summary>
		///添加方法2
		/// </summary>
		/// <param name="seriesName"></param>
		/// <param name="carBrand"></param>
		/// <returns></returns>
		public static CarSeriesInfo AddCarSeriesInfo(string seriesName, int carBrand)
		{		
			// carBrand is passed as a plain int key; nothing here checks that the brand exists.
			return carSeriesInfoService.AddCarSeriesInfo(seriesName,carBrand);	
		}
		/// <summary>
		/// 更新方法1
		/// </summary>
		/// <param name="carSeriesInfo"></param>
		/// <returns></returns>
		public static int UpdateCarSeriesInfo(CarSeriesInfo carSeriesInfo)
		{		
			return carSeriesInfoService.UpdateCarSeriesInfo(carSeriesInfo);	
		}

		/// <summary>
		///更新方法2
		/// </summary>
		/// <param name="id"></param>
		/// <param name="seriesName"></param>
		/// <param name="carBrand"></param>
		/// <returns></returns>
		public static int UpdateCarSeriesInfo(int id, string seriesName, int carBrand)
		{		
			// The returned int comes straight from the data layer.
			return carSeriesInfoService.UpdateCarSeriesInfo(id,seriesName,carBrand);	
		}
		/// <summary>
		///根据id删除
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static int DeleteCarSeriesInfoById(int id)
		{		
			return carSeriesInfoService.DeleteCarSeriesInfoById(id);	
		}
		
		/// <summary>
		///根据CarBrandInfoProperty删除
		/// </summary>
		/// <param name="carBrand"></param>
		/// <returns></returns>
		public static int DeleteCarSeriesInfoByCarBrandInfo(int carBrand)
		{		
			// Deletes every series row tied to one carBrand key, not a single row.
			return carSeriesInfoService.DeleteCarSeriesInfoByCarBrandInfo(carBrand);	
		}
		/// <summary>
		///根据id获取数据
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static CarSeriesInfo GetCarSeriesInfoById(int id)
		{		
			return carSeriesInfoService.GetCarSeriesInfoById(id);	
		}
		
		/// <summary>
		///根据CarBrandInfoProperty获取数据
		/// </summary>
		/// <param name="carBrand"></param>
		/// <returns></returns>
		public static IList<CarSeriesInfo> GetCarSeriesInfoByCarBrandInfo(int carBrand)
		{		
			// One brand key can match several series, so a list is returned.
			return carSeriesInfoService.GetCarSeriesInfoByCarBrandInfo(carBrand);	
		}
		
		/// <summary>
		///获取全部CarSeriesInfo
		/// </summary>
		/// <returns></returns>
		public static IList<CarSeriesInfo> GetCarSeriesInfos()
		{		
			return carSeriesInfoService.GetCarSeriesInfos();	
		}

		/// <summary>
		///分页查询方法
		/// </summary>
		/// <param name="pageIndex"></param>
		/// <param name="pageSize"></param>
		/// <param name="count"></param>
		/// <returns></returns>
		public static IList<CarSeriesInfo> GetCarSeriesInfoByPages(int pageIndex,int pageSize,out int count)
		{
			// Count is assigned by the data layer, as C# demands for an out parameter. Paging
			// arguments are not checked here.
			return  carSeriesInfoService.GetCarSeriesInfoByPages(pageIndex,pageSize,out count);
		}
		
		/// <summary>
		///排序方法1
		/// </summary>
		/// <returns></returns>
		public static IList<CarSeriesInfo> GetCarSeriesInfoBySorted(CarSeriesInfoFields carSeriesInfoFields)
		{
			return  carSeriesInfoService.GetCarSeriesInfoBySorted(carSeriesInfoFields);
		}
		
		/// <summary>
		///排序方法2
		/// </summary>
		/// <returns></returns>
		public static IList<CarSeriesInfo> GetCarSeriesInfoBySortedAndOrder(CarSeriesInfoFields carSeriesInfoFields,SortOrderEnum sortOrderEnum)
		{
			// Both the field and the direction come from the caller unchanged.
			return  carSeriesInfoService.GetCarSeriesInfoBySortedAndOrder(carSeriesInfoFields, sortOrderEnum);
		}
	}
}

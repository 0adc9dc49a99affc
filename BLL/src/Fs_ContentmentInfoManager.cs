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
	public class Fs_ContentmentInfoManager
	{	
		//用工厂类创建数据访问层中Fs_ContentmentInfo的实例化对象
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Placed after the factory field so the factory is already set when this initializer runs.
		/// A failure here makes every later call on the class throw TypeInitializationException.
		/// </summary>
		private static IFs_ContentmentInfoService fs_ContentmentInfoService = factory.CreateFs_ContentmentInfoService ();	
		/// <summary>
		///添加方法1
		/// </summary>
		/// <param name="fs_ContentmentInfo"></param>
		/// <returns></returns>
		public static Fs_ContentmentInfo AddFs_ContentmentInfo(Fs_ContentmentInfo fs_ContentmentInfo)
		{		
			// Pass-through with no validation.
			return fs_ContentmentInfoService.AddFs_ContentmentInfo(fs_ContentmentInfo);	
		}

		/// <summary>
		///添加方法2
		/// </summary>
		/// <param name="contentmentMuch"></param>
		/// <param name="contentmentCommon"></param>
		/// <param name="contentmentNone"></param>
		/// <param name="contentment"></param>
		/// <param name="fs"></param>
		/// <returns></returns>
		public static Fs_ContentmentInfo AddFs_ContentmentInfo(int contentmentMuch, int contentmentCommon, int contentmentNone, int contentment, int fs)
		{		
			// Five int arguments in a row: any two swapped still compile and are stored in the
			// wrong fields. No check here that the counts are non-negative or that they add up to
			// contentment.
			return fs_ContentmentInfoService.AddFs_ContentmentInfo(contentmentMuch,contentmentCommon,contentmentNone,contentment,fs);	
		}
		/// <summary>
		/// 更新方法1
		/// </summary>
		/// <param name="fs_ContentmentInfo"></param>
		/// <returns></returns>
		public static int UpdateFs_ContentmentInfo(Fs_ContentmentInfo fs_ContentmentInfo)
		{		
			return fs_ContentmentInfoService.UpdateFs_ContentmentInfo(fs_ContentmentInfo);	
		}

		/// <summary>
		///更新方法2
		/// </summary>
		/// <param name="id"></param>
		/// <param name="contentmentMuch"></param>
		/// <param name="contentmentCommon"></param>
		/// <param name="contentmentNone"></param>
		/// <param name="contentment"></param>
		/// <param name="fs"></param>
		/// <returns></returns>
		public static int UpdateFs_ContentmentInfo(int id, int contentmentMuch, int contentmentCommon, int contentmentNone, int contentment, int fs)
		{		
			// Same six-int order with id first; the same swap risk applies. The data layer's int
			// is returned as is.
			return fs_ContentmentInfoService.UpdateFs_ContentmentInfo(id,contentmentMuch,contentmentCommon,contentmentNone,contentment,fs);	
		}
		/// <summary>
		///根据id删除
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static int DeleteFs_ContentmentInfoById(int id)
		{		
			return fs_ContentmentInfoService.DeleteFs_ContentmentInfoById(id);	
		}
		
		/// <summary>
		///根据FsUserInfoProperty删除
		/// </summary>
		/// <param name="fs"></param>
		/// <returns></returns>
		public static int DeleteFs_ContentmentInfoByFsUserInfo(int fs)
		{		
			// Deletes every rating row tied to this fs key.
			return fs_ContentmentInfoService.DeleteFs_ContentmentInfoByFsUserInfo(fs);	
		}
		/// <summary>
		///根据id获取数据
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static Fs_ContentmentInfo GetFs_ContentmentInfoById(int id)
		{		
			return fs_ContentmentInfoService.GetFs_ContentmentInfoById(id);	
		}
		
		/// <summary>
		///根据FsUserInfoProperty获取数据
		/// </summary>
		/// <param name="fs"></param>
		/// <returns></returns>
		public static IList<Fs_ContentmentInfo> GetFs_ContentmentInfoByFsUserInfo(int fs)
		{		
			// One fs key can match several rows, hence the list.
			return fs_ContentmentInfoService.GetFs_ContentmentInfoByFsUserInfo(fs);	
		}
		
		/// <summary>
		///获取全部Fs_ContentmentInfo
		/// </summary>
		/// <returns></returns>
		public static IList<Fs_ContentmentInfo> GetFs_ContentmentInfos()
		{		
			return fs_ContentmentInfoService.GetFs_ContentmentInfos();	
		}

		/// <summary>
		///分页查询方法
		/// </summary>
		/// <param name="pageIndex"></param>
		/// <param name="pageSize"></param>
		/// <param name="count"></param>
		/// <returns></returns>
		public static IList<Fs_ContentmentInfo> GetFs_ContentmentInfoByPages(int pageIndex,int pageSize,out int count)
		{
			// The out count is assigned by the data layer; paging arguments are not checked.
			return  fs_ContentmentInfoService.GetFs_ContentmentInfoByPages(pageIndex,pageSize,out count);
		}
		
		/// <summary>
		///排序方法1
		/// </summary>
		/// <returns></returns>
		public static IList<Fs_ContentmentInfo> GetFs_ContentmentInfoBySorted(Fs_ContentmentInfoFields fs_ContentmentInfoFields)
		{
			return  fs_ContentmentInfoService.GetFs_ContentmentInfoBySorted(fs_ContentmentInfoFields);
		}
		
		/// <summary>
		///排序方法2
		/// </summary>
		/// <returns></returns>
		public static IList<Fs_ContentmentInfo> GetFs_ContentmentInfoBySortedAndOrder(Fs_ContentmentInfoFields fs_ContentmentInfoFields,SortOrderEnum sortOrderEnum)
		{
			// Sort field and direction are forwarded unchanged.
			return  fs_ContentmentInfoService.GetFs_ContentmentInfoBySortedAndOrder(fs_ContentmentInfoFields, sortOrderEnum);
		}
	}
}

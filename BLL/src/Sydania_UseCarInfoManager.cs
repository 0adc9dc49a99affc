using System.Collections.Generic;
using IDAL;
using Factory;
using Model;
namespace BLL
{
	/// <summary>
	/// Static facade for vehicle rental requests. Every call goes directly to one shared service,
	/// and nothing is validated here.
	/// </summary>
	public class Sydania_UseCarInfoManager
	{
		/// <summary>
		/// Keep this field first. Static initializers run top to bottom, and the service field on
		/// the next line calls this factory. Swapping them would make type initialization fail.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// This instance is shared across the application domain and all threads.
		/// </summary>
		private static ISydania_UseCarInfoService sydania_UseCarInfoService = factory.CreateSydania_UseCarInfoService();
        /// <summary>
        /// 添加Cyhy_UseCarInfo实体对象
        /// </summary>
        /// <param name="sydania_UseCarInfo">Sydania_UseCarInfo实体</param>
        /// <returns>生成的Cyhy_UseCarInfo实体</returns>
        public static Sydania_UseCarInfo AddSydania_UseCarInfo(Sydania_UseCarInfo sydania_UseCarInfo)
		{
			return sydania_UseCarInfoService.AddSydania_UseCarInfo(sydania_UseCarInfo);
		}
		
		#region 添加Cyhy_UseCarInfo实体对象
        /// <summary>
        /// 添加Cyhy_UseCarInfo实体对象
        /// </summary>
        /// <param name="sydania">平台用户主键Id</param>
		/// <param name="hireCarDate">租车时间</param>
		/// <param name="returnCarDate">还车时间</param>
        /// <param name="transact">职位</param>
		/// <param name="hirePurpose">租车用途</param>
		/// <param name="needBuddy">需要配备随行人员</param>
		/// <param name="needDispatching">需要调度</param>
		/// <param name="hireCar">租车公司</param>
		/// <param name="remark">备注</param>
        /// <returns>生成的Cyhy_UseCarInfo实体</returns>
        public static Sydania_UseCarInfo AddSydania_UseCarInfo(int sydania, string hireCarDate, string returnCarDate, int transact, string hirePurpose, bool needBuddy, bool needDispatching, int hireCar, string remark)
		{
			// hireCarDate and returnCarDate are strings, so this layer neither parses them nor
			// checks that the return date is later than the hire date. sydania, transact and hireCar
			// are integer keys passed through without lookup.
			return sydania_UseCarInfoService.AddSydania_UseCarInfo(sydania, hireCarDate, returnCarDate, transact, hirePurpose, needBuddy, needDispatching, hireCar, remark);
		}
		#endregion

        /// <summary>
        /// 更新Cyhy_UseCarInfo实体对象
        /// </summary>
        /// <param name="sydania_UseCarInfo">Sydania_UseCarInfo实体</param>
        /// <returns>影响的行数</returns>
        public static int UpdateSydania_UseCarInfo(Sydania_UseCarInfo sydania_UseCarInfo)
		{
			return sydania_UseCarInfoService.UpdateSydania_UseCarInfo(sydania_UseCarInfo);
		}
		
		#region 更新Cyhy_UseCarInfo实体对象
        /// <summary>
        /// 更新Cyhy_UseCarInfo实体对象
        /// </summary>
		/// <param name="id">租车表主键Id</param>
        /// <param name="sydania">平台用户主键Id</param>
		/// <param name="hireCarDate">租车时间</param>
		/// <param name="returnCarDate">还车时间</param>
        /// <param name="transact">职位</param>
		/// <param name="hirePurpose">租车用途</param>
		/// <param name="needBuddy">需要配备随行人员</param>
		/// <param name="needDispatching">需要调度</param>
		/// <param name="hireCar">租车公司</param>
		/// <param name="remark">备注</param>
        /// <returns>影响的行数</returns>
        public static int UpdateSydania_UseCarInfo(int id, int sydania, string hireCarDate, string returnCarDate, int transact, string hirePurpose, bool needBuddy, bool needDispatching, int hireCar, string remark)
		{
			// Every column is replaced from the arguments, including the three keys. A caller that
			// wants to keep a value must pass its current value.
			return sydania_UseCarInfoService.UpdateSydania_UseCarInfo(id, sydania, hireCarDate, returnCarDate, transact, hirePurpose, needBuddy, needDispatching, hireCar, remark);
		}
		#endregion

		#region 删除Cyhy_UseCarInfo
        /// <summary>
        /// 删除Cyhy_UseCarInfo表符合条件的行
        /// </summary>
		/// <param name="id">租车表主键Id</param>
        /// <returns>影响的行数</returns>
        public static int DeleteSydania_UseCarInfoById(int id)
		{
			// This deletes a single request by its own key.
			return sydania_UseCarInfoService.DeleteSydania_UseCarInfoById(id);
		}

		#region 删除指定Cyhy_UserInfo的Cyhy_UseCarInfo
        /// <summary>
        /// 删除指定Cyhy_UserInfo的Cyhy_UseCarInfo
        /// </summary>
        /// <param name="sydania">平台用户主键Id</param>
		/// <returns>影响的行数</returns>
        public static int DeleteSydania_UseCarInfoBySydaniaUserInfo(int sydania)
		{
			// This is a bulk delete of every request for the given sydania user key. The count may
			// exceed one.
			return sydania_UseCarInfoService.DeleteSydania_UseCarInfoBySydaniaUserInfo(sydania);
		}
		#endregion
		#region 删除指定Transact的Cyhy_UseCarInfo
        /// <summary>
        /// 删除指定Transact的Cyhy_UseCarInfo
        /// </summary>
        /// <param name="transact">职位</param>
		/// <returns>影响的行数</returns>
        public static int DeleteSydania_UseCarInfoByTransactInfo(int transact)
		{
			// This is a bulk delete of every request with this transact value. It can remove rows
			// belonging to many users.
			return sydania_UseCarInfoService.DeleteSydania_UseCarInfoByTransactInfo(transact);
		}
		#endregion
		#region 删除指定Zlgs_HireCarInfo的Cyhy_UseCarInfo
        /// <summary>
        /// 删除指定Zlgs_HireCarInfo的Cyhy_UseCarInfo
        /// </summary>
        /// <param name="hireCar">租车公司</param>
		/// <returns>影响的行数</returns>
        public static int DeleteSydania_UseCarInfoBySelrolio_HireCarInfo(int hireCar)
		{
			// This is a bulk delete of every request tied to this hireCar key, whichever user made
			// them.
			return sydania_UseCarInfoService.DeleteSydania_UseCarInfoBySelrolio_HireCarInfo(hireCar);
		}
		#endregion
		#endregion
		
		#region 查询Cyhy_UseCarInfo实体对象
        /// <summary>
        /// 根据主键返回Cyhy_UseCarInfo实体
        /// </summary>
		/// <param name="id">租车表主键Id</param>
        /// <returns>生成的Cyhy_UseCarInfo实体</returns>
        public static Sydania_UseCarInfo GetSydania_UseCarInfoById(int id)
		{
			return sydania_UseCarInfoService.GetSydania_UseCarInfoById(id);
		}
		#endregion

		#region 获取指定Cyhy_UserInfo的Cyhy_UseCarInfo
        /// <summary>
        /// 获取指定Cyhy_UserInfo的Cyhy_UseCarInfo
        /// </summary>
        /// <param name="sydania">平台用户主键Id</param>
        /// <returns>Sydania_UseCarInfo实体集合</returns>
        public static IList<Sydania_UseCarInfo> GetSydania_UseCarInfoBySydaniaUserInfo(int sydania)
		{
			// This returns all requests for the given sydania key.
			return sydania_UseCarInfoService.GetSydania_UseCarInfoBySydaniaUserInfo(sydania);
		}
		#endregion
		#region 获取指定Transact的Cyhy_UseCarInfo
        /// <summary>
        /// 获取指定Transact的Cyhy_UseCarInfo
        /// </summary>
        /// <param name="transact">职位</param>
        /// <returns>Sydania_UseCarInfo实体集合</returns>
        public static IList<Sydania_UseCarInfo> GetSydania_UseCarInfoByTransactInfo(int transact)
		{
			// This returns all requests sharing this transact value.
			return sydania_UseCarInfoService.GetSydania_UseCarInfoByTransactInfo(transact);
		}
		#endregion
		#region 获取指定Zlgs_HireCarInfo的Cyhy_UseCarInfo
        /// <summary>
        /// 获取指定Zlgs_HireCarInfo的Cyhy_UseCarInfo
        /// </summary>
        /// <param name="hireCar">租车公司</param>
        /// <returns>Sydania_UseCarInfo实体集合</returns>
        public static IList<Sydania_UseCarInfo> GetSydania_UseCarInfoBySelrolio_HireCarInfo(int hireCar)
		{
			// This returns all requests referencing this hireCar key.
			return sydania_UseCarInfoService.GetSydania_UseCarInfoBySelrolio_HireCarInfo(hireCar);
		}
		#endregion
		#region 获取所有的Cyhy_UseCarInfo实体对象
        /// <summary>
        /// 获取所有的Cyhy_UseCarInfo实体对象
        /// </summary>
        /// <returns>Sydania_UseCarInfo实体集合</returns>
        public static IList<Sydania_UseCarInfo> GetSydania_UseCarInfos()
		{
			return sydania_UseCarInfoService.GetSydania_UseCarInfos();
		}
		#endregion

		#region 从Cyhy_UseCarInfo表中分页读取数据
        /// <summary>
        /// 从Cyhy_UseCarInfo表中分页读取数据
        /// </summary>
        /// <param name="pageSize">每页最大记录数</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="count">总记录数</param>
        /// <returns>Sydania_UseCarInfo实体集合</returns>
        public static IList<Sydania_UseCarInfo> GetSydania_UseCarInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// The signature takes pageIndex before pageSize, the reverse of the doc comment's
			// order. count is assigned by the service.
			return sydania_UseCarInfoService.GetSydania_UseCarInfoByPages(pageIndex, pageSize, out count);
		}
		#endregion

		#region 按“排序字段”取得Cyhy_UseCarInfo
        /// <summary>
        /// 按“排序字段”取得Cyhy_UseCarInfo表里所有的数据
        /// </summary>
		/// <param name="sydania_UseCarInfoFields">排序字段</param>
        /// <returns>Sydania_UseCarInfo实体集合</returns>
		public static IList<Sydania_UseCarInfo> GetSydania_UseCarInfoBySorted(Sydania_UseCarInfoFields sydania_UseCarInfoFields)
		{
			return sydania_UseCarInfoService.GetSydania_UseCarInfoBySorted(sydania_UseCarInfoFields);
		}

		#endregion

		#region  按“排序方式”取得Cyhy_UseCarInfo表里所有的数据
        /// <summary>
        /// 按“排序方式”取得Cyhy_UseCarInfo表里所有的数据
        /// </summary>
		/// <param name="sydania_UseCarInfoFields">排序字段</param>
		/// <param name="sortOrderEnum">排序方式</param>
        /// <returns>Sydania_UseCarInfo实体集合</returns>
        public static IList<Sydania_UseCarInfo> GetSydania_UseCarInfoBySortedAndOrder(Sydania_UseCarInfoFields sydania_UseCarInfoFields, SortOrderEnum sortOrderEnum)
		{
			// The sort field and direction are forwarded untouched.
			return sydania_UseCarInfoService.GetSydania_UseCarInfoBySortedAndOrder(sydania_UseCarInfoFields, sortOrderEnum);
		}
		#endregion
	}
}

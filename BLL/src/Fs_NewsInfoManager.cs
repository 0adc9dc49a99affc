/*
 * Provides static entry points for Fs_NewsInfo records; each one forwards a single call to one
 * IFs_NewsInfoService and returns its result untouched. The factory and service are built once in
 * static field initializers and then shared by every call. As a result, the first use of the class
 * pays the setup cost, and a failure during that setup makes the whole class unusable.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;

namespace BLL
{
    /// <summary>
    /// Holds no instance state, and every member is static, so callers use the class name directly.
    /// </summary>
    public class Fs_NewsInfoManager
    {
        /// <summary>
        /// Must stay declared before fs_NewsInfoService, because that initializer reads this field
        /// and static initializers run from top to bottom.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        private static IFs_NewsInfoService fs_NewsInfoService = factory.CreateFs_NewsInfoService();

        #region Fs_NewsInfo 添加

        /// <summary>
        /// 添加
        /// </summary>
        public static Model.Fs_NewsInfo AddFs_NewsInfo(Model.Fs_NewsInfo fs_NewsInfo)
        {
            return fs_NewsInfoService.AddFs_NewsInfo(fs_NewsInfo);
        }
		
        /// <summary>
        /// 添加
        /// </summary>
        public static Model.Fs_NewsInfo AddFs_NewsInfo(string title, string content, DateTime applyTime, int fs)
		{
            // title and content are both strings forwarded by position, so swapping them in either
            // signature would still compile and store each value in the other's place.
            return fs_NewsInfoService.AddFs_NewsInfo(title, content, applyTime, fs);
		}

        #endregion

        #region Fs_NewsInfo 修改

        /// <summary>
        /// 修改
        /// </summary>
        public static int UpdateFs_NewsInfo(Model.Fs_NewsInfo fs_NewsInfo)
        {
            return fs_NewsInfoService.UpdateFs_NewsInfo(fs_NewsInfo);
        }
        
        /// <summary>
        /// 修改
        /// </summary>
        public static int UpdateFs_NewsInfo(int id, string title, string content, DateTime applyTime, int fs)
        {
            return fs_NewsInfoService.UpdateFs_NewsInfo(id, title, content, applyTime, fs);
        }

        #endregion

		#region Fs_NewsInfo 删除
		
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteFs_NewsInfoById(int id)
		{
            return fs_NewsInfoService.DeleteFs_NewsInfoById(id);
		}
			
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteFs_NewsInfoByFsUserInfo(int fs)
		{
            // Removes records by the fs value rather than by id. The value is forwarded without
            // any check, so zero, or a value with no matches, is handled however the service
            // handles it.
            return fs_NewsInfoService.DeleteFs_NewsInfoByFsUserInfo(fs);
		}
    	
        #endregion
        
        #region 得到一个实体对象

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.Fs_NewsInfo GetFs_NewsInfoById(int id)
		{
            return fs_NewsInfoService.GetFs_NewsInfoById(id);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static IList<Model.Fs_NewsInfo> GetFs_NewsInfoByFsUserInfo(int fs)
        {
            return fs_NewsInfoService.GetFs_NewsInfoByFsUserInfo(fs);
        }
        #endregion
        
        #region Fs_NewsInfo 得到总数或列表
        
        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Fs_NewsInfo> GetFs_NewsInfos()
		{
            return fs_NewsInfoService.GetFs_NewsInfos();
		}
        
		/// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Fs_NewsInfo> GetFs_NewsInfoByPages(int pageIndex, int pageSize, out int count)
		{
            // The service sets the out value count, and it is handed back unchanged; the paging
            // arguments are not validated here.
            return fs_NewsInfoService.GetFs_NewsInfoByPages(pageIndex, pageSize, out count);
		}

        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Fs_NewsInfo> GetFs_NewsInfoBySorted(Model.Fs_NewsInfoFields fs_NewsInfoFields)
        {
            return fs_NewsInfoService.GetFs_NewsInfoBySorted(fs_NewsInfoFields);
        }

        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Fs_NewsInfo> GetFs_NewsInfoBySortedAndOrder(Model.Fs_NewsInfoFields fs_NewsInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            return fs_NewsInfoService.GetFs_NewsInfoBySortedAndOrder(fs_NewsInfoFields, sortOrderEnum);
        }
        #endregion
    }
}

using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;

namespace BLL
{
    /// <summary>
    /// This class is a static facade over the Beltefen_Jsjq service, with the same layout as the
    /// Beltefen_Xczn manager.
    /// </summary>
    public class Beltefen_JsjqInfoManager
    {
        /// <summary>
        /// Keep this line above the service field. Static initializers run in order, and the next
        /// line dereferences this factory.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        private static IBeltefen_JsjqInfoService beltefen_JsjqInfoService = factory.CreateBeltefen_JsjqInfoService();

        #region Beltefen_JsjqInfo 添加

        /// <summary>
        /// 添加
        /// </summary>
        public static Model.Beltefen_JsjqInfo AddBeltefen_JsjqInfo(Model.Beltefen_JsjqInfo beltefen_JsjqInfo)
        {
            return beltefen_JsjqInfoService.AddBeltefen_JsjqInfo(beltefen_JsjqInfo);
        }
		
        /// <summary>
        /// 添加
        /// </summary>
        public static Model.Beltefen_JsjqInfo AddBeltefen_JsjqInfo(string title, string content, DateTime registTime, int beltefen)
		{
            // In this overload registTime comes before beltefen, which is the opposite order from the
            // Beltefen_Xczn manager.
            return beltefen_JsjqInfoService.AddBeltefen_JsjqInfo(title, content, registTime, beltefen);
		}

        #endregion

        #region Beltefen_JsjqInfo 修改

        /// <summary>
        /// 修改
        /// </summary>
        public static int UpdateBeltefen_JsjqInfo(Model.Beltefen_JsjqInfo beltefen_JsjqInfo)
        {
            return beltefen_JsjqInfoService.UpdateBeltefen_JsjqInfo(beltefen_JsjqInfo);
        }
        
        /// <summary>
        /// 修改
        /// </summary>
        public static int UpdateBeltefen_JsjqInfo(int id, string title, string content, DateTime registTime, int beltefen)
        {
            // The order follows the add overload, with id in front to pick the row.
            return beltefen_JsjqInfoService.UpdateBeltefen_JsjqInfo(id, title, content, registTime, beltefen);
        }

        #endregion

		#region Beltefen_JsjqInfo 删除
		
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteBeltefen_JsjqInfoById(int id)
		{
            return beltefen_JsjqInfoService.DeleteBeltefen_JsjqInfoById(id);
		}
			
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteBeltefen_JsjqInfoByBeltefenUserInfo(int beltefen)
		{
            // This is a bulk delete of every row that the service ties to this beltefen value.
            return beltefen_JsjqInfoService.DeleteBeltefen_JsjqInfoByBeltefenUserInfo(beltefen);
		}
    	
        #endregion
        
        #region 得到一个实体对象

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.Beltefen_JsjqInfo GetBeltefen_JsjqInfoById(int id)
		{
            return beltefen_JsjqInfoService.GetBeltefen_JsjqInfoById(id);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static IList<Model.Beltefen_JsjqInfo> GetBeltefen_JsjqInfoByBeltefenUserInfo(int beltefen)
        {
            return beltefen_JsjqInfoService.GetBeltefen_JsjqInfoByBeltefenUserInfo(beltefen);
        }
        #endregion
        
        #region Beltefen_JsjqInfo 得到总数或列表
        
        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Beltefen_JsjqInfo> GetBeltefen_JsjqInfos()
		{
            return beltefen_JsjqInfoService.GetBeltefen_JsjqInfos();
		}
        
		/// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Beltefen_JsjqInfo> GetBeltefen_JsjqInfoByPages(int pageIndex, int pageSize, out int count)
		{
            // count is set by the service to the full total, and the returned list is only the
            // requested page.
            return beltefen_JsjqInfoService.GetBeltefen_JsjqInfoByPages(pageIndex, pageSize, out count);
		}

        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Beltefen_JsjqInfo> GetBeltefen_JsjqInfoBySorted(Model.Beltefen_JsjqInfoFields beltefen_JsjqInfoFields)
        {
            return beltefen_JsjqInfoService.GetBeltefen_JsjqInfoBySorted(beltefen_JsjqInfoFields);
        }

        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Beltefen_JsjqInfo> GetBeltefen_JsjqInfoBySortedAndOrder(Model.Beltefen_JsjqInfoFields beltefen_JsjqInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            return beltefen_JsjqInfoService.GetBeltefen_JsjqInfoBySortedAndOrder(beltefen_JsjqInfoFields, sortOrderEnum);
        }
        #endregion
    }
}

using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;

namespace BLL
{
    /// <summary>
    /// This class is a static facade over the Beltefen_Xczn service. It holds no state of its own apart
    /// from the two fields below.
    /// </summary>
    public class Beltefen_XcznInfoManager
    {
        /// <summary>
        /// The factory has to be declared before the service field, because static initializers run
        /// top to bottom.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        private static IBeltefen_XcznInfoService beltefen_XcznInfoService = factory.CreateBeltefen_XcznInfoService();

        #region Beltefen_XcznInfo 添加

        /// <summary>
        /// 添加
        /// </summary>
        public static Model.Beltefen_XcznInfo AddBeltefen_XcznInfo(Model.Beltefen_XcznInfo beltefen_XcznInfo)
        {
            return beltefen_XcznInfoService.AddBeltefen_XcznInfo(beltefen_XcznInfo);
        }
		
        /// <summary>
        /// 添加
        /// </summary>
        public static Model.Beltefen_XcznInfo AddBeltefen_XcznInfo(string title, string content, int beltefen, DateTime registTime)
		{
            // In this overload beltefen comes before registTime. The Beltefen_Jsjq manager uses the
            // reverse order, so named arguments help avoid mix-ups between the two.
            return beltefen_XcznInfoService.AddBeltefen_XcznInfo(title, content, beltefen, registTime);
		}

        #endregion

        #region Beltefen_XcznInfo 修改

        /// <summary>
        /// 修改
        /// </summary>
        public static int UpdateBeltefen_XcznInfo(Model.Beltefen_XcznInfo beltefen_XcznInfo)
        {
            return beltefen_XcznInfoService.UpdateBeltefen_XcznInfo(beltefen_XcznInfo);
        }
        
        /// <summary>
        /// 修改
        /// </summary>
        public static int UpdateBeltefen_XcznInfo(int id, string title, string content, int beltefen, DateTime registTime)
        {
            // id picks the row to change. The other values are passed on in the same order as in
            // the add overload.
            return beltefen_XcznInfoService.UpdateBeltefen_XcznInfo(id, title, content, beltefen, registTime);
        }

        #endregion

		#region Beltefen_XcznInfo 删除
		
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteBeltefen_XcznInfoById(int id)
		{
            return beltefen_XcznInfoService.DeleteBeltefen_XcznInfoById(id);
		}
			
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteBeltefen_XcznInfoByBeltefenUserInfo(int beltefen)
		{
            // This removes every row that the service links to the given beltefen value.
            return beltefen_XcznInfoService.DeleteBeltefen_XcznInfoByBeltefenUserInfo(beltefen);
		}
    	
        #endregion
        
        #region 得到一个实体对象

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.Beltefen_XcznInfo GetBeltefen_XcznInfoById(int id)
		{
            return beltefen_XcznInfoService.GetBeltefen_XcznInfoById(id);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static IList<Model.Beltefen_XcznInfo> GetBeltefen_XcznInfoByBeltefenUserInfo(int beltefen)
        {
            return beltefen_XcznInfoService.GetBeltefen_XcznInfoByBeltefenUserInfo(beltefen);
        }
        #endregion
        
        #region Beltefen_XcznInfo 得到总数或列表
        
        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Beltefen_XcznInfo> GetBeltefen_XcznInfos()
		{
            return beltefen_XcznInfoService.GetBeltefen_XcznInfos();
		}
        
		/// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Beltefen_XcznInfo> GetBeltefen_XcznInfoByPages(int pageIndex, int pageSize, out int count)
		{
            // count receives the total from the service through the out parameter. The list holds
            // only the requested page.
            return beltefen_XcznInfoService.GetBeltefen_XcznInfoByPages(pageIndex, pageSize, out count);
		}

        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Beltefen_XcznInfo> GetBeltefen_XcznInfoBySorted(Model.Beltefen_XcznInfoFields beltefen_XcznInfoFields)
        {
            return beltefen_XcznInfoService.GetBeltefen_XcznInfoBySorted(beltefen_XcznInfoFields);
        }

        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Beltefen_XcznInfo> GetBeltefen_XcznInfoBySortedAndOrder(Model.Beltefen_XcznInfoFields beltefen_XcznInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // The field enum and the sort-order enum are both passed through unchanged.
            return beltefen_XcznInfoService.GetBeltefen_XcznInfoBySortedAndOrder(beltefen_XcznInfoFields, sortOrderEnum);
        }
        #endregion
    }
}

/*
 * Acts as a static pass-through layer for Fs_SellProductInfo records: each method calls the
 * matching member of one shared IFs_SellProductInfoService and returns its value unchanged. That
 * service is obtained from a factory in static field initializers, so both objects are created
 * once on first access and reused by all callers. Besides add, update and lookup by id, the class
 * offers delete and query by four separate filters: type, bigType, smallType and fs. Each filter
 * is a single int passed straight through.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;

namespace BLL
{
    public class Fs_SellProductInfoManager
    {
        /// <summary>
        /// Initialized before fs_SellProductInfoService because the following initializer
        /// dereferences it. Swapping the two lines would leave this field null at that point and
        /// break type initialization.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// One instance serves every call for the lifetime of the application domain; no method
        /// replaces or resets it.
        /// </summary>
        private static IFs_SellProductInfoService fs_SellProductInfoService = factory.CreateFs_SellProductInfoService();

        #region Fs_SellProductInfo 添加

        /// <summary>
        /// 添加
        /// </summary>
        public static Model.Fs_SellProductInfo AddFs_SellProductInfo(Model.Fs_SellProductInfo fs_SellProductInfo)
        {
            return fs_SellProductInfoService.AddFs_SellProductInfo(fs_SellProductInfo);
        }
		
        /// <summary>
        /// 添加
        /// </summary>
        public static Model.Fs_SellProductInfo AddFs_SellProductInfo(string productName, int type, int bigType, int smallType, decimal price, string brand, string unit, string productModel, string producer, string introduce, string remark, int fs, string img)
		{
            // type, bigType, smallType and fs are all int, and productName, brand, unit,
            // productModel, producer, introduce, remark and img are all string. A positional
            // mix-up between this list and the service call therefore compiles without error; only
            // price, the lone decimal, is protected by its type.
            return fs_SellProductInfoService.AddFs_SellProductInfo(productName, type, bigType, smallType, price, brand, unit, productModel, producer, introduce, remark, fs, img);
		}

        #endregion

        #region Fs_SellProductInfo 修改

        /// <summary>
        /// 修改
        /// </summary>
        public static int UpdateFs_SellProductInfo(Model.Fs_SellProductInfo fs_SellProductInfo)
        {
            return fs_SellProductInfoService.UpdateFs_SellProductInfo(fs_SellProductInfo);
        }
        
        /// <summary>
        /// 修改
        /// </summary>
        public static int UpdateFs_SellProductInfo(int id, string productName, int type, int bigType, int smallType, decimal price, string brand, string unit, string productModel, string producer, string introduce, string remark, int fs, string img)
        {
            // Takes the same thirteen values as the add overload with id in front, so the order
            // must be identical on both sides of the call.
            return fs_SellProductInfoService.UpdateFs_SellProductInfo(id, productName, type, bigType, smallType, price, brand, unit, productModel, producer, introduce, remark, fs, img);
        }

        #endregion

		#region Fs_SellProductInfo 删除
		
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteFs_SellProductInfoById(int id)
		{
            return fs_SellProductInfoService.DeleteFs_SellProductInfoById(id);
		}
			
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteFs_SellProductInfoByTypeInfo(int type)
		{
            // The type filter, like bigType, smallType and fs below, is sent to the service as
            // given. The manager does not check that it is positive or that any record matches.
            return fs_SellProductInfoService.DeleteFs_SellProductInfoByTypeInfo(type);
		}
			
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteFs_SellProductInfoByBigTypeInfo(int bigType)
		{
            return fs_SellProductInfoService.DeleteFs_SellProductInfoByBigTypeInfo(bigType);
		}
			
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteFs_SellProductInfoBySmallTypeInfo(int smallType)
		{
            return fs_SellProductInfoService.DeleteFs_SellProductInfoBySmallTypeInfo(smallType);
		}
			
        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteFs_SellProductInfoByFsUserInfo(int fs)
		{
            return fs_SellProductInfoService.DeleteFs_SellProductInfoByFsUserInfo(fs);
		}
    	
        #endregion
        
        #region 得到一个实体对象

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.Fs_SellProductInfo GetFs_SellProductInfoById(int id)
		{
            return fs_SellProductInfoService.GetFs_SellProductInfoById(id);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoByTypeInfo(int type)
        {
            // Lookup by a category value returns the service's list object itself, not a copy, and
            // the same holds for the three filtered lookups after it.
            return fs_SellProductInfoService.GetFs_SellProductInfoByTypeInfo(type);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoByBigTypeInfo(int bigType)
        {
            return fs_SellProductInfoService.GetFs_SellProductInfoByBigTypeInfo(bigType);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoBySmallTypeInfo(int smallType)
        {
            return fs_SellProductInfoService.GetFs_SellProductInfoBySmallTypeInfo(smallType);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoByFsUserInfo(int fs)
        {
            return fs_SellProductInfoService.GetFs_SellProductInfoByFsUserInfo(fs);
        }
        #endregion
        
        #region Fs_SellProductInfo 得到总数或列表
        
        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Fs_SellProductInfo> GetFs_SellProductInfos()
		{
            return fs_SellProductInfoService.GetFs_SellProductInfos();
		}
        
		/// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoByPages(int pageIndex, int pageSize, out int count)
		{
            // pageIndex and pageSize pass through unchecked, and count receives exactly what the
            // service assigns to its out parameter.
            return fs_SellProductInfoService.GetFs_SellProductInfoByPages(pageIndex, pageSize, out count);
		}

        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoBySorted(Model.Fs_SellProductInfoFields fs_SellProductInfoFields)
        {
            return fs_SellProductInfoService.GetFs_SellProductInfoBySorted(fs_SellProductInfoFields);
        }

        /// <summary>
        /// 得到总数或列表
        /// </summary>
        public static IList<Model.Fs_SellProductInfo> GetFs_SellProductInfoBySortedAndOrder(Model.Fs_SellProductInfoFields fs_SellProductInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // The sort field and direction are forwarded together, whereas the by-field overload
            // above leaves the direction to the service.
            return fs_SellProductInfoService.GetFs_SellProductInfoBySortedAndOrder(fs_SellProductInfoFields, sortOrderEnum);
        }
        #endregion
    }
}

/*
 * Gives static add, update, delete and query access to Fs_CarImgInfo records, where each method is
 * a one-line call into a single IFs_CarImgInfoService. The service is created once, during static
 * initialization, through an IFactory returned by CommonFactory, so the factory decides which
 * storage code is reached. Results, nulls and exceptions from the service pass through untouched,
 * because nothing here validates or reshapes data. The same static service backs every method, so
 * no initialization call is needed before use.
 */
using System.Collections.Generic;

using Model;
using Factory;
using IDAL;

namespace BLL
{
    /// <summary>
    /// Fs_CarImgInfo业务逻辑层对象
    /// </summary>
    public class Fs_CarImgInfoManager
    {
        #region 静态工厂方法 获取IFs_CarImgInfoService接口的实现类对象
        /// <summary>
        /// This field must stay above the service field, because static initializers run top to
        /// bottom and the next line reads it. A failure in CreateFactory leaves the whole class
        /// unusable with a TypeInitializationException.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();                        //创建对象工厂类对象
        /// <summary>
        /// This is the one service object shared by all methods below. Nothing in the class
        /// reassigns it.
        /// </summary>
        private static IFs_CarImgInfoService fs_CarImgInfoService = factory.CreateFs_CarImgInfoService();  //创建数据访问接口的实现类对象

        #endregion

        #region 添加Fs_CarImgInfo
        /// <summary>
        /// 添加Fs_CarImgInfo
        /// </summary> 	
        /// <param name="fs_CarImgInfo">添加的Fs_CarImgInfo对象</param>
        public static Model.Fs_CarImgInfo AddFs_CarImgInfo(Model.Fs_CarImgInfo fs_CarImgInfo)
        {
            // The object returned is the one the service produces for the insert, passed back
            // without inspection.
            return fs_CarImgInfoService.AddFs_CarImgInfo(fs_CarImgInfo);
        }
        /// <summary>
        /// 添加Fs_CarImgInfo
        /// </summary> 	
        public static Model.Fs_CarImgInfo AddFs_CarImgInfo(string imgUrl, string intro, int fs_Car, int fs_Fs)
        {
            // Positional overload: imgUrl and intro are both strings, and fs_Car and fs_Fs are
            // both ints. Swapping either pair at a call site would compile and store the values in
            // the wrong columns.
            return fs_CarImgInfoService.AddFs_CarImgInfo(imgUrl, intro, fs_Car, fs_Fs);
        }
        #endregion

        #region 更新Fs_CarImgInfo
        /// <summary>
        /// 更新Fs_CarImgInfo
        /// </summary> 	
        /// <param name="fs_CarImgInfo">更新的Fs_CarImgInfo对象</param>
        public static int UpdateFs_CarImgInfo(Model.Fs_CarImgInfo fs_CarImgInfo)
        {
            // Returns the service's int result unchanged.
            return fs_CarImgInfoService.UpdateFs_CarImgInfo(fs_CarImgInfo);
        }
        /// <summary>
        /// 更新Fs_CarImgInfo
        /// </summary> 	
        public static int UpdateFs_CarImgInfo(int id, string imgUrl, string intro, int fs_Car, int fs_Fs)
        {
            // id picks the record, and the remaining four values follow the same order as the add
            // overload, so the same swap risk applies.
            return fs_CarImgInfoService.UpdateFs_CarImgInfo(id, imgUrl, intro, fs_Car, fs_Fs);
        }
        #endregion

        #region 删除Fs_CarImgInfo
        /// <summary>
        /// 根据Id删除Fs_CarImgInfo
        /// </summary> 	
        public static int DeleteFs_CarImgInfoById(int id)
        {
            // Deletes by primary key through the service.
            return fs_CarImgInfoService.DeleteFs_CarImgInfoById(id);
        }

        /// <summary>
        /// 根据Fs_Car删除Fs_CarImgInfo
        /// </summary> 	
        public static int DeleteFs_CarImgInfoByFs_CarInfo(int fs_Car)
        {
            // Deletes by fs_Car rather than id, so the service alone decides how many images one
            // call affects.
            return fs_CarImgInfoService.DeleteFs_CarImgInfoByFs_CarInfo(fs_Car);
        }

        /// <summary>
        /// 根据Fs_Fs删除Fs_CarImgInfo
        /// </summary> 	
        public static int DeleteFs_CarImgInfoByFsUserInfo(int fs_Fs)
        {
            // Same shape as the previous delete, keyed on fs_Fs.
            return fs_CarImgInfoService.DeleteFs_CarImgInfoByFsUserInfo(fs_Fs);
        }

        #endregion

        #region 根据主键查询Fs_CarImgInfo实体

        /// <summary>
        /// 根据Id查询Fs_CarImgInfo实体
        /// </summary> 	
        public static Model.Fs_CarImgInfo GetFs_CarImgInfoById(int id)
        {
            // Single-record lookup by id. The result for a missing id is whatever the service
            // returns.
            return fs_CarImgInfoService.GetFs_CarImgInfoById(id);
        }
        #endregion

        #region 根据Fs_Car外键查询Fs_CarImgInfo实体列表

        /// <summary>
        /// 根据Fs_Car外键查询Fs_CarImgInfo实体列表
        /// </summary> 	
        public static IList<Model.Fs_CarImgInfo> GetFs_CarImgInfoByFs_CarInfo(int fs_Car)
        {
            // Returns the service's list for fs_Car without any extra filtering here.
            return fs_CarImgInfoService.GetFs_CarImgInfoByFs_CarInfo(fs_Car);
        }

        #endregion

        #region 根据Fs_Fs外键查询Fs_CarImgInfo实体列表

        /// <summary>
        /// 根据Fs_Fs外键查询Fs_CarImgInfo实体列表
        /// </summary> 	
        public static IList<Model.Fs_CarImgInfo> GetFs_CarImgInfoByFsUserInfo(int fs_Fs)
        {
            // Returns the service's list for fs_Fs as is.
            return fs_CarImgInfoService.GetFs_CarImgInfoByFsUserInfo(fs_Fs);
        }

        #endregion

        #region 查询全部Fs_CarImgInfo实体列表
        /// <summary>
        /// 查询全部Fs_CarImgInfo实体列表
        /// </summary> 	
        public static IList<Model.Fs_CarImgInfo> GetFs_CarImgInfos()
        {
            // Fetches all records from the service with no paging applied.
            return fs_CarImgInfoService.GetFs_CarImgInfos();
        }
        #endregion

        #region 查询Fs_CarImgInfo分页实体列表
        /// <summary>
        /// 查询Fs_CarImgInfo分页实体列表
        /// </summary> 	
        public static IList<Model.Fs_CarImgInfo> GetFs_CarImgInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is assigned only through the service's out argument. This method never writes
            // it itself.
            return fs_CarImgInfoService.GetFs_CarImgInfoByPages(pageIndex, pageSize, out count);
        }
        #endregion

        #region 查询Fs_CarImgInfo排序实体列表
        /// <summary>
        /// 查询Fs_CarImgInfo排序实体列表
        /// </summary> 	
        public static IList<Model.Fs_CarImgInfo> GetFs_CarImgInfoBySorted(Model.Fs_CarImgInfoFields fs_CarImgInfoFields)
        {
            // The sort column comes from a Fs_CarImgInfoFields value, and the direction is left to
            // the service.
            return fs_CarImgInfoService.GetFs_CarImgInfoBySorted(fs_CarImgInfoFields);
        }

        /// <summary>
        /// 查询Fs_CarImgInfo排序实体列表
        /// </summary> 	
        public static IList<Model.Fs_CarImgInfo> GetFs_CarImgInfoBySortedAndOrder(Model.Fs_CarImgInfoFields fs_CarImgInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Like the previous query, but with the direction supplied explicitly.
            return fs_CarImgInfoService.GetFs_CarImgInfoBySortedAndOrder(fs_CarImgInfoFields, sortOrderEnum);
        }
        #endregion
        
    }
}

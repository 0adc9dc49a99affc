using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// FsUserInfo管理类
    /// </summary>
    public class FsUserInfoManager
    {
        static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// A shared static service, created on first use from the factory above it, which must come
        /// first.
        /// </summary>
        static IFsUserInfoService fsUserInfoService = factory.CreateFsUserInfoService();

        /// <summary>
        /// 增加实体对象信息
        /// </summary>
        /// <param name="fsUserInfo">要增加的实体对象</param>
        /// <returns>实体对象</returns>
        public static FsUserInfo AddFsUserInfo(FsUserInfo fsUserInfo)
        {
            // No validation is done here; the data layer handles everything.
            return fsUserInfoService.AddFsUserInfo(fsUserInfo);
        }

        /// <summary>
        /// 重载增加实体对象
        /// </summary>
        /// <param name="branchName">网点名称</param>
        /// <param name="province">主键Id(唯一约束)</param>
        /// <param name="city">主键Id(唯一约束)</param>
        /// <param name="address">地址</param>
        /// <param name="brand">主键Id(唯一约束)</param>
        /// <param name="linkMen">联系人</param>
        /// <param name="linkTel">联系电话(手机)</param>
        /// <param name="linkMobile">其他联系电话</param>
        /// <param name="fax">传真</param>
        /// <param name="url">URL</param>
        /// <param name="introduce">简介</param>
        /// <param name="mo_Admin">主键Id(唯一约束)</param>
        /// <param name="postNum">发文数量</param>
        /// <param name="isAuditing">审核状态</param>
        /// <param name="registTime">开通时间</param>
        /// <param name="click">点击量</param>
        /// <param name="logo">网点形象标志</param>
        /// <param name="isFaithUser">是否是诚信会员</param>
        /// <param name="isDiamondUser">是否是钻石会员</param>
        /// <param name="area">主键Id(唯一约束)</param>
        /// <param name="userMoney">账户金额</param>
        /// <returns>实体对象</returns>
        public static FsUserInfo AddFsUserInfo(string branchName, int province, int city, string address, int brand, string linkMen, string linkTel, string linkMobile, string fax, string url, string introduce, int mo_Admin, int postNum, bool isAuditing, DateTime registTime, int click, string logo, bool isFaithUser, bool isDiamondUser, int area, int userMoney)
        {
            // The 21 arguments are passed strictly by position. Several adjacent ones share a
            // type, such as the int keys province, city and brand, or the consecutive strings, so
            // a reordering would still compile and would silently store the wrong data.
            return fsUserInfoService.AddFsUserInfo(branchName, province, city, address, brand, linkMen, linkTel, linkMobile, fax, url, introduce, mo_Admin, postNum, isAuditing, registTime, click, logo, isFaithUser, isDiamondUser, area, userMoney);
        }

        /// <summary>
        /// 更新实体对象信息
        /// </summary>
        /// <param name="fsUserInfo">要更新的实体对象</param>
        /// <returns>受影响行数</returns>
        public static int UpdateFsUserInfo(FsUserInfo fsUserInfo)
        {
            return fsUserInfoService.UpdateFsUserInfo(fsUserInfo);
        }

        /// <summary>
        /// 带参数值的重载更新实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <param name="branchName">网点名称</param>
        /// <param name="province">主键Id(唯一约束)</param>
        /// <param name="city">主键Id(唯一约束)</param>
        /// <param name="address">地址</param>
        /// <param name="brand">主键Id(唯一约束)</param>
        /// <param name="linkMen">联系人</param>
        /// <param name="linkTel">联系电话(手机)</param>
        /// <param name="linkMobile">其他联系电话</param>
        /// <param name="fax">传真</param>
        /// <param name="url">URL</param>
        /// <param name="introduce">简介</param>
        /// <param name="mo_Admin">主键Id(唯一约束)</param>
        /// <param name="postNum">发文数量</param>
        /// <param name="isAuditing">审核状态</param>
        /// <param name="registTime">开通时间</param>
        /// <param name="click">点击量</param>
        /// <param name="logo">网点形象标志</param>
        /// <param name="isFaithUser">是否是诚信会员</param>
        /// <param name="isDiamondUser">是否是钻石会员</param>
        /// <param name="area">主键Id(唯一约束)</param>
        /// <param name="userMoney">账户金额</param>
        /// <returns>受影响行数</returns>
        public static int UpdateFsUserInfo( int id,string branchName,int province,int city,string address,int brand,string linkMen,string linkTel,string linkMobile,string fax,string url,string introduce,int mo_Admin,int postNum,bool isAuditing,DateTime registTime,int click,string logo,bool isFaithUser,bool isDiamondUser,int area,int userMoney )
        {
            // Same positional list as the add overload, with id first. A swap between ints or
            // strings of the same type would not be caught by the compiler.
            return fsUserInfoService.UpdateFsUserInfo( id,branchName,province,city,address,brand,linkMen,linkTel,linkMobile,fax,url,introduce,mo_Admin,postNum,isAuditing,registTime,click,logo,isFaithUser,isDiamondUser,area,userMoney );
        }

        /// <summary>
        /// 通过唯一键删除实体对象(物理删除)
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteFsUserInfoById(int id)
        {
            // This is a physical delete by id, returning the number of rows removed.
            return fsUserInfoService.DeleteFsUserInfoById(id);
        }

		/// <summary>
        /// 通过ProvinceInfo外键删除实体对象(物理删除)
        /// </summary>
        /// <param name="province">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteFsUserInfoByProvinceInfo(int province)
        {
            // This physically deletes every branch in the given province. One call can remove many
            // rows.
            return fsUserInfoService.DeleteFsUserInfoByProvinceInfo(province);
        }

		/// <summary>
        /// 通过CityInfo外键删除实体对象(物理删除)
        /// </summary>
        /// <param name="city">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteFsUserInfoByCityInfo(int city)
        {
            // This deletes every branch in the given city, and the result counts the rows removed.
            return fsUserInfoService.DeleteFsUserInfoByCityInfo(city);
        }

		/// <summary>
        /// 通过CarBrandInfo外键删除实体对象(物理删除)
        /// </summary>
        /// <param name="brand">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteFsUserInfoByCarBrandInfo(int brand)
        {
            // This deletes every branch of the given brand in one call.
            return fsUserInfoService.DeleteFsUserInfoByCarBrandInfo(brand);
        }

		/// <summary>
        /// 通过Mo_AdminInfo外键删除实体对象(物理删除)
        /// </summary>
        /// <param name="mo_Admin">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteFsUserInfoByMo_AdminInfo(int mo_Admin)
        {
            // This deletes every branch linked to the given Mo_Admin record.
            return fsUserInfoService.DeleteFsUserInfoByMo_AdminInfo(mo_Admin);
        }

		/// <summary>
        /// 通过AreaInfo外键删除实体对象(物理删除)
        /// </summary>
        /// <param name="area">主键</param>
        /// <returns>受影响行数</returns>
        public static int DeleteFsUserInfoByAreaInfo(int area)
        {
            // This deletes every branch in the given area. Like the other foreign-key deletes, it
            // is physical and bulk.
            return fsUserInfoService.DeleteFsUserInfoByAreaInfo(area);
        }



        /// <summary>
        /// 通过唯一键获得实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>实体对象</returns>
        public static FsUserInfo GetFsUserInfoById(int id)
        {
            return fsUserInfoService.GetFsUserInfoById(id);
        }

		/// <summary>
        /// 通过ProvinceInfo外键获得实体对象
        /// </summary>
        /// <param name="province">主键</param>
        /// <returns>实体对象</returns>
        public static IList<FsUserInfo> GetFsUserInfoByProvinceInfo(int province)
        {
            // This returns all branches whose province key matches, as a list.
            return fsUserInfoService.GetFsUserInfoByProvinceInfo(province);
        }

		/// <summary>
        /// 通过CityInfo外键获得实体对象
        /// </summary>
        /// <param name="city">主键</param>
        /// <returns>实体对象</returns>
        public static IList<FsUserInfo> GetFsUserInfoByCityInfo(int city)
        {
            return fsUserInfoService.GetFsUserInfoByCityInfo(city);
        }

		/// <summary>
        /// 通过CarBrandInfo外键获得实体对象
        /// </summary>
        /// <param name="brand">主键</param>
        /// <returns>实体对象</returns>
        public static IList<FsUserInfo> GetFsUserInfoByCarBrandInfo(int brand)
        {
            return fsUserInfoService.GetFsUserInfoByCarBrandInfo(brand);
        }

		/// <summary>
        /// 通过Mo_AdminInfo外键获得实体对象
        /// </summary>
        /// <param name="mo_Admin">主键</param>
        /// <returns>实体对象</returns>
        public static IList<FsUserInfo> GetFsUserInfoByMo_AdminInfo(int mo_Admin)
        {
            return fsUserInfoService.GetFsUserInfoByMo_AdminInfo(mo_Admin);
        }

		/// <summary>
        /// 通过AreaInfo外键获得实体对象
        /// </summary>
        /// <param name="area">主键</param>
        /// <returns>实体对象</returns>
        public static IList<FsUserInfo> GetFsUserInfoByAreaInfo(int area)
        {
            // Lookups by foreign key all return lists, because many branches can share one key.
            return fsUserInfoService.GetFsUserInfoByAreaInfo(area);
        }



        /// <summary>
        /// 获取实体对象列表集合
        /// </summary>
        /// <returns>实体对象列表集合</returns>
        public static IList<FsUserInfo> GetFsUserInfos()
        {
            return fsUserInfoService.GetFsUserInfos();
        }

		/// <summary>
        /// 分页获取实体对象列表集合
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="count">返回总记录数</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<FsUserInfo> GetFsUserInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count always receives the total number of records from the data layer.
            return fsUserInfoService.GetFsUserInfoByPages(pageIndex, pageSize, out count);
        }
		/// <summary>
        /// 根据某字段排序获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<FsUserInfo> GetFsUserInfoBySorted(FsUserInfoFields fsUserInfoFields)
        {
            return fsUserInfoService.GetFsUserInfoBySorted(fsUserInfoFields);
        }
        /// <summary>
        /// 根据某字段及排序方式获取实体对象列表集合
        /// </summary>
        /// <param name="Fields">要排序的字段</param>
		/// <param name="sortOrderEnum">SortOrderEnum枚举</param>
        /// <returns>实体对象列表集合</returns>
        public static IList<FsUserInfo> GetFsUserInfoBySortedAndOrder(FsUserInfoFields fsUserInfoFields,SortOrderEnum sortOrderEnum)
        {
            // The field and the direction are forwarded unchanged.
            return fsUserInfoService.GetFsUserInfoBySortedAndOrder(fsUserInfoFields,sortOrderEnum);
        }

		 /// <summary>
        /// 通过ProvinceInfo外键获得实体对象,排除了id=1的记录
        /// </summary>
        /// <param name="province">ProvinceInfo外键的值</param>
        /// <returns>实体对象</returns>
        public static IList<FsUserInfo> GetFsUserInfoByProvinceInfoNotAll(int province)
        {
            // The NotAll variants hand off to separate data-layer methods. Their summaries say the
            // record with id 1 is left out; that filtering happens in the data layer, not here.
            return fsUserInfoService.GetFsUserInfoByProvinceInfoNotAll( province );
        }
		 /// <summary>
        /// 通过CityInfo外键获得实体对象,排除了id=1的记录
        /// </summary>
        /// <param name="city">CityInfo外键的值</param>
        /// <returns>实体对象</returns>
        public static IList<FsUserInfo> GetFsUserInfoByCityInfoNotAll(int city)
        {
            return fsUserInfoService.GetFsUserInfoByCityInfoNotAll( city );
        }
		 /// <summary>
        /// 通过CarBrandInfo外键获得实体对象,排除了id=1的记录
        /// </summary>
        /// <param name="brand">CarBrandInfo外键的值</param>
        /// <returns>实体对象</returns>
        public static IList<FsUserInfo> GetFsUserInfoByCarBrandInfoNotAll(int brand)
        {
            return fsUserInfoService.GetFsUserInfoByCarBrandInfoNotAll( brand );
        }
		 /// <summary>
        /// 通过AreaInfo外键获得实体对象,排除了id=1的记录
        /// </summary>
        /// <param name="area">AreaInfo外键的值</param>
        /// <returns>实体对象</returns>
        public static IList<FsUserInfo> GetFsUserInfoByAreaInfoNotAll(int area)
        {
            return fsUserInfoService.GetFsUserInfoByAreaInfoNotAll( area );
        }
		
		 
        /// <summary>
        /// 获取实体对象列表集合,排除了id=1的记录
        /// </summary>
        /// <returns>实体对象列表集合</returns>
        public static IList<FsUserInfo> GetFsUserInfosNotAll()
        {
            // This is the same as GetFsUserInfos, except that it calls the NotAll query, whose
            // summary says it leaves out the record with id 1.
            return fsUserInfoService.GetFsUserInfosNotAll();
        }
		
    }
}

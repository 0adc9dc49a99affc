/*
 * Forwards all add, update, delete and query calls for UserInfo records to one IUserInfoService,
 * which is created from the factory in a static initializer. The factory field comes first because
 * static initializers run in declaration order and the service initializer reads it. Besides id,
 * records can be listed or deleted by a userType value.
 */
using System.Collections.Generic;
using IDAL;
using Factory;

namespace BLL
{
     //UserInfoManager 的摘要说明
    public class UserInfoManager
    {
        //创建抽象工厂
        private static IFactory factory = CommonFactory.CreateFactory();

        //创建UserInfoService接口对象
        private static IUserInfoService userInfoService = factory.CreateUserInfoService();

        //插入数据
        public static Model.UserInfo AddUserInfo(Model.UserInfo userInfo)
        {
            return userInfoService.AddUserInfo(userInfo);
        }

        //插入数据
        public static Model.UserInfo AddUserInfo(string loginName, string loginPass, int userType)
        {
            // loginName, loginPass and userType reach the service in this order exactly as
            // received, and this method changes none of them.
            return userInfoService.AddUserInfo(loginName, loginPass, userType);
        }

        //修改数据
        public static int UpdateUserInfo(Model.UserInfo userInfo)
        {
            return userInfoService.UpdateUserInfo(userInfo);
        }

        //修改数据
        public static int UpdateUserInfo(int id, string loginName, string loginPass, int userType)
        {
            // id selects the record, and the other three values follow the add overload's order.
            return userInfoService.UpdateUserInfo(id, loginName, loginPass, userType);
        }

        //按id删除数据
        public static int DeleteUserInfoById(int id)
        {
            return userInfoService.DeleteUserInfoById(id);
        }

        //按userType删除数据
        public static int DeleteUserInfoByUserTypeInfo(int userType)
        {
            // Keyed on a userType value rather than a row id.
            return userInfoService.DeleteUserInfoByUserTypeInfo(userType);
        }


        //按id查找数据
        public static Model.UserInfo GetUserInfoById(int id)
        {
            return userInfoService.GetUserInfoById(id);
        }

        //按userType查找数据
        public static IList<Model.UserInfo> GetUserInfoByUserTypeInfo(int userType)
        {
            // Lists records for one userType value, the same key as the delete above.
            return userInfoService.GetUserInfoByUserTypeInfo(userType);
        }


        //获取整个UserInfo表的数据
        public static IList<Model.UserInfo> GetUserInfos()
        {
            return userInfoService.GetUserInfos();
        }

        //按照分页获取数据
        public static IList<Model.UserInfo> GetUserInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count comes from the service. pageIndex and pageSize are not checked here.
            return userInfoService.GetUserInfoByPages(pageIndex, pageSize, out count);
        }

        //按照某个字段的升序排序获取数据
        public static IList<Model.UserInfo> GetUserInfoBySorted(Model.UserInfoFields userInfoFields)
        {
            return userInfoService.GetUserInfoBySorted(userInfoFields);
        }

        //按照某个字段的排序方式来排序取数据
        public static IList<Model.UserInfo> GetUserInfoBySortedAndOrder(Model.UserInfoFields userInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // Adds a caller-chosen sort direction to the choice of field.
            return userInfoService.GetUserInfoBySortedAndOrder(userInfoFields, sortOrderEnum);
        }
    }
}

/*
 * Forwards every operation on type records to one data-layer service created through the common
 * factory when the class is first used. A type holds just a name, so adding and updating take
 * either a model object or the name alone with an id. The other calls fetch or delete by id, or
 * list all types, a page, or a sorted set, each returning the service's result unchanged.
 */
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;
namespace BLL
{
   public class TypeInfoManager
   {
         /// <summary>
         /// The factory field must stay above the service field, because C# runs static
         /// initializers in textual order and the service line depends on it.
         /// </summary>
         private static IFactory factory = CommonFactory.CreateFactory();
         private static ITypeInfoService typeInfoService = factory.CreateTypeInfoService();

        ///<summary>
        ///
        ///添加
        ///</summary>
        ///<param name="typeInfo">typeInfo</param>
        public static Model.TypeInfo AddTypeInfo(Model.TypeInfo typeInfo)
        {
            return typeInfoService.AddTypeInfo(typeInfo);
        }

        ///<summary>
        ///
        ///添加
        ///</summary>
        ///<param name="typeName">typeName</param>
        public static Model.TypeInfo AddTypeInfo(string typeName)
        {
            // Only the name is supplied, so the new record's id is not set here and has to come
            // from the service side.
            return typeInfoService.AddTypeInfo(typeName);
        }

        ///<summary>
        ///
        ///更新
        ///</summary>
        ///<param name="typeInfo">typeInfo</param>
        ///<returns>影响行数</returns>
        public static int UpdateTypeInfo(Model.TypeInfo typeInfo)
        {
            return typeInfoService.UpdateTypeInfo(typeInfo);
        }

        ///<summary>
        ///
        ///更新
        ///</summary>
        ///<param name="id">id</param>
        ///<param name="typeName">typeName</param>
        ///<returns>影响行数</returns>
        public static int UpdateTypeInfo(int id, string typeName)
        {
            // Both the id and the new name go straight through. The affected-row count returned is
            // the only way a caller can tell whether that id existed.
            return typeInfoService.UpdateTypeInfo(id,typeName);
        }

        ///<summary>
        ///
        ///根据Id删除
        ///</summary
        ///<param name="id">id</param>
        ///<returns>影响行数</returns>
        public static int DeleteTypeInfoById(int id)
        {
            // Removes a type by id only; nothing in this class deletes by name.
            return typeInfoService.DeleteTypeInfoById(id);
        }

        ///<summary>
        ///
        ///根据Id获取
        ///</summary
        ///<param name="id">id</param>
        public static Model.TypeInfo GetTypeInfoById(int id)
        {
            return typeInfoService.GetTypeInfoById(id);
        }

        ///<summary>
        ///
        ///取出全部
        ///</summary
        public static IList<Model.TypeInfo> GetTypeInfos()
        {
            return typeInfoService.GetTypeInfos();
        }

        ///<summary>
        ///
        ///用于分页的取出方法
        ///</summary>
        ///<param name="pageIndex">索引页数</param>
        ///<param name="pageSize">每页多少条</param>
        ///<param name="count">总条数</param>
        public static IList<Model.TypeInfo> GetTypeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The service must assign the out count before returning normally, giving the caller
            // the overall number of types alongside the one requested page.
            return typeInfoService.GetTypeInfoByPages(pageIndex, pageSize, out count);
        }

        ///<summary>
        ///
        ///用于排序的取出方法
        ///</summary>
        ///<param name="TypeInfoFields">TypeInfoFields</param>
        public static IList<Model.TypeInfo> GetTypeInfoBySorted(TypeInfoFields typeInfoFields)
        {
            // Passes only the field to sort on; the direction comes from the service unless the
            // SortedAndOrder overload below is used.
            return typeInfoService.GetTypeInfoBySorted(typeInfoFields);
        }

        ///<summary>
        ///
        ///用于排序的取出方法
        ///</summary>
        ///<param name="TypeInfoFields">TypeInfoFields</param>
        ///<param name="sortOrderEnum">Asc or Desc</param>
        public static IList<Model.TypeInfo> GetTypeInfoBySortedAndOrder(TypeInfoFields typeInfoFields, SortOrderEnum sortOrderEnum)
        {
            return typeInfoService.GetTypeInfoBySortedAndOrder(typeInfoFields, sortOrderEnum);
        }

    }
}

/*
 * Gives static, pass-through access to the storage service for carport sale or hire listings. Each
 * public method forwards its arguments to one shared service instance and returns that service's
 * result unchanged, with no checks of its own. The factory and the service are created once, when
 * the class is first used, and every later call goes through that same service. Listings can be
 * added or updated from a model object or from separate field values, removed or fetched by id or
 * by the midalio and transact keys, and read whole, by page or sorted.
 */
using System.Collections.Generic;
using Factory;
using Model;
using IDAL;
namespace BLL
{
   public class Midalio_SellOrHireCarportInfoManager
   {
         /// <summary>
         /// Static field initializers run in textual order, so the factory must stay above the
         /// service field. If it were moved below, the service initializer would read a null
         /// factory and the class would fail to load with a TypeInitializationException, leaving it
         /// unusable for the rest of the process.
         /// </summary>
         private static IFactory factory = CommonFactory.CreateFactory();
         /// <summary>
         /// Holds the single service instance that every method in this class uses. Nothing here
         /// reassigns it after type initialization.
         /// </summary>
         private static IMidalio_SellOrHireCarportInfoService midalio_SellOrHireCarportInfoService = factory.CreateMidalio_SellOrHireCarportInfoService();

        ///<summary>
        ///
        ///添加
        ///</summary>
        ///<param name="midalio_SellOrHireCarportInfo">midalio_SellOrHireCarportInfo</param>
        public static Model.Midalio_SellOrHireCarportInfo AddMidalio_SellOrHireCarportInfo(Model.Midalio_SellOrHireCarportInfo midalio_SellOrHireCarportInfo)
        {
            // The model object is handed over as is, so any null or out-of-range field is left to
            // the service to deal with.
            return midalio_SellOrHireCarportInfoService.AddMidalio_SellOrHireCarportInfo(midalio_SellOrHireCarportInfo);
        }

        ///<summary>
        ///
        ///添加
        ///</summary>
        ///<param name="midalio">midalio</param>
        ///<param name="carportAddress">carportAddress</param>
        ///<param name="needCount">needCount</param>
        ///<param name="sellPrice">sellPrice</param>
        ///<param name="hirePrice">hirePrice</param>
        ///<param name="remark">remark</param>
        ///<param name="transact">transact</param>
        ///<param name="img">img</param>
        public static Model.Midalio_SellOrHireCarportInfo AddMidalio_SellOrHireCarportInfo(int midalio, string carportAddress, int needCount, decimal sellPrice, decimal hirePrice, string remark, int transact, string img)
        {
            // The eight values are passed in the order they are declared. sellPrice and hirePrice
            // are both decimal, so a caller who swaps them still compiles but stores the two
            // prices the wrong way round.
            return midalio_SellOrHireCarportInfoService.AddMidalio_SellOrHireCarportInfo(midalio,carportAddress,needCount,sellPrice,hirePrice,remark,transact,img);
        }

        ///<summary>
        ///
        ///更新
        ///</summary>
        ///<param name="midalio_SellOrHireCarportInfo">midalio_SellOrHireCarportInfo</param>
        ///<returns>影响行数</returns>
        public static int UpdateMidalio_SellOrHireCarportInfo(Model.Midalio_SellOrHireCarportInfo midalio_SellOrHireCarportInfo)
        {
            // The affected-row count comes straight from the service and is not checked here. A
            // caller that needs to know whether a row actually matched must test the result for
            // zero itself.
            return midalio_SellOrHireCarportInfoService.UpdateMidalio_SellOrHireCarportInfo(midalio_SellOrHireCarportInfo);
        }

        ///<summary>
        ///
        ///更新
        ///</summary>
        ///<param name="id">id</param>
        ///<param name="midalio">midalio</param>
        ///<param name="carportAddress">carportAddress</param>
        ///<param name="needCount">needCount</param>
        ///<param name="sellPrice">sellPrice</param>
        ///<param name="hirePrice">hirePrice</param>
        ///<param name="remark">remark</param>
        ///<param name="transact">transact</param>
        ///<param name="img">img</param>
        ///<returns>影响行数</returns>
        public static int UpdateMidalio_SellOrHireCarportInfo(int id, int midalio, string carportAddress, int needCount, decimal sellPrice, decimal hirePrice, string remark, int transact, string img)
        {
            // id comes first and picks the row. The other eight values follow the same order as
            // the field-list add overload, so the two signatures must be kept in step when a
            // column changes.
            return midalio_SellOrHireCarportInfoService.UpdateMidalio_SellOrHireCarportInfo(id,midalio,carportAddress,needCount,sellPrice,hirePrice,remark,transact,img);
        }

        ///<summary>
        ///
        ///根据Id删除
        ///</summary
        ///<param name="id">id</param>
        ///<returns>影响行数</returns>
        public static int DeleteMidalio_SellOrHireCarportInfoById(int id)
        {
            // Takes a single id, unlike the key-based deletes below, which filter on a value that
            // many rows can share.
            return midalio_SellOrHireCarportInfoService.DeleteMidalio_SellOrHireCarportInfoById(id);
        }

        ///<summary>
        ///
        ///根据WydcUserInfo删除
        ///</summary
        ///<param name="midalio">midalio</param>
        ///<returns>影响行数</returns>
        public static int DeleteMidalio_SellOrHireCarportInfoByMidalioUserInfo(int midalio)
        {
            // Removes every listing belonging to the given midalio account.
            return midalio_SellOrHireCarportInfoService.DeleteMidalio_SellOrHireCarportInfoByMidalioUserInfo(midalio);
        }

        ///<summary>
        ///
        ///根据TransactInfo删除
        ///</summary
        ///<param name="transact">transact</param>
        ///<returns>影响行数</returns>
        public static int DeleteMidalio_SellOrHireCarportInfoByTransactInfo(int transact)
        {
            // transact is a filter key, not a row id, so the count returned here is for every
            // matching listing and can be more than one.
            return midalio_SellOrHireCarportInfoService.DeleteMidalio_SellOrHireCarportInfoByTransactInfo(transact);
        }

        ///<summary>
        ///
        ///根据Id获取
        ///</summary
        ///<param name="id">id</param>
        public static Model.Midalio_SellOrHireCarportInfo GetMidalio_SellOrHireCarportInfoById(int id)
        {
            // Returns one model object, while the key-based getters below return lists, because an
            // id names a single row.
            return midalio_SellOrHireCarportInfoService.GetMidalio_SellOrHireCarportInfoById(id);
        }

        ///<summary>
        ///
        ///根据WydcUserInfo获取
        ///</summary
        ///<param name="midalio">midalio</param>
        public static IList<Model.Midalio_SellOrHireCarportInfo> GetMidalio_SellOrHireCarportInfoByMidalioUserInfo(int midalio)
        {
            return midalio_SellOrHireCarportInfoService.GetMidalio_SellOrHireCarportInfoByMidalioUserInfo(midalio);
        }

        ///<summary>
        ///
        ///根据TransactInfo获取
        ///</summary
        ///<param name="transact">transact</param>
        public static IList<Model.Midalio_SellOrHireCarportInfo> GetMidalio_SellOrHireCarportInfoByTransactInfo(int transact)
        {
            return midalio_SellOrHireCarportInfoService.GetMidalio_SellOrHireCarportInfoByTransactInfo(transact);
        }

        ///<summary>
        ///
        ///取出全部
        ///</summary
        public static IList<Model.Midalio_SellOrHireCarportInfo> GetMidalio_SellOrHireCarportInfos()
        {
            return midalio_SellOrHireCarportInfoService.GetMidalio_SellOrHireCarportInfos();
        }

        ///<summary>
        ///
        ///用于分页的取出方法
        ///</summary>
        ///<param name="pageIndex">索引页数</param>
        ///<param name="pageSize">每页多少条</param>
        ///<param name="count">总条数</param>
        public static IList<Model.Midalio_SellOrHireCarportInfo> GetMidalio_SellOrHireCarportInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // count is an out parameter, so C# requires the service to assign it before returning
            // normally. A caller therefore gets a total back alongside the one page held in the
            // list, and can use it to work out how many pages there are.
            return midalio_SellOrHireCarportInfoService.GetMidalio_SellOrHireCarportInfoByPages(pageIndex, pageSize, out count);
        }

        ///<summary>
        ///
        ///用于排序的取出方法
        ///</summary>
        ///<param name="Midalio_SellOrHireCarportInfoFields">Midalio_SellOrHireCarportInfoFields</param>
        public static IList<Model.Midalio_SellOrHireCarportInfo> GetMidalio_SellOrHireCarportInfoBySorted(Midalio_SellOrHireCarportInfoFields midalio_SellOrHireCarportInfoFields)
        {
            // This overload takes only the field to sort on and leaves the direction to the
            // service; the overload below lets the caller choose the direction.
            return midalio_SellOrHireCarportInfoService.GetMidalio_SellOrHireCarportInfoBySorted(midalio_SellOrHireCarportInfoFields);
        }

        ///<summary>
        ///
        ///用于排序的取出方法
        ///</summary>
        ///<param name="Midalio_SellOrHireCarportInfoFields">Midalio_SellOrHireCarportInfoFields</param>
        ///<param name="sortOrderEnum">Asc or Desc</param>
        public static IList<Model.Midalio_SellOrHireCarportInfo> GetMidalio_SellOrHireCarportInfoBySortedAndOrder(Midalio_SellOrHireCarportInfoFields midalio_SellOrHireCarportInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Both arguments are passed through unchanged, so an unsupported field or direction is
            // reported, if at all, by the service rather than here.
            return midalio_SellOrHireCarportInfoService.GetMidalio_SellOrHireCarportInfoBySortedAndOrder(midalio_SellOrHireCarportInfoFields, sortOrderEnum);
        }

    }
}

using System.Collections.Generic;
using Factory;
using Model;
using IDAL;
namespace BLL
{
   /// <summary>
   /// Static facade over the data-layer service for car rental orders. It holds no state of its
   /// own, and every method hands its arguments straight to the service and returns the service's
   /// result unchanged.
   /// </summary>
   public class Selrolio_carOrderInfoManager
   {
         /// <summary>
         /// Static initializers run in textual order, so the factory must be declared before the
         /// service field that uses it. If the two lines are swapped, the service is built from a
         /// null factory and the type initializer throws.
         /// </summary>
         private static IFactory factory = CommonFactory.CreateFactory();
         /// <summary>
         /// One service instance is shared by every caller in the process for the life of the
         /// application. A failure here surfaces as a TypeInitializationException on the first use
         /// of any member.
         /// </summary>
         private static ISelrolio_carOrderInfoService selrolio_carOrderInfoService = factory.CreateSelrolio_carOrderInfoService();

        ///<summary>
        ///
        ///添加
        ///</summary>
        ///<param name="selrolio_carOrderInfo">selrolio_carOrderInfo</param>
        public static Model.Selrolio_carOrderInfo AddSelrolio_carOrderInfo(Model.Selrolio_carOrderInfo selrolio_carOrderInfo)
        {
            // The returned object comes from the data layer, so callers should read generated
            // values such as the id from it rather than from the argument.
            return selrolio_carOrderInfoService.AddSelrolio_carOrderInfo(selrolio_carOrderInfo);
        }

        ///<summary>
        ///
        ///添加
        ///</summary>
        ///<param name="car">car</param>
        ///<param name="selrolio">selrolio</param>
        ///<param name="qucheTime">qucheTime</param>
        ///<param name="qucheCity">qucheCity</param>
        ///<param name="contactTel">contactTel</param>
        ///<param name="contactDizhi">contactDizhi</param>
        ///<param name="voucherType">voucherType</param>
        ///<param name="voucherNumber">voucherNumber</param>
        ///<param name="remark">remark</param>
        ///<param name="huancheTime">huancheTime</param>
        ///<param name="contactRen">contactRen</param>
        public static Model.Selrolio_carOrderInfo AddSelrolio_carOrderInfo(int car, int selrolio, string qucheTime, int qucheCity, string contactTel, string contactDizhi, int voucherType, string voucherNumber, string remark, string huancheTime, string contactRen)
        {
            // The argument order must match the service signature exactly. Several adjacent
            // parameters share a type (car and selrolio are both int; the contact and time fields are
            // strings), so swapping two of them still compiles but stores the wrong data.
            return selrolio_carOrderInfoService.AddSelrolio_carOrderInfo(car,selrolio,qucheTime,qucheCity,contactTel,contactDizhi,voucherType,voucherNumber,remark,huancheTime,contactRen);
        }

        ///<summary>
        ///
        ///更新
        ///</summary>
        ///<param name="selrolio_carOrderInfo">selrolio_carOrderInfo</param>
        ///<returns>影响行数</returns>
        public static int UpdateSelrolio_carOrderInfo(Model.Selrolio_carOrderInfo selrolio_carOrderInfo)
        {
            return selrolio_carOrderInfoService.UpdateSelrolio_carOrderInfo(selrolio_carOrderInfo);
        }

        ///<summary>
        ///
        ///更新
        ///</summary>
        ///<param name="id">id</param>
        ///<param name="car">car</param>
        ///<param name="selrolio">selrolio</param>
        ///<param name="qucheTime">qucheTime</param>
        ///<param name="qucheCity">qucheCity</param>
        ///<param name="contactTel">contactTel</param>
        ///<param name="contactDizhi">contactDizhi</param>
        ///<param name="voucherType">voucherType</param>
        ///<param name="voucherNumber">voucherNumber</param>
        ///<param name="remark">remark</param>
        ///<param name="huancheTime">huancheTime</param>
        ///<param name="contactRen">contactRen</param>
        ///<returns>影响行数</returns>
        public static int UpdateSelrolio_carOrderInfo(int id, int car, int selrolio, string qucheTime, int qucheCity, string contactTel, string contactDizhi, int voucherType, string voucherNumber, string remark, string huancheTime, string contactRen)
        {
            // Returns the affected-row count. A result of 0 means no row matched id, and no
            // exception is raised in that case.
            return selrolio_carOrderInfoService.UpdateSelrolio_carOrderInfo(id,car,selrolio,qucheTime,qucheCity,contactTel,contactDizhi,voucherType,voucherNumber,remark,huancheTime,contactRen);
        }

        ///<summary>
        ///
        ///根据Id删除
        ///</summary
        ///<param name="id">id</param>
        ///<returns>影响行数</returns>
        public static int DeleteSelrolio_carOrderInfoById(int id)
        {
            return selrolio_carOrderInfoService.DeleteSelrolio_carOrderInfoById(id);
        }

        ///<summary>
        ///
        ///根据Zlgs_chexingInfo删除
        ///</summary
        ///<param name="car">car</param>
        ///<returns>影响行数</returns>
        public static int DeleteSelrolio_carOrderInfoBySelrolio_chexingInfo(int car)
        {
            // Removes every order tied to the given car, not just one. The returned count can be 0
            // or many.
            return selrolio_carOrderInfoService.DeleteSelrolio_carOrderInfoBySelrolio_chexingInfo(car);
        }

        ///<summary>
        ///
        ///根据ZlgsUserInfo删除
        ///</summary
        ///<param name="selrolio">selrolio</param>
        ///<returns>影响行数</returns>
        public static int DeleteSelrolio_carOrderInfoBySelrolioUserInfo(int selrolio)
        {
            // Removes all orders belonging to the given selrolio account.
            return selrolio_carOrderInfoService.DeleteSelrolio_carOrderInfoBySelrolioUserInfo(selrolio);
        }

        ///<summary>
        ///
        ///根据CityInfo删除
        ///</summary
        ///<param name="qucheCity">qucheCity</param>
        ///<returns>影响行数</returns>
        public static int DeleteSelrolio_carOrderInfoByCityInfo(int qucheCity)
        {
            // Removes all orders that use this pickup city.
            return selrolio_carOrderInfoService.DeleteSelrolio_carOrderInfoByCityInfo(qucheCity);
        }

        ///<summary>
        ///
        ///根据Zlgs_voucherTypeInfo删除
        ///</summary
        ///<param name="voucherType">voucherType</param>
        ///<returns>影响行数</returns>
        public static int DeleteSelrolio_carOrderInfoBySelrolio_voucherTypeInfo(int voucherType)
        {
            // Removes all orders that use this voucher type.
            return selrolio_carOrderInfoService.DeleteSelrolio_carOrderInfoBySelrolio_voucherTypeInfo(voucherType);
        }

        ///<summary>
        ///
        ///根据Id获取
        ///</summary
        ///<param name="id">id</param>
        public static Model.Selrolio_carOrderInfo GetSelrolio_carOrderInfoById(int id)
        {
            // Any not-found result is passed through as the data layer returns it, without a check
            // here.
            return selrolio_carOrderInfoService.GetSelrolio_carOrderInfoById(id);
        }

        ///<summary>
        ///
        ///根据Zlgs_chexingInfo获取
        ///</summary
        ///<param name="car">car</param>
        public static IList<Model.Selrolio_carOrderInfo> GetSelrolio_carOrderInfoBySelrolio_chexingInfo(int car)
        {
            return selrolio_carOrderInfoService.GetSelrolio_carOrderInfoBySelrolio_chexingInfo(car);
        }

        ///<summary>
        ///
        ///根据ZlgsUserInfo获取
        ///</summary
        ///<param name="selrolio">selrolio</param>
        public static IList<Model.Selrolio_carOrderInfo> GetSelrolio_carOrderInfoBySelrolioUserInfo(int selrolio)
        {
            return selrolio_carOrderInfoService.GetSelrolio_carOrderInfoBySelrolioUserInfo(selrolio);
        }

        ///<summary>
        ///
        ///根据CityInfo获取
        ///</summary
        ///<param name="qucheCity">qucheCity</param>
        public static IList<Model.Selrolio_carOrderInfo> GetSelrolio_carOrderInfoByCityInfo(int qucheCity)
        {
            return selrolio_carOrderInfoService.GetSelrolio_carOrderInfoByCityInfo(qucheCity);
        }

        ///<summary>
        ///
        ///根据Zlgs_voucherTypeInfo获取
        ///</summary
        ///<param name="voucherType">voucherType</param>
        public static IList<Model.Selrolio_carOrderInfo> GetSelrolio_carOrderInfoBySelrolio_voucherTypeInfo(int voucherType)
        {
            return selrolio_carOrderInfoService.GetSelrolio_carOrderInfoBySelrolio_voucherTypeInfo(voucherType);
        }

        ///<summary>
        ///
        ///取出全部
        ///</summary
        public static IList<Model.Selrolio_carOrderInfo> GetSelrolio_carOrderInfos()
        {
            return selrolio_carOrderInfoService.GetSelrolio_carOrderInfos();
        }

        ///<summary>
        ///
        ///用于分页的取出方法
        ///</summary>
        ///<param name="pageIndex">索引页数</param>
        ///<param name="pageSize">每页多少条</param>
        ///<param name="count">总条数</param>
        public static IList<Model.Selrolio_carOrderInfo> GetSelrolio_carOrderInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The count out-parameter receives the total number of rows across all pages, not just
            // the rows on this page. The valid range and base of pageIndex are set by the data
            // layer, and nothing is checked here.
            return selrolio_carOrderInfoService.GetSelrolio_carOrderInfoByPages(pageIndex, pageSize, out count);
        }

        ///<summary>
        ///
        ///用于排序的取出方法
        ///</summary>
        ///<param name="Selrolio_carOrderInfoFields">Selrolio_carOrderInfoFields</param>
        public static IList<Model.Selrolio_carOrderInfo> GetSelrolio_carOrderInfoBySorted(Selrolio_carOrderInfoFields selrolio_carOrderInfoFields)
        {
            // Sort direction is left to the data layer's default. Use the SortedAndOrder overload
            // to choose ascending or descending explicitly.
            return selrolio_carOrderInfoService.GetSelrolio_carOrderInfoBySorted(selrolio_carOrderInfoFields);
        }

        ///<summary>
        ///
        ///用于排序的取出方法
        ///</summary>
        ///<param name="Selrolio_carOrderInfoFields">Selrolio_carOrderInfoFields</param>
        ///<param name="sortOrderEnum">Asc or Desc</param>
        public static IList<Model.Selrolio_carOrderInfo> GetSelrolio_carOrderInfoBySortedAndOrder(Selrolio_carOrderInfoFields selrolio_carOrderInfoFields, SortOrderEnum sortOrderEnum)
        {
            return selrolio_carOrderInfoService.GetSelrolio_carOrderInfoBySortedAndOrder(selrolio_carOrderInfoFields, sortOrderEnum);
        }

    }
}

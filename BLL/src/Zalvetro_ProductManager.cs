/*
 * Offers Zalvetro_Product records to callers through static methods that forward to one
 * IZalvetro_ProductService, which is built from CommonFactory.CreateFactory() when the type is
 * first initialized. Besides lookup by id, records can be fetched or deleted by the int keys
 * zalvetro, product and transact. Because the methods only forward, the service owns all
 * validation, paging and error rules.
 */
using System.Collections.Generic;

using Factory;
using IDAL;

namespace BLL
{
    public class Zalvetro_ProductManager
    {
        private static IFactory factory = CommonFactory.CreateFactory();

        /// <summary>
        /// Comes after the factory field because static initializers run in the order they are
        /// written. An exception during creation would make all later calls throw a
        /// TypeInitializationException.
        /// </summary>
        private static IZalvetro_ProductService zalvetro_ProductService = factory.CreateZalvetro_ProductService();

        public static Model.Zalvetro_Product AddZalvetro_Product(Model.Zalvetro_Product zalvetro_Product)
        {
            return zalvetro_ProductService.AddZalvetro_Product(zalvetro_Product);
        }

        /// <summary>
        /// All four arguments are ints passed by position, so swapping zalvetro, product, count or
        /// transact still compiles but stores the wrong values. count is not checked for sign or
        /// size here.
        /// </summary>
        public static Model.Zalvetro_Product AddZalvetro_Product(int zalvetro, int product, int count, int transact)
        {
            return zalvetro_ProductService.AddZalvetro_Product(zalvetro, product, count, transact);
        }

        public static int UpdateZalvetro_Product(Model.Zalvetro_Product zalvetro_Product)
        {
            return zalvetro_ProductService.UpdateZalvetro_Product(zalvetro_Product);
        }

        /// <summary>
        /// The id comes first, followed by the same four ints in the same order as the Add
        /// overload.
        /// </summary>
        public static int UpdateZalvetro_Product(int id, int zalvetro, int product, int count, int transact)
        {
            return zalvetro_ProductService.UpdateZalvetro_Product(id, zalvetro, product, count, transact);
        }

        public static int DeleteZalvetro_ProductById(int id)
        {
            return zalvetro_ProductService.DeleteZalvetro_ProductById(id);
        }
        /// <summary>
        /// Deletes by the zalvetro key alone. The delete methods by product and by transact that
        /// follow also forward one unchecked int.
        /// </summary>
        public static int DeleteZalvetro_ProductByZalvetroUserInfo(int zalvetro)
        {
            return zalvetro_ProductService.DeleteZalvetro_ProductByZalvetroUserInfo(zalvetro);
        }
        public static int DeleteZalvetro_ProductByProductInfo(int product)
        {
            return zalvetro_ProductService.DeleteZalvetro_ProductByProductInfo(product);
        }
        public static int DeleteZalvetro_ProductByTransactInfo(int transact)
        {
            return zalvetro_ProductService.DeleteZalvetro_ProductByTransactInfo(transact);
        }

        public static Model.Zalvetro_Product GetZalvetro_ProductById(int id)
        {
            return zalvetro_ProductService.GetZalvetro_ProductById(id);
        }
        /// <summary>
        /// Returns the service's list as it is. The lookups by product and by transact are built
        /// the same way.
        /// </summary>
        public static IList<Model.Zalvetro_Product> GetZalvetro_ProductByZalvetroUserInfo(int zalvetro)
        {
            return zalvetro_ProductService.GetZalvetro_ProductByZalvetroUserInfo(zalvetro);
        }
        public static IList<Model.Zalvetro_Product> GetZalvetro_ProductByProductInfo(int product)
        {
            return zalvetro_ProductService.GetZalvetro_ProductByProductInfo(product);
        }
        public static IList<Model.Zalvetro_Product> GetZalvetro_ProductByTransactInfo(int transact)
        {
            return zalvetro_ProductService.GetZalvetro_ProductByTransactInfo(transact);
        }
        public static IList<Model.Zalvetro_Product> GetZalvetro_Products()
        {
            return zalvetro_ProductService.GetZalvetro_Products();
        }
        /// <summary>
        /// pageIndex and pageSize reach the service as given, and count receives the total the
        /// service reports.
        /// </summary>
        public static IList<Model.Zalvetro_Product> GetZalvetro_ProductByPages(int pageIndex, int pageSize, out int count)
        {
            return zalvetro_ProductService.GetZalvetro_ProductByPages(pageIndex, pageSize, out count);
        }

        public static IList<Model.Zalvetro_Product> GetZalvetro_ProductBySorted(Model.Zalvetro_ProductFields zalvetro_ProductFields)
        {
            return zalvetro_ProductService.GetZalvetro_ProductBySorted(zalvetro_ProductFields);
        }
        /// <summary>
        /// Passes the sort field and the sort direction to the service unchanged.
        /// </summary>
        public static IList<Model.Zalvetro_Product> GetZalvetro_ProductBySortedAndOrder(Model.Zalvetro_ProductFields zalvetro_ProductFields, Model.SortOrderEnum sortOrderEnum)
        {
            return zalvetro_ProductService.GetZalvetro_ProductBySortedAndOrder(zalvetro_ProductFields, sortOrderEnum);
        }
    }
}

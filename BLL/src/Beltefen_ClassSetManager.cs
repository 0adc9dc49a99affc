/*
 * Exposes Beltefen_ClassSet operations as static methods. All of them call one service object that
 * is built from a factory when the type is first used. Both static fields are set by the type
 * initializer in declaration order before any member runs. After that, all callers in the process
 * share that single service instance. Arguments and results, including the out count and the
 * returned lists or records, pass through in both directions without being touched.
 */
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
    /// <summary>
    /// Business-layer entry point for Beltefen_ClassSet records. Every member forwards to one shared
    /// service with no checks in between.
    /// </summary>
    public class Beltefen_ClassSetManager
    {
        /// <summary>
        /// Static field initializers run in the order they are declared, so this field must stay
        /// above the service field. If it were moved below, factory would still be null when the
        /// service is created and the type would fail to initialize.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Created once for the type and shared by every caller. If the factory call throws, the
        /// type initializer fails, and every later use of this class throws
        /// TypeInitializationException.
        /// </summary>
        private static IBeltefen_ClassSetService beltefen_ClassSetService = factory.CreateBeltefen_ClassSetService();

        public static Beltefen_ClassSet AddBeltefen_ClassSet(Beltefen_ClassSet beltefen_ClassSet)
        {
            return beltefen_ClassSetService.AddBeltefen_ClassSet(beltefen_ClassSet);
        }
        
        /// <summary>
        /// This overload takes field values instead of a model object. The record it returns is
        /// whatever the service builds and hands back.
        /// </summary>
        public static Beltefen_ClassSet AddBeltefen_ClassSet(int beltefen,decimal price,decimal netPrice,string className)
        {
            return beltefen_ClassSetService.AddBeltefen_ClassSet(beltefen,price,netPrice,className);
        }
        
        public static int UpdateBeltefen_ClassSet(Beltefen_ClassSet beltefen_ClassSet)
        {
            return beltefen_ClassSetService.UpdateBeltefen_ClassSet(beltefen_ClassSet);
        }

        public static int UpdateBeltefen_ClassSet(int id,int beltefen,decimal price,decimal netPrice,string className)
        {
            return beltefen_ClassSetService.UpdateBeltefen_ClassSet(id,beltefen,price,netPrice,className);
        }

        public static int DeleteBeltefen_ClassSetById(int id)
        {
            return beltefen_ClassSetService.DeleteBeltefen_ClassSetById(id);
        }

        /// <summary>
        /// Deletes by the beltefen key, so one call may remove many class records.
        /// </summary>
        public static int DeleteBeltefen_ClassSetByBeltefenUserInfo(int beltefen)
        {
            return beltefen_ClassSetService.DeleteBeltefen_ClassSetByBeltefenUserInfo(beltefen);
        }
        
        public static Beltefen_ClassSet GetBeltefen_ClassSetById(int id)
        {
            return beltefen_ClassSetService.GetBeltefen_ClassSetById(id);
        }

        public static IList<Beltefen_ClassSet> GetBeltefen_ClassSetByBeltefenUserInfo(int beltefen)
        {
            return beltefen_ClassSetService.GetBeltefen_ClassSetByBeltefenUserInfo(beltefen);
        }

        public static IList<Beltefen_ClassSet> GetBeltefen_ClassSets()
        {
            return beltefen_ClassSetService.GetBeltefen_ClassSets();
        }

        public static IList<Beltefen_ClassSet> GetBeltefen_ClassSetByPages(int pageIndex, int pageSize,out int count)
        {
            // count is an out parameter passed straight on, so the caller receives exactly the
            // value the service assigns. pageIndex and pageSize reach the service with no range
            // check.
            return beltefen_ClassSetService.GetBeltefen_ClassSetByPages(pageIndex, pageSize,out count);
        }

        public static IList<Beltefen_ClassSet> GetBeltefen_ClassSetBySorted(Model.Beltefen_ClassSetFields beltefen_ClassSetFields)
        {
            return beltefen_ClassSetService.GetBeltefen_ClassSetBySorted(beltefen_ClassSetFields);
        }
        
        /// <summary>
        /// Unlike GetBeltefen_ClassSetBySorted, this lets the caller choose the sort direction
        /// through sortOrderEnum.
        /// </summary>
        public static IList<Beltefen_ClassSet> GetBeltefen_ClassSetBySortedAndOrder(Model.Beltefen_ClassSetFields beltefen_ClassSetFields,Model.SortOrderEnum sortOrderEnum)
        {
            return beltefen_ClassSetService.GetBeltefen_ClassSetBySortedAndOrder(beltefen_ClassSetFields, sortOrderEnum);
        }

        /// <summary>
        /// Takes no arguments. Which records fall into the 1–5 range here, or the 6–10 range in the
        /// next method, is decided inside the service.
        /// </summary>
        public static IList<Beltefen_ClassSet> GetBeltefen_ClassSetTop1_5Info()
        {
            return beltefen_ClassSetService.GetBeltefen_ClassSetTop1_5Info();
        }

        public static IList<Beltefen_ClassSet> GetBeltefen_ClassSetTop6_10Info()
        {
            return beltefen_ClassSetService.GetBeltefen_ClassSetTop6_10Info();
        }
        
        public static IList<Beltefen_ClassSet> GetBeltefen_ClassSetByClassName(string className)
        {
            // className is passed on as given, so a null or empty name reaches the service
            // unchanged.
            return beltefen_ClassSetService.GetBeltefen_ClassSetByClassName(className);
        }
    }
}

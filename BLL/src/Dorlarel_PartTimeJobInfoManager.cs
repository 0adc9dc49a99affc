/*
 * Turns each static call into a call on one shared IDorlarel_PartTimeJobInfoService, covering add,
 * update, delete, lookup by id, by dorlarel or by transact, plus paging and sorting. The factory
 * is asked for the service only once, during type initialization. Nothing is checked or converted
 * here, so a caller sees exactly the service's return value or exception.
 */
namespace BLL
{
    using System.Collections.Generic;
    using Factory;
    using IDAL;
    using Model;
    /// <summary>
    ///类名：Dorlarel_PartTimeJobInfoManager
    /// </summary>
    public class Dorlarel_PartTimeJobInfoManager
    {
        /// <summary>
        /// The service initializer below depends on this field already being set, which holds only
        /// while it stays declared first.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// A single instance is reused by every method and every caller.
        /// </summary>
        private static IDorlarel_PartTimeJobInfoService dorlarel_PartTimeJobInfoService = factory.CreateDorlarel_PartTimeJobInfoService();

        //Add
        public static Dorlarel_PartTimeJobInfo AddDorlarel_PartTimeJobInfo(Dorlarel_PartTimeJobInfo dorlarel_PartTimeJobInfo)
        {
            return dorlarel_PartTimeJobInfoService.AddDorlarel_PartTimeJobInfo(dorlarel_PartTimeJobInfo);
        }

        /// <summary>
        /// Thirteen positional values are forwarded unchanged; dorlarel and transact are both int, so
        /// swapping them would compile.
        /// </summary>
        public static Dorlarel_PartTimeJobInfo AddDorlarel_PartTimeJobInfo(string name, bool sex, int age, string linkMobile, string linkTel, string school, string importantSkill, string hopeJob, string reason, string workTime, string hopeWage, int dorlarel, int transact)
        {
            return dorlarel_PartTimeJobInfoService.AddDorlarel_PartTimeJobInfo(name, sex, age, linkMobile, linkTel, school, importantSkill, hopeJob, reason, workTime, hopeWage, dorlarel, transact);
        }

        //Update
        public static int UpdateDorlarel_PartTimeJobInfo(Dorlarel_PartTimeJobInfo dorlarel_PartTimeJobInfo)
        {
            return dorlarel_PartTimeJobInfoService.UpdateDorlarel_PartTimeJobInfo(dorlarel_PartTimeJobInfo);
        }

        /// <summary>
        /// Takes fourteen values, the record id followed by the Add overload's thirteen in the same
        /// order.
        /// </summary>
        public static int UpdateDorlarel_PartTimeJobInfo(int id, string name, bool sex, int age, string linkMobile, string linkTel, string school, string importantSkill, string hopeJob, string reason, string workTime, string hopeWage, int dorlarel, int transact)
        {
            return dorlarel_PartTimeJobInfoService.UpdateDorlarel_PartTimeJobInfo(id, name, sex, age, linkMobile, linkTel, school, importantSkill, hopeJob, reason, workTime, hopeWage, dorlarel, transact);
        }

        //Delete
        public static int DeleteDorlarel_PartTimeJobInfoById(int id)
        {
            // The id is the only input, and the int result is returned as the service reports it.
            return dorlarel_PartTimeJobInfoService.DeleteDorlarel_PartTimeJobInfoById(id);
        }

        /// <summary>
        /// Deletes every part-time request linked to the given dorlarel value in one call.
        /// </summary>
        public static int DeleteDorlarel_PartTimeJobInfoByDorlarel_UserInfo(int dorlarel)
        {
            return dorlarel_PartTimeJobInfoService.DeleteDorlarel_PartTimeJobInfoByDorlarel_UserInfo(dorlarel);

        }

        /// <summary>
        /// Same bulk form as the dorlarel delete above, keyed on transact instead.
        /// </summary>
        public static int DeleteDorlarel_PartTimeJobInfoByTransactInfo(int transact)
        {
            return dorlarel_PartTimeJobInfoService.DeleteDorlarel_PartTimeJobInfoByTransactInfo(transact);

        }

        //Get
        public static Dorlarel_PartTimeJobInfo GetDorlarel_PartTimeJobInfoById(int id)
        {
            return dorlarel_PartTimeJobInfoService.GetDorlarel_PartTimeJobInfoById(id);
        }

        /// <summary>
        /// Returns every match for dorlarel as the service lists them, with no extra filtering
        /// here.
        /// </summary>
        public static IList<Dorlarel_PartTimeJobInfo> GetDorlarel_PartTimeJobInfoByDorlarel_UserInfo(int dorlarel)
        {
            return dorlarel_PartTimeJobInfoService.GetDorlarel_PartTimeJobInfoByDorlarel_UserInfo(dorlarel);
        }

        /// <summary>
        /// Same lookup keyed on transact.
        /// </summary>
        public static IList<Dorlarel_PartTimeJobInfo> GetDorlarel_PartTimeJobInfoByTransactInfo(int transact)
        {
            return dorlarel_PartTimeJobInfoService.GetDorlarel_PartTimeJobInfoByTransactInfo(transact);
        }

        public static IList<Dorlarel_PartTimeJobInfo> GetDorlarel_PartTimeJobInfos()
        {
            return dorlarel_PartTimeJobInfoService.GetDorlarel_PartTimeJobInfos();
        }

        /// <summary>
        /// The service's call assigns count, and the page list is returned unmodified.
        /// </summary>
        public static IList<Dorlarel_PartTimeJobInfo> GetDorlarel_PartTimeJobInfoByPages(int pageIndex, int pageSize, out int count)
        {
            return dorlarel_PartTimeJobInfoService.GetDorlarel_PartTimeJobInfoByPages(pageIndex, pageSize, out count);
        }

        //GetBySorted
        public static IList<Dorlarel_PartTimeJobInfo> GetDorlarel_PartTimeJobInfoBySorted(Dorlarel_PartTimeJobInfoFields dorlarel_PartTimeJobInfoFields)
        {
            return dorlarel_PartTimeJobInfoService.GetDorlarel_PartTimeJobInfoBySorted(dorlarel_PartTimeJobInfoFields);
        }

        /// <summary>
        /// Adds a caller-chosen direction to the single-field sort above.
        /// </summary>
        public static IList<Dorlarel_PartTimeJobInfo> GetDorlarel_PartTimeJobInfoBySortedAndOrder(Dorlarel_PartTimeJobInfoFields dorlarel_PartTimeJobInfoFields, SortOrderEnum sortOrderEnum)
        {
            return dorlarel_PartTimeJobInfoService.GetDorlarel_PartTimeJobInfoBySortedAndOrder(dorlarel_PartTimeJobInfoFields, sortOrderEnum);
        }
    }//end class
}//end namespace

/*
 * Forwards static calls to one IDorlarel_ResumeInfoService to add, update, delete, fetch, page and
 * sort Dorlarel_ResumeInfo records. The service is created from the factory once and shared.
 * Besides the usual id, province and city forms, this class adds province-scoped lookups,
 * combining wantJob with province or with city, and a Top7 query by province. Every value is
 * passed through unchanged, so any matching rules, limits or ordering belong to the service.
 */
namespace BLL
{
    using System;
    using System.Collections.Generic;
    using Factory;
    using IDAL;
    using Model;
    /// <summary>
    ///类名：Dorlarel_ResumeInfoManager
    /// </summary>
    public class Dorlarel_ResumeInfoManager
    {
        /// <summary>
        /// The service field's initializer reads this one, so it must keep its place above it.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        /// <summary>
        /// Created once during type initialization and shared by all callers.
        /// </summary>
        private static IDorlarel_ResumeInfoService dorlarel_ResumeInfoService = factory.CreateDorlarel_ResumeInfoService();

        //Add
        public static Dorlarel_ResumeInfo AddDorlarel_ResumeInfo(Dorlarel_ResumeInfo dorlarel_ResumeInfo)
        {
            return dorlarel_ResumeInfoService.AddDorlarel_ResumeInfo(dorlarel_ResumeInfo);
        }

        /// <summary>
        /// replyTime is supplied by the caller and is not taken from the clock here. province and
        /// city are adjacent ints, so their order against the service must be kept by hand.
        /// </summary>
        public static Dorlarel_ResumeInfo AddDorlarel_ResumeInfo(string name, bool sex, string nation, string linkType, string address, bool isMarried, string height, string school, string specialty, string study, string workExperience, int province, int city, string wantJob, DateTime replyTime)
        {
            return dorlarel_ResumeInfoService.AddDorlarel_ResumeInfo(name, sex, nation, linkType, address, isMarried, height, school, specialty, study, workExperience, province, city, wantJob, replyTime);
        }

        //Update
        public static int UpdateDorlarel_ResumeInfo(Dorlarel_ResumeInfo dorlarel_ResumeInfo)
        {
            return dorlarel_ResumeInfoService.UpdateDorlarel_ResumeInfo(dorlarel_ResumeInfo);
        }

        /// <summary>
        /// The id precedes the same fifteen fields that the Add overload takes.
        /// </summary>
        public static int UpdateDorlarel_ResumeInfo(int id, string name, bool sex, string nation, string linkType, string address, bool isMarried, string height, string school, string specialty, string study, string workExperience, int province, int city, string wantJob, DateTime replyTime)
        {
            return dorlarel_ResumeInfoService.UpdateDorlarel_ResumeInfo(id, name, sex, nation, linkType, address, isMarried, height, school, specialty, study, workExperience, province, city, wantJob, replyTime);
        }

        //Delete
        public static int DeleteDorlarel_ResumeInfoById(int id)
        {
            return dorlarel_ResumeInfoService.DeleteDorlarel_ResumeInfoById(id);
        }

        /// <summary>
        /// The only filter is province, and the int returned comes straight from the service.
        /// </summary>
        public static int DeleteDorlarel_ResumeInfoByProvinceInfo(int province)
        {
            return dorlarel_ResumeInfoService.DeleteDorlarel_ResumeInfoByProvinceInfo(province);

        }

        /// <summary>
        /// The only filter is city.
        /// </summary>
        public static int DeleteDorlarel_ResumeInfoByCityInfo(int city)
        {
            return dorlarel_ResumeInfoService.DeleteDorlarel_ResumeInfoByCityInfo(city);

        }

        //Get
        public static Dorlarel_ResumeInfo GetDorlarel_ResumeInfoById(int id)
        {
            return dorlarel_ResumeInfoService.GetDorlarel_ResumeInfoById(id);
        }

        public static IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoByProvinceInfo(int province)
        {
            return dorlarel_ResumeInfoService.GetDorlarel_ResumeInfoByProvinceInfo(province);
        }

        public static IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoByCityInfo(int city)
        {
            return dorlarel_ResumeInfoService.GetDorlarel_ResumeInfoByCityInfo(city);
        }

        public static IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfos()
        {
            return dorlarel_ResumeInfoService.GetDorlarel_ResumeInfos();
        }

        /// <summary>
        /// The service assigns count through the out parameter, and the list is returned as is.
        /// </summary>
        public static IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoByPages(int pageIndex, int pageSize, out int count)
        {
            return dorlarel_ResumeInfoService.GetDorlarel_ResumeInfoByPages(pageIndex, pageSize, out count);
        }

        //GetBySorted
        public static IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoBySorted(Dorlarel_ResumeInfoFields dorlarel_ResumeInfoFields)
        {
            return dorlarel_ResumeInfoService.GetDorlarel_ResumeInfoBySorted(dorlarel_ResumeInfoFields);
        }

        /// <summary>
        /// Sort field and direction both come from the caller.
        /// </summary>
        public static IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoBySortedAndOrder(Dorlarel_ResumeInfoFields dorlarel_ResumeInfoFields, SortOrderEnum sortOrderEnum)
        {
            return dorlarel_ResumeInfoService.GetDorlarel_ResumeInfoBySortedAndOrder(dorlarel_ResumeInfoFields, sortOrderEnum);
        }

        /// <summary>
        /// Only the province value is passed on. How many records come back and in what order is
        /// decided by the service, not here.
        /// </summary>
        public static IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoTop7ByProvinceInfo(int  province)
        {
            return dorlarel_ResumeInfoService.GetDorlarel_ResumeInfoTop7ByProvinceInfo(province);
        }

        //【Dorlarel_ResumeInfoDAL】获取根据想要的工作名称哪些简历想找这个工作
        public static IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoByWantJobAndProvince(string wantJob,int province)
        {
            // wantJob reaches the service unchanged, with no trimming or null check, so any
            // matching rule on it is the service's.
            return dorlarel_ResumeInfoService.GetDorlarel_ResumeInfoByWantJobAndProvince(wantJob,province);
        }
        

        //【Dorlarel_ResumeInfoDAL】获取根据想要的工作名称哪些简历想找这个工作
		public  static IList<Dorlarel_ResumeInfo> GetDorlarel_ResumeInfoByWantJobAndCity(string wantJob, int city)
        {
            // Same as the province form, but scoped by city.
            return dorlarel_ResumeInfoService.GetDorlarel_ResumeInfoByWantJobAndCity(wantJob, city);
        }
    }//end class
}//end namespace

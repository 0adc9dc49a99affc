/*
 * Gives static create, read, update and delete calls for School_ClassSetInfo rows. Each call is
 * forwarded unchanged to one data-layer service, which is built from a factory when the class is
 * first used. Each row holds an int school key, which the extra delete and read methods use to act
 * on every class of one school branch. lengthOfSchooling and the other text fields are strings
 * that this layer passes on without checking.
 */
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// School_ClassSetInfoManager
    /// </summary>	
    public class School_ClassSetInfoManager
    {
		/// <summary>
		/// Field order matters here, because static initializers run top to bottom. The factory
		/// must exist before the next line asks it for the service.
		/// </summary>
		private static Factory.IFactory factory = Factory.CommonFactory.CreateFactory();
		/// <summary>
		/// This is set up once per application domain and shared by all callers. If creation fails,
		/// the class stays unusable, and each call raises TypeInitializationException.
		/// </summary>
		private static IDAL.ISchool_ClassSetInfoService school_ClassSetInfoService = factory.CreateSchool_ClassSetInfoService();

        /// <summary>
        ///  添加School_ClassSetInfo方法
        /// </summary>
        /// <param name="school_ClassSetInfo">school_ClassSetInfo</param> 
        /// <returns>School_ClassSetInfo</returns>    
        public static Model.School_ClassSetInfo AddSchool_ClassSetInfo(Model.School_ClassSetInfo school_ClassSetInfo)
        {
            // The model is forwarded as it is, and the service's returned object is handed back
            // unchanged.
            return school_ClassSetInfoService.AddSchool_ClassSetInfo(school_ClassSetInfo);
        }
        
        /// <summary>
        ///  添加School_ClassSetInfo方法
        /// </summary>
        /// <param name="className">班级名称</param>
        /// <param name="lengthOfSchooling">学制长度</param>
        /// <param name="jobWay">就业方式</param>
        /// <param name="admissionPlain">入学条件</param>
        /// <param name="school">院校分店外键</param>
        /// <param name="remark">备注</param> 
        /// <returns>School_ClassSetInfo</returns>    
        public static Model.School_ClassSetInfo AddSchool_ClassSetInfo(string className, string lengthOfSchooling, string jobWay, string admissionPlain, int school, string remark)
        {
            // school is an int key and is not checked here, so an id with no matching school
            // reaches the service. lengthOfSchooling is text, not a number.
            return school_ClassSetInfoService.AddSchool_ClassSetInfo(className, lengthOfSchooling, jobWay, admissionPlain, school, remark);
        }
        
        /// <summary>
        ///  修改School_ClassSetInfo方法
        /// </summary>
        /// <param name="school_ClassSetInfo">school_ClassSetInfo</param>
        /// <returns>int</returns> 
        public static int UpdateSchool_ClassSetInfo(Model.School_ClassSetInfo school_ClassSetInfo)
        {
            // The service works out the target row from the model. Its int result is passed back
            // without being interpreted.
            return school_ClassSetInfoService.UpdateSchool_ClassSetInfo(school_ClassSetInfo);
        }
        
        /// <summary>
        ///  修改School_ClassSetInfo方法
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="className">班级名称</param>
        /// <param name="lengthOfSchooling">学制长度</param>
        /// <param name="jobWay">就业方式</param>
        /// <param name="admissionPlain">入学条件</param>
        /// <param name="school">院校分店外键</param>
        /// <param name="remark">备注</param>
        /// <returns>int</returns> 
        public static int UpdateSchool_ClassSetInfo(int id, string className, string lengthOfSchooling, string jobWay, string admissionPlain, int school, string remark)
        {
            // id selects the row, and the remaining arguments match the add overload in both order
            // and type.
            return school_ClassSetInfoService.UpdateSchool_ClassSetInfo(id, className, lengthOfSchooling, jobWay, admissionPlain, school, remark);
        }

        /// <summary>
        ///  根据主键Id删除某School_ClassSetInfo方法
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>int</returns>  
        public static int DeleteSchool_ClassSetInfoById(int id)
        {
            // Zero and negative ids are not filtered here.
            return school_ClassSetInfoService.DeleteSchool_ClassSetInfoById(id);
        }
        
        /// <summary>
        ///  根据schoolBranchInfo删除某School_ClassSetInfo方法
        /// </summary>
        /// <param name="school">school</param>
        /// <returns>int</returns>  
        public static int DeleteSchool_ClassSetInfoBySchoolBranchInfo(int school)
        {
            // The key is the school id, so every class row under that school can be removed in one
            // call.
            return school_ClassSetInfoService.DeleteSchool_ClassSetInfoBySchoolBranchInfo(school);
        }
        

        /// <summary>
        ///  根据主键ID获取某School_ClassSetInfo方法
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>School_ClassSetInfo</returns>
        public static Model.School_ClassSetInfo GetSchool_ClassSetInfoById(int id)
        {
            // This returns a single model. What is returned for a missing id depends on the
            // service.
            return school_ClassSetInfoService.GetSchool_ClassSetInfoById(id);
        }
        
        /// <summary>
        ///  根据schoolBranchInfo获取某School_ClassSetInfo方法
        /// </summary>
        /// <param name="school">school</param> 
        /// <returns>School_ClassSetInfo</returns>
        public static IList<Model.School_ClassSetInfo> GetSchool_ClassSetInfoBySchoolBranchInfo(int school)
        {
            // This returns a list, because one school can have many class rows.
            return school_ClassSetInfoService.GetSchool_ClassSetInfoBySchoolBranchInfo(school);
        }
        
        
        /// <summary>
        ///  获取所有的School_ClassSetInfo方法
        /// </summary>
        /// <returns>School_ClassSetInfo</returns>   
        public static IList<Model.School_ClassSetInfo> GetSchool_ClassSetInfos()
        {
            // All rows come back in one call, with no paging.
            return school_ClassSetInfoService.GetSchool_ClassSetInfos();
        }
		
        /// <summary>
        ///  获取某些School_ClassSetInfo方法
        /// </summary>
		/// <param name="pageIndex">当前页</param>
		/// <param name="pageSize">页大小</param> 
		/// <param name="count">总数</param> 
        /// <returns>School_ClassSetInfo数组</returns>    
        public static IList<Model.School_ClassSetInfo> GetSchool_ClassSetInfoByPages(int pageIndex, int pageSize, out int count)
        {
            // The service must assign the out parameter count before it returns, so the caller
            // always receives a total.
            return school_ClassSetInfoService.GetSchool_ClassSetInfoByPages(pageIndex, pageSize, out count);
        }
		
        /// <summary>
        ///  根据排序获取某些School_ClassSetInfo方法
        /// </summary>
		/// <param name="school_ClassSetInfoFields">用于排序的School_ClassSetInfo字段</param> 
        /// <returns>School_ClassSetInfo数组</returns>    
        public static IList<Model.School_ClassSetInfo> GetSchool_ClassSetInfoBySorted(Model.School_ClassSetInfoFields school_ClassSetInfoFields)
        {
            // The chosen field sets the order, and the direction is left to the service.
            return school_ClassSetInfoService.GetSchool_ClassSetInfoBySorted(school_ClassSetInfoFields);
        }
		
        /// <summary>
        ///  根据排序获取某些School_ClassSetInfo方法
        /// </summary>
		/// <param name="school_ClassSetInfoFields">用于排序的School_ClassSetInfo字段</param> 
        /// <param name="sortOrderEnum">排序方式</param> 
        /// <returns>School_ClassSetInfo数组</returns>    
        public static IList<Model.School_ClassSetInfo> GetSchool_ClassSetInfoBySortedAndOrder(Model.School_ClassSetInfoFields school_ClassSetInfoFields, Model.SortOrderEnum sortOrderEnum)
        {
            // This is the same as the read above, but sortOrderEnum states the direction.
            return school_ClassSetInfoService.GetSchool_ClassSetInfoBySortedAndOrder(school_ClassSetInfoFields, sortOrderEnum);
        }
    }
}

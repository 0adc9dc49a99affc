/*
 * Gives static access to School_NewsInfo records by forwarding each call to a single
 * ISchool_NewsInfoService, created once from CommonFactory's factory. Records can be looked up or
 * deleted by id or by school key, or listed in full, paged or sorted. The System import supplies
 * DateTime for applyTime. Arguments and results pass through without checks or changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;
using IDAL;
using Factory;

namespace BLL {
	/// <summary>
	///School_NewsInfoҵ߼ࡣ
	/// </summary>**/
	public class School_NewsInfoManager {
		#region  ִйӿ
		
		/// <summary>
		/// һSchool_NewsInfoʵϢ
		/// </summary>
		public static School_NewsInfo AddSchool_NewsInfo(School_NewsInfo school_NewsInfo){
			return school_NewsInfoService.AddSchool_NewsInfo(school_NewsInfo);
		}

        /// <summary>
		/// һSchool_NewsInfoʵϢ
		/// </summary>**/
        public static School_NewsInfo AddSchool_NewsInfo(string title, string content, DateTime applyTime, int school)
        {
            // title and content are both strings, so swapping them here or in the service
            // signature compiles without error. applyTime is forwarded as given, with no time zone
            // or range adjustment.
            return school_NewsInfoService.AddSchool_NewsInfo(title, content, applyTime, school);
		}

		/// <summary>
		/// һSchool_NewsInfoʵϢ
		/// </summary>
		public static int UpdateSchool_NewsInfo(School_NewsInfo school_NewsInfo){
			return school_NewsInfoService.UpdateSchool_NewsInfo(school_NewsInfo);
		}

		/// <summary>
		/// һSchool_NewsInfoʵϢ
		/// </summary>
        public static int UpdateSchool_NewsInfo(int id, string title, string content, DateTime applyTime, int school)
        {
			// The id goes ahead of the same four values the field-by-field Add takes. The int
			// result is returned untouched.
			return school_NewsInfoService.UpdateSchool_NewsInfo(id ,title ,content ,applyTime ,school);
		}

		/// <summary>
		/// ݱSchool_NewsInfoСֶ​ɾһSchool_NewsInfoʵ
		/// </summary>
		public static int DeleteSchool_NewsInfoById(int id){
			return school_NewsInfoService.DeleteSchool_NewsInfoById(id);
		}

		/// <summary>
		///ݱSchool_NewsInfo SchoolSchoolBranchInfoɾ(Schoolֶк)жӦSchoolֵֶ
		/// </summary>
		public static int DeleteSchool_NewsInfoBySchoolBranchInfo(int school){
			// Deletes by the school key rather than a record id, with no existence check at this
			// layer.
			return school_NewsInfoService.DeleteSchool_NewsInfoBySchoolBranchInfo(school);
		}

		/// <summary>
		/// ݱSchool_NewsInfoֶβѯһSchool_NewsInfoʵ
		/// </summary>
		public static School_NewsInfo GetSchool_NewsInfoById(int id){
			return school_NewsInfoService.GetSchool_NewsInfoById(id);
		}

		/// <summary>
		///ݱSchool_NewsInfo SchoolSchoolBranchInfoѯ(Schoolֶк)жӦSchoolֵֶ
		/// </summary>
		public static IList<School_NewsInfo> GetSchool_NewsInfoBySchoolBranchInfo(int school){
			return school_NewsInfoService.GetSchool_NewsInfoBySchoolBranchInfo(school);
		}

		/// <summary>
		/// ȫ
		/// </summary>
		public static IList<School_NewsInfo> GetSchool_NewsInfos(){
			return school_NewsInfoService.GetSchool_NewsInfos();
		}

		/// <summary>
		/// һSchool_NewsInfoҳʾ
		/// </summary>
		public static IList<School_NewsInfo> GetSchool_NewsInfoByPages(int pageIndex, int pageSize, out int count){
			// The service fills count, and it is passed straight out. pageIndex and pageSize are
			// not validated here.
			return school_NewsInfoService.GetSchool_NewsInfoByPages( pageIndex,  pageSize, out count);
		}

		/// <summary>
		/// һSchool_NewsInfoбʾ
		/// </summary>
		public static IList<School_NewsInfo> GetSchool_NewsInfoBySorted(School_NewsInfoFields school_NewsInfoFields){
			return school_NewsInfoService.GetSchool_NewsInfoBySorted(school_NewsInfoFields);
		}

		/// <summary>
		/// һSchool_NewsInfoбʾ
		/// </summary>
		public static IList<School_NewsInfo> GetSchool_NewsInfoBySortedAndOrder(School_NewsInfoFields school_NewsInfoFields, SortOrderEnum sortOrderEnum){
			return school_NewsInfoService.GetSchool_NewsInfoBySortedAndOrder(school_NewsInfoFields,sortOrderEnum);
		}



		#endregion  ִйӿ

		/// <summary>
		/// All members are static, so an instance created here holds nothing.
		/// </summary>
		public School_NewsInfoManager()
		{
		}
		
		/// <summary>
		/// This stays above the service field because static initializers run top to bottom, and
		/// the next line needs factory to be set.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// It is created once and shared. A failure here appears as TypeInitializationException
		/// when the class is first used.
		/// </summary>
		private static ISchool_NewsInfoService school_NewsInfoService = factory.CreateSchool_NewsInfoService();
	}
}

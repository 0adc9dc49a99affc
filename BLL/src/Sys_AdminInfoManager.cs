/*
 * Exposes static operations on Sys_AdminInfo records by forwarding each call, unchanged, to one
 * ISys_AdminInfoService built once from CommonFactory's factory. Records can be added, updated,
 * deleted or fetched by id, or listed in full, paged or sorted. No arguments are validated or
 * changed before they reach the service.
 */
using System.Collections;
using System.Collections.Generic;
using Model;
using IDAL;
using Factory;

namespace BLL {
	/// <summary>
	///Sys_AdminInfoҵ߼ࡣ
	/// </summary>**/
	public class Sys_AdminInfoManager {
		#region  ִйӿ
		
		/// <summary>
		/// һSys_AdminInfoʵϢ
		/// </summary>
		public static Sys_AdminInfo AddSys_AdminInfo(Sys_AdminInfo sys_AdminInfo){
			return sys_AdminInfoService.AddSys_AdminInfo(sys_AdminInfo);
		}

        /// <summary>
		/// һSys_AdminInfoʵϢ
		/// </summary>**/
        public static Sys_AdminInfo AddSys_AdminInfo(string loginName, string loginPass)
        {
            // loginName and loginPass go to the service exactly as received; this layer applies no
            // transformation to either. Both are strings, so swapping them would not be caught by
            // the compiler.
            return sys_AdminInfoService.AddSys_AdminInfo(loginName, loginPass);
		}

		/// <summary>
		/// һSys_AdminInfoʵϢ
		/// </summary>
		public static int UpdateSys_AdminInfo(Sys_AdminInfo sys_AdminInfo){
			return sys_AdminInfoService.UpdateSys_AdminInfo(sys_AdminInfo);
		}

		/// <summary>
		/// һSys_AdminInfoʵϢ
		/// </summary>
        public static int UpdateSys_AdminInfo(int id, string loginName, string loginPass)
        {
            // The id goes first, then the same two strings as the Add overload. The service's int
            // result is returned as is.
            return sys_AdminInfoService.UpdateSys_AdminInfo(id, loginName, loginPass);
		}

		/// <summary>
		/// ݱSys_AdminInfoСֶ​ɾһSys_AdminInfoʵ
		/// </summary>
		public static int DeleteSys_AdminInfoById(int id){
			// The id is forwarded without checks, so zero or unknown ids are left to the service.
			return sys_AdminInfoService.DeleteSys_AdminInfoById(id);
		}


		/// <summary>
		/// ݱSys_AdminInfoֶβѯһSys_AdminInfoʵ
		/// </summary>
		public static Sys_AdminInfo GetSys_AdminInfoById(int id){
			return sys_AdminInfoService.GetSys_AdminInfoById(id);
		}

		/// <summary>
		/// ȫ
		/// </summary>
		public static IList<Sys_AdminInfo> GetSys_AdminInfos(){
			return sys_AdminInfoService.GetSys_AdminInfos();
		}

		/// <summary>
		/// һSys_AdminInfoҳʾ
		/// </summary>
		public static IList<Sys_AdminInfo> GetSys_AdminInfoByPages(int pageIndex, int pageSize, out int count){
			// The service assigns count, and it passes straight through. Page arguments are not
			// bounds-checked here.
			return sys_AdminInfoService.GetSys_AdminInfoByPages( pageIndex,  pageSize, out count);
		}

		/// <summary>
		/// һSys_AdminInfoбʾ
		/// </summary>
		public static IList<Sys_AdminInfo> GetSys_AdminInfoBySorted(Sys_AdminInfoFields sys_AdminInfoFields){
			return sys_AdminInfoService.GetSys_AdminInfoBySorted(sys_AdminInfoFields);
		}

		/// <summary>
		/// һSys_AdminInfoбʾ
		/// </summary>
		public static IList<Sys_AdminInfo> GetSys_AdminInfoBySortedAndOrder(Sys_AdminInfoFields sys_AdminInfoFields, SortOrderEnum sortOrderEnum){
			return sys_AdminInfoService.GetSys_AdminInfoBySortedAndOrder(sys_AdminInfoFields,sortOrderEnum);
		}



		#endregion  ִйӿ

		/// <summary>
		/// All members are static, so an instance has no state.
		/// </summary>
		public Sys_AdminInfoManager()
		{
		}
		
		/// <summary>
		/// This must stay above the service field: static initializers run in declaration order,
		/// and the next line calls into factory.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// It is created once and shared. If this throws, TypeInitializationException is raised on
		/// first use, and the class cannot be used afterwards.
		/// </summary>
		private static ISys_AdminInfoService sys_AdminInfoService = factory.CreateSys_AdminInfoService();
	}
}

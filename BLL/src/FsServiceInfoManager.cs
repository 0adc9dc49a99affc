/*
 * Offers static create, update, delete and query operations on FsServiceInfo records. Each one
 * hands its arguments, unchanged, to a single IFsServiceInfoService built once from
 * CommonFactory's factory. No checks or conversions happen in between, so nulls, zero ids and page
 * values go to the service as given.
 */
using System.Collections;
using System.Collections.Generic;
using Model;
using IDAL;
using Factory;

namespace BLL {
	/// <summary>
	///FsServiceInfoҵ߼ࡣ
	/// </summary>**/
	public class FsServiceInfoManager {
		#region  ִйӿ
		
		/// <summary>
		/// һFsServiceInfoʵϢ
		/// </summary>
		public static FsServiceInfo AddFsServiceInfo(FsServiceInfo fsServiceInfo){
			return fsServiceInfoService.AddFsServiceInfo(fsServiceInfo);
		}

        /// <summary>
		/// һFsServiceInfoʵϢ
		/// </summary>**/
		public static FsServiceInfo AddFsServiceInfo(string serviceName, decimal price, int fs)
        {
            // The values are forwarded in declaration order. price stays a decimal throughout, so
            // this layer does no rounding or conversion.
            return fsServiceInfoService.AddFsServiceInfo(serviceName, price, fs);
		}

		/// <summary>
		/// һFsServiceInfoʵϢ
		/// </summary>
		public static int UpdateFsServiceInfo(FsServiceInfo fsServiceInfo){
			return fsServiceInfoService.UpdateFsServiceInfo(fsServiceInfo);
		}

		/// <summary>
		/// һFsServiceInfoʵϢ
		/// </summary>
        public static int UpdateFsServiceInfo(int id, string serviceName, decimal price, int fs)
        {
			// The id comes before the same three values the Add overload takes, and the service's
			// int result is returned as is.
			return fsServiceInfoService.UpdateFsServiceInfo(id ,serviceName ,price ,fs);
		}

		/// <summary>
		/// ݱFsServiceInfoСֶ​ɾһFsServiceInfoʵ
		/// </summary>
		public static int DeleteFsServiceInfoById(int id){
			return fsServiceInfoService.DeleteFsServiceInfoById(id);
		}

		/// <summary>
		///ݱFsServiceInfo FsFsUserInfoɾ۸FsֶкжӦFsֵֶ
		/// </summary>
		public static int DeleteFsServiceInfoByFsUserInfo(int fs){
			// Removes by the fs key rather than by id, with no existence check before the call.
			return fsServiceInfoService.DeleteFsServiceInfoByFsUserInfo(fs);
		}

		/// <summary>
		/// ݱFsServiceInfoֶβѯһFsServiceInfoʵ
		/// </summary>
		public static FsServiceInfo GetFsServiceInfoById(int id){
			return fsServiceInfoService.GetFsServiceInfoById(id);
		}

		/// <summary>
		///ݱFsServiceInfo FsFsUserInfoѯ۸FsֶкжӦFsֵֶ
		/// </summary>
		public static IList<FsServiceInfo> GetFsServiceInfoByFsUserInfo(int fs){
			return fsServiceInfoService.GetFsServiceInfoByFsUserInfo(fs);
		}

		/// <summary>
		/// ȫ
		/// </summary>
		public static IList<FsServiceInfo> GetFsServiceInfos(){
			return fsServiceInfoService.GetFsServiceInfos();
		}

		/// <summary>
		/// һFsServiceInfoҳʾ
		/// </summary>
		public static IList<FsServiceInfo> GetFsServiceInfoByPages(int pageIndex, int pageSize, out int count){
			// The service sets count, and it passes straight to the caller.
			return fsServiceInfoService.GetFsServiceInfoByPages( pageIndex,  pageSize, out count);
		}

		/// <summary>
		/// һFsServiceInfoбʾ
		/// </summary>
		public static IList<FsServiceInfo> GetFsServiceInfoBySorted(FsServiceInfoFields fsServiceInfoFields){
			return fsServiceInfoService.GetFsServiceInfoBySorted(fsServiceInfoFields);
		}

		/// <summary>
		/// һFsServiceInfoбʾ
		/// </summary>
		public static IList<FsServiceInfo> GetFsServiceInfoBySortedAndOrder(FsServiceInfoFields fsServiceInfoFields, SortOrderEnum sortOrderEnum){
			return fsServiceInfoService.GetFsServiceInfoBySortedAndOrder(fsServiceInfoFields,sortOrderEnum);
		}



		#endregion  ִйӿ

		/// <summary>
		/// All operations are static, so creating an instance changes nothing.
		/// </summary>
		public FsServiceInfoManager()
		{
		}
		
		/// <summary>
		/// This must stay declared above the service field, because static initializers run top to
		/// bottom and the next line uses factory.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// It is shared by all callers. A failure here appears as TypeInitializationException the
		/// first time the class is touched.
		/// </summary>
		private static IFsServiceInfoService fsServiceInfoService = factory.CreateFsServiceInfoService();
	}
}

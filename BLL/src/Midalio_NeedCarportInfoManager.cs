/*
 * Gives static access to Midalio_NeedCarportInfo records by forwarding each call to one
 * IMidalio_NeedCarportInfoService, created once from CommonFactory's factory. Apart from lookup by
 * id, the only query and delete operations are whole-set, paged and sorted ones; there are no
 * foreign-key variants. Arguments and results pass through unchanged.
 */
using System.Collections;
using System.Collections.Generic;
using Model;
using IDAL;
using Factory;

namespace BLL {
	/// <summary>
	///Midalio_NeedCarportInfoҵ߼ࡣ
	/// </summary>**/
	public class Midalio_NeedCarportInfoManager {
		#region  ִйӿ
		
		/// <summary>
		/// һWydc_NeedCarportInfoʵϢ
		/// </summary>
		public static Midalio_NeedCarportInfo AddMidalio_NeedCarportInfo(Midalio_NeedCarportInfo midalio_NeedCarportInfo){
			return midalio_NeedCarportInfoService.AddMidalio_NeedCarportInfo(midalio_NeedCarportInfo);
		}

        /// <summary>
		/// һWydc_NeedCarportInfoʵϢ
		/// </summary>**/
		public static Midalio_NeedCarportInfo AddMidalio_NeedCarportInfo(string address, string linkMen, string linkTel, string remark,string replyTime)
        {
            // All five parameters are strings, including replyTime. A reordering in either
            // signature therefore compiles without error and silently swaps values, so this list
            // must match the service exactly.
            return midalio_NeedCarportInfoService.AddMidalio_NeedCarportInfo(address, linkMen, linkTel, remark, replyTime);
		}

		/// <summary>
		/// һWydc_NeedCarportInfoʵϢ
		/// </summary>
		public static int UpdateMidalio_NeedCarportInfo(Midalio_NeedCarportInfo midalio_NeedCarportInfo){
			return midalio_NeedCarportInfoService.UpdateMidalio_NeedCarportInfo(midalio_NeedCarportInfo);
		}

		/// <summary>
		/// һWydc_NeedCarportInfoʵϢ
		/// </summary>
        public static int UpdateMidalio_NeedCarportInfo(int id, string address, string linkMen, string linkTel, string remark, string replyTime)
        {
			// The id goes ahead of the same five strings the field-by-field Add takes. The
			// service's int comes back unchanged.
			return midalio_NeedCarportInfoService.UpdateMidalio_NeedCarportInfo(id ,address ,linkMen ,linkTel ,remark ,replyTime);
		}

		/// <summary>
		/// ݱWydc_NeedCarportInfoСֶ​ɾһWydc_NeedCarportInfoʵ
		/// </summary>
		public static int DeleteMidalio_NeedCarportInfoById(int id){
			// The record is removed by id alone, with no existence or range check at this layer.
			return midalio_NeedCarportInfoService.DeleteMidalio_NeedCarportInfoById(id);
		}


		/// <summary>
		/// ݱWydc_NeedCarportInfoֶβѯһWydc_NeedCarportInfoʵ
		/// </summary>
		public static Midalio_NeedCarportInfo GetMidalio_NeedCarportInfoById(int id){
			return midalio_NeedCarportInfoService.GetMidalio_NeedCarportInfoById(id);
		}

		/// <summary>
		/// ȫ
		/// </summary>
		public static IList<Midalio_NeedCarportInfo> GetMidalio_NeedCarportInfos(){
			return midalio_NeedCarportInfoService.GetMidalio_NeedCarportInfos();
		}

		/// <summary>
		/// һWydc_NeedCarportInfoҳʾ
		/// </summary>
		public static IList<Midalio_NeedCarportInfo> GetMidalio_NeedCarportInfoByPages(int pageIndex, int pageSize, out int count){
			// The service assigns count, and it reaches the caller unchanged. Page arguments are
			// not validated here.
			return midalio_NeedCarportInfoService.GetMidalio_NeedCarportInfoByPages( pageIndex,  pageSize, out count);
		}

		/// <summary>
		/// һWydc_NeedCarportInfoбʾ
		/// </summary>
		public static IList<Midalio_NeedCarportInfo> GetMidalio_NeedCarportInfoBySorted(Midalio_NeedCarportInfoFields midalio_NeedCarportInfoFields){
			return midalio_NeedCarportInfoService.GetMidalio_NeedCarportInfoBySorted(midalio_NeedCarportInfoFields);
		}

		/// <summary>
		/// һWydc_NeedCarportInfoбʾ
		/// </summary>
		public static IList<Midalio_NeedCarportInfo> GetMidalio_NeedCarportInfoBySortedAndOrder(Midalio_NeedCarportInfoFields midalio_NeedCarportInfoFields, SortOrderEnum sortOrderEnum){
			return midalio_NeedCarportInfoService.GetMidalio_NeedCarportInfoBySortedAndOrder(midalio_NeedCarportInfoFields,sortOrderEnum);
		}



		#endregion  ִйӿ

		/// <summary>
		/// This empty constructor exists, but every member is static, so an instance carries
		/// nothing.
		/// </summary>
		public Midalio_NeedCarportInfoManager()
		{
		}
		
		/// <summary>
		/// This must stay above the service field, because the static initializers below run in
		/// declaration order.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// It is shared by all callers. If this initializer throws, the class raises
		/// TypeInitializationException and cannot be used afterwards.
		/// </summary>
		private static IMidalio_NeedCarportInfoService midalio_NeedCarportInfoService = factory.CreateMidalio_NeedCarportInfoService();
	}
}

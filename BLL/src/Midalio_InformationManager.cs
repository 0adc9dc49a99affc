/*
 * Gives static access to Midalio_Information records by relaying each call to a single
 * IMidalio_InformationService. The calls cover add, update, delete and get by id, plus full, paged
 * and sorted lists. Records are addressed only by primary key; there is no lookup or delete by
 * another field. The common factory creates the service during type initialization.
 */
using System.Collections.Generic;

using Model;
using Factory;
using IDAL;

namespace BLL
{
	///<summary>
	///midalio_Information管理类。
	///</summary>
	public class Midalio_InformationManager
	{
		#region midalio_Information建议的基本方法

		///<summary>
		///增加一个Wydc_Information实例。
		///</summary>
		public static Midalio_Information AddMidalio_Information(Midalio_Information midalio_Information)
		{
			return midalio_InformationService.AddMidalio_Information(midalio_Information);
		}

		///<summary>
		///增加一个Wydc_Information实例。
		///</summary>
		public static Midalio_Information AddMidalio_Information(string title,string content,string replyTime)
		{
			// replyTime is a string here, not a DateTime, so whatever text the caller supplies is
			// forwarded without parsing or format checks.
			return midalio_InformationService.AddMidalio_Information(title,content,replyTime);
		}


		///<summary>
		///更改Wydc_Information实例。
		///</summary>
		public static int UpdateMidalio_Information(Midalio_Information midalio_Information)
		{
			return midalio_InformationService.UpdateMidalio_Information(midalio_Information);
		}

		///<summary>
		///更改Wydc_Information实例。
		///</summary>
		public static int UpdateMidalio_Information(int id,string title,string content,string replyTime)
		{
			// id picks the record; title, content and replyTime are all strings, so the compiler
			// does not check their order at the call site.
			return midalio_InformationService.UpdateMidalio_Information(id,title,content,replyTime);
		}


		///<summary>
		///根据Wydc_Information的主键删除Wydc_Information实例。
		///</summary>
		public static int DeleteMidalio_InformationById(int id)
		{
			return midalio_InformationService.DeleteMidalio_InformationById(id);
		}

		///<summary>
		///根据Wydc_Information的主键获取Wydc_Information实例。
		///</summary>
		public static Midalio_Information GetMidalio_InformationById(int id)
		{
			return midalio_InformationService.GetMidalio_InformationById(id);
		}

		///<summary>
		///获取Wydc_Information实例列表。
		///</summary>
		public static IList<Midalio_Information> GetMidalio_Informations()
		{
			return midalio_InformationService.GetMidalio_Informations();
		}

		#endregion midalio_Information建议的基本方法

		#region 支持分页的方法

		///<summary>
		///获取Wydc_Information实例列表。
		///</summary>
		public static IList<Midalio_Information> GetMidalio_InformationByPages(int pageIndex,int pageSize,out int count)
		{
			// The service sets count through the out parameter, and it is returned to the caller
			// together with the page.
			return midalio_InformationService.GetMidalio_InformationByPages(pageIndex,pageSize,out count);
		}

		#endregion 支持分页的方法

		#region 支持排序的方法

		///<summary>
		///获取Wydc_Information实例列表。
		///</summary>
		public static IList<Midalio_Information> GetMidalio_InformationBySorted(Midalio_InformationFields midalio_InformationFields)
		{
			return midalio_InformationService.GetMidalio_InformationBySorted(midalio_InformationFields);
		}

		///<summary>
		///获取Wydc_Information实例列表。
		///</summary>
		public static IList<Midalio_Information> GetMidalio_InformationBySortedAndOrder(Midalio_InformationFields midalio_InformationFields, SortOrderEnum sortOrderEnum)
		{
			return midalio_InformationService.GetMidalio_InformationBySortedAndOrder(midalio_InformationFields, sortOrderEnum);
		}

		#endregion
		
		#region 静态构造函数和构造函数

		/// <summary>
		/// Has to be declared above the next field, since static initializers run in source order
		/// and the service is created from this one.
		/// </summary>
		static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Created once on type initialization and read by every method; readonly keeps it fixed
		/// afterwards.
		/// </summary>
		static readonly IMidalio_InformationService midalio_InformationService = factory.CreateMidalio_InformationService();

		#endregion 
	}
}

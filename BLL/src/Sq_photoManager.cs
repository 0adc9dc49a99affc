/*
 * Provides static methods that add, update, delete and read Sq_photo records by key or by
 * photoname, photoclass or cheyou, and that return full, paged or sorted lists. Every method hands
 * its arguments to one ISq_photoService created through the common factory at type initialization.
 * It returns the service's answer unchanged, so no rules are enforced at this level.
 */
using System;
using System.Collections.Generic;

using Model;
using Factory;
using IDAL;

namespace BLL
{
	///<summary>
	///sq_photo管理类。
	///</summary>
	public class Sq_photoManager
	{
		#region sq_photo建议的基本方法

		///<summary>
		///增加一个Sq_photo实例。
		///</summary>
		public static Sq_photo AddSq_photo(Sq_photo sq_photo)
		{
			return sq_photoService.AddSq_photo(sq_photo);
		}

		///<summary>
		///增加一个Sq_photo实例。
		///</summary>
		public static Sq_photo AddSq_photo(string photoimg,string imgname,int photoclick,int photoname,int photoclass,int cheyou,System.DateTime photodata)
		{
			// Forwarded in signature order. photoclick, photoname, photoclass and cheyou are all
			// ints, so two of them swapped at a call site compile without warning and are stored
			// in each other's fields.
			return sq_photoService.AddSq_photo(photoimg,imgname,photoclick,photoname,photoclass,cheyou,photodata);
		}


		///<summary>
		///更改Sq_photo实例。
		///</summary>
		public static int UpdateSq_photo(Sq_photo sq_photo)
		{
			return sq_photoService.UpdateSq_photo(sq_photo);
		}

		///<summary>
		///更改Sq_photo实例。
		///</summary>
		public static int UpdateSq_photo(int id,string photoimg,string imgname,int photoclick,int photoname,int photoclass,int cheyou,System.DateTime photodata)
		{
			// Takes the same argument list as the add overload, with id first to choose the
			// record.
			return sq_photoService.UpdateSq_photo(id,photoimg,imgname,photoclick,photoname,photoclass,cheyou,photodata);
		}


		///<summary>
		///根据Sq_photo的主键删除Sq_photo实例。
		///</summary>
		public static int DeleteSq_photoById(int id)
		{
			return sq_photoService.DeleteSq_photoById(id);
		}

		///<summary>
		///根据Sq_photo.Sq_photoname删除Sq_photo实例。
		///</summary>
		public static int DeleteSq_photoBySq_photoname(int photoname)
		{
			// Filters on photoname rather than the key, so one call can delete several photos; the
			// two methods below do the same for photoclass and cheyou.
			return sq_photoService.DeleteSq_photoBySq_photoname(photoname);
		}

		///<summary>
		///根据Sq_photo.Sq_photoclas删除Sq_photo实例。
		///</summary>
		public static int DeleteSq_photoBySq_photoclas(int photoclass)
		{
			return sq_photoService.DeleteSq_photoBySq_photoclas(photoclass);
		}

		///<summary>
		///根据Sq_photo.Sydania_UserInfo删除Sq_photo实例。
		///</summary>
		public static int DeleteSq_photoBySydaniaUserInfo(int cheyou)
		{
			return sq_photoService.DeleteSq_photoBySydaniaUserInfo(cheyou);
		}

		///<summary>
		///根据Sq_photo的主键获取Sq_photo实例。
		///</summary>
		public static Sq_photo GetSq_photoById(int id)
		{
			return sq_photoService.GetSq_photoById(id);
		}

		///<summary>
		///根据Sq_photo.Sq_photoname获取Sq_photo实例。
		///</summary>
		public static IList<Sq_photo> GetSq_photoBySq_photoname(int photoname)
		{
			// Returns a list because several records may share one photoname value.
			return sq_photoService.GetSq_photoBySq_photoname(photoname);
		}

		///<summary>
		///根据Sq_photo.Sq_photoclas获取Sq_photo实例。
		///</summary>
		public static IList<Sq_photo> GetSq_photoBySq_photoclas(int photoclass)
		{
			return sq_photoService.GetSq_photoBySq_photoclas(photoclass);
		}

		///<summary>
		///根据Sq_photo.Sydania_UserInfo获取Sq_photo实例。
		///</summary>
		public static IList<Sq_photo> GetSq_photoBySydaniaUserInfo(int cheyou)
		{
			return sq_photoService.GetSq_photoBySydaniaUserInfo(cheyou);
		}

		///<summary>
		///获取Sq_photo实例列表。
		///</summary>
		public static IList<Sq_photo> GetSq_photos()
		{
			return sq_photoService.GetSq_photos();
		}

		#endregion sq_photo建议的基本方法

		#region 支持分页的方法

		///<summary>
		///获取Sq_photo实例列表。
		///</summary>
		public static IList<Sq_photo> GetSq_photoByPages(int pageIndex,int pageSize,out int count)
		{
			// The service assigns count through the out parameter, and it is returned to the
			// caller alongside the page.
			return sq_photoService.GetSq_photoByPages(pageIndex,pageSize,out count);
		}

		#endregion 支持分页的方法

		#region 支持排序的方法

		///<summary>
		///获取Sq_photo实例列表。
		///</summary>
		public static IList<Sq_photo> GetSq_photoBySorted(Sq_photoFields sq_photoFields)
		{
			return sq_photoService.GetSq_photoBySorted(sq_photoFields);
		}

		///<summary>
		///获取Sq_photo实例列表。
		///</summary>
		public static IList<Sq_photo> GetSq_photoBySortedAndOrder(Sq_photoFields sq_photoFields, SortOrderEnum sortOrderEnum)
		{
			return sq_photoService.GetSq_photoBySortedAndOrder(sq_photoFields, sortOrderEnum);
		}

		#endregion
		
		#region 静态构造函数和构造函数

		/// <summary>
		/// Static field initializers run top to bottom, so this line must precede the service
		/// field, which calls into it.
		/// </summary>
		static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Created once per application domain and shared by all methods; a failure here turns
		/// every later call into a TypeInitializationException.
		/// </summary>
		static readonly ISq_photoService sq_photoService = factory.CreateSq_photoService();

		#endregion 
	}
}

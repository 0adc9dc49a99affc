/*
 * Routes Selrolio_MessageInfo operations to one ISelrolio_MessageInfoService, obtained from the
 * factory that CommonFactory.CreateFactory creates while the class initializes. Each method is a
 * one-line forward that returns the service's result, so callers get its records, counts and lists
 * with no extra filtering or validation here. Lookups and deletes come in two forms: by record id
 * and by the selrolio value.
 */
using System;
	using System.Collections;
	using System.Collections.Generic;
	using Model;
	using IDAL;
	using Factory;
namespace BLL
{
	/// <summary>
	/// Static facade for messages posted for a member company; selrolio is that company's id.
	/// </summary>
	public class Selrolio_MessageInfoManager
	{
		#region 业务逻辑 
		private static readonly Factory.IFactory factory = CommonFactory.CreateFactory();
		private static readonly IDAL.ISelrolio_MessageInfoService selrolio_MessageInfoService = factory.CreateSelrolio_MessageInfoService();

		public static Model.Selrolio_MessageInfo AddSelrolio_MessageInfo(Model.Selrolio_MessageInfo selrolio_MessageInfo){
			return selrolio_MessageInfoService.AddSelrolio_MessageInfo(selrolio_MessageInfo);
		}

		/// <summary>
		/// messageTime is supplied by the caller rather than read from the clock here, so the
		/// stored time is whatever is passed in.
		/// </summary>
		public static Model.Selrolio_MessageInfo AddSelrolio_MessageInfo(string title,string content,DateTime messageTime,int selrolio){
			return selrolio_MessageInfoService.AddSelrolio_MessageInfo(title,content,messageTime,selrolio);
		}

		public static int UpdateSelrolio_MessageInfo(Model.Selrolio_MessageInfo selrolio_MessageInfo){
			return selrolio_MessageInfoService.UpdateSelrolio_MessageInfo(selrolio_MessageInfo);
		}

		public static int UpdateSelrolio_MessageInfo(int id,string title,string content,DateTime messageTime,int selrolio){
			return selrolio_MessageInfoService.UpdateSelrolio_MessageInfo(id,title,content,messageTime,selrolio);
		}

		public static int DeleteSelrolio_MessageInfoById(int id){
			return selrolio_MessageInfoService.DeleteSelrolio_MessageInfoById(id);
		}
		/// <summary>
		/// Keyed on selrolio rather than id; the matching rule and the meaning of the returned int
		/// belong to the service.
		/// </summary>
		public static int DeleteSelrolio_MessageInfoBySelrolioUserInfo(int selrolio){
			return selrolio_MessageInfoService.DeleteSelrolio_MessageInfoBySelrolioUserInfo(selrolio);
		}
		public static Model.Selrolio_MessageInfo GetSelrolio_MessageInfoById(int id){
			return selrolio_MessageInfoService.GetSelrolio_MessageInfoById(id);
		}

		public static IList<Model.Selrolio_MessageInfo> GetSelrolio_MessageInfoBySelrolioUserInfo(int selrolio)
		{
			return selrolio_MessageInfoService.GetSelrolio_MessageInfoBySelrolioUserInfo(selrolio);
		}

		public static IList<Model.Selrolio_MessageInfo> GetSelrolio_MessageInfos()
		{
			return selrolio_MessageInfoService.GetSelrolio_MessageInfos();
		}
		
		public static IList<Model.Selrolio_MessageInfo> GetSelrolio_MessageInfoByPages(int pageIndex, int pageSize, out int count)
		{
			return selrolio_MessageInfoService.GetSelrolio_MessageInfoByPages(pageIndex,pageSize,out count);
		}
		
		/// <summary>
		/// Only the sort field is given, so the direction is left to the service.
		/// GetSelrolio_MessageInfoBySortedAndOrder below is the overload that lets the caller
		/// choose it.
		/// </summary>
		public static IList<Model.Selrolio_MessageInfo> GetSelrolio_MessageInfoBySorted(Model.Selrolio_MessageInfoFields selrolio_MessageInfoFields) {
			return selrolio_MessageInfoService.GetSelrolio_MessageInfoBySorted(selrolio_MessageInfoFields);	
		}
		
		public static IList<Model.Selrolio_MessageInfo> GetSelrolio_MessageInfoBySortedAndOrder(Model.Selrolio_MessageInfoFields selrolio_MessageInfoFields , Model.SortOrderEnum sortOrderEnum)
		{
			return selrolio_MessageInfoService.GetSelrolio_MessageInfoBySortedAndOrder(selrolio_MessageInfoFields , sortOrderEnum);
		}
		#endregion
	}
}

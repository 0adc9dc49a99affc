/*
 * Static pass-through layer for Blog_Message_ReplyInfo records. Each public method forwards its
 * arguments unchanged to one IBlog_Message_ReplyInfoService and returns that service's result,
 * adding no checks of its own. The service is obtained once, when the class is first touched, from
 * the factory that CommonFactory.CreateFactory returns, so that factory decides which data access
 * implementation runs. All callers share that single instance. Nothing here validates ids, content
 * or paging values, so null, zero or out-of-range input reaches the service as given.
 */
using System;
	using System.Collections;
	using System.Collections.Generic;
	using Model;
	using IDAL;
	using Factory;
namespace BLL
{
	public class Blog_Message_ReplyInfoManager
	{
		#region 业务逻辑 
		/// <summary>
		/// Static readonly initializers run in textual order, so this factory exists before the
		/// next line asks it for the service. If creation throws, the class fails to initialize and
		/// every later call to it throws a TypeInitializationException.
		/// </summary>
		private static readonly Factory.IFactory factory = CommonFactory.CreateFactory();
		private static readonly IDAL.IBlog_Message_ReplyInfoService blog_Message_ReplyInfoService = factory.CreateBlog_Message_ReplyInfoService();

		public static Model.Blog_Message_ReplyInfo AddBlog_Message_ReplyInfo(Model.Blog_Message_ReplyInfo blog_Message_ReplyInfo){
			return blog_Message_ReplyInfoService.AddBlog_Message_ReplyInfo(blog_Message_ReplyInfo);
		}

		/// <summary>
		/// Field-by-field overload of the add call; the service, not this class, decides how the
		/// four values become a record and what the returned object holds.
		/// </summary>
		public static Model.Blog_Message_ReplyInfo AddBlog_Message_ReplyInfo(string content,DateTime replyTime,int moAdmin,int message){
			return blog_Message_ReplyInfoService.AddBlog_Message_ReplyInfo(content,replyTime,moAdmin,message);
		}

		public static int UpdateBlog_Message_ReplyInfo(Model.Blog_Message_ReplyInfo blog_Message_ReplyInfo){
			return blog_Message_ReplyInfoService.UpdateBlog_Message_ReplyInfo(blog_Message_ReplyInfo);
		}

		public static int UpdateBlog_Message_ReplyInfo(int id,string content,DateTime replyTime,int moAdmin,int message){
			return blog_Message_ReplyInfoService.UpdateBlog_Message_ReplyInfo(id,content,replyTime,moAdmin,message);
		}

		public static int DeleteBlog_Message_ReplyInfoById(int id){
			return blog_Message_ReplyInfoService.DeleteBlog_Message_ReplyInfoById(id);
		}
		public static int DeleteBlog_Message_ReplyInfoByMo_AdminInfo(int moAdmin){
			return blog_Message_ReplyInfoService.DeleteBlog_Message_ReplyInfoByMo_AdminInfo(moAdmin);
		}
		public static int DeleteBlog_Message_ReplyInfoByBlog_MessageInfo(int message){
			return blog_Message_ReplyInfoService.DeleteBlog_Message_ReplyInfoByBlog_MessageInfo(message);
		}
		public static Model.Blog_Message_ReplyInfo GetBlog_Message_ReplyInfoById(int id){
			return blog_Message_ReplyInfoService.GetBlog_Message_ReplyInfoById(id);
		}

		public static IList<Model.Blog_Message_ReplyInfo> GetBlog_Message_ReplyInfoByMo_AdminInfo(int moAdmin)
		{
			return blog_Message_ReplyInfoService.GetBlog_Message_ReplyInfoByMo_AdminInfo(moAdmin);
		}

		public static IList<Model.Blog_Message_ReplyInfo> GetBlog_Message_ReplyInfoByBlog_MessageInfo(int message)
		{
			return blog_Message_ReplyInfoService.GetBlog_Message_ReplyInfoByBlog_MessageInfo(message);
		}

		public static IList<Model.Blog_Message_ReplyInfo> GetBlog_Message_ReplyInfos()
		{
			return blog_Message_ReplyInfoService.GetBlog_Message_ReplyInfos();
		}
		
		/// <summary>
		/// count is an out parameter handed straight to the service, so its value is whatever the
		/// service assigns; this method neither computes nor checks it.
		/// </summary>
		public static IList<Model.Blog_Message_ReplyInfo> GetBlog_Message_ReplyInfoByPages(int pageIndex, int pageSize, out int count)
		{
			return blog_Message_ReplyInfoService.GetBlog_Message_ReplyInfoByPages(pageIndex,pageSize,out count);
		}
		
		public static IList<Model.Blog_Message_ReplyInfo> GetBlog_Message_ReplyInfoBySorted(Model.Blog_Message_ReplyInfoFields blog_Message_ReplyInfoFields) {
			return blog_Message_ReplyInfoService.GetBlog_Message_ReplyInfoBySorted(blog_Message_ReplyInfoFields);	
		}
		
		public static IList<Model.Blog_Message_ReplyInfo> GetBlog_Message_ReplyInfoBySortedAndOrder(Model.Blog_Message_ReplyInfoFields blog_Message_ReplyInfoFields , Model.SortOrderEnum sortOrderEnum)
		{
			return blog_Message_ReplyInfoService.GetBlog_Message_ReplyInfoBySortedAndOrder(blog_Message_ReplyInfoFields , sortOrderEnum);
		}
		#endregion
	}
}

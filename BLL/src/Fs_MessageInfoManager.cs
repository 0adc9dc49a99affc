namespace BLL {
	using System;
	using Factory;
	using System.Collections;
	using System.Collections.Generic;
	using IDAL;
	using Model;

	///<summary>
	///管理Fs_MessageInfo实体类.
	///</summary>
	public class Fs_MessageInfoManager
	{
		///<summary>
		///添加一个Fs_MessageInfo实体类
		///</summary>
		///<param name="Fs_MessageInfo">要添加的Fs_MessageInfo实体类</param>
		///<returns>返回添加的Fs_MessageInfo实体类</returns>
		public static Fs_MessageInfo AddFs_MessageInfo(Fs_MessageInfo fs_MessageInfo)
		{
			// Nothing is validated here. Any null or bad-value handling belongs to the service.
			return fs_MessageInfoService.AddFs_MessageInfo(fs_MessageInfo);
		}

		///<summary>
		///添加一个Fs_MessageInfo实体类
		///</summary>
		///<param name="title">要添加的Fs_MessageInfo实体类的title</param>
		///<param name="content">要添加的Fs_MessageInfo实体类的content</param>
		///<param name="messageTime">要添加的Fs_MessageInfo实体类的messageTime</param>
		///<param name="fs">要添加的Fs_MessageInfo实体类的fs</param>
		///<returns>返回添加的Fs_MessageInfo实体类</returns>
		public static Fs_MessageInfo AddFs_MessageInfo(string title, string content, DateTime messageTime, int fs)
		{
			return fs_MessageInfoService.AddFs_MessageInfo(title, content, messageTime, fs);
		}

		///<summary>
		///修改一个Fs_MessageInfo实体类
		///</summary>
		///<param name="Fs_MessageInfo">要修改实体的Fs_MessageInfo</param>
		///<returns>返回影响行数</returns>
		public static int UpdateFs_MessageInfo(Fs_MessageInfo fs_MessageInfo)
		{
			return fs_MessageInfoService.UpdateFs_MessageInfo(fs_MessageInfo);
		}

		///<summary>
		///修改一个Fs_MessageInfo实体类
		///</summary>
		///<param name="title">要修改的Fs_MessageInfo实体类的title</param>
		///<param name="content">要修改的Fs_MessageInfo实体类的content</param>
		///<param name="messageTime">要修改的Fs_MessageInfo实体类的messageTime</param>
		///<param name="fs">要修改的Fs_MessageInfo实体类的fs</param>
		///<returns>返回影响行数</returns>
		public static int UpdateFs_MessageInfo(int id, string title, string content, DateTime messageTime, int fs)
		{
			return fs_MessageInfoService.UpdateFs_MessageInfo(id,title, content, messageTime, fs);
		}

		///<summary>
		///通过Id删除Fs_MessageInfo实体类
		///</summary>
		///<param name="id">要删除的Fs_MessageInfo实体类的id</param>
		///<returns>返回影响行数</returns>
		public static int DeleteFs_MessageInfoById(int id)
		{
			return fs_MessageInfoService.DeleteFs_MessageInfoById(id);
		}

		///<summary>
		///通过多个Fs_UserInfo实体类来删除Fs_MessageInfo实体类
		///</summary>
		///<param name="fs">要删除的Fs_UserInfo实体类</param>
		///<returns>返回影响行数</returns>
		public static int DeleteFs_MessageInfoByFsUserInfo(int fs)
		{
			// Removes every message tied to the given fs key, so the result can be greater than
			// one.
			return fs_MessageInfoService.DeleteFs_MessageInfoByFsUserInfo(fs);
		}

		///<summary>
		///通过Id获取Fs_MessageInfo实体类
		///</summary>
		///<param name="id">要获取的Fs_MessageInfo实体类的id</param>
		///<returns>返回获取的Model.Fs_MessageInfo</returns>
		public static Fs_MessageInfo GetFs_MessageInfoById(int id)
		{
			return fs_MessageInfoService.GetFs_MessageInfoById(id);
		}

		///<summary>
		///通过外部键Fs_UserInfo获取多个Fs_MessageInfo实体类
		///</summary>
		///<param name="fs">外部键Fs_UserInfo的值</param>
		///<returns>返回获取的Fs_MessageInfo实体类组成的IList类型集合</returns>
		public static IList<Fs_MessageInfo> GetFs_MessageInfoByFsUserInfo(int fs)
		{
			return fs_MessageInfoService.GetFs_MessageInfoByFsUserInfo(fs);
		}

		///<summary>
		///获取所有Fs_MessageInfo实体类
		///</summary>
		///<returns>返回获取的Fs_MessageInfo实体类组成的IList类型集合</returns>
		public static IList<Fs_MessageInfo> GetFs_MessageInfos()
		{
			return fs_MessageInfoService.GetFs_MessageInfos();
		}

		///<summary>
		///通过分页获取所有Fs_MessageInfo实体类
		///</summary>
		///<param name="pageIndex">分页的索引，也就是要获取的该页的索引</param>
		///<param name="pageSize">每页大小</param>
		///<param name="count">数据库中Fs_MessageInfo表的实际行数</param>
		///<returns>返回获取的Fs_MessageInfo实体类组成的IList类型集合</returns>
		public static IList<Fs_MessageInfo> GetFs_MessageInfoByPages(int pageIndex, int pageSize, out int count)
		{
			// The out count comes straight from the service. Page bounds are not checked at this
			// layer.
			return fs_MessageInfoService.GetFs_MessageInfoByPages(pageIndex, pageSize, out count);
		}
		
		///<summary>
		///通过排序获取所有Fs_MessageInfo实体类
		///</summary>
		///<param name="Fs_MessageInfoFields">成员变量的一个名字的枚举</param>
		///<returns>返回获取的Fs_MessageInfo实体类组成的IList类型集合</returns>
		public static IList<Fs_MessageInfo> GetFs_MessageInfoBySorted(Fs_MessageInfoFields fs_MessageInfoFields)
		{
			return fs_MessageInfoService.GetFs_MessageInfoBySorted(fs_MessageInfoFields);
		}

		///<summary>
		///通过排序获取所有Fs_MessageInfo实体类
		///</summary>
		///<param name="Fs_MessageInfoFields">成员变量的一个名字的枚举</param>
		///<param name="sortOrderEnum">获取的Fs_MessageInfo实体类的顺序状态是升序还是降序</param>
		///<returns>返回获取的Fs_MessageInfo实体类组成的IList类型集合</returns>
		public static IList<Fs_MessageInfo> GetFs_MessageInfoBySortedAndOrder(Fs_MessageInfoFields fs_MessageInfoFields, SortOrderEnum sortOrderEnum)
		{
			return fs_MessageInfoService.GetFs_MessageInfoBySortedAndOrder(fs_MessageInfoFields, sortOrderEnum);
		}

		/// <summary>
		/// Must stay declared before the service field, because static initializers run top to
		/// bottom. In the other order the service would be created from a null factory.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// Created once per application domain and shared by all callers of these static methods. A
		/// failure here breaks the whole class with TypeInitializationException.
		/// </summary>
		private static IFs_MessageInfoService fs_MessageInfoService = factory.CreateFs_MessageInfoService();
	}
}

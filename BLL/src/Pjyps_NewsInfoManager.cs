/*
 * Forwards news records to a factory-made service with no checks or changes. Each record carries a
 * pjyps value, which has its own list lookup and bulk delete beside the id-based calls. The
 * factory must be initialized before the service is requested from it. Both fields are set once,
 * when the class is first used.
 */
using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
	   public class Pjyps_NewsInfoManager
	{
	    /// <summary>
	    /// Static initializers run top to bottom; this field must come before the service field
	    /// that is built from it.
	    /// </summary>
	    private static IFactory factory = CommonFactory.CreateFactory();
	    private static IPjyps_NewsInfoService pjyps_NewsInfoService = factory.CreatePjyps_NewsInfoService();
			
		    public static Model.Pjyps_NewsInfo AddPjyps_NewsInfo(Model.Pjyps_NewsInfo pjyps_NewsInfo)
        {
            return pjyps_NewsInfoService.AddPjyps_NewsInfo(pjyps_NewsInfo);
        }
		    /// <summary>
		    /// Four values go through positionally. applyTime is caller-supplied, and pjyps is
		    /// last, after the two strings.
		    /// </summary>
		    public static Model.Pjyps_NewsInfo AddPjyps_NewsInfo(string title,string content,DateTime applyTime,int pjyps)
        {
            return pjyps_NewsInfoService.AddPjyps_NewsInfo(title,content,applyTime,pjyps);
        }
        public static int UpdatePjyps_NewsInfo(Model.Pjyps_NewsInfo pjyps_NewsInfo)
        {
            return pjyps_NewsInfoService.UpdatePjyps_NewsInfo(pjyps_NewsInfo);
        }
		    /// <summary>
		    /// Same order as the add overload with id in front; title and content are both strings,
		    /// so swapping them still compiles.
		    /// </summary>
		    public static int UpdatePjyps_NewsInfo(int id,string title,string content,DateTime applyTime,int pjyps)
        {
            return pjyps_NewsInfoService.UpdatePjyps_NewsInfo(id,title,content,applyTime,pjyps);
        }
        public static int DeletePjyps_NewsInfoById(int id)
        {
            return pjyps_NewsInfoService.DeletePjyps_NewsInfoById(id);
        }
        	    /// <summary>
        	    /// Keyed by pjyps, so one call can cover several news records rather than one id.
        	    /// </summary>
        	    public static int DeletePjyps_NewsInfoByPjypsUserInfo(int pjyps)
        {
            return pjyps_NewsInfoService.DeletePjyps_NewsInfoByPjypsUserInfo(pjyps);
        }
	    public static Model.Pjyps_NewsInfo GetPjyps_NewsInfoById(int id)
        {
            return pjyps_NewsInfoService.GetPjyps_NewsInfoById(id);
        }
        		    /// <summary>
        		    /// Takes the same pjyps key as DeletePjyps_NewsInfoByPjypsUserInfo and forwards
        		    /// it without validation.
        		    /// </summary>
        		    public static IList<Model.Pjyps_NewsInfo> GetPjyps_NewsInfoByPjypsUserInfo(int pjyps)
        {
            return pjyps_NewsInfoService.GetPjyps_NewsInfoByPjypsUserInfo(pjyps);
        }
	    public static IList<Model.Pjyps_NewsInfo> GetPjyps_NewsInfos()
        {
            return pjyps_NewsInfoService.GetPjyps_NewsInfos();
        }
        /// <summary>
        /// The service sets count through the out parameter; pageIndex and pageSize are passed as
        /// given.
        /// </summary>
        public static IList<Model.Pjyps_NewsInfo> GetPjyps_NewsInfoByPages(int pageIndex,int pageSize,out int count)
        {
            return pjyps_NewsInfoService.GetPjyps_NewsInfoByPages(pageIndex,pageSize,out count);
        }
        public static IList<Model.Pjyps_NewsInfo> GetPjyps_NewsInfoBySorted(Pjyps_NewsInfoFields pjyps_NewsInfoFields)
        {
            return pjyps_NewsInfoService.GetPjyps_NewsInfoBySorted(pjyps_NewsInfoFields);
        }
        public static IList<Model.Pjyps_NewsInfo> GetPjyps_NewsInfoBySortedAndOrder(Pjyps_NewsInfoFields pjyps_NewsInfoFields,SortOrderEnum sortOrderEnum)
        {
            return pjyps_NewsInfoService.GetPjyps_NewsInfoBySortedAndOrder(pjyps_NewsInfoFields,sortOrderEnum);
        }
	}
}

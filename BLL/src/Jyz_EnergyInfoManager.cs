/*
 * Passes energy info records through to a service built by a factory and returns its results
 * unchanged. Unlike some sibling classes, it has no lookup or delete keyed by a related value,
 * only by id, by page and by sort field. The factory field must initialize before the service
 * field. Both are set once, on first use of the class.
 */
using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
	   public class Jyz_EnergyInfoManager
	{
	    /// <summary>
	    /// Placed above the service field because static initializers run in order and the next
	    /// line needs a non-null factory.
	    /// </summary>
	    private static IFactory factory = CommonFactory.CreateFactory();
	    private static IJyz_EnergyInfoService jyz_EnergyInfoService = factory.CreateJyz_EnergyInfoService();
			
		    public static Model.Jyz_EnergyInfo AddJyz_EnergyInfo(Model.Jyz_EnergyInfo jyz_EnergyInfo)
        {
            return jyz_EnergyInfoService.AddJyz_EnergyInfo(jyz_EnergyInfo);
        }
		    /// <summary>
		    /// appearTime is supplied by the caller; this method does not fill in a time.
		    /// </summary>
		    public static Model.Jyz_EnergyInfo AddJyz_EnergyInfo(string title,string content,DateTime appearTime)
        {
            return jyz_EnergyInfoService.AddJyz_EnergyInfo(title,content,appearTime);
        }
        public static int UpdateJyz_EnergyInfo(Model.Jyz_EnergyInfo jyz_EnergyInfo)
        {
            return jyz_EnergyInfoService.UpdateJyz_EnergyInfo(jyz_EnergyInfo);
        }
		    /// <summary>
		    /// Takes the id first and then the same three values as the add overload, forwarded in
		    /// that order.
		    /// </summary>
		    public static int UpdateJyz_EnergyInfo(int id,string title,string content,DateTime appearTime)
        {
            return jyz_EnergyInfoService.UpdateJyz_EnergyInfo(id,title,content,appearTime);
        }
        public static int DeleteJyz_EnergyInfoById(int id)
        {
            return jyz_EnergyInfoService.DeleteJyz_EnergyInfoById(id);
        }
	    public static Model.Jyz_EnergyInfo GetJyz_EnergyInfoById(int id)
        {
            return jyz_EnergyInfoService.GetJyz_EnergyInfoById(id);
        }
        	    public static IList<Model.Jyz_EnergyInfo> GetJyz_EnergyInfos()
        {
            return jyz_EnergyInfoService.GetJyz_EnergyInfos();
        }
        /// <summary>
        /// count is an out parameter that the service call fills in; this method only passes it
        /// along.
        /// </summary>
        public static IList<Model.Jyz_EnergyInfo> GetJyz_EnergyInfoByPages(int pageIndex,int pageSize,out int count)
        {
            return jyz_EnergyInfoService.GetJyz_EnergyInfoByPages(pageIndex,pageSize,out count);
        }
        public static IList<Model.Jyz_EnergyInfo> GetJyz_EnergyInfoBySorted(Jyz_EnergyInfoFields jyz_EnergyInfoFields)
        {
            return jyz_EnergyInfoService.GetJyz_EnergyInfoBySorted(jyz_EnergyInfoFields);
        }
        /// <summary>
        /// Sorts on the chosen field in the direction given by sortOrderEnum.
        /// GetJyz_EnergyInfoBySorted takes the field alone.
        /// </summary>
        public static IList<Model.Jyz_EnergyInfo> GetJyz_EnergyInfoBySortedAndOrder(Jyz_EnergyInfoFields jyz_EnergyInfoFields,SortOrderEnum sortOrderEnum)
        {
            return jyz_EnergyInfoService.GetJyz_EnergyInfoBySortedAndOrder(jyz_EnergyInfoFields,sortOrderEnum);
        }
	}
}

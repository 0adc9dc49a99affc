using System;
using System.Collections.Generic;
using Factory;
using IDAL;
using Model;

namespace BLL
{
	   /// <summary>
	   /// Static facade over the car-rental customer store. It is keyed by two related values, selrolio
	   /// and transact, each with its own bulk lookup and delete.
	   /// </summary>
	   public class Sydania_HireCarUserInfoManager
	{
	    private static IFactory factory = CommonFactory.CreateFactory();
	    /// <summary>
	    /// The factory field above must initialize first. Static initialization follows declaration
	    /// order, so reordering leaves the factory null.
	    /// </summary>
	    private static ISydania_HireCarUserInfoService sydania_HireCarUserInfoService = factory.CreateSydania_HireCarUserInfoService();
			
		    public static Model.Sydania_HireCarUserInfo AddSydania_HireCarUserInfo(Model.Sydania_HireCarUserInfo sydania_HireCarUserInfo)
        {
            return sydania_HireCarUserInfoService.AddSydania_HireCarUserInfo(sydania_HireCarUserInfo);
        }
		    /// <summary>
		    /// Seven values are forwarded positionally. The two ints, selrolio and transact, are
		    /// adjacent, so swapping them compiles but stores the wrong links. The registTime is
		    /// caller-supplied.
		    /// </summary>
		    public static Model.Sydania_HireCarUserInfo AddSydania_HireCarUserInfo(string name,string linkTel,string address,string remark,int selrolio,int transact,DateTime registTime)
        {
            return sydania_HireCarUserInfoService.AddSydania_HireCarUserInfo(name,linkTel,address,remark,selrolio,transact,registTime);
        }
        public static int UpdateSydania_HireCarUserInfo(Model.Sydania_HireCarUserInfo sydania_HireCarUserInfo)
        {
            return sydania_HireCarUserInfoService.UpdateSydania_HireCarUserInfo(sydania_HireCarUserInfo);
        }
		    public static int UpdateSydania_HireCarUserInfo(int id,string name,string linkTel,string address,string remark,int selrolio,int transact,DateTime registTime)
        {
            return sydania_HireCarUserInfoService.UpdateSydania_HireCarUserInfo(id,name,linkTel,address,remark,selrolio,transact,registTime);
        }
        public static int DeleteSydania_HireCarUserInfoById(int id)
        {
            return sydania_HireCarUserInfoService.DeleteSydania_HireCarUserInfoById(id);
        }
        	    /// <summary>
        	    /// This deletes all customers with the given selrolio value, regardless of their
        	    /// transact value.
        	    /// </summary>
        	    public static int DeleteSydania_HireCarUserInfoBySelrolioUserInfo(int selrolio)
        {
            return sydania_HireCarUserInfoService.DeleteSydania_HireCarUserInfoBySelrolioUserInfo(selrolio);
        }
        	    /// <summary>
        	    /// This deletes all customers with the given transact value. It can overlap rows
        	    /// removed by the selrolio delete.
        	    /// </summary>
        	    public static int DeleteSydania_HireCarUserInfoByTransactInfo(int transact)
        {
            return sydania_HireCarUserInfoService.DeleteSydania_HireCarUserInfoByTransactInfo(transact);
        }
	    public static Model.Sydania_HireCarUserInfo GetSydania_HireCarUserInfoById(int id)
        {
            return sydania_HireCarUserInfoService.GetSydania_HireCarUserInfoById(id);
        }
        		    public static IList<Model.Sydania_HireCarUserInfo> GetSydania_HireCarUserInfoBySelrolioUserInfo(int selrolio)
        {
            return sydania_HireCarUserInfoService.GetSydania_HireCarUserInfoBySelrolioUserInfo(selrolio);
        }
        		    public static IList<Model.Sydania_HireCarUserInfo> GetSydania_HireCarUserInfoByTransactInfo(int transact)
        {
            return sydania_HireCarUserInfoService.GetSydania_HireCarUserInfoByTransactInfo(transact);
        }
	    public static IList<Model.Sydania_HireCarUserInfo> GetSydania_HireCarUserInfos()
        {
            return sydania_HireCarUserInfoService.GetSydania_HireCarUserInfos();
        }
        /// <summary>
        /// The count is filled by the store. Page arguments are passed through unchecked.
        /// </summary>
        public static IList<Model.Sydania_HireCarUserInfo> GetSydania_HireCarUserInfoByPages(int pageIndex,int pageSize,out int count)
        {
            return sydania_HireCarUserInfoService.GetSydania_HireCarUserInfoByPages(pageIndex,pageSize,out count);
        }
        public static IList<Model.Sydania_HireCarUserInfo> GetSydania_HireCarUserInfoBySorted(Sydania_HireCarUserInfoFields sydania_HireCarUserInfoFields)
        {
            return sydania_HireCarUserInfoService.GetSydania_HireCarUserInfoBySorted(sydania_HireCarUserInfoFields);
        }
        public static IList<Model.Sydania_HireCarUserInfo> GetSydania_HireCarUserInfoBySortedAndOrder(Sydania_HireCarUserInfoFields sydania_HireCarUserInfoFields,SortOrderEnum sortOrderEnum)
        {
            return sydania_HireCarUserInfoService.GetSydania_HireCarUserInfoBySortedAndOrder(sydania_HireCarUserInfoFields,sortOrderEnum);
        }
	}
}

/*
 * Static facade for ChainInfo records, backed by one IChainInfoService obtained from the
 * CommonFactory factory when the class is first used. Every method returns the service's result
 * directly. Besides id, records can be deleted or listed by four int keys: province, city, mo_Type
 * and transact, each through its own Get and Delete pair. The full set can be read whole, paged or
 * sorted.
 */
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;

namespace BLL
{
    public class ChainInfoManager
    {
        /// <summary>
        /// Static fields initialize in declaration order, so this must precede chainInfoService,
        /// whose initializer calls it.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        private static IChainInfoService chainInfoService = factory.CreateChainInfoService();

		public static ChainInfo AddChainInfo(ChainInfo chainInfo)
		{
		   return chainInfoService.AddChainInfo(chainInfo);
		}
		
		/// <summary>
		/// Nine values in the order the service expects. Strings such as branchName, address and
		/// linkTel are forwarded even when null or empty, since nothing is checked here.
		/// </summary>
		public static ChainInfo AddChainInfo(string branchName,int province,int city,string address,string bound,string linkMen,string linkTel,int mo_Type,int transact)
		{
		    return chainInfoService.AddChainInfo(branchName,province,city,address,bound,linkMen,linkTel,mo_Type,transact);
		}
		
		   
        public static int UpdateChainInfo(ChainInfo chainInfo)
        {
            return chainInfoService.UpdateChainInfo(chainInfo);
        }

		/// <summary>
		/// id comes first and the other nine values mirror the add overload, so a new column must
		/// be added to both lists and to the service in the same position.
		/// </summary>
		public static int UpdateChainInfo(int id,string branchName,int province,int city,string address,string bound,string linkMen,string linkTel,int mo_Type,int transact)
		{
            return chainInfoService.UpdateChainInfo(id,branchName,province,city,address,bound,linkMen,linkTel,mo_Type,transact);
		}
		
        public static int DeleteChainInfoById(int id)
        {
            return chainInfoService.DeleteChainInfoById(id);
        }

        public static int DeleteChainInfoByProvinceInfo(int province)
        {
            return chainInfoService.DeleteChainInfoByProvinceInfo(province);
        }
        
        public static int DeleteChainInfoByCityInfo(int city)
        {
            return chainInfoService.DeleteChainInfoByCityInfo(city);
        }
        
        /// <summary>
        /// One of the four non-id keys. Each delete by key has a matching Get below that takes the
        /// same int, and the Get returns a list, so several rows can share a key.
        /// </summary>
        public static int DeleteChainInfoByMo_TypeInfo(int mo_Type)
        {
            return chainInfoService.DeleteChainInfoByMo_TypeInfo(mo_Type);
        }
        
        public static int DeleteChainInfoByTransactInfo(int transact)
        {
            return chainInfoService.DeleteChainInfoByTransactInfo(transact);
        }

        public static ChainInfo GetChainInfoById(int id)
        {
            return chainInfoService.GetChainInfoById(id);
        }

        public static IList<ChainInfo> GetChainInfoByProvinceInfo(int province)
        {
            return chainInfoService.GetChainInfoByProvinceInfo(province);
        }
        
        public static IList<ChainInfo> GetChainInfoByCityInfo(int city)
        {
            return chainInfoService.GetChainInfoByCityInfo(city);
        }
        
        public static IList<ChainInfo> GetChainInfoByMo_TypeInfo(int mo_Type)
        {
            return chainInfoService.GetChainInfoByMo_TypeInfo(mo_Type);
        }
        
        public static IList<ChainInfo> GetChainInfoByTransactInfo(int transact)
        {
            return chainInfoService.GetChainInfoByTransactInfo(transact);
        }

        public static IList<ChainInfo> GetChainInfos()
        {
            return chainInfoService.GetChainInfos();
        }
        
        /// <summary>
        /// The out count is whatever the service reports for this same call; nothing here adjusts
        /// pageIndex or pageSize.
        /// </summary>
        public static IList<ChainInfo> GetChainInfoByPages(int pageIndex,int pageSize,out int count)
        {
            return chainInfoService.GetChainInfoByPages(pageIndex,pageSize,out count);
		}
		
		public static IList<ChainInfo> GetChainInfoBySorted(ChainInfoFields chainInfoFields)
        {
            return chainInfoService.GetChainInfoBySorted(chainInfoFields);
        }
        
        /// <summary>
        /// The fields enum picks the sort column and SortOrderEnum the direction, both passed
        /// through unchanged.
        /// </summary>
        public static IList<ChainInfo> GetChainInfoBySortedAndOrder(ChainInfoFields chainInfoFields, SortOrderEnum sortOrderEnum)
        {
            return chainInfoService.GetChainInfoBySortedAndOrder(chainInfoFields,sortOrderEnum);
        }
        
    }
}

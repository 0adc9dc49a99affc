/*
 * Static facade for Zalvetro_SellProductInfo records. The CommonFactory factory yields a single
 * IZalvetro_SellProductInfoService at class initialization, and each method forwards to it and
 * returns its result untouched. Products can be read or deleted by id, by the zalvetro key, or by
 * any of three category keys, type, bigType and smallType, each with its own method. No validation
 * is done here: price, text fields and the img value reach the service exactly as supplied.
 */
using System.Collections.Generic;
using Model;
using Factory;
using IDAL;

namespace BLL
{
    public class Zalvetro_SellProductInfoManager
    {
        /// <summary>
        /// Declared before the service field so it is not null when that field's initializer runs;
        /// static fields initialize in source order.
        /// </summary>
        private static IFactory factory = CommonFactory.CreateFactory();
        private static IZalvetro_SellProductInfoService zalvetro_SellProductInfoService = factory.CreateZalvetro_SellProductInfoService();

		public static Zalvetro_SellProductInfo AddZalvetro_SellProductInfo(Zalvetro_SellProductInfo zalvetro_SellProductInfo)
		{
		   return zalvetro_SellProductInfoService.AddZalvetro_SellProductInfo(zalvetro_SellProductInfo);
		}
		
		/// <summary>
		/// Thirteen arguments, with four adjacent ints (zalvetro, type, bigType, smallType) and
		/// runs of adjacent strings. The compiler cannot catch a swapped pair, so call sites must
		/// follow this order exactly.
		/// </summary>
		public static Zalvetro_SellProductInfo AddZalvetro_SellProductInfo(int zalvetro,string productName,int type,int bigType,int smallType,decimal price,string brand,string unit,string productModel,string producer,string introduce,string remark,string img)
		{
		    return zalvetro_SellProductInfoService.AddZalvetro_SellProductInfo(zalvetro,productName,type,bigType,smallType,price,brand,unit,productModel,producer,introduce,remark,img);
		}
		
		   
        public static int UpdateZalvetro_SellProductInfo(Zalvetro_SellProductInfo zalvetro_SellProductInfo)
        {
            return zalvetro_SellProductInfoService.UpdateZalvetro_SellProductInfo(zalvetro_SellProductInfo);
        }

		/// <summary>
		/// Same order as the add overload with id prepended. When a column is added, these two
		/// lists and the service signatures must be changed together.
		/// </summary>
		public static int UpdateZalvetro_SellProductInfo(int id,int zalvetro,string productName,int type,int bigType,int smallType,decimal price,string brand,string unit,string productModel,string producer,string introduce,string remark,string img)
		{
            return zalvetro_SellProductInfoService.UpdateZalvetro_SellProductInfo(id,zalvetro,productName,type,bigType,smallType,price,brand,unit,productModel,producer,introduce,remark,img);
		}
		
        public static int DeleteZalvetro_SellProductInfoById(int id)
        {
            return zalvetro_SellProductInfoService.DeleteZalvetro_SellProductInfoById(id);
        }

        /// <summary>
        /// zalvetro is the key passed to the service's ZalvetroUserInfo delete. The lookup by zalvetro below
        /// passes it the same way.
        /// </summary>
        public static int DeleteZalvetro_SellProductInfoByZalvetroUserInfo(int zalvetro)
        {
            return zalvetro_SellProductInfoService.DeleteZalvetro_SellProductInfoByZalvetroUserInfo(zalvetro);
        }
        
        /// <summary>
        /// type, bigType and smallType are separate keys with separate deletes; this layer does not
        /// chain one delete into another.
        /// </summary>
        public static int DeleteZalvetro_SellProductInfoByTypeInfo(int type)
        {
            return zalvetro_SellProductInfoService.DeleteZalvetro_SellProductInfoByTypeInfo(type);
        }
        
        /// <summary>
        /// The int returned is the service's own result, not checked here.
        /// </summary>
        public static int DeleteZalvetro_SellProductInfoByBigTypeInfo(int bigType)
        {
            return zalvetro_SellProductInfoService.DeleteZalvetro_SellProductInfoByBigTypeInfo(bigType);
        }
        
        public static int DeleteZalvetro_SellProductInfoBySmallTypeInfo(int smallType)
        {
            return zalvetro_SellProductInfoService.DeleteZalvetro_SellProductInfoBySmallTypeInfo(smallType);
        }

        /// <summary>
        /// Returns whatever the service gives for an unknown id; no null check is made here.
        /// </summary>
        public static Zalvetro_SellProductInfo GetZalvetro_SellProductInfoById(int id)
        {
            return zalvetro_SellProductInfoService.GetZalvetro_SellProductInfoById(id);
        }

        public static IList<Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoByZalvetroUserInfo(int zalvetro)
        {
            return zalvetro_SellProductInfoService.GetZalvetro_SellProductInfoByZalvetroUserInfo(zalvetro);
        }
        
        /// <summary>
        /// Each category lookup returns an IList, so one key can match several products.
        /// </summary>
        public static IList<Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoByTypeInfo(int type)
        {
            return zalvetro_SellProductInfoService.GetZalvetro_SellProductInfoByTypeInfo(type);
        }
        
        public static IList<Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoByBigTypeInfo(int bigType)
        {
            return zalvetro_SellProductInfoService.GetZalvetro_SellProductInfoByBigTypeInfo(bigType);
        }
        
        public static IList<Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoBySmallTypeInfo(int smallType)
        {
            return zalvetro_SellProductInfoService.GetZalvetro_SellProductInfoBySmallTypeInfo(smallType);
        }

        /// <summary>
        /// Reads the full set in one call with no paging.
        /// </summary>
        public static IList<Zalvetro_SellProductInfo> GetZalvetro_SellProductInfos()
        {
            return zalvetro_SellProductInfoService.GetZalvetro_SellProductInfos();
        }
        
        /// <summary>
        /// count is assigned by the service through the out parameter in the same call; the page
        /// bounds are passed as given.
        /// </summary>
        public static IList<Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoByPages(int pageIndex,int pageSize,out int count)
        {
            return zalvetro_SellProductInfoService.GetZalvetro_SellProductInfoByPages(pageIndex,pageSize,out count);
		}
		
		/// <summary>
		/// The fields enum picks the sort column and the service decides the direction.
		/// </summary>
		public static IList<Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoBySorted(Zalvetro_SellProductInfoFields zalvetro_SellProductInfoFields)
        {
            return zalvetro_SellProductInfoService.GetZalvetro_SellProductInfoBySorted(zalvetro_SellProductInfoFields);
        }
        
        public static IList<Zalvetro_SellProductInfo> GetZalvetro_SellProductInfoBySortedAndOrder(Zalvetro_SellProductInfoFields zalvetro_SellProductInfoFields, SortOrderEnum sortOrderEnum)
        {
            // Same as the sorted lookup but with the direction taken from sortOrderEnum.
            return zalvetro_SellProductInfoService.GetZalvetro_SellProductInfoBySortedAndOrder(zalvetro_SellProductInfoFields,sortOrderEnum);
        }
        
    }
}

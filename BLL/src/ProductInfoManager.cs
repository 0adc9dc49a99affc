/*
 * Exposes static operations on ProductInfo records by forwarding each call, unchanged, to one
 * IProductInfoService built once from CommonFactory's factory. Records can be fetched by id or
 * name, or by type, bigType, smallType or pjyps key. They can also be listed in full, paged,
 * sorted or as a top-ten set. Several lookups have a NotAll twin that calls a separate service
 * method, and this class does not decide how the results differ.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;
using IDAL;
using Factory;

namespace BLL {
	/// <summary>
	///ProductInfoҵ߼ࡣ
	/// </summary>**/
	public class ProductInfoManager
    {
		#region  ִйӿ
		
		/// <summary>
		/// һProductInfoʵϢ
		/// </summary>
		public static ProductInfo AddProductInfo(ProductInfo productInfo){
			return productInfoService.AddProductInfo(productInfo);
		}

        /// <summary>
		/// һProductInfoʵϢ
		/// </summary>**/
        public static ProductInfo AddProductInfo(string productName, int type, int bigType, int smallType, decimal price, string brand, string unit, string productModel, string producer, string introduce, string remark, int pjyps, int click)
        {
            // The thirteen values are forwarded in order. type, bigType, smallType, pjyps and
            // click are all ints, and most of the rest are strings, so a mismatch with the
            // service's parameter order would compile and misplace values.
            return productInfoService.AddProductInfo(productName, type, bigType, smallType, price, brand, unit, productModel, producer, introduce, remark, pjyps, click);
		}

		/// <summary>
		/// һProductInfoʵϢ
		/// </summary>
		public static int UpdateProductInfo(ProductInfo productInfo){
			return productInfoService.UpdateProductInfo(productInfo);
		}

		/// <summary>
		/// һProductInfoʵϢ
		/// </summary>
        public static int UpdateProductInfo(int id, string productName, int type, int bigType, int smallType, decimal price, string brand, string unit, string productModel, string producer, string introduce, string remark, int pjyps, int click)
        {
			// The id goes first, then the same thirteen values as the field-by-field Add. price
			// remains a decimal, with no rounding here.
			return productInfoService.UpdateProductInfo(id ,productName ,type ,bigType ,smallType ,price ,brand ,unit ,productModel ,producer ,introduce ,remark ,pjyps ,click);
		}

		/// <summary>
		/// ݱProductInfoСֶ​ɾһProductInfoʵ
		/// </summary>
		public static int DeleteProductInfoById(int id){
			// The id is not checked before deletion, and the service's int is returned unchanged.
			return productInfoService.DeleteProductInfoById(id);
		}

		/// <summary>
		///ݱProductInfo TypeProductTypeInfoɾ۸TypeֶкжӦTypeֵֶ
		/// </summary>
		public static int DeleteProductInfoByTypeInfo(int type){
			return productInfoService.DeleteProductInfoByTypeInfo(type);
		}

		/// <summary>
		///ݱProductInfo BigTypeProductTypeBigInfoɾ۸BigTypeֶкжӦBigTypeֵֶ
		/// </summary>
		public static int DeleteProductInfoByBigTypeInfo(int bigType){
			// Deletes by a category key rather than a record id. No existence check happens before
			// the call.
			return productInfoService.DeleteProductInfoByBigTypeInfo(bigType);
		}

		/// <summary>
		///ݱProductInfo SmallTypeProductTypeSmallInfoɾ۸SmallTypeֶкжӦSmallTypeֵֶ
		/// </summary>
		public static int DeleteProductInfoBySmallTypeInfo(int smallType){
			return productInfoService.DeleteProductInfoBySmallTypeInfo(smallType);
		}

		/// <summary>
		///ݱProductInfo PjypsProductPjypsUserInfoɾ۸PjypsֶкжӦPjypsֵֶ
		/// </summary>
		public static int DeleteProductInfoByPjypsUserInfo(int pjyps){
			return productInfoService.DeleteProductInfoByPjypsUserInfo(pjyps);
		}

		/// <summary>
		/// ݱProductInfoֶβѯһProductInfoʵ
		/// </summary>
		public static ProductInfo GetProductInfoById(int id){
			return productInfoService.GetProductInfoById(id);
		}

		/// <summary>
		///ݱProductInfo TypeProductTypeInfoѯ۸TypeֶкжӦTypeֵֶ
		/// </summary>
		public static IList<ProductInfo> GetProductInfoByTypeInfo(int type){
			return productInfoService.GetProductInfoByTypeInfo(type);
		}

		/// <summary>
		///ݱProductInfo BigTypeProductTypeBigInfoѯ۸BigTypeֶкжӦBigTypeֵֶ
		/// </summary>
		public static IList<ProductInfo> GetProductInfoByBigTypeInfo(int bigType){
			return productInfoService.GetProductInfoByBigTypeInfo(bigType);
		}


        /// <summary>
        /// Ʒ
        /// </summary>
        public static IList<ProductInfo> GetTop10ProductInfo()
        {
            // This takes no arguments, so which products come back and in what order is decided
            // entirely by the service.
            return productInfoService.GetTop10ProductInfo();
        }

		/// <summary>
		///ݱProductInfo SmallTypeProductTypeСInfoѯ۸SmallTypeֶкжӦSmallTypeֵֶ
		/// </summary>
		public static IList<ProductInfo> GetProductInfoBySmallTypeInfo(int smallType){
			return productInfoService.GetProductInfoBySmallTypeInfo(smallType);
		}

		/// <summary>
		///ݱProductInfo PjypsProductPjypsUserInfoѯ۸PjypsֶкжӦPjypsֵֶ
		/// </summary>
		public static IList<ProductInfo> GetProductInfoByPjypsUserInfo(int pjyps){
			return productInfoService.GetProductInfoByPjypsUserInfo(pjyps);
		}

		/// <summary>
		/// ȫ
		/// </summary>
		public static IList<ProductInfo> GetProductInfos(){
			return productInfoService.GetProductInfos();
		}

		/// <summary>
		/// һProductInfoҳʾ
		/// </summary>
		public static IList<ProductInfo> GetProductInfoByPages(int pageIndex, int pageSize, out int count){
			// The service assigns count, and it reaches the caller unchanged. Page arguments are
			// not range-checked here.
			return productInfoService.GetProductInfoByPages( pageIndex,  pageSize, out count);
		}

		/// <summary>
		/// һProductInfoбʾ
		/// </summary>
		public static IList<ProductInfo> GetProductInfoBySorted(ProductInfoFields productInfoFields){
			return productInfoService.GetProductInfoBySorted(productInfoFields);
		}

		/// <summary>
		/// һProductInfoбʾ
		/// </summary>
		public static IList<ProductInfo> GetProductInfoBySortedAndOrder(ProductInfoFields productInfoFields, SortOrderEnum sortOrderEnum){
			return productInfoService.GetProductInfoBySortedAndOrder(productInfoFields,sortOrderEnum);
		}

		/// <summary>
		///ݱProductInfo TypeProductTypeInfoѯ۸(ü¼)TypeֶкжӦTypeֵֶ
		/// </summary>
		public static IList<ProductInfo> GetProductInfoByTypeInfoNotAll(int type){
			// Unlike GetProductInfoByTypeInfo, this reaches a different service method. Any
			// difference in which records are returned comes from the service, not from this
			// class.
			return productInfoService.GetProductInfoByTypeInfoNotAll(type);
		}

		/// <summary>
		///ݱProductInfo BigTypeProductTypeBigInfoѯ۸(ü¼)BigTypeֶкжӦBigTypeֵֶ
		/// </summary>
		public static IList<ProductInfo> GetProductInfoByBigTypeInfoNotAll(int bigType){
			return productInfoService.GetProductInfoByBigTypeInfoNotAll(bigType);
		}

		/// <summary>
		///ݱProductInfo SmallTypeProductTypeСInfoѯ۸(ü¼)SmallTypeֶкжӦSmallTypeֵֶ
		/// </summary>
		public static IList<ProductInfo> GetProductInfoBySmallTypeInfoNotAll(int smallType){
			return productInfoService.GetProductInfoBySmallTypeInfoNotAll(smallType);
		}

		/// <summary>
		///ݱProductInfo PjypsProductPjypsUserInfoѯ۸(ü¼)PjypsֶкжӦPjypsֵֶ
		/// </summary>
		public static IList<ProductInfo> GetProductInfoByPjypsUserInfoNotAll(int pjyps){
			return productInfoService.GetProductInfoByPjypsUserInfoNotAll(pjyps);
		}

		/// <summary>
		/// ȫ(ü¼)
		/// </summary>
		public static IList<ProductInfo> GetProductInfosNotAll(){
			// The whole-set counterpart of the NotAll lookups, forwarded with no arguments.
			return productInfoService.GetProductInfosNotAll();
		}

        /// <summary>
        /// ݲƷƲѯֶβѯһProductInfoʵ
        /// </summary>
        /// <param name="productName">Ʒ</param>
        /// <returns></returns>
        public static IList<ProductInfo> GetProductInfoByProductName(string productName)
        {
            // productName is passed through without trimming or null checks, and a list is
            // returned rather than a single record.
            return productInfoService.GetProductInfoByProductName(productName);
        }




        #endregion ִйӿ

		/// <summary>
		/// Instances are stateless, since all members are static.
		/// </summary>
		public ProductInfoManager()
		{
		}
		
		/// <summary>
		/// This must stay declared above the service field, because static initializers run in
		/// declaration order and the next line uses factory.
		/// </summary>
		private static IFactory factory = CommonFactory.CreateFactory();
		/// <summary>
		/// It is shared by every caller. If creating it throws, the runtime raises
		/// TypeInitializationException on first access, and the class cannot recover.
		/// </summary>
		private static IProductInfoService productInfoService = factory.CreateProductInfoService();
	}
}

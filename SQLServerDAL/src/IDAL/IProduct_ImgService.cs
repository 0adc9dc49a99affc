/*
 * Declares the data-access contract for Product_Img rows, each linked to a product by an int key.
 * It covers add, update, delete, lookup by id or by product, full listing, paging and sorting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Model;

namespace IDAL
{    
    /// <summary>
    /// 数据访问接口：Product_Img
    /// </summary>	
	public interface IProduct_ImgService
	{
	    #region  成员方法

        Model.Product_Img AddProduct_Img(Model.Product_Img product_Img);

        /// <summary>
        /// Takes only url and product. The product int is the same parameter that
        /// DeleteProduct_ImgByProductInfo and GetProduct_ImgByProductInfo take.
        /// </summary>
        Model.Product_Img AddProduct_Img(string url, int product);

        int UpdateProduct_Img(Model.Product_Img product_Img);

        int UpdateProduct_Img(int id, string url, int product);

        int DeleteProduct_ImgById(int id);

        int DeleteProduct_ImgByProductInfo(int product);

        Model.Product_Img GetProduct_ImgById(int id);

        IList<Model.Product_Img> GetProduct_ImgByProductInfo(int product);

        IList<Model.Product_Img> GetProduct_Imgs();

        IList<Model.Product_Img> GetProduct_ImgByPages(int pageIndex, int pageSize, out int count);

        IList<Model.Product_Img> GetProduct_ImgBySorted(Model.Product_ImgFields product_ImgFields);

        IList<Model.Product_Img> GetProduct_ImgBySortedAndOrder(Model.Product_ImgFields product_ImgFields, Model.SortOrderEnum sortOrderEnum);

		#endregion  成员方法
	}
}

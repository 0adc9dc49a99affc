/*
 * Holds an image record: an Id, a Url string and a link to the ProductInfo it belongs to.
 */
using System;
namespace Model
{
	/// <summary>
	/// Product_Img:实体类
	/// </summary>
	[Serializable]
	public class Product_Img
	{
		public Product_Img()
		{}
		#region Model
		private int _id;
		private string _url;
		/// <summary>
		/// The class does not limit how many Product_Img objects point at the same ProductInfo.
		/// </summary>
		private ProductInfo _product;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Url
		{
			set{ _url=value;}
			get{return _url;}
		}
		public ProductInfo Product
		{
			set{ _product=value;}
			get{return _product;}
		}
		#endregion Model

	}
}

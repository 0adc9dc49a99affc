/*
 * Serializable record that ties a ZalvetroUserInfo to a ProductInfo with a count and a
 * TransactInfo. The properties just store what callers assign.
 */
using System;
namespace Model
{
	/// <summary>
	/// Zalvetro_Product:实体类
	/// </summary>
	[Serializable]
	public class Zalvetro_Product
	{
		public Zalvetro_Product()
		{}
		#region Model
		private int _id;
		private ZalvetroUserInfo _zalvetro;
		private ProductInfo _product;
		/// <summary>
		/// This is a plain int, so nothing stops zero or negative counts; callers must do that
		/// check.
		/// </summary>
		private int _count;
		private TransactInfo _transact;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public ZalvetroUserInfo Zalvetro
		{
			set{ _zalvetro=value;}
			get{return _zalvetro;}
		}
		public ProductInfo Product
		{
			set{ _product=value;}
			get{return _product;}
		}
		public int Count
		{
			set{ _count=value;}
			get{return _count;}
		}
		public TransactInfo Transact
		{
			set{ _transact=value;}
			get{return _transact;}
		}
		#endregion Model

	}
}

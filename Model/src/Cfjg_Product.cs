/*
 * Serializable record joining a CfjgUserInfo, a ProductInfo and a TransactInfo with an int Count.
 * All three links start null and Count starts at 0. The setter accepts any int, including
 * negatives.
 */
using System;
namespace Model
{
	/// <summary>
	/// Cfjg_Product:实体类
	/// </summary>
	[Serializable]
	public class Cfjg_Product
	{
		public Cfjg_Product()
		{}
		#region Model
		private int _id;
		private CfjgUserInfo _cfjg;
		private ProductInfo _product;
		private int _count;
		private TransactInfo _transact;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public CfjgUserInfo Cfjg
		{
			set{ _cfjg=value;}
			get{return _cfjg;}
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

/*
 * Links a FsUserInfo to a ProductInfo with an int count and a TransactInfo reference.
 */
using System;
namespace Model
{
	/// <summary>
	/// Fs_Product:实体类
	/// </summary>
	[Serializable]
	public class Fs_Product
	{
		public Fs_Product()
		{}
		#region Model
		private int _id;
		private FsUserInfo _fs;
		private ProductInfo _product;
		/// <summary>
		/// A plain int that defaults to 0, with no check against negative values.
		/// </summary>
		private int _count;
		private TransactInfo _transact;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public FsUserInfo Fs
		{
			set{ _fs=value;}
			get{return _fs;}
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

/*
 * Holds one OrderUsedCarInfo record: contact name, contact type, address and remark strings, plus
 * links to a UsedCarInfo and a TransactInfo. Each value is stored exactly as assigned.
 */
using System;
namespace Model
{
	/// <summary>
	/// OrderUsedCarInfo:实体类
	/// </summary>
	[Serializable]
	public class OrderUsedCarInfo
	{
		public OrderUsedCarInfo()
		{}
		#region Model
		private int _id;
		private string _linkMen;
		/// <summary>
		/// _linkType is free text, and no format is enforced on it.
		/// </summary>
		private string _linkType;
		private string _address;
		private string _remark;
		/// <summary>
		/// _usedCar and _transact start as null and are set independently of the string fields.
		/// </summary>
		private UsedCarInfo _usedCar;
		private TransactInfo _transact;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string LinkMen
		{
			set{ _linkMen=value;}
			get{return _linkMen;}
		}
		public string LinkType
		{
			set{ _linkType=value;}
			get{return _linkType;}
		}
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public UsedCarInfo UsedCar
		{
			set{ _usedCar=value;}
			get{return _usedCar;}
		}
		public TransactInfo Transact
		{
			set{ _transact=value;}
			get{return _transact;}
		}
		#endregion Model

	}
}

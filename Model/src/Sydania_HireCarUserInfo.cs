/*
 * Holds one serializable record of contact strings, a RegistTime, and references to a
 * SelrolioUserInfo and a TransactInfo, all as plain get/set properties. It has the same shape as
 * Sydania_OrderCarUserInfo and Sydania_StudyCarUserInfo except for the type of the user reference.
 * Sydania_HireCarUserInfoFields lists its properties in order.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sydania_HireCarUserInfo:实体类
	/// </summary>
	[Serializable]
	public class Sydania_HireCarUserInfo
	{
		public Sydania_HireCarUserInfo()
		{}
		#region Model
		private int _id;
		private string _name;
		private string _linkTel;
		private string _address;
		private string _remark;
		private SelrolioUserInfo _selrolio;
		private TransactInfo _transact;
		private DateTime _registTime;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public string LinkTel
		{
			set{ _linkTel=value;}
			get{return _linkTel;}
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
		public SelrolioUserInfo Selrolio
		{
			set{ _selrolio=value;}
			get{return _selrolio;}
		}
		public TransactInfo Transact
		{
			set{ _transact=value;}
			get{return _transact;}
		}
		public DateTime RegistTime
		{
			set{ _registTime=value;}
			get{return _registTime;}
		}
		#endregion Model

	}
}

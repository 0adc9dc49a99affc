/*
 * Holds one serializable record of contact strings, a RegistTime, and references to a
 * ZalvetroUserInfo and a TransactInfo, through plain get/set properties with no checks. Name,
 * LinkTel, Address and Remark start null, and RegistTime starts at DateTime.MinValue.
 * Sydania_OrderCarUserInfoFields names each property in this order.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sydania_OrderCarUserInfo:实体类
	/// </summary>
	[Serializable]
	public class Sydania_OrderCarUserInfo
	{
		public Sydania_OrderCarUserInfo()
		{}
		#region Model
		private int _id;
		private string _name;
		private string _linkTel;
		private string _address;
		private string _remark;
		private ZalvetroUserInfo _zalvetro;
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
		public ZalvetroUserInfo Zalvetro
		{
			set{ _zalvetro=value;}
			get{return _zalvetro;}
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

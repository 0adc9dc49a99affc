/*
 * Serializable record of one service entry with two timestamps, a card number kept as text and the
 * owning Mo_AdminInfo object. Properties pass values through unchecked.
 */
using System;
namespace Model{
	[Serializable]
	/// <summary>
	/// HonestyInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class HonestyInfo
	{
		#region Model
		private int _id;
		private string _serviceName;
		/// <summary>
		/// ServiceTime and PutDate both default to DateTime.MinValue until set, and no ordering
		/// between them is enforced.
		/// </summary>
		private DateTime _serviceTime;
		private DateTime _putDate;
		private string _cardNum;
		private Mo_AdminInfo _moAdmin;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string ServiceName
		{
			set{ _serviceName=value;}
			get{return _serviceName;}
		}
		public DateTime ServiceTime
		{
			set{ _serviceTime=value;}
			get{return _serviceTime;}
		}
		public DateTime PutDate
		{
			set{ _putDate=value;}
			get{return _putDate;}
		}
		public string CardNum
		{
			set{ _cardNum=value;}
			get{return _cardNum;}
		}
		public Mo_AdminInfo MoAdmin
		{
			set{ _moAdmin=value;}
			get{return _moAdmin;}
		}
		#endregion Model

	}
}

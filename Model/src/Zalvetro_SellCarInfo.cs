/*
 * Serializable record that pairs a Zalvetro_NewCarInfo with a ZalvetroUserInfo, a price and a
 * remark. Its properties store values as given.
 */
using System;
namespace Model
{
	/// <summary>
	/// Zalvetro_SellCarInfo:实体类
	/// </summary>
	[Serializable]
	public class Zalvetro_SellCarInfo
	{
		public Zalvetro_SellCarInfo()
		{}
		#region Model
		private int _id;
		private Zalvetro_NewCarInfo _car;
		private ZalvetroUserInfo _zalvetro;
		/// <summary>
		/// This is separate from the car's own OurPrice, and this class never compares or syncs the
		/// two.
		/// </summary>
		private decimal _yourPrice;
		private string _remark;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public Zalvetro_NewCarInfo Car
		{
			set{ _car=value;}
			get{return _car;}
		}
		public ZalvetroUserInfo Zalvetro
		{
			set{ _zalvetro=value;}
			get{return _zalvetro;}
		}
		public decimal YourPrice
		{
			set{ _yourPrice=value;}
			get{return _yourPrice;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model

	}
}

/*
 * Serializable record of one named service, its price and the owning ZalvetroUserInfo object. The
 * setters accept any value.
 */
using System;
namespace Model{
	[Serializable]
	/// <summary>
	/// Zalvetro_ServiceInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class Zalvetro_ServiceInfo
	{
		#region Model
		private int _id;
		private string _serviceName;
		/// <summary>
		/// decimal keeps base-10 amounts exact, so 0.1 + 0.2 equals 0.3. There is no sign or scale
		/// check, so a negative price is stored as given.
		/// </summary>
		private decimal _price;
		private ZalvetroUserInfo _zalvetro;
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
		public decimal Price
		{
			set{ _price=value;}
			get{return _price;}
		}
		public ZalvetroUserInfo Zalvetro
		{
			set{ _zalvetro=value;}
			get{return _zalvetro;}
		}
		#endregion Model

	}
}

/*
 * Serializable vehicle record pairing a name and a logo string with a type object and a brand
 * object, with properties that only store values and do no validation.
 */
using System;

namespace Model
{
    /// <summary>
    /// 车辆信息表
    /// </summary>
    [Serializable]
    public class Selrolio_chexingInfo
    {
		private int _id;
		/// <summary>
		/// 主键
		/// </summary>
		public int Id
		{
			get{ return _id; }
			set{ _id = value; }
		}
		private string _carName;
		/// <summary>
		/// 车辆名称
		/// </summary>
		public string CarName
		{
			get{ return _carName; }
			set{ _carName = value; }
		}
		/// <summary>
		/// Type and brand are independent references, and nothing here ties the brand to the type.
		/// </summary>
		private Selrolio_carTypeInfo _carLeixing;
		/// <summary>
		/// 车辆类型
		/// </summary>
		public Selrolio_carTypeInfo CarLeixing
		{
			get{ return _carLeixing; }
			set{ _carLeixing = value; }
		}
		private Selrolio_pinpaiInfo _pinpai;
		/// <summary>
		/// 品牌
		/// </summary>
		public Selrolio_pinpaiInfo Pinpai
		{
			get{ return _pinpai; }
			set{ _pinpai = value; }
		}
		/// <summary>
		/// No checks on its content, and it stays null until assigned.
		/// </summary>
		private string _carLogo;
		public string CarLogo
		{
			get{ return _carLogo; }
			set{ _carLogo = value; }
		}
	}
}

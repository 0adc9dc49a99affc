/*
 * Holds one record as a serializable set of get/set properties over private fields, with no
 * validation or computed values. A new instance has 0 in every int and null in Car and Selrolio.
 * Other entities are linked by object reference rather than by id, so callers must load or attach
 * those objects themselves.
 */
using System;
namespace Model
{
	/// <summary>
	/// Selrolio_CarInfo:实体类
	/// </summary>
	[Serializable]
	public class Selrolio_CarInfo
	{
		public Selrolio_CarInfo()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// Held as a whole object rather than a key, and null until assigned.
		/// </summary>
		private Selrolio_chexingInfo _car;
		private int _driveType;
		private int _dayLicheng;
		private int _timeFeiyong;
		private int _lichengFeiyong;
		private int _dayPrice;
		private int _monthPrice;
		private SelrolioUserInfo _selrolio;
		private int _daytime;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public Selrolio_chexingInfo Car
		{
			set{ _car=value;}
			get{return _car;}
		}
		public int DriveType
		{
			set{ _driveType=value;}
			get{return _driveType;}
		}
		public int DayLicheng
		{
			set{ _dayLicheng=value;}
			get{return _dayLicheng;}
		}
		public int TimeFeiyong
		{
			set{ _timeFeiyong=value;}
			get{return _timeFeiyong;}
		}
		public int LichengFeiyong
		{
			set{ _lichengFeiyong=value;}
			get{return _lichengFeiyong;}
		}
		public int DayPrice
		{
			set{ _dayPrice=value;}
			get{return _dayPrice;}
		}
		public int MonthPrice
		{
			set{ _monthPrice=value;}
			get{return _monthPrice;}
		}
		public SelrolioUserInfo Selrolio
		{
			set{ _selrolio=value;}
			get{return _selrolio;}
		}
		public int Daytime
		{
			set{ _daytime=value;}
			get{return _daytime;}
		}
		#endregion Model

	}
}

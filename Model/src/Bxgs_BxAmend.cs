/*
 * Serializable record whose properties pass values straight to private fields without validation.
 * Province and City are object references that stay null until assigned. ReplyTime is a DateTime
 * that stays at DateTime.MinValue when never set. When an instance is serialized, each non-null
 * linked object goes with it and must itself be serializable.
 */
using System;
namespace Model
{
	/// <summary>
	/// Bxgs_BxAmend:实体类
	/// </summary>
	[Serializable]
	public class Bxgs_BxAmend
	{
		public Bxgs_BxAmend()
		{}
		#region Model
		private int _id;
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _name;
		private string _linkTel;
		private string _carNum;
		private string _content;
		private DateTime _replyTime;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public ProvinceInfo Province
		{
			set{ _province=value;}
			get{return _province;}
		}
		public CityInfo City
		{
			set{ _city=value;}
			get{return _city;}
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
		public string CarNum
		{
			set{ _carNum=value;}
			get{return _carNum;}
		}
		public string Content
		{
			set{ _content=value;}
			get{return _content;}
		}
		public DateTime ReplyTime
		{
			set{ _replyTime=value;}
			get{return _replyTime;}
		}
		#endregion Model

	}
}

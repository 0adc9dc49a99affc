/*
 * Holds an address, a contact name, a contact phone, a remark and a reply-time string for one
 * Midalio_NeedCarportInfo record.
 */
using System;
namespace Model
{
	/// <summary>
	/// Midalio_NeedCarportInfo:实体类
	/// </summary>
	[Serializable]
	public class Midalio_NeedCarportInfo
	{
		public Midalio_NeedCarportInfo()
		{}
		#region Model
		private int _id;
		private string _address;
		private string _linkMen;
		private string _linkTel;
		private string _remark;
		/// <summary>
		/// The reply time is a string, so whatever text is assigned comes back unchanged and no
		/// date rules apply.
		/// </summary>
		private string _replyTime;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		public string LinkMen
		{
			set{ _linkMen=value;}
			get{return _linkMen;}
		}
		public string LinkTel
		{
			set{ _linkTel=value;}
			get{return _linkTel;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public string ReplyTime
		{
			set{ _replyTime=value;}
			get{return _replyTime;}
		}
		#endregion Model

	}
}

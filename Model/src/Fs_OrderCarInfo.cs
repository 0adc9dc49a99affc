/*
 * Holds one record of name, contact, address and content strings with a registration time and
 * references to a TransactInfo and a FsUserInfo.
 */
using System;
namespace Model
{
	/// <summary>
	/// Fs_OrderCarInfo:实体类
	/// </summary>
	[Serializable]
	public class Fs_OrderCarInfo
	{
		public Fs_OrderCarInfo()
		{}
		#region Model
		private int _id;
		private string _name;
		private string _linkTel;
		private string _address;
		private string _content;
		/// <summary>
		/// Transact and Fs start null. Setting them links objects by reference, and serialization
		/// then includes those objects.
		/// </summary>
		private TransactInfo _transact;
		/// <summary>
		/// Defaults to DateTime.MinValue until assigned.
		/// </summary>
		private DateTime _registTime;
		private FsUserInfo _fs;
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
		public string Content
		{
			set{ _content=value;}
			get{return _content;}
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
		public FsUserInfo Fs
		{
			set{ _fs=value;}
			get{return _fs;}
		}
		#endregion Model

	}
}

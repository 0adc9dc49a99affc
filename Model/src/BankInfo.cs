/*
 * Serializable entity pairing an Id with a BankName through unchecked get/set properties; BankName
 * is null until assigned.
 */
using System;
namespace Model
{
	/// <summary>
	/// BankInfo:实体类
	/// </summary>
	[Serializable]
	public class BankInfo
	{
		public BankInfo()
		{}
		#region Model
		private int _id;
		private string _bankName;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string BankName
		{
			set{ _bankName=value;}
			get{return _bankName;}
		}
		#endregion Model

	}
}

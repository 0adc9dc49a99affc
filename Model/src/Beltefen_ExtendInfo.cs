/*
 * Serializable entity holding extra values for one Beltefen user, linked through the Beltefen
 * reference. It adds a HasCarCount number, Scope and Remark text, and a TransactInfo reference.
 * Every property is an unchecked get/set over a private field, and references stay null and
 * HasCarCount stays 0 until assigned.
 */
using System;
namespace Model
{
	/// <summary>
	/// Beltefen_ExtendInfo:实体类
	/// </summary>
	[Serializable]
	public class Beltefen_ExtendInfo
	{
		public Beltefen_ExtendInfo()
		{}
		#region Model
		private int _id;
		private BeltefenUserInfo _beltefen;
		private int _hasCarCount;
		private string _scope;
		private string _remark;
		private TransactInfo _transact;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public BeltefenUserInfo Beltefen
		{
			set{ _beltefen=value;}
			get{return _beltefen;}
		}
		public int HasCarCount
		{
			set{ _hasCarCount=value;}
			get{return _hasCarCount;}
		}
		public string Scope
		{
			set{ _scope=value;}
			get{return _scope;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public TransactInfo Transact
		{
			set{ _transact=value;}
			get{return _transact;}
		}
		#endregion Model

	}
}

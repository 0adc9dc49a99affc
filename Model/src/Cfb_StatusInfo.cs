/*
 * Serializable id-and-name pair with unchecked setters. StatusName stays null and Id stays 0 until
 * assigned.
 */
using System;
namespace Model
{
	/// <summary>
	/// Cfb_StatusInfo:实体类
	/// </summary>
	[Serializable]
	public class Cfb_StatusInfo
	{
		public Cfb_StatusInfo()
		{}
		#region Model
		private int _id;
		private string _statusName;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string StatusName
		{
			set{ _statusName=value;}
			get{return _statusName;}
		}
		#endregion Model

	}
}

/*
 * Serializable record pairing a ServiceName with a CfjgUserInfo, with unchecked setters. The link
 * is named CfjgUser here rather than Cfjg as in the sibling records.
 */
using System;
namespace Model
{
	/// <summary>
	/// Cfjg_ServiceInfo:实体类
	/// </summary>
	[Serializable]
	public class Cfjg_ServiceInfo
	{
		public Cfjg_ServiceInfo()
		{}
		#region Model
		private int _id;
		private string _serviceName;
		private CfjgUserInfo _cfjgUser;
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
		public CfjgUserInfo CfjgUser
		{
			set{ _cfjgUser=value;}
			get{return _cfjgUser;}
		}
		#endregion Model

	}
}

/*
 * Serializable record mixing counts, free-text descriptions and two object references, Mo_Admin
 * and Transact, which start null. Every setter stores its value unchanged, so counts may be
 * negative and strings null.
 */
using System;
namespace Model
{
	/// <summary>
	/// CanvassInfo:实体类
	/// </summary>
	[Serializable]
	public class CanvassInfo
	{
		public CanvassInfo()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// ClientCountNow and ClientCountHope are separate ints, and nothing here enforces any
		/// relation between them.
		/// </summary>
		private int _clientCountNow;
		private string _clientTypeNow;
		private string _clientQuality;
		/// <summary>
		/// HasPlace is an int rather than a bool, so it can carry values besides 0 and 1; nothing
		/// here limits its range.
		/// </summary>
		private int _hasPlace;
		private string _serviceModel;
		private int _clientCountHope;
		private string _clientTypeHope;
		private string _promises;
		private Mo_AdminInfo _mo_Admin;
		private TransactInfo _transact;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int ClientCountNow
		{
			set{ _clientCountNow=value;}
			get{return _clientCountNow;}
		}
		public string ClientTypeNow
		{
			set{ _clientTypeNow=value;}
			get{return _clientTypeNow;}
		}
		public string ClientQuality
		{
			set{ _clientQuality=value;}
			get{return _clientQuality;}
		}
		public int HasPlace
		{
			set{ _hasPlace=value;}
			get{return _hasPlace;}
		}
		public string ServiceModel
		{
			set{ _serviceModel=value;}
			get{return _serviceModel;}
		}
		public int ClientCountHope
		{
			set{ _clientCountHope=value;}
			get{return _clientCountHope;}
		}
		public string ClientTypeHope
		{
			set{ _clientTypeHope=value;}
			get{return _clientTypeHope;}
		}
		public string Promises
		{
			set{ _promises=value;}
			get{return _promises;}
		}
		public Mo_AdminInfo Mo_Admin
		{
			set{ _mo_Admin=value;}
			get{return _mo_Admin;}
		}
		public TransactInfo Transact
		{
			set{ _transact=value;}
			get{return _transact;}
		}
		#endregion Model

	}
}

/*
 * Holds one lease record: branch and contact strings, an Email, Province and City references, and
 * a Publicize reference to a Talvanex_PublicizeInfo. Setters only store values.
 * Talvanex_LeaseInfoFields lists the same eight names in order.
 */
using System;
namespace Model
{
	/// <summary>
	/// Talvanex_LeaseInfo:实体类
	/// </summary>
	[Serializable]
	public class Talvanex_LeaseInfo
	{
		public Talvanex_LeaseInfo()
		{}
		#region Model
		private int _id;
		private string _branchName;
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _linkMen;
		private string _linkTel;
		private string _email;
		/// <summary>
		/// Shares the assigned Talvanex_PublicizeInfo object rather than copying it, so edits made
		/// through either reference are seen by both.
		/// </summary>
		private Talvanex_PublicizeInfo _publicize;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string BranchName
		{
			set{ _branchName=value;}
			get{return _branchName;}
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
		public string Email
		{
			set{ _email=value;}
			get{return _email;}
		}
		public Talvanex_PublicizeInfo Publicize
		{
			set{ _publicize=value;}
			get{return _publicize;}
		}
		#endregion Model

	}
}

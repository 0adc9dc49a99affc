/*
 * Holds one serializable record of four string properties plus an id and a SelrolioUserInfo
 * reference, each a plain get/set over a private field.
 */
using System;
namespace Model
{
	/// <summary>
	/// Selrolio_NetPoint:实体类
	/// </summary>
	[Serializable]
	public class Selrolio_NetPoint
	{
		public Selrolio_NetPoint()
		{}
		#region Model
		private int _id;
		private string _branchName;
		private string _address;
		private string _linkMen;
		private string _linkType;
		/// <summary>
		/// Linked as a whole object rather than an id, and null until a caller assigns it.
		/// </summary>
		private SelrolioUserInfo _selrolio;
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
		public string LinkType
		{
			set{ _linkType=value;}
			get{return _linkType;}
		}
		public SelrolioUserInfo Selrolio
		{
			set{ _selrolio=value;}
			get{return _selrolio;}
		}
		#endregion Model

	}
}

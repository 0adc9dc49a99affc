/*
 * Holds one user's name, contact string, province and city, and the GroupBuyInfo it is linked to.
 */
using System;
namespace Model
{
	/// <summary>
	/// GroupBuyUserInfo:实体类
	/// </summary>
	[Serializable]
	public class GroupBuyUserInfo
	{
		public GroupBuyUserInfo()
		{}
		#region Model
		private int _id;
		private string _userName;
		private ProvinceInfo _province;
		private CityInfo _city;
		private string _linkTel;
		/// <summary>
		/// Many GroupBuyUserInfo objects can reference one GroupBuyInfo. The link runs only this
		/// way, because GroupBuyInfo has no list of users.
		/// </summary>
		private GroupBuyInfo _groupBuy;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string UserName
		{
			set{ _userName=value;}
			get{return _userName;}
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
		public string LinkTel
		{
			set{ _linkTel=value;}
			get{return _linkTel;}
		}
		public GroupBuyInfo GroupBuy
		{
			set{ _groupBuy=value;}
			get{return _groupBuy;}
		}
		#endregion Model

	}
}

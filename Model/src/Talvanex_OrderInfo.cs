/*
 * Serializable advertising order holding contact name and phone strings plus the related advert
 * object.
 */
using System;

namespace Model
{
    /// <summary>
    /// 广告订单信息
    /// </summary>
    [Serializable]
    public class Talvanex_OrderInfo
    {
		private int _id;
		public int Id
		{
			get{ return _id; }
			set{ _id = value; }
		}
		private string _linkMen;
		/// <summary>
		/// 订单联系人
		/// </summary>
		public string LinkMen
		{
			get{ return _linkMen; }
			set{ _linkMen = value; }
		}
		private string _linkTel;
		/// <summary>
		/// 订单联系人电话
		/// </summary>
		public string LinkTel
		{
			get{ return _linkTel; }
			set{ _linkTel = value; }
		}
		/// <summary>
		/// Although its name ends in Id, this stores the whole Talvanex_AdvertiseInfo object, not
		/// an integer key, and it is null until set.
		/// </summary>
		private Talvanex_AdvertiseInfo _caId;
		/// <summary>
		/// 广告信息
		/// </summary>
		public Talvanex_AdvertiseInfo CaId
		{
			get{ return _caId; }
			set{ _caId = value; }
		}
	}
}

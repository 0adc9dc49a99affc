/*
 * Pairs a Dorlarel_UserInfo with an image string and a certificate name; every property just
 * stores and returns what is assigned.
 */
using System;
namespace Model
{
	/// <summary>
	/// Dorlarel_CerificateInfo:实体类
	/// </summary>
	[Serializable]
	public class Dorlarel_CerificateInfo
	{
		public Dorlarel_CerificateInfo()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// Null until set; because this is a reference, several records can share one
		/// Dorlarel_UserInfo instance.
		/// </summary>
		private Dorlarel_UserInfo _dorlarel;
		private string _dorlarelImg;
		private string _cerificateName;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public Dorlarel_UserInfo Dorlarel
		{
			set{ _dorlarel=value;}
			get{return _dorlarel;}
		}
		public string DorlarelImg
		{
			set{ _dorlarelImg=value;}
			get{return _dorlarelImg;}
		}
		public string CerificateName
		{
			set{ _cerificateName=value;}
			get{return _cerificateName;}
		}
		#endregion Model

	}
}

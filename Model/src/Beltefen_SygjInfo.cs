/*
 * Serializable entity pairing an Id with Name and Url strings through plain get/set properties;
 * Url is held as text and is never parsed or checked here.
 */
using System;
namespace Model
{
	/// <summary>
	/// Beltefen_SygjInfo:实体类
	/// </summary>
	[Serializable]
	public class Beltefen_SygjInfo
	{
		public Beltefen_SygjInfo()
		{}
		#region Model
		private int _id;
		private string _name;
		private string _url;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public string Url
		{
			set{ _url=value;}
			get{return _url;}
		}
		#endregion Model

	}
}

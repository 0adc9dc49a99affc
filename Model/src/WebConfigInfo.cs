/*
 * Holds one site-settings record made of an Id and the Url, WebName, KeyWords, Description and ICP
 * strings. All are stored unchanged, with no format checks on Url or any other field.
 */
using System;
namespace Model
{
	/// <summary>
	/// WebConfigInfo:实体类
	/// </summary>
	[Serializable]
	public class WebConfigInfo
	{
		public WebConfigInfo()
		{}
		#region Model
		private int _id;
		private string _url;
		private string _webName;
		/// <summary>
		/// KeyWords is one string, so any splitting into separate keywords is left to whoever reads
		/// it.
		/// </summary>
		private string _keyWords;
		private string _description;
		private string _iCP;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Url
		{
			set{ _url=value;}
			get{return _url;}
		}
		public string WebName
		{
			set{ _webName=value;}
			get{return _webName;}
		}
		public string KeyWords
		{
			set{ _keyWords=value;}
			get{return _keyWords;}
		}
		public string Description
		{
			set{ _description=value;}
			get{return _description;}
		}
		public string ICP
		{
			set{ _iCP=value;}
			get{return _iCP;}
		}
		#endregion Model

	}
}

using System;
namespace Model
{
	/// <summary>
	/// WebButton:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class WebButtomInfo
	{
		public WebButtomInfo()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// All three texts are null until set and accept any string, including markup. Nothing here
		/// escapes or trims them.
		/// </summary>
		private string _aboutUs;
		private string _linkUs;
		private string _copyRightStatement;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
		public string AboutUs
		{
			set{ _aboutUs=value;}
			get{return _aboutUs;}
		}
		public string LinkUs
		{
			set{ _linkUs=value;}
			get{return _linkUs;}
		}
		public string CopyRightStatement
		{
			set{ _copyRightStatement=value;}
			get{return _copyRightStatement;}
		}
		#endregion Model

	}
}

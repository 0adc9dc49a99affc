/*
 * Holds one review text linked to a Blog_Album_ImgInfo and to a Mo_AdminInfo, with the time kept
 * in ApplyTime. All members are plain get/set pairs.
 */
using System;
namespace Model
{
	/// <summary>
	/// Blog_Album_Img_Review:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Blog_Album_Img_ReviewInfo
	{
		public Blog_Album_Img_ReviewInfo()
		{}
		#region Model
		private int _id;
		private string _review;
        private Blog_Album_ImgInfo _blog_Album_Img;
		private Mo_AdminInfo _mo_Admin;
		/// <summary>
		/// DateTime is a value type, so an unset ApplyTime reads as DateTime.MinValue rather than
		/// null, and readers cannot tell the two apart.
		/// </summary>
		private DateTime _applyTime;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
		public string Review
		{
			set{ _review=value;}
			get{return _review;}
		}
        public Blog_Album_ImgInfo Blog_Album_Img
		{
			set{ _blog_Album_Img=value;}
			get{return _blog_Album_Img;}
		}
        public Mo_AdminInfo Mo_Admin
		{
			set{ _mo_Admin=value;}
			get{return _mo_Admin;}
		}
		public DateTime ApplyTime
		{
			set{ _applyTime=value;}
			get{return _applyTime;}
		}
		#endregion Model

	}
}

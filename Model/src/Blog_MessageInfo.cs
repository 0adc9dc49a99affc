/*
 * Holds one message: its text, the Mo_AdminInfo it belongs to and MessageTime, as settable
 * properties with no checks.
 */
using System;
namespace Model
{
	/// <summary>
	/// Blog_Message:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Blog_MessageInfo
	{
		public Blog_MessageInfo()
		{}
		#region Model
		private int _id;
        private Mo_AdminInfo _moAdmin;
		private string _content;
		/// <summary>
		/// A value type, so an unset MessageTime reads as DateTime.MinValue, while Content and
		/// MoAdmin start as null instead.
		/// </summary>
		private DateTime _messageTime;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public Mo_AdminInfo MoAdmin
        {
            set { _moAdmin = value; }
            get { return _moAdmin; }
        }
		public string Content
		{
			set{ _content=value;}
			get{return _content;}
		}
		public DateTime MessageTime
		{
			set{ _messageTime=value;}
			get{return _messageTime;}
		}
		#endregion Model

	}
}

/*
 * Pairs one side held only as an integer in Mo_Admin with a friend held as a full Mo_AdminInfo
 * object.
 */
using System;
namespace Model
{
	/// <summary>
	/// Blog_FriendPolicy:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Blog_FriendPolicyInfo
	{
		public Blog_FriendPolicyInfo()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// Unlike Mo_AdminFriend this is a plain int, so it defaults to 0 and no object is held for
		/// this side of the pair.
		/// </summary>
		private int _mo_Admin;
		private Mo_AdminInfo _mo_AdminFriend;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
		public int Mo_Admin
		{
			set{ _mo_Admin=value;}
			get{return _mo_Admin;}
		}
        public Mo_AdminInfo Mo_AdminFriend
        {
            set { _mo_AdminFriend = value; }
            get { return _mo_AdminFriend; }
        }
		#endregion Model

	}
}

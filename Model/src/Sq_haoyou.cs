/*
 * Pairs an integer Cheyou with a Mo_AdminInfo in Haoyou, and only the second side is held as an
 * object.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sq_haoyou:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Sq_haoyou
	{
		public Sq_haoyou()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// A plain int, so it is 0 until set.
		/// </summary>
		private int _cheyou;
        private Mo_AdminInfo _haoyou;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
		public int Cheyou
		{
			set{ _cheyou=value;}
			get{return _cheyou;}
		}
        public Mo_AdminInfo Haoyou
		{
			set{ _haoyou=value;}
			get{return _haoyou;}
		}
		#endregion Model

	}
}

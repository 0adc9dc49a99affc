/*
 * Serializable sub-category record: an integer key, a name and a reference to its parent
 * BigTypeInfo object, stored without checks.
 */
using System;

namespace Model
{
    /// <summary>
    /// 小类型
    /// </summary>
    [Serializable]
    public class SmallTypeInfo
    {
		private int _id;
		public int Id
		{
			get{ return _id; }
			set{ _id = value; }
		}
		/// <summary>
		/// Null until set.
		/// </summary>
		private BigTypeInfo _bigType;
		public BigTypeInfo BigType
		{
			get{ return _bigType; }
			set{ _bigType = value; }
		}
		private string _smallTypeName;
		public string SmallTypeName
		{
			get{ return _smallTypeName; }
			set{ _smallTypeName = value; }
		}
	}
}

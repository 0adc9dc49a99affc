using System;

namespace Model
{
    /// <summary>
    /// 等级
    /// </summary>
    [Serializable]
    public class Dorlarel_GradeInfo
    {
		/// <summary>
		/// Grade lookup with only an id and name.
		/// </summary>
		private int _id;
		/// <summary>
		/// 主键
		/// </summary>
		public int Id
		{
			get{ return _id; }
			set{ _id = value; }
		}
		private string _gradeName;
		/// <summary>
		/// 等级名称
		/// </summary>
		public string GradeName
		{
			get{ return _gradeName; }
			set{ _gradeName = value; }
		}
	}
}

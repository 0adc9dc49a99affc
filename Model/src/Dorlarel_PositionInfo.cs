using System;

namespace Model
{
    /// <summary>
    /// 职位信息表
    /// </summary>
    [Serializable]
    public class Dorlarel_PositionInfo
    {
		/// <summary>
		/// Plain holder; linked job type is held as a reference and is null until something assigns
		/// it.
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
		private string _positionName;
		/// <summary>
		/// 职业名称
		/// </summary>
		public string PositionName
		{
			get{ return _positionName; }
			set{ _positionName = value; }
		}
		private Dorlarel_JobTypeInfo _jobType;
		/// <summary>
		/// 工作类型
		/// </summary>
		public Dorlarel_JobTypeInfo JobType
		{
			get{ return _jobType; }
			set{ _jobType = value; }
		}
	}
}

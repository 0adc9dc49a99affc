/*
 * Holds a project name, an introduction and a finish-time string for one Midalio_ProjectInfo
 * record, each behind a plain get/set property.
 */
using System;
namespace Model
{
	/// <summary>
	/// Midalio_ProjectInfo:实体类
	/// </summary>
	[Serializable]
	public class Midalio_ProjectInfo
	{
		public Midalio_ProjectInfo()
		{}
		#region Model
		private int _id;
		private string _projectName;
		private string _projectIntro;
		/// <summary>
		/// _finishTime is kept as text rather than a DateTime, so no date validation or arithmetic
		/// is possible on it in this class.
		/// </summary>
		private string _finishTime;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string ProjectName
		{
			set{ _projectName=value;}
			get{return _projectName;}
		}
		public string ProjectIntro
		{
			set{ _projectIntro=value;}
			get{return _projectIntro;}
		}
		public string FinishTime
		{
			set{ _finishTime=value;}
			get{return _finishTime;}
		}
		#endregion Model

	}
}

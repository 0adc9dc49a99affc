/*
 * Holds one news item with a title, content, an ApplyTime and a reference to the owning
 * UsedCarBranchInfo, each stored as assigned.
 */
using System;
namespace Model
{
	/// <summary>
	/// UsedCar_NewsInfo:实体类
	/// </summary>
	[Serializable]
	public class UsedCar_NewsInfo
	{
		public UsedCar_NewsInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		private DateTime _applyTime;
		/// <summary>
		/// The branch object is shared by reference, so renaming it elsewhere changes the branch
		/// this news item reports.
		/// </summary>
		private UsedCarBranchInfo _usedCarBranch;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Title
		{
			set{ _title=value;}
			get{return _title;}
		}
		public string Content
		{
			set{ _content=value;}
			get{return _content;}
		}
		public DateTime ApplyTime
		{
			set{ _applyTime=value;}
			get{return _applyTime;}
		}
		public UsedCarBranchInfo UsedCarBranch
		{
			set{ _usedCarBranch=value;}
			get{return _usedCarBranch;}
		}
		#endregion Model

	}
}

/*
 * Holds one sales promotion with a title, content, a RegistTime and the UsedCarBranchInfo it
 * belongs to, reached through the UsedZalvetro property.
 */
using System;
namespace Model
{
	/// <summary>
	/// UsedCarBranch_SalesPromotionInfo:实体类
	/// </summary>
	[Serializable]
	public class UsedCarBranch_SalesPromotionInfo
	{
		public UsedCarBranch_SalesPromotionInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		private DateTime _registTime;
		/// <summary>
		/// Typed UsedCarBranchInfo, so a promotion can only point at a used-car branch object, and
		/// it is null until set.
		/// </summary>
		private UsedCarBranchInfo _usedZalvetro;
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
		public DateTime RegistTime
		{
			set{ _registTime=value;}
			get{return _registTime;}
		}
		public UsedCarBranchInfo UsedZalvetro
		{
			set{ _usedZalvetro=value;}
			get{return _usedZalvetro;}
		}
		#endregion Model

	}
}

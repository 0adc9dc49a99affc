/*
 * Holds a title and content with a reference to a Dorlarel_TypeInfo object.
 */
using System;
namespace Model
{
	/// <summary>
	/// Dorlarel_TrainInfo:实体类
	/// </summary>
	[Serializable]
	public class Dorlarel_TrainInfo
	{
		public Dorlarel_TrainInfo()
		{}
		#region Model
		private int _id;
		private string _title;
		private string _content;
		/// <summary>
		/// HtId holds the Dorlarel_TypeInfo object itself, not an int, and is null until set.
		/// </summary>
		private Dorlarel_TypeInfo _htId;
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
		public Dorlarel_TypeInfo HtId
		{
			set{ _htId=value;}
			get{return _htId;}
		}
		#endregion Model

	}
}

/*
 * Holds a class name with references to a Dorlarel_PositionInfo and a Dorlarel_GradeInfo, exposed
 * through plain get/set properties.
 */
using System;
namespace Model
{
	/// <summary>
	/// Dorlarel_CultivateClassInfo:实体类
	/// </summary>
	[Serializable]
	public class Dorlarel_CultivateClassInfo
	{
		public Dorlarel_CultivateClassInfo()
		{}
		#region Model
		private int _id;
		private string _className;
		/// <summary>
		/// Both references start null and are serialized with this object once they are set.
		/// </summary>
		private Dorlarel_PositionInfo _position;
		private Dorlarel_GradeInfo _grade;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string ClassName
		{
			set{ _className=value;}
			get{return _className;}
		}
		public Dorlarel_PositionInfo Position
		{
			set{ _position=value;}
			get{return _position;}
		}
		public Dorlarel_GradeInfo Grade
		{
			set{ _grade=value;}
			get{return _grade;}
		}
		#endregion Model

	}
}

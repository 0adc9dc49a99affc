/*
 * Serializable record holding content text, a DateTime and three object references (Sq_tiebazhuti,
 * Sq_tieba, SydaniaUserInfo). The setters do not relate one reference to another, and all three
 * references stay null until set.
 */
using System;
namespace Model
{
    /// <summary>
	/// Sq_tiebatiezi:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [Serializable]
    public class Sq_tiebatiezi
	{
		#region Model
		private int _id;
		private string _tbtzcontent;
		private Model.Sq_tiebazhuti _tiebazhuti;
		private Model.Sq_tieba _tieba;
		private Model.SydaniaUserInfo _cheyou;
		private DateTime _tiezidata;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Tbtzcontent
		{
			set{ _tbtzcontent=value;}
			get{return _tbtzcontent;}
		}
		public Model.Sq_tiebazhuti Tiebazhuti
		{
			set{ _tiebazhuti=value;}
			get{return _tiebazhuti;}
		}
		public Model.Sq_tieba Tieba
		{
			set{ _tieba=value;}
			get{return _tieba;}
		}
		public Model.SydaniaUserInfo Cheyou
		{
			set{ _cheyou=value;}
			get{return _cheyou;}
		}
		public DateTime Tiezidata
		{
			set{ _tiezidata=value;}
			get{return _tiezidata;}
		}
		#endregion Model

	}
}

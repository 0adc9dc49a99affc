/*
 * Holds one named class entry as an integer Id and a Classname string, with plain accessors.
 * Classname stays null until assigned and accepts any text.
 */
using System;
namespace Model
{
	/// <summary>
	/// Sq_photoclas:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Sq_photoclas
	{
		public Sq_photoclas()
		{}
		#region Model
		private int _id;
		private string _classname;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
		public string Classname
		{
			set{ _classname=value;}
			get{return _classname;}
		}
		#endregion Model

	}
}

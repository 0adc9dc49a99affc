using System;
namespace Model
{
	/// <summary>
	/// Selrolio_CarStatu:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Selrolio_CarStatu
	{
		public Selrolio_CarStatu()
		{}
		#region Model
		/// <summary>
		/// Selrolio_CarStatu is a status lookup, and Status holds the text shown for it.
		/// </summary>
		private int _id;
		private string _status;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
		public string Status
		{
			set{ _status=value;}
			get{return _status;}
		}
		#endregion Model

	}
}

/*
 * Carries one priced class entry linked to a BeltefenUserInfo, with an Id, a name and two decimal
 * prices. Every property only reads or writes its backing field.
 */
using System;
namespace Model
{
	/// <summary>
	/// Beltefen_ClassSet:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Beltefen_ClassSet
	{
		public Beltefen_ClassSet()
		{}
		#region Model
		private int _id;
		private BeltefenUserInfo _beltefen;
		/// <summary>
		/// Both prices default to 0 and accept any decimal, including negatives. Nothing here
		/// relates Price to NetPrice, so any rule between them must be kept by callers.
		/// </summary>
		private decimal _price;
		private decimal _netPrice;
		private string _className;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public BeltefenUserInfo Beltefen
        {
            set { _beltefen = value; }
            get { return _beltefen; }
        }
        public decimal Price
        {
            set { _price = value; }
            get { return _price; }
        }
        public decimal NetPrice
        {
            set { _netPrice = value; }
            get { return _netPrice; }
        }
		public string ClassName
		{
			set{ _className=value;}
			get{return _className;}
		}
		#endregion Model

	}
}

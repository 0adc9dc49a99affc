/*
 * Links one image, given by ImgUrl and an Intro text, to a UsedCarInfo and to a ZalvetroUserInfo.
 */
using System;
namespace Model
{
	/// <summary>
	/// UsedCarImg:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class UsedCarImgInfo
	{
		public UsedCarImgInfo()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// Stored as given, and nothing here checks the URL form or whether it points to a file.
		/// </summary>
		private string _imgUrl;
		private string _intro;
		/// <summary>
		/// This reference and the user reference below are independent and null until set, so
		/// nothing enforces that the user owns the car.
		/// </summary>
		private UsedCarInfo _zalvetro_UsedCar;
        private ZalvetroUserInfo _zalvetro;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
		public string ImgUrl
		{
			set{ _imgUrl=value;}
			get{return _imgUrl;}
		}
		public string Intro
		{
			set{ _intro=value;}
			get{return _intro;}
		}
        public UsedCarInfo Zalvetro_UsedCar
		{
			set{ _zalvetro_UsedCar=value;}
			get{return _zalvetro_UsedCar;}
		}
        public ZalvetroUserInfo Zalvetro
        {
            set { _zalvetro = value; }
            get { return _zalvetro; }
        }
		#endregion Model

	}
}

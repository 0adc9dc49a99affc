/*
 * Serializable record of one image: its URL and intro text plus the UsedCarBranchInfo object it
 * belongs to. Properties wrap fields unchecked, so UsedCarBranch is null and Id is 0 until set.
 */
using System;
namespace Model
{
	[Serializable]
	/// <summary>
	/// UsedCar_Img:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class UsedCar_Img
	{
		#region Model
		private int _id;
		private UsedCarBranchInfo _usedCarBranch;
		private string _imgUrl;
		private string _intro;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public UsedCarBranchInfo UsedCarBranch
		{
			set{ _usedCarBranch=value;}
			get{return _usedCarBranch;}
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
		#endregion Model

	}
}

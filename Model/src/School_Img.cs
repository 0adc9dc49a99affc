using System;

namespace Model
{
    /// <summary>
    /// 学校详情照片/精彩瞬间信息表
    /// </summary>
    [Serializable]
    public class School_Img
    {
		/// <summary>
		/// Image belongs to a school branch, not directly to a school record.
		/// </summary>
		private int _id;
		/// <summary>
		/// 主键
		/// </summary>
		public int Id
		{
			get{ return _id; }
			set{ _id = value; }
		}
		private SchoolBranchInfo _school;
		/// <summary>
		/// 学校分校信息
		/// </summary>
		public SchoolBranchInfo School
		{
			get{ return _school; }
			set{ _school = value; }
		}
		/// <summary>
		/// Img holds whatever string is assigned; no path or URL form is enforced.
		/// </summary>
		private string _img;
		/// <summary>
		/// 图片
		/// </summary>
		public string Img
		{
			get{ return _img; }
			set{ _img = value; }
		}
		private string _intro;
		/// <summary>
		/// 简介
		/// </summary>
		public string Intro
		{
			get{ return _intro; }
			set{ _intro = value; }
		}

	}
}

/*
 * Serializable record of one class offered by a SchoolBranchInfo: name, schooling length, work
 * mode, admission plan and remarks. Each descriptive field is a free-text string that is never
 * parsed or checked, and the school link is an object reference that stays null until set.
 */
using System;

namespace Model
{
    /// <summary>
    /// 班级管理
    /// </summary>
    [Serializable]
   public class School_ClassSetInfo
    {
        private int _id;

         /// <summary>
	    /// 标识
	    /// </summary>
	    public int Id
	    {
		    get { return _id; }
		    set { _id = value; }
	    }

        private string _className;

         /// <summary>
	    /// 班级名字
	    /// </summary>
	    public string ClassName
	    {
		    get { return _className; }
		    set { _className = value; }
	    }

        /// <summary>
        /// This is a string, not a number or TimeSpan, so callers cannot sort or compute with it
        /// without parsing.
        /// </summary>
        private string _lengthOfSchooling;

         /// <summary>
	    /// 学制时常
	    /// </summary>
	    public string LengthOfSchooling
	    {
		    get { return _lengthOfSchooling; }
		    set { _lengthOfSchooling = value; }
	    }

        private string _jobWay;

         /// <summary>
	    /// 工作方式
	    /// </summary>
	    public string JobWay
	    {
		    get { return _jobWay; }
		    set { _jobWay = value; }
	    }

        private string _admissionPlain;

         /// <summary>
	    /// 招生规划
	    /// </summary>
	    public string AdmissionPlain
	    {
		    get { return _admissionPlain; }
		    set { _admissionPlain = value; }
	    }

        /// <summary>
        /// Links to the branch object itself rather than holding its key.
        /// </summary>
        private SchoolBranchInfo _school;

         /// <summary>
	    /// 学校
	    /// </summary>
	    public SchoolBranchInfo School
	    {
		    get { return _school; }
		    set { _school = value; }
	    }

        private string _remark;

         /// <summary>
	    /// 备注
	    /// </summary>
	    public string Remark
	    {
		    get { return _remark; }
		    set { _remark = value; }
	    }
    }
}

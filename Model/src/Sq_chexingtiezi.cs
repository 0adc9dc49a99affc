/*
 * Serializable post record with text content, a click count and a posting time, plus references to
 * an Sq_chexingzhuti, a SydaniaUserInfo author and a CarBrandInfo. The three links are independent
 * object references, so nothing here keeps them consistent with each other.
 */
using System;

namespace Model
{
    /// <summary>
    /// Model
    /// </summary>
    [Serializable]
   public class Sq_chexingtiezi
    {
        private int _id;

         /// <summary>
	    /// ID
	    /// </summary>
	    public int Id
	    {
		    get { return _id; }
		    set { _id = value; }
	    }

        private string _cxtzcontent;

         /// <summary>
	    /// 内容
	    /// </summary>
	    public string Cxtzcontent
	    {
		    get { return _cxtzcontent; }
		    set { _cxtzcontent = value; }
	    }

        private Sq_chexingzhuti _chexingzhuti;

         /// <summary>
	    /// 车型主题
	    /// </summary>
	    public Sq_chexingzhuti Chexingzhuti
	    {
		    get { return _chexingzhuti; }
		    set { _chexingzhuti = value; }
	    }

        private SydaniaUserInfo _cheyou;

         /// <summary>
	    /// 车友用户名
	    /// </summary>
	    public SydaniaUserInfo Cheyou
	    {
		    get { return _cheyou; }
		    set { _cheyou = value; }
	    }

        /// <summary>
        /// Plain int counter that the class never changes itself, so increments and overflow
        /// handling belong to callers.
        /// </summary>
        private int _cxtzclick;

         /// <summary>
	    /// 点击量
	    /// </summary>
	    public int Cxtzclick
	    {
		    get { return _cxtzclick; }
		    set { _cxtzclick = value; }
	    }

        /// <summary>
        /// Defaults to DateTime.MinValue if never set.
        /// </summary>
        private DateTime _cxtzdata;

         /// <summary>
	    /// 发布时间
	    /// </summary>
	    public DateTime Cxtzdata
	    {
		    get { return _cxtzdata; }
		    set { _cxtzdata = value; }
	    }

        /// <summary>
        /// Brand object reference, null until set.
        /// </summary>
        private CarBrandInfo _carBrand;

         /// <summary>
	    /// 车型品牌
	    /// </summary>
	    public CarBrandInfo CarBrand
	    {
		    get { return _carBrand; }
		    set { _carBrand = value; }
	    }
    }
}

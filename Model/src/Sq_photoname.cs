/*
 * Serializable album record with a name, an Sq_photoclas category and a SydaniaUserInfo owner,
 * each exposed through a plain get/set property.
 */
using System;

namespace Model
{
    /// <summary>
    /// Model
    /// </summary>
    [Serializable]
   public class Sq_photoname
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

        /// <summary>
        /// Any string is accepted here, including empty or duplicate names.
        /// </summary>
        private string _photoname;

         /// <summary>
	    /// 相册名字
	    /// </summary>
	    public string Photoname
	    {
		    get { return _photoname; }
		    set { _photoname = value; }
	    }

        /// <summary>
        /// Holds the whole Sq_photoclas object rather than its integer key, and is null until set.
        /// </summary>
        private Sq_photoclas _photoclass;

         /// <summary>
	    /// 相册类别ID
	    /// </summary>
	    public Sq_photoclas Photoclass
	    {
		    get { return _photoclass; }
		    set { _photoclass = value; }
	    }

        private SydaniaUserInfo _cheyou;

         /// <summary>
	    /// 车友ID
	    /// </summary>
	    public SydaniaUserInfo Cheyou
	    {
		    get { return _cheyou; }
		    set { _cheyou = value; }
	    }
    }
}

/*
 * Serializable message-board entry with content text and a time, plus two parties: one held as a
 * raw int and the other as a Mo_AdminInfo object.
 */
using System;

namespace Model
{
    /// <summary>
    /// Model
    /// </summary>
    [Serializable]
   public class Sq_liuyanban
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
        /// Holds only an integer key, unlike the object references used elsewhere in this class, so
        /// the caller must resolve it to a user.
        /// </summary>
        private int _cheyou;

         /// <summary>
	    /// 车友ID
	    /// </summary>
	    public int Cheyou
	    {
		    get { return _cheyou; }
		    set { _cheyou = value; }
	    }

        private string _lybcontent;

         /// <summary>
	    /// 留言内容
	    /// </summary>
	    public string Lybcontent
	    {
		    get { return _lybcontent; }
		    set { _lybcontent = value; }
	    }

        /// <summary>
        /// Object reference, null until set.
        /// </summary>
        private Mo_AdminInfo _liuyancheyou;

         /// <summary>
	    /// 留言车友ID
	    /// </summary>
	    public Mo_AdminInfo Liuyancheyou
	    {
		    get { return _liuyancheyou; }
		    set { _liuyancheyou = value; }
	    }

        private DateTime _liuyandata;

         /// <summary>
	    /// 留言时间
	    /// </summary>
	    public DateTime Liuyandata
	    {
		    get { return _liuyandata; }
		    set { _liuyandata = value; }
	    }
    }
}

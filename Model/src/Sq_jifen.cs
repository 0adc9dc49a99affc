/*
 * Serializable points balance for one SydaniaUserInfo, stored as a plain int.
 */
using System;

namespace Model
{
    /// <summary>
    /// Model
    /// </summary>
    [Serializable]
   public class Sq_jifen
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
        /// No lower or upper bound is enforced, so the code that adds points must handle negative
        /// totals and int overflow.
        /// </summary>
        private int _jifen;

         /// <summary>
	    /// 积分
	    /// </summary>
	    public int Jifen
	    {
		    get { return _jifen; }
		    set { _jifen = value; }
	    }

        private SydaniaUserInfo _cheyou;

         /// <summary>
	    /// 车友id
	    /// </summary>
	    public SydaniaUserInfo Cheyou
	    {
		    get { return _cheyou; }
		    set { _cheyou = value; }
	    }
    }
}

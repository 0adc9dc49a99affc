/*
 * Stores one Rzplcontent text with its Rzpldata time, linked to an Sq_rizhi record and to a
 * SydaniaUserInfo held as Cheyou. Each property simply wraps its field.
 */
using System;

namespace Model
{
    /// <summary>
    /// Sq_rizhipinglun:实体类
    /// </summary>
    [Serializable]
    public class Sq_rizhipinglun
    {
        private int _id;
        private string _rzplcontent;
		/// <summary>
		/// Both references are stored as given, so this record shares those objects with anything
		/// else that holds them.
		/// </summary>
		private Sq_rizhi _rizhi;
		private SydaniaUserInfo _cheyou;
        private DateTime _rzpldata;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string Rzplcontent
        {
            get { return _rzplcontent; }
            set { _rzplcontent = value; }
        }
        public Sq_rizhi Rizhi
		{
            get { return _rizhi; }
            set { _rizhi = value; }
        }
        public SydaniaUserInfo Cheyou
		{
            get { return _cheyou; }
            set { _cheyou = value; }
        }
        public DateTime Rzpldata
        {
            get { return _rzpldata; }
            set { _rzpldata = value; }
        }
    }
}

/*
 * Same layout as Sq_rizhi without content or Sq_rizhifenlei: a name, a click count, a
 * SydaniaUserInfo object in Cheyou and a timestamp, all stored without checks.
 */
using System;

namespace Model
{
    [Serializable]
    public class Sq_tieba
    {
        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _tiebaname;
        public string Tiebaname
        {
            get { return _tiebaname; }
            set { _tiebaname = value; }
        }

        /// <summary>
        /// Tiebaclick starts at 0 and changes only when a caller assigns it.
        /// </summary>
        private int _tiebaclick;
        public int Tiebaclick
        {
            get { return _tiebaclick; }
            set { _tiebaclick = value; }
        }

        private SydaniaUserInfo _cheyou;
        public SydaniaUserInfo Cheyou
        {
            get { return _cheyou; }
            set { _cheyou = value; }
        }

        private DateTime _tiebadata;
        public DateTime Tiebadata
        {
            get { return _tiebadata; }
            set { _tiebadata = value; }
        }

    }
}

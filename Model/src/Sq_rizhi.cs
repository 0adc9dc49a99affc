/*
 * Holds one entry with a name, content, an integer click count, a Sq_rizhifenlei object, a
 * SydaniaUserInfo object in Cheyou and a timestamp; since it is serializable, every linked type it
 * holds must be serializable too.
 */
using System;

namespace Model
{
    [Serializable]
    public class Sq_rizhi
    {
        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _rizhiname;
        public string Rizhiname
        {
            get { return _rizhiname; }
            set { _rizhiname = value; }
        }

        private string _rizhicontent;
        public string Rizhicontent
        {
            get { return _rizhicontent; }
            set { _rizhicontent = value; }
        }

        /// <summary>
        /// Rizhiclick has no increment logic here; adding past int.MaxValue wraps to a negative
        /// number in an unchecked context.
        /// </summary>
        private int _rizhiclick;
        public int Rizhiclick
        {
            get { return _rizhiclick; }
            set { _rizhiclick = value; }
        }

        private Sq_rizhifenlei _rizhifenlei;
        public Sq_rizhifenlei Rizhifenlei
        {
            get { return _rizhifenlei; }
            set { _rizhifenlei = value; }
        }

        private SydaniaUserInfo _cheyou;
        public SydaniaUserInfo Cheyou
        {
            get { return _cheyou; }
            set { _cheyou = value; }
        }

        /// <summary>
        /// Rizhidata is a value type, so an unset entry reads DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _rizhidata;
        public DateTime Rizhidata
        {
            get { return _rizhidata; }
            set { _rizhidata = value; }
        }

    }
}

/*
 * Serializable record of one club entry: title and content strings, the owning Sq_club object and
 * a DateTime. The properties store whatever they are given.
 */
using System;
namespace Model
{
    /// <summary>
    /// Sq_clubinfo:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Sq_clubinfo
    {
        #region Model
        private int _id;
        private string _clubinfotitle;
        private string _clubinfocontent;
        /// <summary>
        /// A reference to the club object, not its Id. It stays null until set, and under binary
        /// serialization the club's type must also be serializable.
        /// </summary>
        private Model.Sq_club _club;
        private DateTime _clubinfodata;
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Clubinfotitle
        {
            set { _clubinfotitle = value; }
            get { return _clubinfotitle; }
        }
        public string Clubinfocontent
        {
            set { _clubinfocontent = value; }
            get { return _clubinfocontent; }
        }
        public Sq_club Club
        {
            set { _club = value; }
            get { return _club; }
        }
        public DateTime Clubinfodata
        {
            set { _clubinfodata = value; }
            get { return _clubinfodata; }
        }
        #endregion Model

    }
}

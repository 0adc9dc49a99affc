/*
 * Holds one category as a serializable pair of an integer key and a name, with no checks; an unset
 * key reads 0 and an unset name reads null.
 */
using System;

namespace Model
{
    /// <summary>
    /// BBS栏目分类实体类
    /// </summary>
    [Serializable]
    public class BBS_TypeInfo
    {
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _typeName;

        public string TypeName
        {
            get { return _typeName; }
            set { _typeName = value; }
        }
    }
}

/*
 * Holds a category's integer key and name; both setters store whatever they are given, so an unset
 * key is 0 and an unset name is null.
 */
using System;

namespace Model
{
    /// <summary>
    /// 栏目分类实体类
    /// </summary>
    [Serializable]
    public class Mo_TypeInfo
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

        private string _mo_TypeName;
        /// <summary>
        /// 栏目名称
        /// </summary>
        public string Mo_TypeName
        {
            get { return _mo_TypeName; }
            set { _mo_TypeName = value; }
        }

    }
}

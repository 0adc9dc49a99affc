/*
 * Pairs an Id with a UserTypeName string. Both properties only read and write their fields, so any
 * value is accepted, including null or a duplicate name.
 */
using System;

namespace Model
{
    /// <summary>
    /// UserTypeInfo:实体类
    /// </summary>
    [Serializable]
    public class UserTypeInfo
    {
        private int _id;
        private string _userTypeName;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string UserTypeName
        {
            get { return _userTypeName; }
            set { _userTypeName = value; }
        }
    }
}

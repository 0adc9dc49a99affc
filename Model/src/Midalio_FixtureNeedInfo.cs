/*
 * Records one need as a free-text remark linked to a MidalioUserInfo object and a TransactInfo
 * object, both of which stay null until assigned.
 */
using System;

namespace Model
{
    [Serializable]
    public class Midalio_FixtureNeedInfo
    {
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }



        private string _needRemark;

        public string NeedRemark
        {
            get { return _needRemark; }
            set { _needRemark = value; }
        }

        private MidalioUserInfo _midalio;

        public MidalioUserInfo Midalio
        {
            get { return _midalio; }
            set { _midalio = value; }
        }

        /// <summary>
        /// TransactInfo is a class, so records assigned the same instance share it and see each
        /// other's changes to it.
        /// </summary>
        private TransactInfo _transact;
        public TransactInfo Transact
        {
            get { return _transact; }
            set { _transact = value; }
        }
    }
}

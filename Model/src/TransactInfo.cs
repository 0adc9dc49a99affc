/*
 * Pairs an integer key with a name; Sydania_SellCarInfo, Selrolio_NeedCarInfo and
 * Midalio_FixtureNeedInfo hold instances of it by reference.
 */
using System;

namespace Model
{
    [Serializable]
    public class TransactInfo
    {
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _transactName;

        public string TransactName
        {
            get { return _transactName; }
            set { _transactName = value; }
        }
    }
}

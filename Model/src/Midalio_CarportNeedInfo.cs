/*
 * Records a CarportNow and a CarportNeed count, three flags and a remark, linked to a
 * MidalioUserInfo and a TransactInfo record. Each property reads and writes its field directly.
 * Because the class is Serializable, the runtime serializer writes every field, so both referenced
 * objects must also be serializable for the whole record to serialize.
 */
using System;

namespace Model
{
    /// <summary>
    /// Midalio_CarportNeedInfo:实体类
    /// </summary>
    [Serializable]
    public class Midalio_CarportNeedInfo
    {
        private int _id;
        private int _carportNow;
        /// <summary>
        /// Nothing relates this count to CarportNow: it may be lower, equal or even negative.
        /// </summary>
        private int _carportNeed;
        /// <summary>
        /// bool fields start false, so a flag that was never set reads the same as an explicit
        /// false.
        /// </summary>
        private bool _buildType;
        private bool _isApproval;
        private bool _gatewayNeed;
        private string _remark;
		private MidalioUserInfo _midalio;
		private TransactInfo _transact;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public int CarportNow
        {
            get { return _carportNow; }
            set { _carportNow = value; }
        }
        public int CarportNeed
        {
            get { return _carportNeed; }
            set { _carportNeed = value; }
        }
        public bool BuildType
        {
            get { return _buildType; }
            set { _buildType = value; }
        }
        public bool IsApproval
        {
            get { return _isApproval; }
            set { _isApproval = value; }
        }
        public bool GatewayNeed
        {
            get { return _gatewayNeed; }
            set { _gatewayNeed = value; }
        }
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public MidalioUserInfo Midalio
		{
            get { return _midalio; }
            set { _midalio = value; }
        }
        public TransactInfo Transact
		{
            get { return _transact; }
            set { _transact = value; }
        }
    }
}

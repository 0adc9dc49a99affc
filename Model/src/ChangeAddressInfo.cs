/*
 * Carries one change request as a serializable set of strings plus two object references, Mo_Type
 * and Transact. Each property passes straight through to its field, so nothing trims, validates or
 * links the values. Every string stays null and Id stays 0 until a caller sets them.
 */
using System;

namespace Model
{
    /// <summary>
    /// ChangeAddressInfo:实体类
    /// </summary>
    [Serializable]
    public class ChangeAddressInfo
    {
        private int _id;
        private string _branchName;
        private string _linkMen;
        private string _linkTel;
        /// <summary>
        /// AddressHope and ScopeHope are free text, and no format or length is enforced here.
        /// </summary>
        private string _addressHope;
        private string _scopeHope;
		/// <summary>
		/// Held by reference: the setter stores the given object itself, so later edits to that
		/// object show through here.
		/// </summary>
		private Mo_TypeInfo _mo_Type;
		private TransactInfo _transact;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string BranchName
        {
            get { return _branchName; }
            set { _branchName = value; }
        }
        public string LinkMen
        {
            get { return _linkMen; }
            set { _linkMen = value; }
        }
        public string LinkTel
        {
            get { return _linkTel; }
            set { _linkTel = value; }
        }
        public string AddressHope
        {
            get { return _addressHope; }
            set { _addressHope = value; }
        }
        public string ScopeHope
        {
            get { return _scopeHope; }
            set { _scopeHope = value; }
        }
        public Mo_TypeInfo Mo_Type
		{
            get { return _mo_Type; }
            set { _mo_Type = value; }
        }
        public TransactInfo Transact
		{
            get { return _transact; }
            set { _transact = value; }
        }
    }
}

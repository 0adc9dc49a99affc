/*
 * Serializable entity for one BranchTrain record. It holds a branch name, eleven boolean flags,
 * free-text Cause, Task and Appeal, a ClassTime, a BudgetMax amount, a Count, a Department string,
 * and references to Mo_TypeInfo and TransactInfo objects. Every property is a plain get/set over a
 * private field, with no validation and no cross-field rule. BranchTrainInfoFields lists the same
 * members in the same order.
 */
using System;
namespace Model
{
	/// <summary>
	/// BranchTrainInfo:实体类
	/// </summary>
	[Serializable]
	public class BranchTrainInfo
	{
		public BranchTrainInfo()
		{}
		#region Model
		private int _id;
		private string _branchName;
		/// <summary>
		/// The eleven Is flags are independent booleans, all false on construction; nothing limits
		/// how many may be true at once.
		/// </summary>
		private bool _isGWSQ;
		private bool _isTSYJ;
		private bool _isSWSJ;
		private bool _isDZTD;
		private bool _isSZTS;
		private bool _isGFGL;
		private bool _isSQBZ;
		private bool _isYJBJ;
		private bool _isFZPJ;
		private bool _isJHXS;
		private bool _isTDBJ;
		private string _cause;
		private string _task;
		private string _appeal;
		private DateTime _classTime;
		/// <summary>
		/// BudgetMax is a decimal, so it keeps decimal fractions such as 1999.99 exactly, without
		/// binary rounding; it starts at 0.
		/// </summary>
		private decimal _budgetMax;
		/// <summary>
		/// Count has no bound here and starts at 0.
		/// </summary>
		private int _count;
		private string _department;
		/// <summary>
		/// Mo_Type and Transact hold whole objects rather than ids and stay null until assigned.
		/// </summary>
		private Mo_TypeInfo _mo_Type;
		private TransactInfo _transact;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string BranchName
		{
			set{ _branchName=value;}
			get{return _branchName;}
		}
		public bool IsGWSQ
		{
			set{ _isGWSQ=value;}
			get{return _isGWSQ;}
		}
		public bool IsTSYJ
		{
			set{ _isTSYJ=value;}
			get{return _isTSYJ;}
		}
		public bool IsSWSJ
		{
			set{ _isSWSJ=value;}
			get{return _isSWSJ;}
		}
		public bool IsDZTD
		{
			set{ _isDZTD=value;}
			get{return _isDZTD;}
		}
		public bool IsSZTS
		{
			set{ _isSZTS=value;}
			get{return _isSZTS;}
		}
		public bool IsGFGL
		{
			set{ _isGFGL=value;}
			get{return _isGFGL;}
		}
		public bool IsSQBZ
		{
			set{ _isSQBZ=value;}
			get{return _isSQBZ;}
		}
		public bool IsYJBJ
		{
			set{ _isYJBJ=value;}
			get{return _isYJBJ;}
		}
		public bool IsFZPJ
		{
			set{ _isFZPJ=value;}
			get{return _isFZPJ;}
		}
		public bool IsJHXS
		{
			set{ _isJHXS=value;}
			get{return _isJHXS;}
		}
		public bool IsTDBJ
		{
			set{ _isTDBJ=value;}
			get{return _isTDBJ;}
		}
		public string Cause
		{
			set{ _cause=value;}
			get{return _cause;}
		}
		public string Task
		{
			set{ _task=value;}
			get{return _task;}
		}
		public string Appeal
		{
			set{ _appeal=value;}
			get{return _appeal;}
		}
		public DateTime ClassTime
		{
			set{ _classTime=value;}
			get{return _classTime;}
		}
		public decimal BudgetMax
		{
			set{ _budgetMax=value;}
			get{return _budgetMax;}
		}
		public int Count
		{
			set{ _count=value;}
			get{return _count;}
		}
		public string Department
		{
			set{ _department=value;}
			get{return _department;}
		}
		public Mo_TypeInfo Mo_Type
		{
			set{ _mo_Type=value;}
			get{return _mo_Type;}
		}
		public TransactInfo Transact
		{
			set{ _transact=value;}
			get{return _transact;}
		}
		#endregion Model

	}
}

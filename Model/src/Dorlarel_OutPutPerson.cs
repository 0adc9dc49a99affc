/*
 * Holds a person's name, two card flags, a branch name, a send time and a job as plain
 * serializable fields.
 */
using System;
namespace Model
{
	/// <summary>
	/// Dorlarel_OutPutPerson:实体类
	/// </summary>
	[Serializable]
	public class Dorlarel_OutPutPerson
	{
		public Dorlarel_OutPutPerson()
		{}
		#region Model
		private int _id;
		private string _name;
		/// <summary>
		/// Both card flags default to false and are independent; nothing here ties one to the
		/// other.
		/// </summary>
		private bool _hasCard1;
		private bool _hasCard2;
		private string _branchName;
		/// <summary>
		/// Kept as a string, so any text is accepted and no date handling happens here.
		/// </summary>
		private string _sendTime;
		private string _job;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public bool HasCard1
		{
			set{ _hasCard1=value;}
			get{return _hasCard1;}
		}
		public bool HasCard2
		{
			set{ _hasCard2=value;}
			get{return _hasCard2;}
		}
		public string BranchName
		{
			set{ _branchName=value;}
			get{return _branchName;}
		}
		public string SendTime
		{
			set{ _sendTime=value;}
			get{return _sendTime;}
		}
		public string Job
		{
			set{ _job=value;}
			get{return _job;}
		}
		#endregion Model

	}
}

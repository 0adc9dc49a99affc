/*
 * Serializable record that links a Zalvetro_NewCarInfo to a SydaniaUserInfo and a TransactInfo,
 * plus a flag. Its properties store values as given.
 */
using System;
namespace Model
{
	/// <summary>
	/// Zalvetro_SydaniaOrderCarInfo:实体类
	/// </summary>
	[Serializable]
	public class Zalvetro_SydaniaOrderCarInfo
	{
		public Zalvetro_SydaniaOrderCarInfo()
		{}
		#region Model
		private int _id;
		private Zalvetro_NewCarInfo _zalvetro_Car;
		/// <summary>
		/// Because this is a bool, a new record starts with IsLook false until it is set.
		/// </summary>
		private bool _isLook;
		private TransactInfo _transact;
		private SydaniaUserInfo _sydania;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public Zalvetro_NewCarInfo Zalvetro_Car
		{
			set{ _zalvetro_Car=value;}
			get{return _zalvetro_Car;}
		}
		public bool IsLook
		{
			set{ _isLook=value;}
			get{return _isLook;}
		}
		public TransactInfo Transact
		{
			set{ _transact=value;}
			get{return _transact;}
		}
		public SydaniaUserInfo Sydania
		{
			set{ _sydania=value;}
			get{return _sydania;}
		}
		#endregion Model

	}
}

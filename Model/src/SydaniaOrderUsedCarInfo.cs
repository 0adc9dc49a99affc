/*
 * Holds one serializable record that ties a UsedCarInfo and a SydaniaUserInfo together with an
 * IsLook flag and a TransactInfo, each through a plain get/set property.
 * SydaniaOrderUsedCarInfoFields lists these property names in the same order.
 */
using System;
namespace Model
{
	/// <summary>
	/// SydaniaOrderUsedCarInfo:实体类
	/// </summary>
	[Serializable]
	public class SydaniaOrderUsedCarInfo
	{
		public SydaniaOrderUsedCarInfo()
		{}
		#region Model
		private int _id;
		private UsedCarInfo _usedCar;
		private SydaniaUserInfo _sydania;
		private bool _isLook;
		private TransactInfo _transact;
		public int Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public UsedCarInfo UsedCar
		{
			set{ _usedCar=value;}
			get{return _usedCar;}
		}
		public SydaniaUserInfo Sydania
		{
			set{ _sydania=value;}
			get{return _sydania;}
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
		#endregion Model

	}
}

using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum UsedCarImgInfoFields
	{
		/// <summary>
		/// Zalvetro_UsedCar is 3 and Zalvetro is 4 in declaration order.
		/// </summary>
		Id,
		ImgUrl,
		Intro,
		Zalvetro_UsedCar,
		Zalvetro
	}
}

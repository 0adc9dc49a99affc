using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum UsedCarBranch_SalesPromotionInfoFields
	{
		/// <summary>
		/// RegistTime is 3 and UsedZalvetro is 4 by implicit numbering.
		/// </summary>
		Id,
		Title,
		Content,
		RegistTime,
		UsedZalvetro
	}
}

/*
 * Eleven field names for a Dorlarel cultivate record, numbered 0 to 10, so Dorlarel is 8.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Dorlarel_CultivateInfoFields
	{
		Id,
		Name,
		Sex,
		LinkTel,
		LinkMobile,
		School,
		CompanyName,
		CultivateContent,
		Dorlarel,
		IsCross,
		CultivateTime
	}
}

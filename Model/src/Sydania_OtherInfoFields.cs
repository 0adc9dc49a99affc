/*
 * Names the ten properties of Sydania_OtherInfo in order, from Id at 0 to Logo at 9.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Sydania_OtherInfoFields
	{
		Id,
		NickName,
		Hobby,
		Sydania,
		Star,
		BloodType,
		FavouriteCars,
		Intro,
		MarryInfo,
		Logo
	}
}

/*
 * Lists the thirteen Talvanex_PublicizeInfo property names in order, implicitly numbered from Id =
 * 0 to Type = 12.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Talvanex_PublicizeInfoFields
	{
		Id,
		Title,
		Logo,
		SmallType,
		Price,
		MinCount,
		Province,
		City,
		Availability,
		IsAuditing,
		Talvanex,
		Intro,
		Type
	}
}

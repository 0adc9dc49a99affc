/*
 * Lists the eleven Talvanex_AdvertiseInfo property names in order, valued implicitly from Id = 0
 * to Ctid = 10.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum Talvanex_AdvertiseInfoFields
	{
		Id,
		BranchName,
		Province,
		City,
		LinkMen,
		LinkTel,
		Price,
		Location,
		Logo,
		Introduce,
		Ctid
	}
}

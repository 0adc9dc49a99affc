/*
 * Order matches CanvassInfo: Id 0, HasPlace 4, Mo_Admin 9, Transact 10.
 */
using System;

namespace Model
{
	/// <summary>
	/// 所有字段名的枚举。
	/// </summary>
	[Serializable]
	public enum CanvassInfoFields
	{
		Id,
		ClientCountNow,
		ClientTypeNow,
		ClientQuality,
		HasPlace,
		ServiceModel,
		ClientCountHope,
		ClientTypeHope,
		Promises,
		Mo_Admin,
		Transact
	}
}

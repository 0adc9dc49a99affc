using System;

namespace Model
{
	/// <summary>
	/// Midalio is 7 and Transact is 8 by position; insertions renumber them.
	/// </summary>
	[Serializable]
	public enum Midalio_CarportNeedInfoFields
	{
		Id,
		CarportNow,
		CarportNeed,
		BuildType,
		IsApproval,
		GatewayNeed,
		Remark,
		Midalio,
		Transact
	}
}

/*
 * Serializable enum numbered by position: Midalio is 2 and Transact is 3.
 */
using System;

namespace Model
{
	[Serializable]
	public enum Midalio_FixtureNeedInfoFields
	{
		Id,
		NeedRemark,
		Midalio,
		Transact
	}
}

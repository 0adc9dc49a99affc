/*
 * Serializable enum with two members: Id is 0 and Status is 1.
 */
using System;

namespace Model
{
	[Serializable]
	public enum Selrolio_CarStatuFields
	{
		Id,
		Status
	}
}

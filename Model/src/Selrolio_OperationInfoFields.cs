/*
 * Serializable enum of three fields: Id 0, Selrolio 1, Operation 2.
 */
using System;

namespace Model
{
	[Serializable]
	public enum Selrolio_OperationInfoFields
	{
		Id,
		Selrolio,
		Operation
	}
}
